/*
 * Checks when the resolver returns the LabVIEW assembly: each test sets the shared static Path,
 * then calls Resolver directly with a null sender, expecting the assembly or null.
 */
using System;
using System.IO;
using Xunit;

namespace c {
    public class CInterfaceAssemblyResolverTests {
        private static readonly string m_folder = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void LoadsTheDllFromPathForAFullNameInOtherCase() {
            CInterfaceAssemblyResolver.Path = m_folder;
            // An upper-case full name with version, culture and token must still yield the
            // assembly.
            var args = new ResolveEventArgs("NATIONALINSTRUMENTS.LABVIEW170, Version=17.0.0.0, Culture=neutral, PublicKeyToken=null");
            Assert.Equal("NationalInstruments.LabVIEW170", CInterfaceAssemblyResolver.Resolver(null, args).GetName().Name);
        }

        [Theory]
        [InlineData("System.Xml", "")]
        [InlineData("NationalInstruments.LabVIEW170.resources, Culture=de", "")]
        [InlineData("NationalInstruments.LabVIEW170", "empty")]
        public void GivesNullForAnotherNameOrAFolderWithoutTheDll(string name, string folder) {
            // Folder "" combines to the test base folder itself.
            CInterfaceAssemblyResolver.Path = Directory.CreateDirectory(Path.Combine(m_folder, folder)).FullName;
            Assert.Null(CInterfaceAssemblyResolver.Resolver(null, new ResolveEventArgs(name)));
        }
    }
}
