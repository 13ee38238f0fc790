// The program's own missing class: the texts of the cable number dialog (frmAssignCableNos.LookupsAndStatus.cs
// reads TR.Default.<key>). Each property hands its key to the translator, as the program's other
// texts go through xlate.TR.
using AldaVio.Translation;

namespace AldaVio
{
    internal sealed class TR
    {
        private static readonly TR defaultInstance = new TR();

        public static TR Default
        {
            get { return defaultInstance; }
        }

        public string Cable_save_warn
        {
            get { return xlate.TR("Cable_save_warn"); }
        }

        public string new_width_el_cables
        {
            get { return xlate.TR("new_width_el_cables"); }
        }

        public string no_signal_record
        {
            get { return xlate.TR("no_signal_record"); }
        }

        public string sge_db_problem
        {
            get { return xlate.TR("sge_db_problem"); }
        }

        public string sge_not_registered
        {
            get { return xlate.TR("sge_not_registered"); }
        }

        public string spare_cbl
        {
            get { return xlate.TR("spare_cbl"); }
        }

        public string this_used_before
        {
            get { return xlate.TR("this_used_before"); }
        }

        public string this_used_later
        {
            get { return xlate.TR("this_used_later"); }
        }

        public string this_will_be_asigned
        {
            get { return xlate.TR("this_will_be_asigned"); }
        }
    }
}
