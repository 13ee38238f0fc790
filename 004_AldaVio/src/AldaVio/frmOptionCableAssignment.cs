/*
 * Shows a cable-number conflict dialog. The caller constructs it with a workspace, sets ErrorMode,
 * fills the grid through InitList, then shows it. Load reads ErrorMode once to pick the error
 * text, so ErrorMode must be set before showing. Both buttons close with DialogResult.OK, so the
 * choice is read from ReturnValue and, for duplicates, SelectedIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using AldaVio.Enums;
using AldaVio.Translation;

namespace AldaVio {
    public partial class frmOptionCableAssignment : XtraForm
    {

        #region Properties

        public enum CableOptions {
            NewNumber,
            AllowDuplicates,
            ShowInDatabase,
            Cancel
        }

        public CableOptions ReturnValue = CableOptions.NewNumber;
        /// <summary>
        /// Set only when AllowDuplicates is chosen, to gridView1's focused row handle.
        /// </summary>
        public int SelectedIndex=0;
        private Workspace m_Ws;
        private CableErrors m_ErrorMode;

        public void InitList(List<CableNoInfo> list) {
            // Replaces the designer's binding source as the grid's data source.
            gridControlCtrl.DataSource = list;
        }

        public CableErrors ErrorMode {
            get { return m_ErrorMode; }
            set { m_ErrorMode = value; }
        }



        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ws">The current workspace</param>
        public frmOptionCableAssignment(Workspace ws) {
            InitializeComponent();
            m_Ws = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("frmOptionCableAssignment_Title");
            xlate.xLateForm(this);
        } 

        private void OnClick_btnOk(Object a, EventArgs b) {
            // The three radio editors share RadioGroupIndex 1, so at most one branch applies; with
            // none checked, ReturnValue keeps its previous value.
            if (ceNewNumber.Checked) {
                ReturnValue = CableOptions.NewNumber;
            }
            if (ceAllowDuplicates.Checked) {
                ReturnValue = CableOptions.AllowDuplicates;
                SelectedIndex = gridView1.FocusedRowHandle;
            }
            if (ceFindInDatabase.Checked) {
                ReturnValue = CableOptions.ShowInDatabase;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void frmOptionCableAssignment_Load(Object a, EventArgs b) {
            switch (ErrorMode) {

                case CableErrors.SourceExists:
                    lblError.Text = xlate.TR("cableNumberExist_Msg");
                    break;

                case CableErrors.DestExists:
                    lblError.Text = xlate.TR("noNewCableNo_Msg");
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns DialogResult.OK like OK does; only ReturnValue Cancel marks it as Later.
        /// </summary>
        private void OnClick_cancel(object a, EventArgs e) {
            ReturnValue = CableOptions.Cancel;
            this.DialogResult = DialogResult.OK;
        }
    }
}
