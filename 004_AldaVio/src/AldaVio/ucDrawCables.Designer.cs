using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Xml.XPath;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using AldaVio.Interfaces;

namespace AldaVio
{
	public partial class ucDrawCables : XtraUserControl, IGlobalDrawingSettingsChanged
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cmbAuxVariables_EditValueChanged(object sender, EventArgs e)
		{
			if (cmbAuxVariables.EditValue != null && cmbAuxVariables.EditValue is DrawCableInfo.AuxTextVariables)
			{
				DrawCableInfo.AuxTextVariables auxTextVariables = (DrawCableInfo.AuxTextVariables)cmbAuxVariables.EditValue;
				txtAuxTextformat.SuperTip = new DevExpress.Utils.SuperToolTip();
				DrawCableInfo.AuxTextVariables auxTextVariables2 = auxTextVariables;
				switch (auxTextVariables2) {
				case DrawCableInfo.AuxTextVariables.CircuitNumber:
					txtAuxTextformat.Text = StringTable.StringLookup.GetString(427596);
					txtAuxTextformat.SuperTip.Items.AddTitle(StringTable.StringLookup.GetString(427606));
					break;
				case DrawCableInfo.AuxTextVariables.IPAddress:
					txtAuxTextformat.Text = StringTable.StringLookup.GetString(427650);
					txtAuxTextformat.SuperTip.Items.AddTitle(StringTable.StringLookup.GetString(427660));
					break;
				case DrawCableInfo.AuxTextVariables.Length:
					txtAuxTextformat.Text = StringTable.StringLookup.GetString(427696);
					txtAuxTextformat.SuperTip.Items.AddTitle(StringTable.StringLookup.GetString(427708));
					break;
				case DrawCableInfo.AuxTextVariables.User1:
					txtAuxTextformat.Text = StringTable.StringLookup.GetString(427736);
					txtAuxTextformat.SuperTip.Items.AddTitle(StringTable.StringLookup.GetString(427746));
					break;
				case DrawCableInfo.AuxTextVariables.User2:
					txtAuxTextformat.Text = StringTable.StringLookup.GetString(427772);
					txtAuxTextformat.SuperTip.Items.AddTitle(StringTable.StringLookup.GetString(427782));
					break;
				case DrawCableInfo.AuxTextVariables.User3:
					txtAuxTextformat.Text = StringTable.StringLookup.GetString(427808);
					txtAuxTextformat.SuperTip.Items.AddTitle(StringTable.StringLookup.GetString(427818));
					break;
				case DrawCableInfo.AuxTextVariables.User4:
					txtAuxTextformat.Text = StringTable.StringLookup.GetString(427844);
					txtAuxTextformat.SuperTip.Items.AddTitle(StringTable.StringLookup.GetString(427854));
					break;
				case DrawCableInfo.AuxTextVariables.CableType:
					txtAuxTextformat.Text = StringTable.StringLookup.GetString(427880);
					txtAuxTextformat.SuperTip.Items.AddTitle(StringTable.StringLookup.GetString(427898));
					break;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
