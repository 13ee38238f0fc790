using System;
using System.Linq;
using System.Windows.Forms;

namespace AldaVio
{
	public class frmTermAtts : DevExpress.XtraEditors.XtraForm
	{
		private Workspace m_Workspace;
		private Utilities m_Utilities;
		private VectorDraw.Professional.vdFigures.vdInsert m_Insert;
		private bool m_HasSource;
		private bool m_HasDestination;
		private bool m_HasEquipmentPartNumber;
		private System.ComponentModel.IContainer components;

		#region " Windows Form Designer generated code "

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public frmTermAtts(Workspace ws)
		{

            //This call is required by the Windows Form Designer.
            InitializeComponent();
			

			//Add any initialization after the InitializeComponent() call
			m_Workspace = ws;
			this.Icon = ws.ProgramIcon;
			System.Diagnostics.Debug.Assert(m_Workspace != null, "m_e3 not set");
			
			this.Text = AldaVio.Translation.xlate.TR("Properties");
			AldaVio.Translation.xlate.xLateForm(this);
			m_Utilities = ws.Utilities;
			this.StartPosition = FormStartPosition.CenterScreen;
		}

		public VectorDraw.Professional.vdFigures.vdInsert InsertToWorkWith
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return m_Insert; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				m_Insert = value;
				txtJDE.Text = m_Utilities.SafeGetAttributeValueFromTagString(m_Insert, "JDE");
				txtCrossSectionalArea.Text = m_Utilities.SafeGetAttributeValueFromTagString(m_Insert, "Cross Sectional Area");
				txtContactIdent.Text = m_Utilities.SafeGetAttributeValueFromTagString(m_Insert, "Contact Ident");
				txtPartNumber.Text = m_Utilities.SafeGetAttributeValueFromTagString(m_Insert, "Part Number");
				txtPinNumber.Text = m_Utilities.SafeGetAttributeValueFromTagString(m_Insert, "Pin Number");
				txtTerminalNumber.Text = m_Utilities.SafeGetAttributeValueFromTagString(m_Insert, "Terminal Number");
				txtEquipmentPartNumber.Text = m_Utilities.SafeGetAttributeValueFromTagString(m_Insert, "Catalog No");

				string tmp = m_Utilities.SafeGetAttributeValueFromTagString(m_Insert, "Source");
				string[] splitup = null;
                if (tmp != "[undefined]")
                {
                    splitup = tmp.Split('|');
                    if (splitup.Length == 3)
                    {
                        txtSourceIndex.Text = splitup[0];
                        cboSourceConnector.Text = splitup[1];
                        cboSourceHealer.Text = splitup[2];
                    }
                }

