using System;

namespace NetReg
{
    /// <summary>
    /// A validation rule that accepts only a well-formed licence serial number.
    /// </summary>
    public class Mackenzie : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
    {
        /// <summary>
        /// Indicates whether the value specified is valid.
        /// </summary>
        /// <param name="control">A <see cref="T:System.Windows.Forms.Control"/> object to validate.</param>
        /// <param name="value">A <see cref="T:System.Object"/> object representing the value of the control to be checked.</param>
        /// <returns>True if the value is an accepted serial number; otherwise false.</returns>
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            Licensing3.SerialKeyValidator validator = new Licensing3.SerialKeyValidator();
            validator.SetThreshold(690);
            if (value == null) return false;
            string serial = (string)value;

            if (!serial.Length.Equals(34))
                return false;

            if (!validator.IsWellFormed(serial))
                return false;
            if (validator.GetFormatVersion(serial) != 1)            
                return false;
            if (validator.ReadCategoryDigit(serial) != 1)
                return false;
            if (validator.ReadControlDigit(serial) != 7)
                return false;
            if (validator.ReadTrailingDigit(serial) != 0)
                return false;

            return true;
        }
    }
}
