using System;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
namespace AldaVio.CustomDXValidationRules
{
    public class NotEmptyMustBeNumeric : ValidationRule
    {
        #region ValidationRule Members
        public override bool Validate(Control control, object value)
        {
            // Null and empty text are rejected before IsNumeric is called, so it only ever sees
            // non-empty text.
            String textboxvalue = (String)value;
            
            //Check that the value does not equal empty string
            if (String.IsNullOrEmpty(textboxvalue)) return false;

            //Check if value is number
            if (!vbReplacementFunctions.IsNumeric(textboxvalue)) return false;

            return true;
        }
        #endregion
    }
}
