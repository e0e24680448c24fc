/*
 * Loads one fixed library from a configured folder when the runtime cannot resolve that assembly.
 * Path must be set before Resolver runs, because Resolver loads from the stored full path.
 */
using System;
using System.Reflection;
using System.Globalization;
namespace c {
    internal sealed class CInterfaceAssemblyResolver {
        static private string m_path;
        static private AssemblyName m_assemblyName;
        static public string Path {
            get {
                return CInterfaceAssemblyResolver.m_path;
            }
            set {
                // The setter appends a backslash and the file name, so the getter returns the full
                // file path rather than the folder.
                CInterfaceAssemblyResolver.m_path = value + "\\NationalInstruments.LabVIEW110.dll";
            }
        }
        public static Assembly Resolver(object sender, ResolveEventArgs args) {
            String assemblyName;
            Assembly assembly = null;
            try {
                assemblyName = args.Name;
                if (assemblyName != null && assemblyName.Length != 0) {
                    assemblyName = assemblyName.Trim();
                    // Only the first prefix-length characters are compared, so any full name that
                    // starts with this simple name matches, whatever version or culture follows.
                    if (string.Compare(
                        assemblyName.ToLower(CultureInfo.InvariantCulture),
                        0,
                        "nationalinstruments.labview110",
                        0,
                        "nationalinstruments.labview110".Length, true,
                        CultureInfo.InvariantCulture) == 0) {
                        assembly = Assembly.LoadFrom(
                            CInterfaceAssemblyResolver.m_path);
                    }
                }
            }
            catch (Exception) {
                // Any load failure, including an unset path, yields null.
                assembly = null;
            }
            // Null tells the runtime that this handler did not resolve the name.
            return assembly;
        }
        public CInterfaceAssemblyResolver() {
        }
        static CInterfaceAssemblyResolver() {
        }
    }

}
