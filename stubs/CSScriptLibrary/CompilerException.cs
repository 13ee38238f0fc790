// Stand-in for the CS-Script library's csscript namespace: the exception a script that does not
// compile throws, and the binding of a compiled script's static method to a MethodDelegate.
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using CSScriptLibrary;

namespace csscript
{
    /// <summary>
    /// Thrown when a script does not compile. Data["Errors"] holds the compiler's
    /// CompilerErrorCollection, warnings included; the message lists the same lines.
    /// </summary>
    [Serializable]
    public class CompilerException : ApplicationException
    {
        public CompilerException()
        {
        }

        public CompilerException(string message) : base(message)
        {
        }

        public static CompilerException Create(CompilerErrorCollection errors)
        {
            StringBuilder message = new StringBuilder();
            foreach (CompilerError error in errors)
            {
                message.AppendLine(error.ToString());
            }
            CompilerException exception = new CompilerException(message.ToString());
            exception.Data["Errors"] = errors;
            return exception;
        }
    }

    public static class AssemblyExtensions
    {
        /// <summary>
        /// Binds a public or private static method of the compiled script. The name is
        /// "Class.Method", the class by its name or full name, or "*.Method" for any class. The
        /// sample arguments choose the overload: the method must take as many parameters, each
        /// able to hold the argument given in its place (a null fits any reference type).
        /// </summary>
        public static MethodDelegate GetStaticMethod(this Assembly assembly, string methodName, params object[] list)
        {
            object[] samples = list ?? new object[0];
            int dot = methodName.LastIndexOf('.');
            string typeName = dot < 0 ? "*" : methodName.Substring(0, dot);
            string name = dot < 0 ? methodName : methodName.Substring(dot + 1);
            foreach (Type type in assembly.GetTypes())
            {
                if (typeName != "*" && type.Name != typeName && type.FullName != typeName)
                    continue;
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (method.Name == name && Fits(method.GetParameters(), samples))
                        return Bind(method);
                }
            }
            throw new ApplicationException(string.Format("Method {0} cannot be found in the script.", methodName));
        }

        static bool Fits(ParameterInfo[] parameters, object[] samples)
        {
            if (parameters.Length != samples.Length)
                return false;
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                if (samples[i] == null ? type.IsValueType && Nullable.GetUnderlyingType(type) == null : !type.IsInstanceOfType(samples[i]))
                    return false;
            }
            return true;
        }

        static MethodDelegate Bind(MethodInfo method)
        {
            return delegate (object[] arguments)
            {
                try
                {
                    return method.Invoke(null, arguments);
                }
                catch (TargetInvocationException e) when (e.InnerException != null)
                {
                    // What the script itself threw, with its own stack trace.
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            };
        }
    }
}
