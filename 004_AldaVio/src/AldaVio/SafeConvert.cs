namespace AldaVio 
{
    /// <summary>
    /// Methods for converting types in the event a value is not defined properly
    /// </summary>
    public static class SafeConvert
    {
        /// <summary>
        /// Never throws on bad text. Failures are logged and the caller's default is returned.
        /// </summary>
        public static double ConvertToDouble(string value, double defaultValue)
        {
            double dblToReturn;

            // NumberStyles.Any with the current culture accepts currency symbols, group
            // separators, parentheses and exponents. For example, "1,234.5" gives 1234.5 in an
            // English culture.
            if (double.TryParse(value, System.Globalization.NumberStyles.Any,
                                System.Globalization.NumberFormatInfo.CurrentInfo,
                                out dblToReturn))
            {
                return dblToReturn;
            }

            // A null value is logged with nothing after "String:".
            Program.WriteApplicationLogEntry("Error converting string to double.\r\n\r\nString:" + value);
            return defaultValue;
        }
    }
}
