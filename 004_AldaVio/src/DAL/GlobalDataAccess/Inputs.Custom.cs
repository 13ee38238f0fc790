// The program's own additions to the generated Inputs and Outputs classes: the marks a port
// list sets while ports are assigned and selected (not stored).
using System;

namespace AldaVio.GlobalDataAccess
{
    public partial class Inputs
    {
        public bool IsAssigned { get; set; }

        public bool IsSelected { get; set; }
    }

    public partial class Outputs
    {
        public bool IsAssigned { get; set; }

        public bool IsSelected { get; set; }
    }
}
