using System;
using System.Reflection;
using System.Windows.Forms;

namespace c {
    /// <summary>
    /// App domain assembly resolve event must be used to prevent the wrong LabVIEW DLL
    /// from being loaded by default.
    /// </summary>
    internal sealed class CInterfaceAssemblyResolver {
        /// <summary>
        /// Holds the full file path built by the Path setter, not the folder; Resolver loads from
        /// it, so Path must be set before any matching request arrives.
        /// </summary>
        private static string m_path;
        private static AssemblyName m_assemblyName;

        public static string Path {
            set {
                // The setter takes a folder and appends the file name, so reading Path back
                // returns folder plus separator plus file name.
                m_path = value + System.IO.Path.DirectorySeparatorChar + "NationalInstruments.LabVIEW170.dll";
            }

            get {
                return m_path;
            }
        }

        public static Assembly Resolver(object sender, ResolveEventArgs args) {
            string assemblyName;
            Assembly rtnAssembly = null;

            // - Load up our own version of the LabVIEW interface DLL.
            try {
                assemblyName = args.Name;
                if (!string.IsNullOrEmpty(assemblyName)) {
                    assemblyName = assemblyName.Trim();
                    const string interfaceAssemblyName = "nationalinstruments.labview170";
                    // Compares the simple name, case-insensitively, so a full display name with version,
                    // culture and public key token still matches, but a longer name such as a satellite doesn't.
                    if (string.Equals(new AssemblyName(assemblyName).Name, interfaceAssemblyName, StringComparison.OrdinalIgnoreCase)) {
                        rtnAssembly = Assembly.LoadFrom(m_path);
                    }
                }
            }
            catch (Exception) {
                rtnAssembly = null;
            }
            return rtnAssembly;
        }
    }
}
