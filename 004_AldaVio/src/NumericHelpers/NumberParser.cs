using System;
using System.Linq;

namespace NumericHelpers
{
    internal class NumberParser
    {
        #region Methodname: IsValidInput
        /// <summary>
        /// Checks the input; every input is accepted.
        /// </summary>
        /// <param name="input">The input to check</param>
        /// <returns>Always true</returns>
        public static bool IsValidInput(string input)
        {
            return true;
        }
        #endregion

        #region Methodname: ScaleToPercent
        /// <summary>
        /// Multiplies the value by 100 when its text is an integer that differs from the value.
        /// </summary>
        /// <param name="value">The value to scale</param>
        /// <returns>The scaled value</returns>
        public static double ScaleToPercent(double value)
        {
            //// No need to change to two decimal digits for int values.
            int more = 0;
            bool b1 = int.TryParse(value.ToString(), out more);

            // A value with a fraction, such as 0.25, prints as "0.25", which int.TryParse rejects,
            // so it comes back unchanged. The text uses the current culture.
            if (b1 && int.Parse(value.ToString()) != value)
            {
                value = (double)((double)value * 100.0);
            }
            return value;
        }
        #endregion

        #region Methodname: ParsePercent
        /// <summary>
        /// Try parsing double value
        /// </summary>
        /// <param name="text">The text to parse</param>
        /// <returns>The parsed and scaled value</returns>
        public static double ParsePercent(string text)
        {
            double result = 0;
            // Parsing follows the current culture's decimal separator.
            if (double.TryParse(text, out result))
            {
                return ScaleToPercent(result);
            }

            // Unparseable text, null or empty included, raises FormatException instead of yielding
            // zero.
            throw new FormatException("TO ERROR: Cannot parse toMe text to double: " + text);
        }
        #endregion
    }
}
