/*
 * A modal choice dialog that shows a message, a radio group of string items and up to three
 * buttons. The buttons are picked and labelled from a MessageBoxButtons value. Message and caption
 * go straight into the label and the window title. ItemStrings is stored first, then
 * InitializeItems turns it into radio items, and SetButtons translates the button captions and
 * hides the buttons that are not needed. Each click handler maps its button position plus the
 * current MessageBoxButtons to a DialogResult, which closes the modal form. The caller then reads
 * SelectedItemStringsIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AldaVio
{
    public class frmInputOption : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraEditors.SimpleButton btnThird;
        private DevExpress.XtraEditors.SimpleButton btnSecond;
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private DevExpress.XtraLayout.SimpleLabelItem lblMessageItem;
        private DevExpress.XtraLayout.LayoutControlItem firstButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem secondButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem thirdButtonItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraEditors.RadioGroup radioGroup;
        private DevExpress.XtraLayout.LayoutControlItem radioGroupItem;

        /// <summary>
        /// Leaves MessageBoxButtons at its default value, OK, but never calls SetButtons, so all
        /// three buttons show their designer captions and only the first one closes the dialog,
        /// with OK.
        /// </summary>
        public frmInputOption()
        {
            InitializeComponent();
        }
        public frmInputOption(string message)
        {
            InitializeComponent();
            Message = message;
        }
        public frmInputOption(string message, string caption)
        {
            InitializeComponent();
            Message = message;
            Caption = caption;
        }
        /// <summary>
        /// A null items array skips InitializeItems, so the radio group stays empty instead of
        /// throwing. SetButtons runs here, so the plain base ShowDialog can be used afterwards.
        /// </summary>
        public frmInputOption(string message, string caption, MessageBoxButtons buttons, MessageBoxOptions options, string[] items)
        {
            InitializeComponent();
            Message = message;
            Caption = caption;
            MessageBoxButtons = buttons;
            ItemStrings = items;
            SetButtons();
            if (items != null)
            {
                InitializeItems();
            }
        }

        /// <summary>
        /// Call this overload rather than the base ShowDialog, unless the constructor with buttons
        /// and items made the form. It applies the buttons and fills the radio group before the
        /// form opens. After it returns, read
        /// SelectedItemStringsIndex for the chosen item.
        /// </summary>
        public DialogResult ShowDialog(string message, string caption, MessageBoxButtons buttons, string[] items)
        {
            Message = message;
            Caption = caption;
            MessageBoxButtons = buttons;
            ItemStrings = items;
            SetButtons();
            // Unlike the full constructor, this path always calls InitializeItems, so a null items
            // array throws before the form opens.
            InitializeItems();
            return base.ShowDialog();
        }
        public string Caption { get { return Text; } set { Text = value; } }
        public string Message { get { return lblMessageItem.Text; } set { lblMessageItem.Text = value; } }
        /// <summary>
        /// Items are added in array order, so this index is also the position of the chosen string
        /// in ItemStrings.
        /// </summary>
        public Int32 SelectedItemStringsIndex { get { return radioGroup.SelectedIndex; } set { radioGroup.SelectedIndex = value; } }
        private string[] itemStrings;
        /// <summary>
        /// Setting this only stores the array. The radio group changes only when InitializeItems
        /// runs.
        /// </summary>
        public string[] ItemStrings { get { return itemStrings; } set { itemStrings = value; } }
        /// <summary>
        /// Example: {"A","B","C"} gives three radio items in that order with "A" selected. All
        /// items carry the same value, false, so a choice can only be told apart by its index.
        /// </summary>
        public void InitializeItems()
        {
            if (ItemStrings == null)
            {
                throw new NullReferenceException("Selectable Item Array can not be null!");
            }
            // Clearing first lets the method be called again without appending a second copy of
            // the list.
            radioGroup.Properties.Items.Clear();
            foreach (string item in ItemStrings)
            {
                radioGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(false, item));
            }
            radioGroup.SelectedIndex = 0;
        }


        private MessageBoxButtons messageBoxButtons;
        public MessageBoxButtons MessageBoxButtons
        {
            get { return messageBoxButtons; }
            set { messageBoxButtons = value; }
        }
        /// <summary>
        /// Captions go through the translation lookup. This method only ever sets ContentVisible to
        /// false, so a button hidden by one call stays hidden after a later call with more buttons.
        /// </summary>
        private void SetButtons()
        {
            switch (MessageBoxButtons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    btnFirst.Text = AldaVio.Translation.xlate.TR("Abort");
                    btnSecond.Text = AldaVio.Translation.xlate.TR("Retry");
                    btnThird.Text = AldaVio.Translation.xlate.TR("Ignore");
                    break;
                // The first button is the only one used for OK.
                case MessageBoxButtons.OK:
                    btnFirst.Text = AldaVio.Translation.xlate.TR("OK");
                    secondButtonItem.ContentVisible = false;
                    thirdButtonItem.ContentVisible = false;
                    break;
                case MessageBoxButtons.OKCancel:
                    btnFirst.Text = AldaVio.Translation.xlate.TR("OK");
                    btnSecond.Text = AldaVio.Translation.xlate.TR("Cancel");
                    thirdButtonItem.ContentVisible = false;
                    break;
                case MessageBoxButtons.RetryCancel:
                    btnFirst.Text = AldaVio.Translation.xlate.TR("Retry");
                    btnSecond.Text = AldaVio.Translation.xlate.TR("Cancel");
                    thirdButtonItem.ContentVisible = false;
                    break;
                case MessageBoxButtons.YesNo:
                    btnFirst.Text = AldaVio.Translation.xlate.TR("Yes");
                    btnSecond.Text = AldaVio.Translation.xlate.TR("No");
                    thirdButtonItem.ContentVisible = false;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    btnFirst.Text = AldaVio.Translation.xlate.TR("Yes");
                    btnSecond.Text = AldaVio.Translation.xlate.TR("No");
                    btnThird.Text = AldaVio.Translation.xlate.TR("Cancel");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The first button always carries the leading result of each set: Abort, OK, Retry or Yes.
        /// </summary>
        private void btnFirst_Click(Object a, EventArgs b)
        {
            switch (MessageBoxButtons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Abort;
                    break;
                case MessageBoxButtons.OK:
                    DialogResult = DialogResult.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    DialogResult = DialogResult.OK;
                    break;
                case MessageBoxButtons.RetryCancel:
                    DialogResult = DialogResult.Retry;
                    break;
                case MessageBoxButtons.YesNo:
                    DialogResult = DialogResult.Yes;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.Yes;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For OK the second button is hidden, so this case does nothing and leaves the dialog
        /// open.
        /// </summary>
        private void btnSecond_Click(Object a, EventArgs b)
        {
            switch (MessageBoxButtons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Retry;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.No;
                    break;
                case MessageBoxButtons.RetryCancel:
                    DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.OKCancel:
                    DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.OK:
                    break;
                case MessageBoxButtons.YesNo:
                    DialogResult = DialogResult.No;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only AbortRetryIgnore and YesNoCancel show a third button. Every other case leaves
        /// DialogResult untouched.
        /// </summary>
        private void btnThird_Click(Object a, EventArgs b)
        {
            switch (MessageBoxButtons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    DialogResult = DialogResult.Ignore;
                    break;
                case MessageBoxButtons.OK:
                    break;
                case MessageBoxButtons.YesNoCancel:
                    DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.OKCancel:
                    break;
                case MessageBoxButtons.RetryCancel:
                    break;
                case MessageBoxButtons.YesNo:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The message label fills the top 58 pixels and the radio group the
        /// next 186. On the bottom row an empty space of 361 pixels pushes the three 82-pixel
        /// buttons right, so 361 + 3 × 82 = 607, the full inner width. Left to right the buttons
        /// are first, second and third.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            radioGroup = new DevExpress.XtraEditors.RadioGroup();
            btnThird = new DevExpress.XtraEditors.SimpleButton();
            btnSecond = new DevExpress.XtraEditors.SimpleButton();
            btnFirst = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            lblMessageItem = new DevExpress.XtraLayout.SimpleLabelItem();
            firstButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            secondButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            thirdButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            radioGroupItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radioGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblMessageItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firstButtonItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secondButtonItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)thirdButtonItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radioGroupItem).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(radioGroup);
            layoutControl1.Controls.Add(btnThird);
            layoutControl1.Controls.Add(btnSecond);
            layoutControl1.Controls.Add(btnFirst);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroupRoot;
            layoutControl1.Size = new System.Drawing.Size(627, 290);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // radioGroup
            // 
            radioGroup.Location = new System.Drawing.Point(12, 70);
            radioGroup.Name = "radioGroup";
            radioGroup.Size = new System.Drawing.Size(603, 182);
            radioGroup.StyleController = layoutControl1;
            radioGroup.TabIndex = 8;
            // 
            // btnThird
            // 
            btnThird.Location = new System.Drawing.Point(537, 256);
            btnThird.Name = "btnThird";
            btnThird.Size = new System.Drawing.Size(78, 22);
            btnThird.StyleController = layoutControl1;
            btnThird.TabIndex = 6;
            btnThird.Text = "ThirdButton";
            btnThird.Click += new EventHandler(this.btnThird_Click);
            // 
            // btnSecond
            // 
            btnSecond.Location = new System.Drawing.Point(455, 256);
            btnSecond.Name = "btnSecond";
            btnSecond.Size = new System.Drawing.Size(78, 22);
            btnSecond.StyleController = layoutControl1;
            btnSecond.TabIndex = 5;
            btnSecond.Text = "SecondButton";
            btnSecond.Click += new EventHandler(this.btnSecond_Click);
            // 
            // btnFirst
            // 
            btnFirst.Location = new System.Drawing.Point(373, 256);
            btnFirst.Name = "btnFirst";
            btnFirst.Size = new System.Drawing.Size(78, 22);
            btnFirst.StyleController = layoutControl1;
            btnFirst.TabIndex = 4;
            btnFirst.Text = "FirstButton";
            btnFirst.Click += new EventHandler(btnFirst_Click);
            // 
            // layoutControlGroupRoot
            // 
            layoutControlGroupRoot.CustomizationFormText = "Root";
            layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupRoot.GroupBordersVisible = false;
            layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lblMessageItem, firstButtonItem, secondButtonItem, thirdButtonItem, emptySpaceItem, radioGroupItem });
            layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            layoutControlGroupRoot.Size = new System.Drawing.Size(627, 290);
            layoutControlGroupRoot.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupRoot.Text = "Root";
            layoutControlGroupRoot.TextVisible = false;
            // 
            // lblMessageItem
            // 
            lblMessageItem.AppearanceItemCaption.Options.UseTextOptions = true;
            lblMessageItem.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblMessageItem.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblMessageItem.CustomizationFormText = "TextView";
            lblMessageItem.Location = new System.Drawing.Point(0, 0);
            lblMessageItem.MinSize = new System.Drawing.Size(111, 17);
            lblMessageItem.Name = "lblMessageItem";
            lblMessageItem.Size = new System.Drawing.Size(607, 58);
            lblMessageItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lblMessageItem.Text = "TextViewItem";
            lblMessageItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            lblMessageItem.TextSize = new System.Drawing.Size(50, 20);
            // 
            // firstButtonItem
            // 
            firstButtonItem.Control = btnFirst;
            firstButtonItem.CustomizationFormText = "FirstButtonItem";
            firstButtonItem.Location = new System.Drawing.Point(361, 244);
            firstButtonItem.Name = "firstButtonItem";
            firstButtonItem.Size = new System.Drawing.Size(82, 26);
            firstButtonItem.Text = "FirstButtonItem";
            firstButtonItem.TextSize = new System.Drawing.Size(0, 0);
            firstButtonItem.TextToControlDistance = 0;
            firstButtonItem.TextVisible = false;
            // 
            // secondButtonItem
            // 
            secondButtonItem.Control = btnSecond;
            secondButtonItem.CustomizationFormText = "SecondButtonItem";
            secondButtonItem.Location = new System.Drawing.Point(443, 244);
            secondButtonItem.Name = "secondButtonItem";
            secondButtonItem.Size = new System.Drawing.Size(82, 26);
            secondButtonItem.Text = "SecondButtonItem";
            secondButtonItem.TextSize = new System.Drawing.Size(0, 0);
            secondButtonItem.TextToControlDistance = 0;
            secondButtonItem.TextVisible = false;
            // 
            // thirdButtonItem
            // 
            thirdButtonItem.Control = btnThird;
            thirdButtonItem.CustomizationFormText = "ThirdButtonItem";
            thirdButtonItem.Location = new System.Drawing.Point(525, 244);
            thirdButtonItem.Name = "thirdButtonItem";
            thirdButtonItem.Size = new System.Drawing.Size(82, 26);
            thirdButtonItem.Text = "ThirdButtonItem";
            thirdButtonItem.TextSize = new System.Drawing.Size(0, 0);
            thirdButtonItem.TextToControlDistance = 0;
            thirdButtonItem.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            emptySpaceItem.CustomizationFormText = "Space";
            emptySpaceItem.Location = new System.Drawing.Point(0, 244);
            emptySpaceItem.Name = "emptySpaceItem";
            emptySpaceItem.Size = new System.Drawing.Size(361, 26);
            emptySpaceItem.Text = "Space";
            emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // radioGroupItem
            // 
            radioGroupItem.Control = radioGroup;
            radioGroupItem.CustomizationFormText = "RadioGroup";
            radioGroupItem.Location = new System.Drawing.Point(0, 58);
            radioGroupItem.Name = "radioGroupItem";
            radioGroupItem.Size = new System.Drawing.Size(607, 186);
            radioGroupItem.Text = "RadioGroup";
            radioGroupItem.TextSize = new System.Drawing.Size(0, 0);
            radioGroupItem.TextToControlDistance = 0;
            radioGroupItem.TextVisible = false;
            // 
            // frmInputOption
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(627, 290);
            Controls.Add(layoutControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmInputOption";
            StartPosition = FormStartPosition.CenterParent;
            Text = "MessageBoxInputOption";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radioGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblMessageItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)firstButtonItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)secondButtonItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)thirdButtonItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)radioGroupItem).EndInit();
            ResumeLayout(false);
        }
    }
}
