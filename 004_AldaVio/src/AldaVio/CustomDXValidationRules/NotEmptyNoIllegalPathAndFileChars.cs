/*
 * A DevExpress validation rule that accepts a text value only when it is non-empty and contains
 * none of the characters that System.IO.Path reports as invalid in paths or in file names.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using System.IO;
namespace AldaVio.CustomDXValidationRules
{
    public class NotEmptyNoIllegalPathAndFileChars : ValidationRule
    {
        #region ValidationRule Members
        public override bool Validate(Control control, object value)
        {
            // A non-string value makes this cast throw, while a null value passes the cast and
            // then fails the empty check.
            String textboxvalue = (String)value;
            char[] invalidpathandfilechars;
            
            //Check that the value does not equal empty string
            if (String.IsNullOrEmpty(textboxvalue)) return false;

            invalidpathandfilechars = System.IO.Path.GetInvalidPathChars();

            foreach (char c in invalidpathandfilechars)
            {
                if (textboxvalue.Contains(c)) return false;
            }

            // The file-name set is stricter than the path set; on Windows it includes '\' and ':',
            // so "C:\x" is rejected and only a bare name passes.
            invalidpathandfilechars = System.IO.Path.GetInvalidFileNameChars();

            foreach (char c in invalidpathandfilechars)
            {
                if (textboxvalue.Contains(c)) return false;
            }

            return true;
        }
        #endregion
    }
}
