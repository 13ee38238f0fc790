// Stand-in for the CS-Script library's CSScript class: compiles the text of a C# script in memory
// with the framework's CodeDom C# compiler (Microsoft.CSharp.CSharpCodeProvider, also under Mono),
// against every assembly the host has loaded, so that a script can use the program's own types.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.CSharp;

namespace CSScriptLibrary
{
    /// <summary>
    /// A compiled script method, bound by GetStaticMethod. The arguments are handed to the method
    /// in order; its return value, or null for a void method, comes back.
    /// </summary>
    public delegate object MethodDelegate(params object[] paramters);

    public static class CSScript
    {
        /// <summary>
        /// Compiles the script text into an in-memory assembly and loads it. A script that does not
        /// compile throws csscript.CompilerException, with the compiler's CompilerErrorCollection in
        /// its Data dictionary under "Errors".
        /// </summary>
        public static Assembly LoadCode(string scriptText)
        {
            CompilerParameters parameters = new CompilerParameters();
            parameters.GenerateInMemory = true;
            parameters.GenerateExecutable = false;
            parameters.IncludeDebugInformation = false;
            foreach (string reference in HostReferences())
            {
                parameters.ReferencedAssemblies.Add(reference);
            }

            CompilerResults results;
            using (CSharpCodeProvider provider = new CSharpCodeProvider(new Dictionary<string, string> { { "CompilerVersion", "v4.0" } }))
            {
                results = provider.CompileAssemblyFromSource(parameters, scriptText ?? string.Empty);
            }
            if (results.Errors.HasErrors)
            {
                throw csscript.CompilerException.Create(results.Errors);
            }
            return results.CompiledAssembly;
        }

        /// <summary>
        /// The files of the assemblies loaded in this application domain, one per assembly name;
        /// mscorlib is left to the compiler, which always references it.
        /// </summary>
        static IEnumerable<string> HostReferences()
        {
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            names.Add("mscorlib");
            List<string> files = new List<string>();
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                string location;
                try
                {
                    location = assembly.Location;
                }
                catch (NotSupportedException)
                {
                    continue;
                }
                if (string.IsNullOrEmpty(location) || !File.Exists(location))
                    continue;
                if (names.Add(assembly.GetName().Name))
                    files.Add(location);
            }
            return files;
        }
    }
}
