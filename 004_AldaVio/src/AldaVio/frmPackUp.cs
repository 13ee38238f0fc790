// The program's own missing dialog: packs up the current project (its project file, database and
// drawings: everything in the project's folder) into one zip file, to carry the project to
// another place. frmUnPack unpacks such a file into a new folder, or checks it back in.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AldaVio.HelperClasses;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmPackUp : XtraForm
    {
        private Workspace ws;
        private LabelControl lblExplanation;
        private LabelControl lblFile;
        private ButtonEdit txtFile;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmPackUp(Workspace ws)
        {
            InitializeComponent();
            this.ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Pack Up Project");
            xlate.xLateForm(this);
            ProjectFileFunctions.ProjectLocatorFile project = ws.CurrentProjectLocation;
            // The default target sits beside the project folder, not inside it. Trimming trailing
            // separators makes GetDirectoryName return the parent: "D:\Work\Alpha\" gives
            // "D:\Work\<ProjectName>.zip". At a drive root GetDirectoryName returns null, and the
            // project path itself is used.
            this.txtFile.Text = Path.Combine(Path.GetDirectoryName(project.ProjectPath.TrimEnd('\\', '/')) ?? project.ProjectPath, project.ProjectName + ".zip");
        }

        private void txtFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Packed Project (*.zip)|*.zip";
                // The current text seeds the dialog, and a cancelled dialog leaves it unchanged.
                dialog.FileName = this.txtFile.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.txtFile.Text = dialog.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string target = this.txtFile.Text;
            string folder = Path.GetFullPath(this.ws.CurrentProjectLocation.ProjectPath);
            // The zip file is created before the folder is listed, so a target inside the project
            // folder would be listed and read while it is being written. The appended separator
            // keeps a sibling "Alpha2" from matching "Alpha", and the comparison ignores case.
            if (string.IsNullOrEmpty(target) || Path.GetFullPath(target).StartsWith(folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                XtraMessageBox.Show(this, xlate.TR("Please choose a file outside the project folder."));
                return;
            }
            using (new HourGlass())
            {
                int count = ZipFolder(folder, target);
                Commands.SetStatusBarText(string.Format(xlate.TR("{0} files packed into {1}"), count, target), this.ws);
            }
            // Setting DialogResult to OK closes the modal dialog once packing has finished.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Writes every folder and file under folder into a new zip file (deflated, names relative
        /// to the folder) and returns the number of files.
        /// </summary>
        private static int ZipFolder(string folder, string zipFile)
        {
            // Entry names are the paths after root, with "/" separators. Because root ends in
            // exactly one separator, no name starts with one.
            string root = folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Central directory records collect in memory while the local entries stream to the
            // file. They are appended after the last entry, and the end record points to that
            // spot.
            MemoryStream central = new MemoryStream();
            BinaryWriter centralWriter = new BinaryWriter(central);
            int count = 0;
            int folders = 0;
            using (FileStream zip = File.Create(zipFile))
            {
                BinaryWriter writer = new BinaryWriter(zip);
                foreach (string file in Directory.GetFileSystemEntries(folder, "*", SearchOption.AllDirectories))
                {
                    // A folder is an entry of its own, its name ending in "/", so that an empty one
                    // (the Drawings folder the open reads) comes back on unpacking.
                    bool isFolder = Directory.Exists(file);
                    if (isFolder) folders++;
                    byte[] name = Encoding.UTF8.GetBytes(file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/') + (isFolder ? "/" : ""));
                    byte[] data = new byte[0];
                    // The open project's database is read while the program holds it open.
                    if (!isFolder)
                    using (FileStream input = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // Read may return fewer bytes than asked, so the loop repeats until the
                        // whole file is in memory.
                        data = new byte[input.Length];
                        int read = 0;
                        while (read < data.Length)
                            read += input.Read(data, read, data.Length - read);
                    }
                    MemoryStream packed = new MemoryStream();
                    // leaveOpen keeps packed usable after the deflate stream is disposed, and
                    // disposing flushes the final block before packed.Length is read. A folder
                    // entry compresses empty data.
                    using (DeflateStream deflate = new DeflateStream(packed, CompressionMode.Compress, true))
                        deflate.Write(data, 0, data.Length);
                    uint crc = Crc32(data);
                    // The offset is taken before the local header is written, so that the central
                    // record can point back to it.
                    uint offset = (uint)zip.Position;
                    uint time = DosDateTime(File.GetLastWriteTime(file));

                    writer.Write(0x04034b50u);
                    WriteEntryHeader(writer, crc, (uint)packed.Length, (uint)data.Length, time, name.Length);
                    writer.Write(name);
                    // GetBuffer may be longer than the stream, so only Length bytes are written.
                    writer.Write(packed.GetBuffer(), 0, (int)packed.Length);

                    // The central record puts version made by ahead of the shared fields. After
                    // them come the comment length, disk number, internal and external attributes
                    // and the local header offset.
                    centralWriter.Write(0x02014b50u);
                    centralWriter.Write((ushort)20);
                    WriteEntryHeader(centralWriter, crc, (uint)packed.Length, (uint)data.Length, time, name.Length);
                    centralWriter.Write((ushort)0);
                    centralWriter.Write((ushort)0);
                    centralWriter.Write((ushort)0);
                    centralWriter.Write(0u);
                    centralWriter.Write(offset);
                    centralWriter.Write(name);
                    count++;
                }
                // The end record holds the disk numbers, the entry count twice (on this disk and
                // in total), the directory size and offset, and an empty comment.
                uint centralOffset = (uint)zip.Position;
                writer.Write(central.GetBuffer(), 0, (int)central.Length);
                writer.Write(0x06054b50u);
                writer.Write((ushort)0);
                writer.Write((ushort)0);
                writer.Write((ushort)count);
                writer.Write((ushort)count);
                writer.Write((uint)central.Length);
                writer.Write(centralOffset);
                writer.Write((ushort)0);
                writer.Flush();
            }
            // Folder entries count in the zip but not in the result. A folder holding 3 files in
            // one subfolder writes 4 entries and returns 3.
            return count - folders;
        }

        /// <summary>
        /// The fields a local header and a central directory entry share: version needed, flags
        /// (UTF-8 names), method (deflate), time, CRC, sizes, name length, extra length.
        /// </summary>
        private static void WriteEntryHeader(BinaryWriter writer, uint crc, uint compressedSize, uint size, uint time, int nameLength)
        {
            writer.Write((ushort)20);
            writer.Write((ushort)0x800);
            writer.Write((ushort)8);
            writer.Write(time);
            writer.Write(crc);
            writer.Write(compressedSize);
            writer.Write(size);
            writer.Write((ushort)nameLength);
            writer.Write((ushort)0);
        }

        private static uint DosDateTime(DateTime t)
        {
            // DOS time cannot go below 1980, so earlier times are raised to its start. Seconds are
            // stored halved: 14:30:59 packs hour 14, minute 30 and 29 into the low bits, so the
            // odd second is lost.
            if (t.Year < 1980)
                t = new DateTime(1980, 1, 1);
            return (uint)(((t.Year - 1980) << 25) | (t.Month << 21) | (t.Day << 16) | (t.Hour << 11) | (t.Minute << 5) | (t.Second / 2));
        }

        private static uint Crc32(byte[] data)
        {
            // Reflected CRC-32 with polynomial 0xEDB88320, starting from all ones and inverted at
            // the end, so empty data gives 0.
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }

        private void InitializeComponent()
        {
            this.lblExplanation = new LabelControl();
            this.lblFile = new LabelControl();
            this.txtFile = new ButtonEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblExplanation.Location = new Point(10, 10);
            this.lblExplanation.Text = "The project file, its database and its drawings are packed into one file.";
            this.lblFile.Location = new Point(10, 41);
            this.lblFile.Text = "Pack into";
            this.txtFile.Location = new Point(80, 38);
            this.txtFile.Size = new Size(330, 20);
            this.txtFile.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            this.txtFile.ButtonClick += new ButtonPressedEventHandler(this.txtFile_ButtonClick);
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
            this.Controls.AddRange(new Control[] { this.lblExplanation, this.lblFile, this.txtFile, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmPackUp";
            this.ResumeLayout(false);
        }
    }
}
