/*
 * Points the resolver at the folder in the first argument, then prints where the second-named
 * assembly loads from.
 */
using System;
using System.Reflection;
namespace c {
    static class Example {
        static void Main(string[] args) {
            CInterfaceAssemblyResolver.Path = args[0];
            AppDomain.CurrentDomain.AssemblyResolve += CInterfaceAssemblyResolver.Resolver;
            Console.WriteLine(Assembly.Load(args[1]).Location);
        }
    }
}
