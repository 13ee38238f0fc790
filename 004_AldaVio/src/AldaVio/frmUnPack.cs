// The program's own missing dialog: takes a project packed up by frmPackUp. Unpacking writes it
// into a folder and opens the project found there. Checking in (IsCheckIn) merges the packed
// project back into the open one: its database is synchronized with the project's database
// (DataAccess.SyncProjectDatabases) and each of its other files that is newer than the project's
// copy, or that the project lacks, is copied into the project's folder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntitySpaces.Interfaces;
using AldaVio.ES.Common;
using AldaVio.HelperClasses;
using AldaVio.ProjectFileFunctions;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// One dialog with two modes chosen by IsCheckIn. Both modes first check the chosen zip.
    /// Unpacking extracts the zip into an empty folder and opens the project file found there.
    /// Checking in extracts to a temporary folder, checks that the project is the open one, syncs
    /// its database and copies newer files.
    /// </summary>
    public class frmUnPack : XtraForm
    {
        private Workspace ws;
        /// <summary>
        /// Set only through IsCheckIn, which also hides the folder row and sets the caption.
        /// </summary>
        private bool isCheckIn;
        private LabelControl lblFile;
        private LabelControl lblFolder;
        private ButtonEdit txtFile;
        private ButtonEdit txtFolder;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmUnPack(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            // Assigned through the property so the caption and folder controls are set even for
            // the default mode.
            this.IsCheckIn = false;
            xlate.xLateForm(this);
        }

        /// <summary>
        /// True to check the packed project into the open one, false to unpack it into a new
        /// folder. The folder is asked for only when unpacking.
        /// </summary>
        public bool IsCheckIn
        {
            get { return this.isCheckIn; }
            set
            {
                this.isCheckIn = value;
                this.lblFolder.Visible = !value;
                this.txtFolder.Visible = !value;
                this.Text = xlate.TR(value ? "Check In Project" : "Unpack Project");
            }
        }

        private void txtFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Packed Project (*.zip)|*.zip";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.txtFile.Text = dialog.FileName;
            }
        }

        private void txtFolder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.txtFolder.Text = dialog.SelectedPath;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // File.Exists is false for an empty path, so this also catches no file being chosen.
            if (!File.Exists(this.txtFile.Text))
            {
                XtraMessageBox.Show(this, xlate.TR("Please select a packed project file."));
                return;
            }
            if (this.isCheckIn)
            {
                CheckIn(this.txtFile.Text);
                return;
            }
            string folder = this.txtFolder.Text;
            // The folder must be named and must either not exist yet or be empty; an existing
            // folder holding one file is rejected.
            if (string.IsNullOrEmpty(folder) || (Directory.Exists(folder) && Directory.GetFileSystemEntries(folder).Length > 0))
            {
                XtraMessageBox.Show(this, xlate.TR("Please choose a new or empty folder to unpack into."));
                return;
            }
            string projectFile;
            using (new HourGlass())
            {
                FolderZipper.ZipUtilities.UnZipFiles(this.txtFile.Text, folder, null, false, this.ws);
                projectFile = FindProjectFile(folder);
            }
            if (projectFile == null)
            {
                XtraMessageBox.Show(this, xlate.TR("The packed file holds no project file."));
                return;
            }
            // The DialogResult closes the modal dialog once this handler returns; Hide takes it
            // off screen while the project opens.
            this.DialogResult = DialogResult.OK;
            this.Hide();
            Commands.OpenProject(this.ws, projectFile);
            // The project is added to the recent-files list only when a project is open after
            // OpenProject.
            if (this.ws.CurrentProjectLocation != null)
                this.ws.Settings.AddMRUFileName(this.ws.CurrentProjectLocation.FullName);
        }

        /// <summary>
        /// Unpacks into a temporary folder, synchronizes the packed database with the project's
        /// and copies the newer files, then removes the temporary folder.
        /// </summary>
        private void CheckIn(string packedFile)
        {
            // A GUID in "N" form (32 hex digits) gives each check-in its own temporary folder.
            string temp = Path.Combine(Path.GetTempPath(), "AldaVioCheckIn_" + Guid.NewGuid().ToString("N"));
            try
            {
                using (new HourGlass())
                {
                    FolderZipper.ZipUtilities.UnZipFiles(packedFile, temp, null, false, this.ws);
                    string projectFile = FindProjectFile(temp);
                    ProjectLocatorFile packed = projectFile == null ? null : ProjectFileOperations.LoadFromFile(projectFile);
                    // Projects are matched by GUID. On a mismatch the method returns without
                    // setting DialogResult, so the dialog stays open, and the finally block still
                    // deletes the temporary folder.
                    if (packed == null || packed.GUID != this.ws.CurrentProjectLocation.GUID)
                    {
                        XtraMessageBox.Show(this, xlate.TR("The packed file does not hold the open project."));
                        return;
                    }
                    // A database is synced only for a file-based project, and only if a file with
                    // its name is found under the temporary folder.
                    string database = packed.UseFileBasedDatabase ? FindFile(temp, packed.DatabaseFileName) : null;
                    int conflicts = 0;
                    if (database != null)
                    {
                        esConnectionElement remote = new esConnectionElement();
                        remote.Name = "CheckInProjectDatabase";
                        remote.ConnectionString = @"DataProvider=VistaDB; BatchSQL=On; Connection Type=File; File Name=" + database;
                        remote.Provider = "EntitySpaces.VistaDB";
                        remote.ProviderClass = "DataProvider";
                        remote.SqlAccessType = esSqlAccessType.DynamicSQL;
                        remote.ProviderMetadataKey = "esDefault";
                        // The connection is registered under a fixed name so EntitySpaces can
                        // resolve it during the sync, and it is removed again afterwards.
                        esConfigSettings.ConnectionInfo.Connections.Add(remote);
                        // Conflicts are summed over all the stats the sync returns.
                        foreach (SyncStats stats in this.ws.DataAccess.SyncProjectDatabases(this.ws.CurrentProjectConnection, remote, null, null))
                            conflicts += stats.Conflicts;
                        esConfigSettings.ConnectionInfo.Connections.Remove(remote);
                    }
                    // The packed project file, its .old copy and the synced database are skipped
                    // so they never overwrite the project's own. They match because they are full
                    // paths found under the same temporary folder.
                    int copied = CopyNewerFiles(temp, this.ws.CurrentProjectLocation.ProjectPath, new string[] { projectFile, projectFile + ".old", database });
                    XtraMessageBox.Show(this, string.Format(xlate.TR("Check in complete: {0} files copied, {1} database conflicts."), copied, conflicts));
                }
                // Reached only when the check-in got this far without returning early.
                this.DialogResult = DialogResult.OK;
            }
            finally
            {
                // Runs on success, early return or exception, so no extracted copy is left behind.
                if (Directory.Exists(temp))
                    Directory.Delete(temp, true);
            }
        }

        private static int CopyNewerFiles(string from, string to, string[] skip)
        {
            int copied = 0;
            // The trailing separator makes Substring yield a relative path. From "C:\T\x", the
            // file "C:\T\x\img\a.png" becomes "img\a.png", which is copied to img\a.png under the
            // project folder.
            string root = from.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                if (Array.IndexOf(skip, file) >= 0)
                    continue;
                string target = Path.Combine(to, file.Substring(root.Length));
                // Files are compared by UTC write time. A target that is as new or newer is left
                // alone, so equal times copy nothing.
                if (File.Exists(target) && File.GetLastWriteTimeUtc(target) >= File.GetLastWriteTimeUtc(file))
                    continue;
                // Creates any subfolders that exist only in the packed copy.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
                copied++;
            }
            return copied;
        }

        private static string FindProjectFile(string folder)
        {
            string[] files = Directory.GetFiles(folder, "*.wcproj", SearchOption.AllDirectories);
            // Returns whichever match GetFiles lists first, or null when there are none.
            return files.Length > 0 ? files[0] : null;
        }

        private static string FindFile(string folder, string name)
        {
            // A missing database name means there is no database to sync.
            if (string.IsNullOrEmpty(name))
                return null;
            string[] files = Directory.GetFiles(folder, name, SearchOption.AllDirectories);
            return files.Length > 0 ? files[0] : null;
        }

        /// <summary>
        /// OK has no DialogResult, so btnOK_Click decides whether the dialog closes; Cancel closes
        /// it directly.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFile = new LabelControl();
            this.lblFolder = new LabelControl();
            this.txtFile = new ButtonEdit();
            this.txtFolder = new ButtonEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblFile.Location = new Point(10, 13);
            this.lblFile.Text = "Packed project";
            this.txtFile.Location = new Point(100, 10);
            this.txtFile.Size = new Size(310, 20);
            this.txtFile.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            this.txtFile.ButtonClick += new ButtonPressedEventHandler(this.txtFile_ButtonClick);
            this.lblFolder.Location = new Point(10, 41);
            this.lblFolder.Text = "Unpack into";
            this.txtFolder.Location = new Point(100, 38);
            this.txtFolder.Size = new Size(310, 20);
            this.txtFolder.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            this.txtFolder.ButtonClick += new ButtonPressedEventHandler(this.txtFolder_ButtonClick);
            this.btnOK.Location = new Point(254, 70);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(335, 70);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(420, 103);
            this.Controls.AddRange(new Control[] { this.lblFile, this.txtFile, this.lblFolder, this.txtFolder, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmUnPack";
            this.ResumeLayout(false);
        }
    }
}
