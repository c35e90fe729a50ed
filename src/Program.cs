using System;
using System.IO;
using System.Reflection;

namespace c {
    /// <summary>
    /// Start: loads the LabVIEW interface DLL through the resolver from the folder in the first argument.
    /// </summary>
    internal static class Program {
        private static int Main(string[] args) {
            CInterfaceAssemblyResolver.Path = args.Length > 0 ? args[0] : ".";
            AppDomain.CurrentDomain.AssemblyResolve += CInterfaceAssemblyResolver.Resolver;
            try {
                Console.WriteLine(Assembly.Load("NationalInstruments.LabVIEW170").Location);
                return 0;
            }
            catch (FileNotFoundException) {
                Console.WriteLine("Not found: " + CInterfaceAssemblyResolver.Path);
                return 1;
            }
        }
    }
}
