using Microsoft.VisualBasic;
using System;

namespace AldaVio
{
    // This file contains functions that don't have direct replacements in C#
    public class vbReplacementFunctions
    {
        /// <summary>
        /// NumberStyles.Any accepts currency symbols, group separators, parentheses, exponents and
        /// surrounding spaces for the current culture, so "(1,000)" passes under en-US.
        /// </summary>
        public static bool IsNumeric(object value)
        {
            if (value == null) { return false; }
            if (string.IsNullOrEmpty(value.ToString())) { return false; }
            // Use Double.TryParse with NumberFormatInfo.CurrentInfo for broad culture support
            double result;
            return double.TryParse(value.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo, out result);
        }

        public static bool IsEven(int number)
        {
            // Negative odd numbers give -1 here, which still isn't 0, so they are not even.
            return (number % 2 == 0);
        }
        public enum CallType
        {
            Get,
            Let,
            Method,
            Set
        }
        /// <summary>
        /// Null target, unknown name or empty args throw rather than return null. GetMethod also
        /// throws when the name is overloaded.
        /// </summary>
        public static object CallByName(object target, string methodName, CallType callType, params object[] args)
        {
            switch (callType)
            {
                case CallType.Get:
                    // For properties, use reflection to get the property value
                    System.Reflection.PropertyInfo getProp = target.GetType().GetProperty(methodName);
                    // In Get mode every arg is passed as an index argument.
                    return getProp.GetValue(target, args);
                case CallType.Let:
                case CallType.Set:
                    // For properties, use reflection to set the property value
                    System.Reflection.PropertyInfo setProp = target.GetType().GetProperty(methodName);
                    object[] otherArgs = null;
                    // If there are more args, skip the first (which is the value)
                    if (args.Length > 1)
                    {
                        otherArgs = new object[args.Length - 1];
                        Array.Copy(args, 1, otherArgs, 0, args.Length - 1);
                    }
                    // args[0] is the value to assign; any further args are index arguments.
                    setProp.SetValue(target, args[0], otherArgs);
                    return null;
                case CallType.Method:
                    // For methods, use reflection to invoke the method
                    System.Reflection.MethodInfo method = target.GetType().GetMethod(methodName);
                    return method.Invoke(target, args);
                default:
                    return null;
            }
        }
    }
}
