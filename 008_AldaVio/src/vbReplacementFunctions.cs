/*
 * Late-bound helpers: a culture-invariant numeric-string test, a parity check, and
 * reflection-driven property reads, property writes or method calls chosen by CallType.
 */
using System;
using System.Linq;

namespace AldaVio
{
    class vbReplacementFunctions
    {
        public static bool IsNumeric(object value)
        {
            double doubleVal;
            // Value must be non-null since ToString is called; invariant parsing with
            // NumberStyles.Any accepts "1,234.5" or "1.5e3".
            return Double.TryParse(value.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out doubleVal);
        }

        public static bool IsEven(int number)
        {
            // Works for negatives too: -3 % 2 is -1, so false.
            return number % 2 == 0;
        }

        public enum CallType
        {
            Get, 
            Let, 
            Method,
            Set
        }

        public static object CallByName(object target, string methodName, CallType callType, params object[] args)
        {
            switch (callType)
            {
                case CallType.Get:
                    {
                        System.Reflection.PropertyInfo pi  = target.GetType().GetProperty(methodName);
                        // Args act as indexer arguments, so a plain property needs none.
                        return pi.GetValue(target, args);
                    }
                case CallType.Let:
                case CallType.Set:
                    {
                        System.Reflection.PropertyInfo pi = target.GetType().GetProperty(methodName);
                        object[] index = null;
                        // Args[0] is the new value and the rest are indexer arguments, e.g. {v, 2}
                        // gives index {2}; Let and Set behave identically.
                        if (args.Length > 1)
                        {
                            index = new object[args.Length - 1];
                            Array.Copy(args, 1, index, 0, args.Length - 1);
                        }
                        pi.SetValue(target, args[0], index);
                        return null;
                    }
                case CallType.Method:
                    {
                        // Lookup is by name alone, so overloaded methods raise
                        // AmbiguousMatchException; void methods return null.
                        System.Reflection.MethodInfo mi = target.GetType().GetMethod(methodName);
                        return mi.Invoke(target, args);                    
                    }
                default:
                    return null;
            }
        }
    }
}
