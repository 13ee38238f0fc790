/*
 * Moves every cable that names a system, under its old name and old location, onto the system's
 * current values and returns a text report of the changes. The source side runs first: matching
 * cables are loaded, their source location, elevation, optional alias and system name are
 * rewritten, and the collection is saved. The destination side then repeats the same steps with a
 * fresh collection and query. The report holds one section of cable numbers for each side that
 * changed, and null is returned when neither side changed.
 */
#region Using Directives

using System.Text;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;
using EntitySpaces.Interfaces;

#endregion

namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// sNewSysName, when not empty, replaces sys.Sysname as the system name written to each
        /// cable; OverWriteAlias controls whether the alias is copied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string UpdateSystemInCablesDB(AldaVio.ProjectFile.DAL.Systems sys, bool OverWriteAlias, string sNewSysName)
        {
            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("{da4b8ddd-bc65-400b-9e00-989d7868d995}", "{1e2c09d4-48a5-4638-8caf-2106ce0ff216}"));
            }

            StringBuilder sbAllReplication = new StringBuilder();
            int iCount = 0;
            StringBuilder sbSuccessful = new StringBuilder();

            AldaVio.ProjectFile.DAL.CablesCollection cc = new AldaVio.ProjectFile.DAL.CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            AldaVio.ProjectFile.DAL.CablesQuery cq = new AldaVio.ProjectFile.DAL.CablesQuery();
            // In V7 location mode the old plain location is compared; otherwise the old qualified
            // location is.
            if (workspace.Settings.ProjectSettings.UseV7Locations)
            {
                cq.Where(cq.SRCSys == sys.OldSysName && cq.SRCLoc == sys.OldLocation);
            }
            else
            {
                cq.Where(cq.SRCSys == sys.OldSysName && cq.SRCLoc == sys.OldQualifiedLocation);
            }
            // Load returns false when no cable matches, and then nothing is saved and no section
            // is written.
            if (cc.Load(cq))
            {
                foreach (AldaVio.ProjectFile.DAL.Cables c in cc)
                {
                    // iCount is incremented after each report and starts again at zero for the
                    // destination pass.
                    if (progressHandler != null) progressHandler(this, new ProgressEventArgs(cc.Count - 1, iCount++));
                    // V7 mode stores location and elevation in separate fields, writing empty text
                    // for null or empty values. Otherwise only the location field changes: it gets
                    // the qualified location when an elevation exists and the plain location when
                    // it does not.
                    if (workspace.Settings.ProjectSettings.UseV7Locations)
                    {
                        c.SRCLoc = !string.IsNullOrEmpty(sys.Location) ? sys.Location : string.Empty;
                        c.SRCEl = !string.IsNullOrEmpty(sys.Elevation) ? sys.Elevation : string.Empty;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(sys.Elevation))
                            c.SRCLoc = sys.QualifiedLocation;
                        else
                            c.SRCLoc = sys.Location;
                    }
                    if (OverWriteAlias) c.SRCAlias = sys.Alias;

                    c.SRCSys = sys.Sysname;
                    if (!string.IsNullOrEmpty(sNewSysName)) c.SRCSys = sNewSysName;
                    sbSuccessful.AppendLine(c.CableNo);
                }
                // All edits on this side are saved in one Save call after the loop.
                cc.Save();
            }
            if (sbSuccessful.Length > 0)
            {
                sbAllReplication.AppendLine(xlate.TR("Cables with SRC System replaced"));
                sbAllReplication.AppendLine(sbSuccessful.ToString());
                sbAllReplication.AppendLine("");
            }
            sbSuccessful = null;


            // A fresh builder, counter, collection and query keep the destination pass apart from
            // the source pass.
            sbSuccessful = new StringBuilder();
            iCount = 0;
            cc = new AldaVio.ProjectFile.DAL.CablesCollection(workspace.CurrentProjectConnection, workspace.Settings.ProjectSettings.LocationDelimeter);
            cq = new AldaVio.ProjectFile.DAL.CablesQuery();
            if (workspace.Settings.ProjectSettings.UseV7Locations)
            {
                cq.Where(cq.DestSys == sys.OldSysName && cq.DestLoc == sys.OldLocation);
            }
            else
            {
                cq.Where(cq.DestSys == sys.OldSysName && cq.DestLoc == sys.OldQualifiedLocation);
            }
            if (cc.Load(cq))
            {
                foreach (AldaVio.ProjectFile.DAL.Cables c in cc)
                {
                    if (progressHandler != null) progressHandler(this, new ProgressEventArgs(cc.Count - 1, iCount++));
                    if (workspace.Settings.ProjectSettings.UseV7Locations)
                    {
                        c.DestLoc = !string.IsNullOrEmpty(sys.Location) ? sys.Location : string.Empty;
                        c.DestEl = !string.IsNullOrEmpty(sys.Elevation) ? sys.Elevation : string.Empty;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(sys.Elevation))
                            c.DestLoc = sys.QualifiedLocation;
                        else
                            c.DestLoc = sys.Location;
                    }
                    if (OverWriteAlias) c.DSTAlias = sys.Alias;
                    c.DestSys = sys.Sysname;
                    if (!string.IsNullOrEmpty(sNewSysName)) c.DestSys = sNewSysName;
                    sbSuccessful.AppendLine(c.CableNo);
                }
                cc.Save();
            }
            if (sbSuccessful.Length > 0)
            {
                sbAllReplication.AppendLine(xlate.TR("Cables with DEST System replaced"));
                sbAllReplication.AppendLine(sbSuccessful.ToString());
                sbAllReplication.AppendLine("");
            }

            if (messageHandler != null)
            {
                messageHandler(this, new AldaVio.Delegates.WCGenericEventArgs("{a4477dc6-0a13-4bda-bd22-01ab9fe26b05}", ""));
            }

            // A report exists only when at least one cable on either side was changed.
            if (sbAllReplication.Length > 0) return sbAllReplication.ToString();

            return null;
        }
    }
}
