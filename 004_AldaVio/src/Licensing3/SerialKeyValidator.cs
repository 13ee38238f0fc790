using System;

namespace Licensing3
{
    partial class SerialKeyValidator
    {
        private int threshold;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetThreshold() { return threshold; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetThreshold(int value) { threshold = value; }

        /// <summary>
        /// Checks whether the text parses as a number
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNumeric(object text)
        {
            double i;
            return double.TryParse(text.ToString(), System.Globalization.NumberStyles.Any,
            System.Globalization.NumberFormatInfo.CurrentInfo,
            out i);
        }

        /// <summary>
        /// Returns the 32nd digit when it matches the 4th digit; otherwise -1
        /// </summary>
        /// <param name="serial"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal int ReadCheckDigit(string serial)
        {
            //32nd digit of a 34 digit serial number
            int decrypt3 = Convert.ToInt32(serial.Substring(31, 1));
            //this is the 4th character of a 34 digit serial number
            if (Convert.ToInt32(serial.Substring(3, 1)) == decrypt3)
                return decrypt3;
            else
                return -1;
        }

        /// <summary>
        /// Reads the 31st character of the serial number as a digit
        /// </summary>
        /// <param name="serial"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal int ReadCategoryDigit(string serial)
        {
            int decrpt = (Convert.ToInt32(serial.Substring(30, 1)));
            return decrpt;
        }

        /// <summary>
        /// Reads the 33rd character of the serial number as a digit
        /// </summary>
        /// <param name="serial"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal int ReadControlDigit(string serial)
        {
            int decrpt = Convert.ToInt32(serial.Substring(32, 1));

            return decrpt;
        }

        /// <summary>
        /// Reads the 34th character of the serial number as a digit
        /// </summary>
        /// <param name="serial"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal int ReadTrailingDigit(string serial)
        {
            int decrypt2 = Convert.ToInt32(serial.Substring(33, 1));

            return decrypt2;
        }

        /// <summary>
        /// Checks the check digits, the group quotient and the numeric groups of the serial number.
        /// </summary>
        /// <param name="serial">The serial number to check.</param>
        /// <returns>True if the serial number is well formed; otherwise false.</returns>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal bool IsWellFormed(string serial)
        {
            if (GetThreshold() == 0) return false;
            int serNumber = ComputeGroupQuotient(serial);

            string decrypt2 = serial.Substring(3, 1);
            if (decrypt2 != ReadCheckDigit(serial).ToString())
                return false;
            string decrypt4 = serial.Substring(8, 1);
            if (decrypt4 != ReadControlDigit(serial).ToString())
                return false;
            
            string decrypt5 = serial.Substring(28, 1);
            if (decrypt5 != ReadTrailingDigit(serial).ToString())
                return false;

            switch (serNumber)
            {
                case 0:
                case 15:
                case 30:
                case 45:
                case 90:
                case 180:
                case 360:
                    break;
                default:
                    return false;
            }

            if (serial.Length == 34)
            {
                string decrpt1 = serial.Substring(0, 4);
                string decrpt2 = serial.Substring(5, 4);
                string decrpt3 = serial.Substring(10, 4);
                string decrpt4 = serial.Substring(15, 4);
                string decrpt5 = serial.Substring(20, 4);
                string decrpt6 = serial.Substring(25, 4);
                string decrpt7 = serial.Substring(30, 4);

                string decrpts = decrpt1 + decrpt2 + decrpt3 + decrpt4 + decrpt5 + decrpt6 + decrpt7;
                if (decrpts.ToString().Length != 28) 
                    return false;
                if (!IsNumeric(decrpts))
                    return false;
            }
            else
                return false;

            return true;
        }

        /// <summary>
        /// Returns the serial number format version; always 1
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal int GetFormatVersion(string text)
        {
            return 1;
        }

        /// <summary>
        /// Divides the sum of the fourth and fifth groups by the first three digits of the sixth group; returns -1 on division by zero
        /// </summary>
        /// <param name="serial"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected internal int ComputeGroupQuotient(string serial)
        {
            try
            {
                char[] chars = { '-' };
                string[] tokens = serial.Split(chars);
                int ret;
                int decrypted_len = Convert.ToInt32(tokens[5].Substring(0, 3));
                double calc = ((Convert.ToInt32(tokens[4])) + (Convert.ToInt32(tokens[3]))) / decrypted_len;
                ret = (int)Math.Abs(Math.Round(calc, 1));

                return ret;
            }
            catch (DivideByZeroException)
            {
                return -1;
            }
        }
    }
}
