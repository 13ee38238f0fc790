// The program's own missing control: the second "Project Settings" page of the new project wizard
// (frmNewProject): the drawing appearance settings of the project — system diagrams (Sys..),
// cable and backbone diagrams (cab..) and added connection points (acp..). It works as the
// general page (ucProjectSettingsPanel) does.
using System;

namespace AldaVio.SettingsForm
{
    public class ucProjectSettings2 : ucProjectSettingsPanel
    {
        public ucProjectSettings2()
        {
            this.Name = "ucProjectSettings2";
        }

        protected override bool ShowsProperty(string name)
        {
            return name.StartsWith("Sys", StringComparison.Ordinal)
                || name.StartsWith("cab", StringComparison.Ordinal)
                || name.StartsWith("acp", StringComparison.Ordinal);
        }
    }
}
