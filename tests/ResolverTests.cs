/*
 * Tests that the hooked resolver makes a named assembly load from the stubs folder, and that it
 * returns null for unrelated or empty names or when its path points elsewhere.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;
namespace c {
    public class ResolverTests {
        /// <summary>
        /// Climbs four levels from the test output folder to the stubs project's Debug net48 build
        /// output.
        /// </summary>
        static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/bin/Debug/net48"));
        const string Name = "NationalInstruments.LabVIEW110, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";

        [Fact]
        public void LoadsLibraryFromPath() {
            CInterfaceAssemblyResolver.Path = Stubs;
            // Assembly.Load raises AssemblyResolve, reaching this handler, only when normal
            // probing cannot find the name.
            AppDomain.CurrentDomain.AssemblyResolve += CInterfaceAssemblyResolver.Resolver;
            Assert.StartsWith(Stubs, Assembly.Load(Name).Location);
        }

        [Fact]
        public void AnswersNull() {
            CInterfaceAssemblyResolver.Path = Stubs;
            Assert.Null(CInterfaceAssemblyResolver.Resolver(null, new ResolveEventArgs("System.Other")));
            Assert.Null(CInterfaceAssemblyResolver.Resolver(null, new ResolveEventArgs("")));
            CInterfaceAssemblyResolver.Path = AppDomain.CurrentDomain.BaseDirectory;
            Assert.Null(CInterfaceAssemblyResolver.Resolver(null, new ResolveEventArgs(Name)));
        }
    }
}
