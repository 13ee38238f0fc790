// The program's own missing member of SerialKeyValidator: the edition a registration key stands
// for (Workspace.ActivateKey and the licence command read it after the key is licensed).
using System;
using Licensing2;

namespace Licensing3
{
    partial class SerialKeyValidator
    {
        /// <summary>
        /// The category digit (ReadCategoryDigit) names the edition. A key too short or not
        /// numeric there reads as TRIAL; a digit past the known editions is passed on as it is,
        /// and the workspace maps such a value to its default mode.
        /// </summary>
        internal RegConvertMode ConvertStringToMode(string serial)
        {
            try
            {
                return (RegConvertMode)ReadCategoryDigit(serial);
            }
            catch (Exception)
            {
                return RegConvertMode.TRIAL;
            }
        }
    }
}
