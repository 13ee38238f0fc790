/*
 * A DevExpress validation rule for a folder path: the value must be non-empty, must contain no
 * invalid path characters and must name an existing directory.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using System.IO;
namespace AldaVio.CustomDXValidationRules
{
    public class NotEmptyNoIllegalPathCharsMustExist : ValidationRule
    {
        #region ValidationRule Members
        public override bool Validate(Control control, object value)
        {
            String textboxfolderpath = (String)value;
            char[] invalidpathandfilechars;
            
            //Check that the DB folder path does not equal empty string
            if (String.IsNullOrEmpty(textboxfolderpath)) return false;

            // The character check runs first, so a malformed path is rejected before the file
            // system is queried.
            invalidpathandfilechars = System.IO.Path.GetInvalidPathChars();

            foreach (char c in invalidpathandfilechars)
            {
                if (textboxfolderpath.Contains(c)) return false;
            }

            //Check that the root folder exists
            if (!System.IO.Directory.Exists(textboxfolderpath)) return false;

            // This is reached only when the folder exists; a path naming an existing file fails,
            // because Directory.Exists returns false for files.
            return true;
        }
        #endregion
    }
}
