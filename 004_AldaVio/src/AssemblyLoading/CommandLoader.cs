/*
 * Finds and calls a public static method by name, either in the running assembly or in a library
 * file in the application directory, choosing the overload whose parameter types exactly equal the
 * arguments' runtime types. InvokeCommandMethod picks the assembly, loading a file through
 * LoadAssemblyWithPdb with Assembly.LoadFile as fallback, then scans the target type's methods. It
 * shows a message box and returns false when the file or method is missing. After a successful
 * call it clears the main workspace's drawing selection if the user setting asks for it.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AldaVio;
using AldaVio.CommonPaths;
using AldaVio.Translation;
using static AldaVio.vbReplacementFunctions;

namespace AssemblyLoading
{
    internal class CommandLoader
    {
        /// <summary>
        /// With no assembly file, the executing assembly and the fixed type "AldaVio.Commands" are
        /// used and typeName is ignored. Returns false after showing a message box, and true once
        /// the method has run. Exceptions from the method propagate.
        /// </summary>
        public static bool InvokeCommandMethod(string assemblyFile, string typeName, string methodName, CallType callType, params object[] args)
        {
            string targetType = string.Empty;
            Assembly assembly = null;
            if (string.IsNullOrEmpty(assemblyFile))
            {
                assembly = Assembly.GetExecutingAssembly();
                targetType = "AldaVio.Commands";
            }
            else
            {
                string appDir = Paths.AppDir();
                // The process's current directory stays at the application directory after this
                // method returns.
                Directory.SetCurrentDirectory(appDir);
                string assemblyPath = Path.Combine(appDir, assemblyFile);
                if (!File.Exists(assemblyPath))
                {
                    MessageBox.Show(string.Format(xlate.TR("Command library {0} is missing. Please reinstall aldaVio."), assemblyPath));
                    return false;
                }

                try
                {
                    // If reading the bytes or loading them throws, the same path is loaded
                    // directly with LoadFile instead.
                    assembly = LoadAssemblyWithPdb(assemblyPath);
                }
                catch
                {
                    assembly = Assembly.LoadFile(assemblyPath);
                }

                targetType = typeName;
            }

            MethodInfo method = null;
            ParameterInfo[] parameters;
            bool mismatch;
            int index;
            // The type must exist in the assembly, because GetType's result is used without a
            // check. The first method, in GetMethods order, whose name, parameter count and
            // parameter types all fit is chosen.
            foreach (MethodInfo candidate in assembly.GetType(targetType).GetMethods())
            {
                if (candidate.Name == methodName)
                {
                    if (candidate.GetParameters().Length == args.Length)
                    {
                        parameters = candidate.GetParameters();
                        mismatch = false;
                        for (index = 0; index <= args.Length - 1; index++)
                        {
                            System.Console.WriteLine(args[index].GetType().ToString());
                            System.Console.WriteLine(parameters[index].ParameterType.ToString());
                            // Types are compared by full name, so each argument must be non-null
                            // and of the parameter's exact type. For args ("a", 3), a (String,
                            // Int32) overload matches, but a (String, Int64) or (Object, Int32)
                            // overload does not.
                            if (args[index].GetType().ToString() != parameters[index].ParameterType.ToString())
                            {
                                mismatch = true;
                                break;
                            }
                        }

                        if (!mismatch)
                        {
                            method = candidate;
                            break;
                        }
                    }
                }
            }

            {
                string message;
                if (method == null)
                {
                    message = string.Format(xlate.TR("Method in item {0} of {1}, {2} is missing. Please reinstall aldaVio."), methodName, assembly.FullName, targetType);
                    MessageBox.Show(message, xlate.TR("Invalid command"));
                    return false;
                }

                {
                    ParameterInfo[] methodParameters = method.GetParameters();
                    {
                        string argumentMessage;
                        if (methodParameters.Length != args.Length)
                        {
                            argumentMessage = string.Format(xlate.TR("aldaVio method needs an invalid number of arguments. Please reinstall aldaVio."), new object[0]);
                            MessageBox.Show(argumentMessage, xlate.TR("Invalid command"));
                            return false;
                        }

                        // A null target means the chosen method must be static. Exceptions it
                        // throws reach the caller wrapped in TargetInvocationException.
                        method.Invoke(null, args);
                        if (Program.MainWorkSpace.Settings.UserSettings.ClearDrawingSelectionAfterExec)
                        {
                            Commands.ClearSelection(Program.MainWorkSpace);
                        }

                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the assembly, and the .pdb beside it when one exists, into byte arrays and loads
        /// from memory, so both file streams are closed once loading finishes. For "Cmd.dll", the
        /// symbol file looked for is "Cmd.pdb" in the same folder.
        /// </summary>
        internal static Assembly LoadAssemblyWithPdb(string assemblyPath)
        {
            using (FileStream assemblyStream = new FileStream(assemblyPath, FileMode.Open))
            {
                byte[] assemblyBytes = new byte[assemblyStream.Length];
                assemblyStream.Read(assemblyBytes, 0, assemblyBytes.Length);
                string pdbPath = Path.ChangeExtension(assemblyPath, ".pdb");
                if (File.Exists(pdbPath))
                {
                    using (FileStream pdbStream = new FileStream(pdbPath, FileMode.Open))
                    {
                        byte[] pdbBytes = new byte[pdbStream.Length];
                        pdbStream.Read(pdbBytes, 0, pdbBytes.Length);
                        return Assembly.Load(assemblyBytes, pdbBytes);
                    }
                }
                else
                {
                    return Assembly.Load(assemblyBytes);
                }
            }
        }
    }
}
