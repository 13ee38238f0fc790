// Stand-in for VistaDB (an embedded database): its exception type. The stand-in keeps each
// database in an SQLite file and reports SQLite's errors as this exception.
using System;

namespace VistaDB.Diagnostic
{
    public class VistaDBException : Exception
    {
        public VistaDBException(string message)
            : base(message)
        {
        }

        public VistaDBException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
