// The program's own missing member of the workspace: the licence information window's "send
// comment" button (LicenseInfoForm.btnSendComment_Click). It opens the user's mail program on a
// new message to the address that the program mails its exception reports to (RWMain's e-mail
// logger), a hidden string looked up as the logger does.
using System.Diagnostics;

namespace AldaVio
{
    public partial class Workspace
    {
        internal void SendComment()
        {
            Process.Start("mailto:" + StringTable.StringLookup.XZMojP307J9(878336));
        }
    }
}