				tmp = null;
				tmp = m_Utilities.SafeGetAttributeValueFromTagString(m_Insert, "Destination");
				splitup = null;
                if (tmp != "[undefined]")
                {
                    splitup = tmp.Split('|');
                    if (splitup.Length == 3)
                    {
                        txtDestIndex.Text = splitup[0];
                        cboDestConnector.Text = splitup[1];
                        cboDestHealer.Text = splitup[2];
                    }
                }
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnApply_Click(System.Object sender, System.EventArgs e)
		{
			m_Utilities.SafeSetAttributeValue(m_Insert, "JDE", txtJDE.Text);
			m_Utilities.SafeSetAttributeValue(m_Insert, "Cross Sectional Area", txtCrossSectionalArea.Text);
			m_Utilities.SafeSetAttributeValue(m_Insert, "Contact Ident", txtContactIdent.Text);
			m_Utilities.SafeSetAttributeValue(m_Insert, "Part Number", txtPartNumber.Text);
			m_Utilities.SafeSetAttributeValue(m_Insert, "Pin Number", txtPinNumber.Text);
			m_Utilities.SafeSetAttributeValue(m_Insert, "Terminal Number", txtTerminalNumber.Text);
			m_Utilities.SafeSetAttributeValue(m_Insert, "Catalog No", txtEquipmentPartNumber.Text);
			m_Utilities.SafeSetAttributeValue(m_Insert, "Size", "");

			string tmp = string.Empty;

            if (m_HasSource)
            {
                tmp = txtSourceIndex.Text + "|" + cboSourceConnector.Text + "|" + cboSourceHealer.Text;
                m_Utilities.SafeSetAttributeValue(m_Insert, "Source", tmp);
                m_Utilities.SafeSetAttributeValue(m_Insert, "Source Index", txtSourceIndex.Text);
                m_Utilities.SafeSetAttributeValue(m_Insert, "Source Connector", cboSourceConnector.Text);
                m_Utilities.SafeSetAttributeValue(m_Insert, "Source Healer", cboSourceHealer.Text);
            }

            if (m_HasDestination)
            {
                tmp = txtDestIndex.Text + "|" + cboDestConnector.Text + "|" + cboDestHealer.Text;
                m_Utilities.SafeSetAttributeValue(m_Insert, "Destination", tmp);
                m_Utilities.SafeSetAttributeValue(m_Insert, "Destination Index", txtDestIndex.Text);
                m_Utilities.SafeSetAttributeValue(m_Insert, "Destination Connector", cboDestConnector.Text);
                m_Utilities.SafeSetAttributeValue(m_Insert, "Destination Healer", cboDestHealer.Text);
            }

            if (m_HasEquipmentPartNumber)
                m_Utilities.SafeSetAttributeValue(m_Insert, "EquipmentPartNumber", txtEquipmentPartNumber.Text);

            m_Insert.Update();
            m_Insert.Invalidate();
            DialogResult = DialogResult.OK;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
            Close();
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmTermAtts_Load(System.Object sender, System.EventArgs e)
		{
			if (InsertToWorkWith == null)
				throw new ArgumentNullException("No Insert to work with in Term Attributes Dialog");

			lblTitle.Text = "Attributes for Insert Index: " + InsertToWorkWith.Index.ToString();

			AldaVio.GlobalDataAccess.SignalTypesCollection signalTypes = new AldaVio.GlobalDataAccess.SignalTypesCollection();
			AldaVio.GlobalDataAccess.ConnectorsCollection connectors = new AldaVio.GlobalDataAccess.ConnectorsCollection();
			signalTypes.es.Connection.Name = m_Workspace.GlobalEquipmentConnection.Name;
			connectors.es.Connection.Name = m_Workspace.GlobalEquipmentConnection.Name;
			signalTypes.LoadAll();
			connectors.LoadAll();
			signalTypes.Filter = from s in signalTypes.AsQueryable() orderby s.Type select s;
			connectors.Filter = from c in connectors.AsQueryable() orderby c.Connector select c;


			cboSourceConnector.Properties.Items.Clear();
			cboDestConnector.Properties.Items.Clear();
			cboSourceHealer.Properties.Items.Clear();
			cboDestHealer.Properties.Items.Clear();

            foreach (AldaVio.GlobalDataAccess.SignalTypes st in signalTypes)
            {
                if (!string.IsNullOrEmpty(st.Type))
                {
                    cboSourceHealer.Properties.Items.Add(st.Type);
                    cboDestHealer.Properties.Items.Add(st.Type);
                }
            }

            foreach (AldaVio.GlobalDataAccess.Connectors cnnc in connectors)
            {
                if (!string.IsNullOrEmpty(cnnc.Connector))
                {
                    cboSourceConnector.Properties.Items.Add(cnnc.Connector);
                    cboDestConnector.Properties.Items.Add(cnnc.Connector);
                }
            }

			VectorDraw.Professional.vdFigures.vdAttrib attrib = null;

            attrib = InsertToWorkWith.Attributes.FindTagName("Source");
			grpSource.Enabled = !(attrib == null);

            attrib = InsertToWorkWith.Attributes.FindTagName("Destination");
            grpDestination.Enabled = !(attrib == null);

            m_HasSource = grpSource.Enabled;
            m_HasDestination = grpDestination.Enabled;

			attrib = null;
			attrib = InsertToWorkWith.Attributes.FindTagName("EquipmentPartNumber");
            txtEquipmentPartNumber.Enabled = !(attrib == null);
            m_HasEquipmentPartNumber = txtEquipmentPartNumber.Enabled;
		}

		// Form overrides dispose to clean up the component list.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.ComboBoxEdit cboDestHealer;
		private DevExpress.XtraEditors.ComboBoxEdit cboDestConnector;
		private DevExpress.XtraEditors.TextEdit txtDestIndex;
		private DevExpress.XtraEditors.ComboBoxEdit cboSourceHealer;
		private DevExpress.XtraEditors.ComboBoxEdit cboSourceConnector;
		private DevExpress.XtraEditors.TextEdit txtSourceIndex;
		private DevExpress.XtraEditors.TextEdit txtPinNumber;
		private DevExpress.XtraEditors.TextEdit txtTerminalNumber;
		private DevExpress.XtraEditors.TextEdit txtContactIdent;
		private DevExpress.XtraEditors.TextEdit txtPartNumber;
		private DevExpress.XtraEditors.TextEdit txtCrossSectionalArea;
		private DevExpress.XtraEditors.TextEdit txtJDE;
		private DevExpress.XtraLayout.SimpleLabelItem lblTitle;
		private DevExpress.XtraLayout.LayoutControlGroup grpDestination;
		private DevExpress.XtraLayout.LayoutControlItem lciDestHealer;
		private DevExpress.XtraLayout.LayoutControlItem lciDestConnector;
		private DevExpress.XtraLayout.LayoutControlItem lciDestIndex;
		private DevExpress.XtraLayout.LayoutControlGroup grpSource;
		private DevExpress.XtraLayout.LayoutControlItem lciSourceHealer;
		private DevExpress.XtraLayout.LayoutControlItem lciSourceConnector;
		private DevExpress.XtraLayout.LayoutControlItem lciSourceIndex;
		private DevExpress.XtraLayout.LayoutControlGroup grpCommon;
		private DevExpress.XtraLayout.LayoutControlItem lciTerminalNumber;
		private DevExpress.XtraLayout.LayoutControlItem lciPinNumber;
		private DevExpress.XtraLayout.LayoutControlItem lciPartNumber;
		private DevExpress.XtraLayout.LayoutControlItem lciContactIdent;
		private DevExpress.XtraLayout.LayoutControlItem lciCrossSectionalArea;
		private DevExpress.XtraLayout.LayoutControlItem lciJDE;
        private DevExpress.XtraLayout.LayoutControlItem lciClose;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraLayout.LayoutControlItem lciApply;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem lblUndefinedNote;
        private DevExpress.XtraEditors.TextEdit txtEquipmentPartNumber;
        private DevExpress.XtraLayout.LayoutControlItem lciEquipmentPartNumber;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.cboDestHealer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDestConnector = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDestIndex = new DevExpress.XtraEditors.TextEdit();
            this.cboSourceHealer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSourceConnector = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSourceIndex = new DevExpress.XtraEditors.TextEdit();
            this.txtPinNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtTerminalNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtContactIdent = new DevExpress.XtraEditors.TextEdit();
            this.txtPartNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtCrossSectionalArea = new DevExpress.XtraEditors.TextEdit();
            this.txtJDE = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            this.grpDestination = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDestHealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDestConnector = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDestIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpSource = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSourceHealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSourceConnector = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSourceIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpCommon = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciTerminalNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPinNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPartNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciContactIdent = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossSectionalArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciJDE = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApply = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblUndefinedNote = new DevExpress.XtraLayout.SimpleLabelItem();
            this.txtEquipmentPartNumber = new DevExpress.XtraEditors.TextEdit();
            this.lciEquipmentPartNumber = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDestHealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDestConnector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceHealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceConnector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactIdent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJDE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestHealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestConnector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSourceHealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSourceConnector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSourceIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCommon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTerminalNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPinNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciContactIdent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossSectionalArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciJDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUndefinedNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentPartNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEquipmentPartNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtEquipmentPartNumber);
            this.layoutControl1.Controls.Add(this.btnApply);
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Controls.Add(this.cboDestHealer);
            this.layoutControl1.Controls.Add(this.cboDestConnector);
            this.layoutControl1.Controls.Add(this.txtDestIndex);
            this.layoutControl1.Controls.Add(this.cboSourceHealer);
            this.layoutControl1.Controls.Add(this.cboSourceConnector);
            this.layoutControl1.Controls.Add(this.txtSourceIndex);
            this.layoutControl1.Controls.Add(this.txtPinNumber);
            this.layoutControl1.Controls.Add(this.txtTerminalNumber);
            this.layoutControl1.Controls.Add(this.txtContactIdent);
            this.layoutControl1.Controls.Add(this.txtPartNumber);
            this.layoutControl1.Controls.Add(this.txtCrossSectionalArea);
            this.layoutControl1.Controls.Add(this.txtJDE);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(560, 420);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(388, 386);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(78, 22);
            this.btnApply.StyleController = this.layoutControl1;
            this.btnApply.TabIndex = 18;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(470, 386);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 22);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboDestHealer
            // 
            this.cboDestHealer.Location = new System.Drawing.Point(364, 340);
            this.cboDestHealer.Name = "cboDestHealer";
            this.cboDestHealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDestHealer.Size = new System.Drawing.Size(172, 20);
            this.cboDestHealer.StyleController = this.layoutControl1;
            this.cboDestHealer.TabIndex = 16;
            // 
            // cboDestConnector
            // 
            this.cboDestConnector.Location = new System.Drawing.Point(364, 316);
            this.cboDestConnector.Name = "cboDestConnector";
            this.cboDestConnector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDestConnector.Size = new System.Drawing.Size(172, 20);
            this.cboDestConnector.StyleController = this.layoutControl1;
            this.cboDestConnector.TabIndex = 15;
            // 
            // txtDestIndex
            // 
            this.txtDestIndex.Location = new System.Drawing.Point(364, 292);
            this.txtDestIndex.Name = "txtDestIndex";
            this.txtDestIndex.Size = new System.Drawing.Size(172, 20);
            this.txtDestIndex.StyleController = this.layoutControl1;
            this.txtDestIndex.TabIndex = 14;
            // 
            // cboSourceHealer
            // 
            this.cboSourceHealer.Location = new System.Drawing.Point(104, 340);
            this.cboSourceHealer.Name = "cboSourceHealer";
            this.cboSourceHealer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSourceHealer.Size = new System.Drawing.Size(152, 20);
            this.cboSourceHealer.StyleController = this.layoutControl1;
            this.cboSourceHealer.TabIndex = 13;
            // 
            // cboSourceConnector
            // 
            this.cboSourceConnector.Location = new System.Drawing.Point(104, 316);
            this.cboSourceConnector.Name = "cboSourceConnector";
            this.cboSourceConnector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSourceConnector.Size = new System.Drawing.Size(152, 20);
            this.cboSourceConnector.StyleController = this.layoutControl1;
            this.cboSourceConnector.TabIndex = 12;
            // 
            // txtSourceIndex
            // 
            this.txtSourceIndex.Location = new System.Drawing.Point(104, 292);
            this.txtSourceIndex.Name = "txtSourceIndex";
            this.txtSourceIndex.Size = new System.Drawing.Size(152, 20);
            this.txtSourceIndex.StyleController = this.layoutControl1;
            this.txtSourceIndex.TabIndex = 11;
            // 
            // txtPinNumber
            // 
            this.txtPinNumber.Location = new System.Drawing.Point(104, 200);
            this.txtPinNumber.Name = "txtPinNumber";
            this.txtPinNumber.Size = new System.Drawing.Size(164, 20);
            this.txtPinNumber.StyleController = this.layoutControl1;
            this.txtPinNumber.TabIndex = 10;
            // 
            // txtTerminalNumber
            // 
            this.txtTerminalNumber.Location = new System.Drawing.Point(352, 200);
            this.txtTerminalNumber.Name = "txtTerminalNumber";
            this.txtTerminalNumber.Size = new System.Drawing.Size(184, 20);
            this.txtTerminalNumber.StyleController = this.layoutControl1;
            this.txtTerminalNumber.TabIndex = 9;
            // 
            // txtContactIdent
            // 
            this.txtContactIdent.Location = new System.Drawing.Point(352, 176);
            this.txtContactIdent.Name = "txtContactIdent";
            this.txtContactIdent.Size = new System.Drawing.Size(184, 20);
            this.txtContactIdent.StyleController = this.layoutControl1;
            this.txtContactIdent.TabIndex = 8;
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.Location = new System.Drawing.Point(104, 176);
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Size = new System.Drawing.Size(164, 20);
            this.txtPartNumber.StyleController = this.layoutControl1;
            this.txtPartNumber.TabIndex = 7;
            // 
            // txtCrossSectionalArea
            // 
            this.txtCrossSectionalArea.Location = new System.Drawing.Point(352, 152);
            this.txtCrossSectionalArea.Name = "txtCrossSectionalArea";
            this.txtCrossSectionalArea.Size = new System.Drawing.Size(184, 20);
            this.txtCrossSectionalArea.StyleController = this.layoutControl1;
            this.txtCrossSectionalArea.TabIndex = 6;
            // 
            // txtJDE
            // 
            this.txtJDE.Location = new System.Drawing.Point(104, 152);
            this.txtJDE.Name = "txtJDE";
            this.txtJDE.Size = new System.Drawing.Size(164, 20);
            this.txtJDE.StyleController = this.layoutControl1;
            this.txtJDE.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Terminal Attributes";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblTitle,
            this.grpDestination,
            this.grpSource,
            this.grpCommon,
            this.lciClose,
            this.lciApply,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.lblUndefinedNote});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(560, 420);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTitle.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblTitle.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTitle.CustomizationFormText = "Name:";
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.MinSize = new System.Drawing.Size(54, 24);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(540, 84);
            this.lblTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblTitle.Text = "Current Terminal Attributes";
            this.lblTitle.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lblTitle.TextSize = new System.Drawing.Size(50, 20);
            // 
            // grpDestination
            // 
            this.grpDestination.AppearanceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.grpDestination.AppearanceGroup.Options.UseFont = true;
            this.grpDestination.CustomizationFormText = "Destination";
            this.grpDestination.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDestHealer,
            this.lciDestConnector,
            this.lciDestIndex});
            this.grpDestination.Location = new System.Drawing.Point(260, 248);
            this.grpDestination.Name = "grpDestination";
            this.grpDestination.Size = new System.Drawing.Size(280, 116);
            this.grpDestination.Text = "Destination";
            // 
            // lciDestHealer
            // 
            this.lciDestHealer.Control = this.cboDestHealer;
            this.lciDestHealer.CustomizationFormText = "Healer:";
            this.lciDestHealer.Location = new System.Drawing.Point(0, 48);
            this.lciDestHealer.Name = "lciDestHealer";
            this.lciDestHealer.Size = new System.Drawing.Size(256, 24);
            this.lciDestHealer.Text = "Healer:";
            this.lciDestHealer.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciDestConnector
            // 
            this.lciDestConnector.Control = this.cboDestConnector;
            this.lciDestConnector.CustomizationFormText = "Connector:";
            this.lciDestConnector.Location = new System.Drawing.Point(0, 24);
            this.lciDestConnector.Name = "lciDestConnector";
            this.lciDestConnector.Size = new System.Drawing.Size(256, 24);
            this.lciDestConnector.Text = "Connector:";
            this.lciDestConnector.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciDestIndex
            // 
            this.lciDestIndex.Control = this.txtDestIndex;
            this.lciDestIndex.CustomizationFormText = "Index:";
            this.lciDestIndex.Location = new System.Drawing.Point(0, 0);
            this.lciDestIndex.Name = "lciDestIndex";
            this.lciDestIndex.Size = new System.Drawing.Size(256, 24);
            this.lciDestIndex.Text = "Index:";
            this.lciDestIndex.TextSize = new System.Drawing.Size(76, 13);
            // 
            // grpSource
            // 
            this.grpSource.AppearanceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.grpSource.AppearanceGroup.Options.UseFont = true;
            this.grpSource.CustomizationFormText = "Source";
            this.grpSource.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciSourceHealer,
            this.lciSourceConnector,
            this.lciSourceIndex});
            this.grpSource.Location = new System.Drawing.Point(0, 248);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(260, 116);
            this.grpSource.Text = "Source";
            // 
            // lciSourceHealer
            // 
            this.lciSourceHealer.Control = this.cboSourceHealer;
            this.lciSourceHealer.CustomizationFormText = "Healer:";
            this.lciSourceHealer.Location = new System.Drawing.Point(0, 48);
            this.lciSourceHealer.Name = "lciSourceHealer";
            this.lciSourceHealer.Size = new System.Drawing.Size(236, 24);
            this.lciSourceHealer.Text = "Healer:";
            this.lciSourceHealer.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciSourceConnector
            // 
            this.lciSourceConnector.Control = this.cboSourceConnector;
            this.lciSourceConnector.CustomizationFormText = "Connector:";
            this.lciSourceConnector.Location = new System.Drawing.Point(0, 24);
            this.lciSourceConnector.Name = "lciSourceConnector";
            this.lciSourceConnector.Size = new System.Drawing.Size(236, 24);
            this.lciSourceConnector.Text = "Connector:";
            this.lciSourceConnector.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciSourceIndex
            // 
            this.lciSourceIndex.Control = this.txtSourceIndex;
            this.lciSourceIndex.CustomizationFormText = "Index";
            this.lciSourceIndex.Location = new System.Drawing.Point(0, 0);
            this.lciSourceIndex.Name = "lciSourceIndex";
            this.lciSourceIndex.Size = new System.Drawing.Size(236, 24);
            this.lciSourceIndex.Text = "Index:";
            this.lciSourceIndex.TextSize = new System.Drawing.Size(76, 13);
            // 
            // grpCommon
            // 
            this.grpCommon.AppearanceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.grpCommon.AppearanceGroup.Options.UseFont = true;
            this.grpCommon.CustomizationFormText = "Common Attributes";
            this.grpCommon.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciTerminalNumber,
            this.lciPinNumber,
            this.lciPartNumber,
            this.lciContactIdent,
            this.lciCrossSectionalArea,
            this.lciJDE,
            this.lciEquipmentPartNumber});
            this.grpCommon.Location = new System.Drawing.Point(0, 108);
            this.grpCommon.Name = "grpCommon";
            this.grpCommon.Size = new System.Drawing.Size(540, 140);
            this.grpCommon.Text = "Common Attributes";
            // 
            // lciTerminalNumber
            // 
            this.lciTerminalNumber.Control = this.txtTerminalNumber;
            this.lciTerminalNumber.CustomizationFormText = "Terminal Number";
            this.lciTerminalNumber.Location = new System.Drawing.Point(248, 48);
            this.lciTerminalNumber.Name = "lciTerminalNumber";
            this.lciTerminalNumber.Size = new System.Drawing.Size(268, 48);
            this.lciTerminalNumber.Text = "Terminal Number";
            this.lciTerminalNumber.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciPinNumber
            // 
            this.lciPinNumber.Control = this.txtPinNumber;
            this.lciPinNumber.CustomizationFormText = "Pin Number";
            this.lciPinNumber.Location = new System.Drawing.Point(0, 48);
            this.lciPinNumber.Name = "lciPinNumber";
            this.lciPinNumber.Size = new System.Drawing.Size(248, 24);
            this.lciPinNumber.Text = "Pin Number";
            this.lciPinNumber.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciPartNumber
            // 
            this.lciPartNumber.Control = this.txtPartNumber;
            this.lciPartNumber.CustomizationFormText = "Part Number";
            this.lciPartNumber.Location = new System.Drawing.Point(0, 24);
            this.lciPartNumber.Name = "lciPartNumber";
            this.lciPartNumber.Size = new System.Drawing.Size(248, 24);
            this.lciPartNumber.Text = "Part Number";
            this.lciPartNumber.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciContactIdent
            // 
            this.lciContactIdent.Control = this.txtContactIdent;
            this.lciContactIdent.CustomizationFormText = "Contact Ident";
            this.lciContactIdent.Location = new System.Drawing.Point(248, 24);
            this.lciContactIdent.Name = "lciContactIdent";
            this.lciContactIdent.Size = new System.Drawing.Size(268, 24);
            this.lciContactIdent.Text = "Contact Ident";
            this.lciContactIdent.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciCrossSectionalArea
            // 
            this.lciCrossSectionalArea.Control = this.txtCrossSectionalArea;
            this.lciCrossSectionalArea.CustomizationFormText = "Cross Sectional Area";
            this.lciCrossSectionalArea.Location = new System.Drawing.Point(248, 0);
            this.lciCrossSectionalArea.Name = "lciCrossSectionalArea";
            this.lciCrossSectionalArea.Size = new System.Drawing.Size(268, 24);
            this.lciCrossSectionalArea.Text = "Cross Sectional Area";
            this.lciCrossSectionalArea.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciJDE
            // 
            this.lciJDE.Control = this.txtJDE;
            this.lciJDE.CustomizationFormText = "JDE:";
            this.lciJDE.Location = new System.Drawing.Point(0, 0);
            this.lciJDE.Name = "lciJDE";
            this.lciJDE.Size = new System.Drawing.Size(248, 24);
            this.lciJDE.Text = "JDE:";
            this.lciJDE.TextSize = new System.Drawing.Size(76, 13);
            // 
            // lciClose
            // 
            this.lciClose.Control = this.btnClose;
            this.lciClose.CustomizationFormText = "lciClose";
            this.lciClose.Location = new System.Drawing.Point(458, 374);
            this.lciClose.Name = "lciClose";
            this.lciClose.Size = new System.Drawing.Size(82, 26);
            this.lciClose.Text = "lciClose";
            this.lciClose.TextSize = new System.Drawing.Size(0, 0);
            this.lciClose.TextToControlDistance = 0;
            this.lciClose.TextVisible = false;
            // 
            // lciApply
            // 
            this.lciApply.Control = this.btnApply;
            this.lciApply.CustomizationFormText = "lciApply";
            this.lciApply.Location = new System.Drawing.Point(376, 374);
            this.lciApply.Name = "lciApply";
            this.lciApply.Size = new System.Drawing.Size(82, 26);
            this.lciApply.Text = "lciApply";
            this.lciApply.TextSize = new System.Drawing.Size(0, 0);
            this.lciApply.TextToControlDistance = 0;
            this.lciApply.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 374);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(376, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 364);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(540, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblUndefinedNote
            // 
            this.lblUndefinedNote.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblUndefinedNote.AppearanceItemCaption.Options.UseFont = true;
            this.lblUndefinedNote.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblUndefinedNote.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUndefinedNote.CustomizationFormText = "You will not be able to change attributes if \'undefined\'";
            this.lblUndefinedNote.Location = new System.Drawing.Point(0, 84);
            this.lblUndefinedNote.MinSize = new System.Drawing.Size(54, 24);
            this.lblUndefinedNote.Name = "lblUndefinedNote";
            this.lblUndefinedNote.Size = new System.Drawing.Size(540, 24);
            this.lblUndefinedNote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblUndefinedNote.Text = "You will not be able to change attributes if \'undefined\'";
            this.lblUndefinedNote.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lblUndefinedNote.TextSize = new System.Drawing.Size(50, 20);
            // 
            // txtEquipmentPartNumber
            // 
            this.txtEquipmentPartNumber.Location = new System.Drawing.Point(104, 224);
            this.txtEquipmentPartNumber.Name = "txtEquipmentPartNumber";
            this.txtEquipmentPartNumber.Size = new System.Drawing.Size(164, 20);
            this.txtEquipmentPartNumber.StyleController = this.layoutControl1;
            this.txtEquipmentPartNumber.TabIndex = 19;
            // 
            // lciEquipmentPartNumber
            // 
            this.lciEquipmentPartNumber.Control = this.txtEquipmentPartNumber;
            this.lciEquipmentPartNumber.CustomizationFormText = "Equipment Part Number";
            this.lciEquipmentPartNumber.Location = new System.Drawing.Point(0, 72);
            this.lciEquipmentPartNumber.Name = "lciEquipmentPartNumber";
            this.lciEquipmentPartNumber.Size = new System.Drawing.Size(248, 24);
            this.lciEquipmentPartNumber.Text = "Equipment Part Number";
            this.lciEquipmentPartNumber.TextSize = new System.Drawing.Size(76, 13);
            // 
            // frmTermAtts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmTermAtts";
            this.Text = "frmTermAtts";
            this.Load += new System.EventHandler(this.frmTermAtts_Load);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDestHealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDestConnector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceHealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceConnector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactIdent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrossSectionalArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJDE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestHealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestConnector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDestIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSourceHealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSourceConnector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSourceIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCommon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTerminalNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPinNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciContactIdent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossSectionalArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciJDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUndefinedNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentPartNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEquipmentPartNumber)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
