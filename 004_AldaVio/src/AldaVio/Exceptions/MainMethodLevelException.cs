/*
 * Contract for a handler that receives an exception through HandleException.
 */
using System;
using System.Windows.Forms;
using AldaVio.Translation;

namespace AldaVio.Exceptions
{
    interface MainMethodLevelException
    {
        void HandleException(Exception ex);
    }
}
