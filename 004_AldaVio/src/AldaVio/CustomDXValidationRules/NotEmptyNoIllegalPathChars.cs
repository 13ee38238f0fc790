/*
 * A DevExpress validation rule that accepts a non-empty text value containing none of the
 * characters that Path.GetInvalidPathChars reports.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using System.IO;
namespace AldaVio.CustomDXValidationRules
{
    public class NotEmptyNoIllegalPathChars : ValidationRule
    {
        #region ValidationRule Members
        public override bool Validate(Control control, object value)
        {
            String textboxvalue = (String)value;
            char[] invalidpathandfilechars;
            
            //Check that the path does not equal empty string
            if (String.IsNullOrEmpty(textboxvalue)) return false;

            // Separators stay allowed, so "C:\Data\proj" passes. Only the characters are checked;
            // the path need not exist.
            invalidpathandfilechars = System.IO.Path.GetInvalidPathChars();

            foreach (char c in invalidpathandfilechars)
            {
                if (textboxvalue.Contains(c)) return false;
            }

            return true;
        }
        #endregion
    }
}
