// The program's own missing dialog: asks for the file to attach to a record (a cable, a system,
// a cable type, a connector, a manufacturer, an equipment) and a description of it. The caller
// reads FileName and Description back after OK and stores the file as a document.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AldaVio.Translation;

namespace AldaVio
{
    public class frmAttachDocument : XtraForm
    {
        private LabelControl lblFile;
        private LabelControl lblDescription;
        private ButtonEdit txtFile;
        private MemoEdit txtDescription;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frmAttachDocument(Workspace ws)
        {
            InitializeComponent();
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Attach Document");
            xlate.xLateForm(this);
        }

        /// <summary>
        /// The full path of the chosen file.
        /// </summary>
        public string FileName
        {
            get { return this.txtFile.Text; }
        }

        public string Description
        {
            get { return this.txtDescription.Text; }
        }

        private void txtFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "All Files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.txtFile.Text = dialog.FileName;
            }
        }

        /// <summary>
        /// The callers open the file as soon as the dialog closes, so OK is refused until the file
        /// exists.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!File.Exists(this.txtFile.Text))
            {
                XtraMessageBox.Show(this, xlate.TR("Please select an existing file to attach."));
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblFile = new LabelControl();
            this.lblDescription = new LabelControl();
            this.txtFile = new ButtonEdit();
            this.txtDescription = new MemoEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblFile.Location = new Point(10, 13);
            this.lblFile.Text = "File";
            this.txtFile.Location = new Point(90, 10);
            this.txtFile.Size = new Size(300, 20);
            this.txtFile.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis));
            this.txtFile.ButtonClick += new ButtonPressedEventHandler(this.txtFile_ButtonClick);
            this.lblDescription.Location = new Point(10, 41);
            this.lblDescription.Text = "Description";
            this.txtDescription.Location = new Point(90, 38);
            this.txtDescription.Size = new Size(300, 80);
            this.btnOK.Location = new Point(234, 128);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(315, 128);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 161);
            this.Controls.AddRange(new Control[] { this.lblFile, this.txtFile, this.lblDescription, this.txtDescription, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmAttachDocument";
            this.ResumeLayout(false);
        }
    }
}
