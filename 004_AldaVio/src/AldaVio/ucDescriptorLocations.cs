/*
 * A dialog for placing twelve descriptor labels on a picture of a block. The user drags each label
 * either onto one of thirty 19-pixel drop panels laid over the background image, or into a holding
 * area, and enters two widths. A caller may first call InitDescriptorPositions with a
 * pipe-separated "Name:index" string to restore a previous layout. A label drag starts in
 * label_MouseDown, which remembers the label in _currentLabel. A drop then writes the target
 * panel's index, -1 or null into the label's Tag. On OK both widths must be above zero; the same
 * format is then rebuilt into returnString for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VectorDraw.Render;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using AldaVio.Translation;
using VectorDraw;
using System.Xml.Serialization;
using VectorDraw.Geometry;
using vdPropertyGrid;
using VectorDraw.Serialize;

namespace AldaVio
{
    public class ucDescriptorLocations : DevExpress.XtraEditors.XtraForm
    {

		/// <summary>
		/// Slot i holds pnl&lt;i&gt;, and i is the number written into the saved string, so the
		/// order here is the storage format.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl[] _pnlLocationPoints;
		/// <summary>
		/// Index order matches the segment order read by InitDescriptorPositions and written by
		/// SaveDescriptorsLocationsIntoString.
		/// </summary>
		private Label[] _lblDescriptorLabels;
		/// <summary>
		/// The label being dragged; drop handlers act on this, not on the drag data.
		/// </summary>
		private Label _currentLabel;
		/// <summary>
		/// Empty until OK succeeds; read by the caller after the dialog closes.
		/// </summary>
		public string returnString;
		private bool isDown;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SpinEdit numWidthLeft;
		private DevExpress.XtraEditors.SpinEdit numWidthRight;
		private System.Windows.Forms.Label userMessage;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.PanelControl pnl0;
		private DevExpress.XtraEditors.PanelControl pnl1;
		private DevExpress.XtraEditors.PanelControl pnl2;
		private DevExpress.XtraEditors.PanelControl pnl3;
		private DevExpress.XtraEditors.PanelControl pnl4;
		private DevExpress.XtraEditors.PanelControl pnl5;
		private DevExpress.XtraEditors.PanelControl pnl6;
		private DevExpress.XtraEditors.PanelControl pnl7;
		private DevExpress.XtraEditors.PanelControl pnl8;
		private DevExpress.XtraEditors.PanelControl pnl9;
		private DevExpress.XtraEditors.PanelControl pnl10;
		private DevExpress.XtraEditors.PanelControl pnl11;
		private DevExpress.XtraEditors.PanelControl pnl12;
		private DevExpress.XtraEditors.PanelControl pnl13;
		private DevExpress.XtraEditors.PanelControl pnl14;
		private DevExpress.XtraEditors.PanelControl pnl15;
		private DevExpress.XtraEditors.PanelControl pnl16;
		private DevExpress.XtraEditors.PanelControl pnl17;
		private DevExpress.XtraEditors.PanelControl pnl18;
		private DevExpress.XtraEditors.PanelControl pnl19;
		private DevExpress.XtraEditors.PanelControl pnl20;
		private DevExpress.XtraEditors.PanelControl pnl21;
		private DevExpress.XtraEditors.PanelControl pnl22;
		private DevExpress.XtraEditors.PanelControl pnl23;
		private DevExpress.XtraEditors.PanelControl pnl24;
		private DevExpress.XtraEditors.PanelControl pnl25;
		private DevExpress.XtraEditors.PanelControl pnl26;
		private DevExpress.XtraEditors.PanelControl pnl27;
		private DevExpress.XtraEditors.PanelControl pnl28;
		private DevExpress.XtraEditors.PanelControl pnl29;
		/// <summary>
		/// Holding area for labels that sit on no location panel.
		/// </summary>
		private DevExpress.XtraEditors.PanelControl pnlLocationCase;
		private DevExpress.XtraEditors.GroupControl grpLocationCase;
		private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider cDataValidation;

        public ucDescriptorLocations()
            : base()
        {
            // InitializeComponent must run first so the pnl fields exist, and both arrays must
            // exist before SetDescriptors and SetDescriptorLabels fill them.
            InitializeComponent();
			_pnlLocationPoints = new DevExpress.XtraEditors.PanelControl[30];
			_lblDescriptorLabels = new Label[12];
			returnString = string.Empty;
			SetDescriptors();
			SetDescriptorLabels();
        }

        #region incarcare label-uri descriptori

		/// <summary>
		/// Labels are created in code rather than in the designer, stacked 20 pixels apart from
		/// y=150 (label 11 lands at y=370). Each Tag starts as null, so an unmoved label saves as
		/// "null".
		/// </summary>
		private void SetDescriptorLabels()
		{
			for (int i = 0; i <= 11; i++)
			{
				_lblDescriptorLabels[i] = new System.Windows.Forms.Label();
				this.Controls.Add(this._lblDescriptorLabels[i]);
				this._lblDescriptorLabels[i].BackColor = System.Drawing.Color.Transparent;
				this._lblDescriptorLabels[i].Location = new System.Drawing.Point(194, 150 + i * 20);
				this._lblDescriptorLabels[i].BringToFront();
				this._lblDescriptorLabels[i].AutoSize = true;
				this._lblDescriptorLabels[i].Cursor = Cursors.SizeAll;
				// MouseDown starts the drag; MouseUp clears the current label.
				this._lblDescriptorLabels[i].MouseDown += new MouseEventHandler(label_MouseDown);
				this._lblDescriptorLabels[i].MouseUp += new MouseEventHandler(label_MouseUp);
				this._lblDescriptorLabels[i].Anchor = AnchorStyles.Bottom;
			}
			// Text is the translated caption shown to the user, while Name is the fixed key that
			// goes into the saved string.
			_lblDescriptorLabels[0].Text = xlate.TR("Denumire|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[0].Name = "C";
			_lblDescriptorLabels[1].Text = xlate.TR("Cota|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[1].Name = "Y";
			_lblDescriptorLabels[2].Text = xlate.TR("Descriere Sef|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[2].Name = "R";
			_lblDescriptorLabels[3].Text = xlate.TR("Sef 1|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[3].Name = "P1";
			_lblDescriptorLabels[4].Text = xlate.TR("Tip|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[4].Name = "T";
			_lblDescriptorLabels[5].Text = xlate.TR("Descriere Destinatie|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[5].Name = "S";
			_lblDescriptorLabels[6].Text = xlate.TR("Destinatie 1|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[6].Name = "P2";
			_lblDescriptorLabels[7].Text = xlate.TR("Pozitie Conector|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[7].Name = "D";
			_lblDescriptorLabels[8].Text = xlate.TR("Sef 2|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[8].Name = "P3";
			_lblDescriptorLabels[9].Text = xlate.TR("Destinatie 2|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[9].Name = "P4";
			_lblDescriptorLabels[10].Text = xlate.TR("Latime bloc Sef|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[10].Name = "f_01";
			_lblDescriptorLabels[11].Text = xlate.TR("Latime bloc Destinatie|UC_DescriptorLocations.cs");
			_lblDescriptorLabels[11].Name = "f_02";
		}

		private void xtraForm1_MouseHover(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Dispose();
		}
        #endregion

		#region incarcare panel-uri
		/// <summary>
		/// Tag = i lets the drop handler recover the panel number from the sender alone.
		/// </summary>
		private void SetDescriptors()
		{
			this._pnlLocationPoints[0] = pnl0;
			this._pnlLocationPoints[1] = pnl1;
			this._pnlLocationPoints[2] = pnl2;
			this._pnlLocationPoints[3] = pnl3;
			this._pnlLocationPoints[4] = pnl4;
			this._pnlLocationPoints[5] = pnl5;
			this._pnlLocationPoints[6] = pnl6;
			this._pnlLocationPoints[7] = pnl7;
			this._pnlLocationPoints[8] = pnl8;
			this._pnlLocationPoints[9] = pnl9;
			this._pnlLocationPoints[10] = pnl10;
			this._pnlLocationPoints[11] = pnl11;
			this._pnlLocationPoints[12] = pnl12;
			this._pnlLocationPoints[13] = pnl13;
			this._pnlLocationPoints[14] = pnl14;
			this._pnlLocationPoints[15] = pnl15;
			this._pnlLocationPoints[16] = pnl16;
			this._pnlLocationPoints[17] = pnl17;
			this._pnlLocationPoints[18] = pnl18;
			this._pnlLocationPoints[19] = pnl19;
			this._pnlLocationPoints[20] = pnl20;
			this._pnlLocationPoints[21] = pnl21;
			this._pnlLocationPoints[22] = pnl22;
			this._pnlLocationPoints[23] = pnl23;
			this._pnlLocationPoints[24] = pnl24;
			this._pnlLocationPoints[25] = pnl25;
			this._pnlLocationPoints[26] = pnl26;
			this._pnlLocationPoints[27] = pnl27;
			this._pnlLocationPoints[28] = pnl28;
			this._pnlLocationPoints[29] = pnl29;

			for (int i = 0; i <= 29; i++)
			{
				this._pnlLocationPoints[i].DragDrop += new DragEventHandler(ucDescriptorLocations_DragDrop);
				this._pnlLocationPoints[i].DragEnter += new DragEventHandler(ucDescriptorLocations_DragEnter);
				this._pnlLocationPoints[i].Tag = i;
			}
		}

		/// <summary>
		/// Accepting Move here is required, because the panel DragDrop handler ignores any other
		/// effect.
		/// </summary>
		private void ucDescriptorLocations_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}


		private void ucDescriptorLocations_DragDrop(object sender, DragEventArgs e)
		{
			DevExpress.XtraEditors.PanelControl s = sender as DevExpress.XtraEditors.PanelControl;
			if (s == null) return;
			if (_currentLabel == null) return;
			if (e.Effect != DragDropEffects.Move) return;
			int i = (int)s.Tag;
			_currentLabel.Tag = i;
			SetLabelPosition(s, i, _currentLabel);
		}

		/// <summary>
		/// Columns are chosen by index. Panels 0–9 put the label's left edge at the panel centre,
		/// 10–19 centre it, and 20–29 align its right edge with the panel's right edge; all centre
		/// it vertically. Example: pnl10 at (236,13), 19×19, with a 60×13 label gives (236+9−30,
		/// 13+9−6) = (215,16).
		/// </summary>
		private void SetLabelPosition(DevExpress.XtraEditors.PanelControl pnl, int pnlIndex, Label lbl)
		{
			if (pnlIndex >= 0 && pnlIndex <= 9)//stanga
			{
				lbl.Location = new System.Drawing.Point(pnl.Location.X + pnl.Width / 2, pnl.Location.Y + pnl.Height / 2 - lbl.Height / 2);
			}
			else if (pnlIndex >= 10 && pnlIndex <= 19)
			{
				lbl.Location = new System.Drawing.Point(pnl.Location.X + pnl.Width / 2 - lbl.Width / 2, pnl.Location.Y + pnl.Height / 2 - lbl.Height / 2);
			}
			else
			{
				lbl.Location = new System.Drawing.Point(pnl.Location.X + pnl.Width - lbl.Width, pnl.Location.Y + pnl.Height / 2 - lbl.Height / 2);
			}
			// Rows 0–2 and 7–9 of every column (y 13–67 and 408–461) get white text; rows 3–6 get
			// black.
			switch (pnlIndex)
			{
				case 0:
				case 1:
				case 2:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
				case 12:
				case 17:
				case 18:
				case 19:
				case 20:
				case 21:
				case 22:
				case 27:
				case 28:
				case 29:
					lbl.ForeColor = System.Drawing.Color.White;
					break;
				default:
					lbl.ForeColor = System.Drawing.Color.Black;
					break;
			}

		}
		#endregion

		/// <summary>
		/// Expects 12 or 14 segments. With 12, segments 0–9 are labels and 10–11 the widths, and
		/// labels 10–11 go to the holding area. With 14, which is what
		/// SaveDescriptorsLocationsIntoString produces, segments 0–11 are labels and 12–13 the
		/// widths.
		/// </summary>
		public void InitDescriptorPositions(string FormattedDescriptorString)
		{
			if (string.IsNullOrEmpty(FormattedDescriptorString))
				return;
			string[] a = FormattedDescriptorString.Split('|');
			int y = 2;
			int i = -1;
			for (int j = 0; j <= a.Length - 3; j++)
			{
				// Only the text after the last colon is used; "null", "-1" or anything unparsable
				// becomes -1 and sends the label to the holding area.
				if (!int.TryParse(a[j].Substring(a[j].LastIndexOf(':') + 1), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo, out i))
					i = -1;
				if (i > -1 && i <= _pnlLocationPoints.Length - 1)
				{
					SetLabelPosition(_pnlLocationPoints[i], i, _lblDescriptorLabels[j]);
					_lblDescriptorLabels[j].Tag = i;
				}
				else
				{
					// Holding-area labels are stacked 14 pixels apart from the panel's top, in the
					// order they are met.
					_lblDescriptorLabels[j].Top = pnlLocationCase.Top + y;
					_lblDescriptorLabels[j].Left = 15;
					y = y + 14;
					_lblDescriptorLabels[j].Tag = null;
				}

			}
			double d;
			if (a.Length - 3 == 9)
			{

				_lblDescriptorLabels[10].Top = pnlLocationCase.Top + y;
				_lblDescriptorLabels[10].Left = 15;
				y = y + 14;
				_lblDescriptorLabels[11].Top = pnlLocationCase.Top + y;
				_lblDescriptorLabels[11].Left = 15;
				y = y + 14;
				// Unlike the TryParse above, double.Parse throws if a width segment is not
				// numeric.
				d = double.Parse(a[10].Substring(a[10].LastIndexOf(':') + 1), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo);
				numWidthLeft.EditValue = d;
				d = double.Parse(a[11].Substring(a[11].LastIndexOf(':') + 1), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo);
				numWidthRight.EditValue = d;
			}
			else
			{
				d = double.Parse(a[12].Substring(a[12].LastIndexOf(':') + 1), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo);
				numWidthLeft.EditValue = d;
				d = double.Parse(a[13].Substring(a[13].LastIndexOf(':') + 1), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo);
				numWidthRight.EditValue = d;
			}
		}

		private void label_MouseUp(object sender, MouseEventArgs e)
		{
			_currentLabel = null;
		}

		/// <summary>
		/// Only the left button starts a drag. DoDragDrop does not return until the drop completes
		/// or is cancelled.
		/// </summary>
		private void label_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;
			isDown = true;
			Label l = sender as Label;
			if (l == null) return;
			_currentLabel = l;
			l.DoDragDrop(sender, DragDropEffects.Move);
		}

		private void ucDescriptorLocations_Load(object sender, EventArgs e)
		{

		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			#region verificare date de intrare
			// The non-short-circuit | runs both checks, so both editors show their error icon at
			// once instead of only the first failing one.
			if (!CheckHeightAndWidth(numWidthRight) | !CheckHeightAndWidth(numWidthLeft))
			{
				return;
			}
			// The string is built before DialogResult is set, because setting it closes a modal
			// dialog and the caller reads returnString next.
			SaveDescriptorsLocationsIntoString();
			DialogResult = DialogResult.OK;
			#endregion
		}

		/// <summary>
		/// verifica daca toate widht and height are valoarile >0
		/// daca nu da mesaj de eroare si return
		/// </summary>
		private bool CheckHeightAndWidth(DevExpress.XtraEditors.BaseEdit currentEdit)
		{
			try
			{
				double testdbl = Convert.ToDouble(currentEdit.EditValue);
				if (testdbl <= 0)
				{
					cDataValidation.SetError(currentEdit, xlate.TR("Dimensiunea trebuie sa fie  mai mare decat 0!|UC_DescriptorLocations.cs"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
					return false;
				}
				else
				cDataValidation.SetError(currentEdit, "");
			}
			catch
			{
				cDataValidation.SetError(currentEdit, xlate.TR("Dimensiunea trebuie sa fie  mai mare decat 0!|UC_DescriptorLocations.cs"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Example output: "C:3|Y:null|…|f_01:null|f_02:null|f_01:5|f_02:7". The width labels' own
		/// Tags come first, then the two spin values, giving 14 segments.
		/// </summary>
		private void SaveDescriptorsLocationsIntoString()
		{
			System.Text.StringBuilder myStringBuilder = new System.Text.StringBuilder();
			for (int i = 0; i <= 11; i++)
			{
				myStringBuilder.Append(_lblDescriptorLabels[i].Name);
				myStringBuilder.Append(":");
				myStringBuilder.Append(_lblDescriptorLabels[i].Tag == null ? "null" : _lblDescriptorLabels[i].Tag.ToString());
				myStringBuilder.Append("|");
			}
			myStringBuilder.Append("f_01");
			myStringBuilder.Append(":");
			myStringBuilder.Append(numWidthLeft.EditValue.ToString());
			myStringBuilder.Append("|");
			myStringBuilder.Append("f_02");
			myStringBuilder.Append(":");
			myStringBuilder.Append(numWidthRight.EditValue.ToString());
			returnString = myStringBuilder.ToString();
		}

		/// <summary>
		/// Over the form's own surface, outside any drop panel, the drop is refused.
		/// </summary>
		private void ucDescriptorLocations_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
		}

		private void pnlLocationCase_DragDrop(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void pnlLocationCase_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		/// <summary>
		/// e.X/e.Y are screen coordinates, so the form's position and fixed offsets are subtracted
		/// to place the label near the cursor. Tag −1 saves as "-1", which reloads into the holding
		/// area just like "null".
		/// </summary>
		private void pnlLocationCase_DragDrop_1(object sender, DragEventArgs e)
		{
			if (_currentLabel == null) return;
			DevExpress.XtraEditors.PanelControl s = (DevExpress.XtraEditors.PanelControl)sender;
			if (s == null) return;
			if (e.Effect == DragDropEffects.Move)
			{
				_currentLabel.Location = new System.Drawing.Point(e.X - this.Location.X - 4, e.Y - this.Location.Y - 30);
				_currentLabel.Tag = -1;
			}
			_currentLabel.BringToFront();
		}

		/// <summary>
		/// Only reports the error; e.Cancel is not set, so focus may still leave the editor.
		/// </summary>
		private void numWidthRight_Validating(object sender, CancelEventArgs e)
		{
			CheckHeightAndWidth(numWidthRight);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AllowDrop must be true, or the panel never raises the DragEnter and DragDrop events
		/// wired in SetDescriptors.
		/// </summary>
		private void InitLocationPanel(DevExpress.XtraEditors.PanelControl pnl, string name, int x, int y, int tabIndex)
		{
			pnl.AllowDrop = true;
			pnl.Appearance.BackColor = System.Drawing.Color.Transparent;
			pnl.Appearance.Options.UseBackColor = true;
			pnl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pnl.Cursor = System.Windows.Forms.Cursors.Default;
			pnl.Location = new System.Drawing.Point(x, y);
			pnl.Name = name;
			pnl.Size = new System.Drawing.Size(19, 19);
			pnl.TabIndex = tabIndex;
		}

		/// <summary>
		/// Both spin editors start at 0 with a maximum of 255, so OK fails validation unless loaded
		/// or edited widths are above zero.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDescriptorLocations));
			this.numWidthLeft = new DevExpress.XtraEditors.SpinEdit();
			this.numWidthRight = new DevExpress.XtraEditors.SpinEdit();
			this.userMessage = new System.Windows.Forms.Label();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.pnl0 = new DevExpress.XtraEditors.PanelControl();
			this.pnl1 = new DevExpress.XtraEditors.PanelControl();
			this.pnl2 = new DevExpress.XtraEditors.PanelControl();
			this.pnl3 = new DevExpress.XtraEditors.PanelControl();
			this.pnl4 = new DevExpress.XtraEditors.PanelControl();
			this.pnl5 = new DevExpress.XtraEditors.PanelControl();
			this.pnl6 = new DevExpress.XtraEditors.PanelControl();
			this.pnl7 = new DevExpress.XtraEditors.PanelControl();
			this.pnl8 = new DevExpress.XtraEditors.PanelControl();
			this.pnl9 = new DevExpress.XtraEditors.PanelControl();
			this.pnl10 = new DevExpress.XtraEditors.PanelControl();
			this.pnl11 = new DevExpress.XtraEditors.PanelControl();
			this.pnl12 = new DevExpress.XtraEditors.PanelControl();
			this.pnl13 = new DevExpress.XtraEditors.PanelControl();
			this.pnl14 = new DevExpress.XtraEditors.PanelControl();
			this.pnl15 = new DevExpress.XtraEditors.PanelControl();
			this.pnl16 = new DevExpress.XtraEditors.PanelControl();
			this.pnl17 = new DevExpress.XtraEditors.PanelControl();
			this.pnl18 = new DevExpress.XtraEditors.PanelControl();
			this.pnl19 = new DevExpress.XtraEditors.PanelControl();
			this.pnl20 = new DevExpress.XtraEditors.PanelControl();
			this.pnl21 = new DevExpress.XtraEditors.PanelControl();
			this.pnl22 = new DevExpress.XtraEditors.PanelControl();
			this.pnl23 = new DevExpress.XtraEditors.PanelControl();
			this.pnl24 = new DevExpress.XtraEditors.PanelControl();
			this.pnl25 = new DevExpress.XtraEditors.PanelControl();
			this.pnl26 = new DevExpress.XtraEditors.PanelControl();
			this.pnl27 = new DevExpress.XtraEditors.PanelControl();
			this.pnl28 = new DevExpress.XtraEditors.PanelControl();
			this.pnl29 = new DevExpress.XtraEditors.PanelControl();
			this.pnlLocationCase = new DevExpress.XtraEditors.PanelControl();
			this.grpLocationCase = new DevExpress.XtraEditors.GroupControl();
			this.cDataValidation = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			DevExpress.XtraEditors.PanelControl[] panels = new DevExpress.XtraEditors.PanelControl[] {
				this.pnl0, this.pnl1, this.pnl2, this.pnl3, this.pnl4, this.pnl5, this.pnl6, this.pnl7, this.pnl8, this.pnl9,
				this.pnl10, this.pnl11, this.pnl12, this.pnl13, this.pnl14, this.pnl15, this.pnl16, this.pnl17, this.pnl18, this.pnl19,
				this.pnl20, this.pnl21, this.pnl22, this.pnl23, this.pnl24, this.pnl25, this.pnl26, this.pnl27, this.pnl28, this.pnl29 };
			((System.ComponentModel.ISupportInitialize)(this.numWidthLeft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWidthRight.Properties)).BeginInit();
			foreach (DevExpress.XtraEditors.PanelControl pnl in panels)
				((System.ComponentModel.ISupportInitialize)(pnl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlLocationCase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpLocationCase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cDataValidation)).BeginInit();
			this.SuspendLayout();
			// 
			// numWidthLeft
			// 
			this.numWidthLeft.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.numWidthLeft.Location = new System.Drawing.Point(390, 38);
			this.numWidthLeft.Name = "numWidthLeft";
			this.numWidthLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.numWidthLeft.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.numWidthLeft.Properties.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
			this.numWidthLeft.Size = new System.Drawing.Size(74, 20);
			this.numWidthLeft.TabIndex = 2;
			// 
			// numWidthRight
			// 
			this.numWidthRight.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.numWidthRight.Location = new System.Drawing.Point(33, 53);
			this.numWidthRight.Name = "numWidthRight";
			this.numWidthRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			this.numWidthRight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.numWidthRight.Properties.MaxValue = new decimal(new int[] { 255, 0, 0, 0 });
			this.numWidthRight.Size = new System.Drawing.Size(63, 20);
			this.numWidthRight.TabIndex = 42;
			this.numWidthRight.Validating += new System.ComponentModel.CancelEventHandler(this.numWidthRight_Validating);
			// 
			// userMessage
			// 
			this.userMessage.AutoSize = true;
			this.userMessage.BackColor = System.Drawing.Color.Transparent;
			this.userMessage.Location = new System.Drawing.Point(396, 167);
			this.userMessage.Name = "userMessage";
			this.userMessage.Size = new System.Drawing.Size(35, 13);
			this.userMessage.TabIndex = 44;
			this.userMessage.Text = "userMessage";
			this.userMessage.Visible = false;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(379, 394);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(84, 31);
			this.btnOK.TabIndex = 75;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(379, 432);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(84, 38);
			this.btnCancel.TabIndex = 76;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// location panels
			// 
			InitLocationPanel(this.pnl0, "pnl0", 130, 13, 77);
			InitLocationPanel(this.pnl1, "pnl1", 130, 40, 78);
			InitLocationPanel(this.pnl2, "pnl2", 131, 67, 79);
			InitLocationPanel(this.pnl3, "pnl3", 131, 98, 79);
			InitLocationPanel(this.pnl4, "pnl4", 131, 124, 80);
			InitLocationPanel(this.pnl5, "pnl5", 127, 352, 81);
			InitLocationPanel(this.pnl6, "pnl6", 127, 379, 81);
			InitLocationPanel(this.pnl7, "pnl7", 127, 408, 81);
			InitLocationPanel(this.pnl8, "pnl8", 127, 434, 81);
			InitLocationPanel(this.pnl9, "pnl9", 126, 461, 81);
			InitLocationPanel(this.pnl10, "pnl10", 236, 13, 81);
			InitLocationPanel(this.pnl11, "pnl11", 236, 40, 81);
			InitLocationPanel(this.pnl12, "pnl12", 236, 67, 81);
			InitLocationPanel(this.pnl13, "pnl13", 236, 98, 81);
			InitLocationPanel(this.pnl14, "pnl14", 236, 124, 81);
			InitLocationPanel(this.pnl15, "pnl15", 236, 352, 81);
			InitLocationPanel(this.pnl16, "pnl16", 236, 379, 81);
			InitLocationPanel(this.pnl17, "pnl17", 236, 408, 81);
			InitLocationPanel(this.pnl18, "pnl18", 236, 434, 81);
			InitLocationPanel(this.pnl19, "pnl19", 236, 461, 81);
			InitLocationPanel(this.pnl20, "pnl20", 333, 13, 81);
			InitLocationPanel(this.pnl21, "pnl21", 333, 40, 81);
			InitLocationPanel(this.pnl22, "pnl22", 333, 67, 81);
			InitLocationPanel(this.pnl23, "pnl23", 333, 98, 81);
			InitLocationPanel(this.pnl24, "pnl24", 333, 124, 81);
			InitLocationPanel(this.pnl25, "pnl25", 333, 352, 81);
			InitLocationPanel(this.pnl26, "pnl26", 333, 379, 81);
			InitLocationPanel(this.pnl27, "pnl27", 333, 408, 81);
			InitLocationPanel(this.pnl28, "pnl28", 333, 432, 81);
			InitLocationPanel(this.pnl29, "pnl29", 333, 461, 81);
			// 
			// pnlLocationCase
			// 
			this.pnlLocationCase.AllowDrop = true;
			this.pnlLocationCase.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pnlLocationCase.Appearance.Options.UseBackColor = true;
			this.pnlLocationCase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlLocationCase.Location = new System.Drawing.Point(12, 362);
			this.pnlLocationCase.Name = "pnlLocationCase";
			this.pnlLocationCase.Size = new System.Drawing.Size(92, 113);
			this.pnlLocationCase.TabIndex = 82;
			this.pnlLocationCase.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlLocationCase_DragDrop_1);
			this.pnlLocationCase.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlLocationCase_DragEnter);
			// 
			// grpLocationCase
			// 
			this.grpLocationCase.Location = new System.Drawing.Point(7, 337);
			this.grpLocationCase.Name = "grpLocationCase";
			this.grpLocationCase.Size = new System.Drawing.Size(102, 143);
			this.grpLocationCase.TabIndex = 83;
			this.grpLocationCase.Text = "Descriptors";
			// 
			// cDataValidation
			// 
			this.cDataValidation.ContainerControl = this;
			// 
			// ucDescriptorLocations
			// 
			this.AcceptButton = this.btnOK;
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(482, 484);
			this.Controls.Add(this.pnlLocationCase);
			for (int i = panels.Length - 1; i >= 0; i--)
				this.Controls.Add(panels[i]);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.userMessage);
			this.Controls.Add(this.numWidthRight);
			this.Controls.Add(this.numWidthLeft);
			this.Controls.Add(this.grpLocationCase);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(483, 483);
			this.Name = "ucDescriptorLocations";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ucDescriptorLocations_Load);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ucDescriptorLocations_DragEnter);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.ucDescriptorLocations_DragOver);
			((System.ComponentModel.ISupportInitialize)(this.numWidthLeft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWidthRight.Properties)).EndInit();
			foreach (DevExpress.XtraEditors.PanelControl pnl in panels)
				((System.ComponentModel.ISupportInitialize)(pnl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlLocationCase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpLocationCase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cDataValidation)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }  
}
