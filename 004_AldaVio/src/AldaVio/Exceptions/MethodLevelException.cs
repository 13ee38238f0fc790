/*
 * Declares one HandleException(Exception) method for dealing with a caught exception.
 */
using System;

namespace AldaVio.Exceptions
{
    interface MethodLevelException
    {
        void HandleException(Exception ex);
    }
}
