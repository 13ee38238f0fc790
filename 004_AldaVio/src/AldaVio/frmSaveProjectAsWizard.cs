// The program's own missing class: Project > Save As (Commands.SaveProjectAs). Asks for the new
// project's name and the folder to put it in, closes the open project (saving its data), copies
// the project folder with its drawings and its file database under the new name, writes the new
// project locator file, points its drawing records at the copied drawings and opens the copy.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntitySpaces.Interfaces;
using AldaVio.HelperClasses;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Copies the current file-database project to a new name and folder and then opens the copy.
    /// The constructor lays out the name and folder fields. It proposes the current name plus a
    /// translated "Copy", in the current project's parent folder. btnOK_Click checks the input and
    /// closes the open project, returning if it is still loaded. It then copies the folder, renames
    /// the database file, writes the new locator and rebases the drawing paths through a temporary
    /// EntitySpaces connection. Rebase and CopyFolder do the path arithmetic for these steps.
    /// </summary>
    public class frmSaveProjectAsWizard : XtraForm
    {
        private Workspace ws;
        private TextEdit txtName;
        private ButtonEdit txtFolder;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmSaveProjectAsWizard(Workspace ws)
        {
            this.ws = ws;
            this.txtName = new TextEdit();
            this.txtFolder = new ButtonEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // Captions and editors are paired by index, and each row sits 28 pixels below the
            // last; the second row puts its label at y 42 and its editor at y 38.
            string[] captions = { "New project name", "Folder" };
            Control[] editors = { this.txtName, this.txtFolder };
            for (int i = 0; i < editors.Length; i++)
            {
                LabelControl label = new LabelControl();
                label.Location = new Point(10, 14 + i * 28);
                label.Text = captions[i];
                editors[i].Location = new Point(130, 10 + i * 28);
                editors[i].Size = new Size(260, 20);
                this.Controls.Add(label);
                this.Controls.Add(editors[i]);
            }
            this.txtFolder.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            this.txtFolder.ButtonClick += new ButtonPressedEventHandler(this.txtFolder_ButtonClick);
            this.btnOK.Location = new Point(234, 68);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(315, 68);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.Controls.AddRange(new Control[] { this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 101);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmSaveProjectAsWizard";
            this.Text = "Save Project As";
            this.Icon = ws.ProgramIcon;
            this.ResumeLayout(false);
            xlate.xLateForm(this);

            ProjectLocatorFile current = ws.CurrentProjectLocation;
            this.txtName.Text = current.ProjectName + " " + xlate.TR("Copy");
            // The trailing separator is trimmed first; otherwise GetDirectoryName of C:\P\Proj\
            // returns C:\P\Proj instead of its parent C:\P.
            this.txtFolder.Text = Path.GetDirectoryName(current.ProjectPath.TrimEnd(Path.DirectorySeparatorChar));
        }

        private void txtFolder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // The browser starts at the typed folder; a cancelled browse leaves the text as it
                // was.
                dlg.SelectedPath = txtFolder.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtFolder.Text = dlg.SelectedPath;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The locator is taken before the close, since after a successful close
            // ws.CurrentProjectLocation is null.
            ProjectLocatorFile old = (ProjectLocatorFile)ws.CurrentProjectLocation.Clone();
            string name = txtName.Text.Trim();
            // Rejects an empty name, a name with a character no file name may hold (such as
            // "A:B"), and a folder that does not exist; nothing has changed yet.
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || !Directory.Exists(txtFolder.Text))
            {
                XtraMessageBox.Show(this, xlate.TR("Please enter a valid project name and an existing folder."));
                return;
            }
            // The steps below work on a database file, so a project without a file-based database
            // is refused before anything is closed.
            if (!old.UseFileBasedDatabase)
            {
                XtraMessageBox.Show(this, xlate.TR("Only a project with a file based database can be saved under a new name."));
                return;
            }
            string newPath = Path.Combine(txtFolder.Text, name);
            // A file of that name would also make the folder creation fail, so it is refused like
            // an existing folder.
            if (Directory.Exists(newPath) || File.Exists(newPath))
            {
                XtraMessageBox.Show(this, string.Format(xlate.TR("{0} already exists."), newPath));
                return;
            }

            // Hidden first: while this dialog is shown the forms ShowDialog disabled ignore Close, and
            // the open project's drawings and grids are among them.
            this.DialogResult = DialogResult.OK;
            this.Hide();
            Commands.CloseActiveProjectEx(ws, true);
            // A project still loaded means the close did not go through, so nothing is copied.
            if (ws.CurrentProjectLocation != null)
                return;

            // The copy keeps every setting of the old locator except the name, paths, GUID and
            // database file name set below.
            ProjectLocatorFile copy = (ProjectLocatorFile)old.Clone();
            using (new HourGlass())
            {
                // old.FullName is passed so the old locator file is left out; SaveAs below writes
                // the new one.
                CopyFolder(old.ProjectPath, newPath, old.FullName);
                copy.FileName = name + Path.GetExtension(old.FileName);
                copy.ProjectPath = newPath;
                copy.GUID = Guid.NewGuid();
                copy.ProjectName = name;
                // A database folder inside the old project moves with it; C:\P\Old\Data becomes
                // C:\P\New\Data when newPath is C:\P\New.
                copy.DatabasePath = Rebase(old.DatabasePath, old.ProjectPath, newPath);
                string database = name + Path.GetExtension(old.DatabaseFileName);
                // The copied database file takes the project name and keeps its extension; Old.db
                // becomes New.db.
                File.Move(Path.Combine(copy.DatabasePath, old.DatabaseFileName), Path.Combine(copy.DatabasePath, database));
                copy.DatabaseFileName = database;
                ProjectFileOperations.SaveAs(copy.FullName, copy);

                // The copied drawing records still point into the old project folder. They are
                // pointed at the copies before the open scans the folder, so each drawing keeps
                // its one row, whose ID the systems link to.
                esConnectionElement connection = new esConnectionElement();
                connection.Name = "SaveProjectAsDatabase";
                connection.ConnectionString = @"DataProvider=VistaDB; BatchSQL=On; Connection Type=File; File Name=" + Path.Combine(copy.DatabasePath, database);
                connection.Provider = "EntitySpaces.VistaDB";
                connection.ProviderClass = "DataProvider";
                connection.SqlAccessType = esSqlAccessType.DynamicSQL;
                connection.ProviderMetadataKey = "esDefault";
                // The connection is registered under its own name only for this update and removed
                // again after the save.
                esConfigSettings.ConnectionInfo.Connections.Add(connection);
                DrawingsCollection drawings = new DrawingsCollection(connection);
                drawings.LoadAll();
                foreach (Drawings drawing in drawings)
                {
                    string path = Rebase(drawing.DrawingPath, old.ProjectPath, newPath);
                    // Only changed paths are assigned, so drawings outside the old folder are left
                    // as they are.
                    if (path != drawing.DrawingPath)
                        drawing.DrawingPath = path;
                }
                drawings.Save();
                esConfigSettings.ConnectionInfo.Connections.Remove(connection);
            }

            // The copy is opened by its locator's full path; it is added to the recent files only
            // when the open left a project loaded.
            Commands.OpenProject(ws, copy.FullName);
            if (ws.CurrentProjectLocation == null)
                return;
            ws.Settings.AddMRUFileName(copy.FullName);
        }

        // A path under oldRoot moved to the same place under newRoot; other paths stay.
        private static string Rebase(string path, string oldRoot, string newRoot)
        {
            // Null or empty paths pass through unchanged.
            if (string.IsNullOrEmpty(path)) return path;
            // Trimming lets a root given with or without a trailing separator match.
            string root = oldRoot.TrimEnd(Path.DirectorySeparatorChar);
            if (string.Equals(path, root, StringComparison.OrdinalIgnoreCase))
                return newRoot;
            // Requiring the separator after the root keeps C:\P\Old from matching C:\P\Older\x.
            // With newRoot C:\P\New, C:\P\Old\Dwg\A becomes C:\P\New\Dwg\A. The comparison ignores
            // case, as Windows paths do.
            if (path.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                return Path.Combine(newRoot, path.Substring(root.Length + 1));
            return path;
        }

        // Copies every folder (the empty Drawings folder the open reads too) and every file under
        // from to the same place under to, except the old locator file and its backup.
        private static void CopyFolder(string from, string to, string locator)
        {
            // The root ends in exactly one separator, so Substring(root.Length) gives the path
            // relative to from; C:\P\Old\Dwg\A under from C:\P\Old gives Dwg\A.
            string root = from.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(to);
            // GetDirectories and GetFiles return full paths that begin with from, which the
            // Substring calls rely on.
            foreach (string folder in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(Path.Combine(to, folder.Substring(root.Length)));
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                // locator is a full path, so only the file at that exact place and its .old twin
                // are skipped, compared case-insensitively.
                if (string.Equals(file, locator, StringComparison.OrdinalIgnoreCase) || string.Equals(file, locator + ".old", StringComparison.OrdinalIgnoreCase))
                    continue;
                string target = Path.Combine(to, file.Substring(root.Length));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                // overwrite is false; the target folder was checked not to exist, so a clash
                // throws instead of replacing a file.
                File.Copy(file, target, false);
            }
        }
    }
}
