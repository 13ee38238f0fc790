/*
 * Dialog that creates one new cable type together with its conductor rows. Load builds a new
 * CableTypes entity inside a freshly loaded collection, binds it to the editors and fills the
 * manufacturer, capacity, gauge and color scheme lists. The multi pair check box and the three
 * scheme radios switch editors on and off, and changes to the pair counts keep the total conductor
 * count in step. Save validates the fields, stores the cable type, adds one CablePairs row per
 * conductor with colors taken from the chosen scheme, stores again, asks the workspace to refresh
 * and closes. mCableType is set only in Load, so the save and spin handlers depend on Load having
 * run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using AldaVio.GlobalDataAccess;
using AldaVio.BaseForms;

namespace AldaVio
{
    public partial class frmNewCableType : FormBase
    {
        /// <summary>
        /// Supplies the GlobalEquipmentConnection used by every query here and the DataAccess that
        /// receives the refresh signal after a save.
        /// </summary>
        Workspace mWS;
        /// <summary>
        /// The new, unsaved cable type created in Load; the editors are bound to it, and Save and
        /// seCable_EditValueChanged write to it.
        /// </summary>
        CableTypes mCableType;

        /// <summary>
        /// The workspace must be passed in before Load runs, since Load reads its connection.
        /// </summary>
        public frmNewCableType(Workspace ws)
        {
            InitializeComponent();

            mWS = ws;
            AldaVio.Translation.xlate.xLateForm(this);
            this.Text = AldaVio.Translation.xlate.TR("New Cable Types");
            // New, Delete, Cancel and Exit are hidden, so the only bar actions wired here are Save
            // and Help.
            bbiNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbtnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbtnCancel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbtnSave_ItemClick);
            bbExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbtnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bbtnHelp_ItemClick);
        }

        /// <summary>
        /// Closes the dialog without saving anything.
        /// </summary>
        private void bbtnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void bbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Checks run one at a time and return on the first failure, so only one field is
            // flagged at once. The manufacturer and the type must be filled in before the
            // duplicate check runs. A bar click takes no focus, so the boxes are validated first
            // and the value still being edited reaches mCableType.
            this.ValidateChildren();
            // Each check sets or clears the error only on its own control, so clearing everything
            // first makes HasErrors reflect this click alone.
            dxErrorProvider1.ClearErrors();
            checkExistsComboEdit(gluManufacturerID);
            if (dxErrorProvider1.HasErrors) { return; }
            checkExistsComboEdit(teCableType);
            if (dxErrorProvider1.HasErrors) { return; }
            checkUserInput(teCableType);
            if (dxErrorProvider1.HasErrors) { return; }
            // Pairs are validated only for a multi pair cable; otherwise the pair count is forced
            // to 1 before the shared numeric checks.
            if (checkCableMultiCore.Checked)
            {
                checkIsNumeric(teCablePairs);
                if (dxErrorProvider1.HasErrors) { return; }
            }
            else
            {
                teCablePairs.EditValue = 1;
            }
            checkIsNumeric(seCableConductors);
            if (dxErrorProvider1.HasErrors) { return; }
            checkIsNumeric(seCable);
            if (dxErrorProvider1.HasErrors) { return; }
            checkIsNumeric(teCablePairs);
            if (dxErrorProvider1.HasErrors) { return; }
            // A scheme name is required only when By Conductor or By Pair is selected.
            if (!checkNoCoreScheme.Checked)
            {
                checkExistsComboEdit(cboCableCoreScheme);
                if (dxErrorProvider1.HasErrors) { return; }
            }
            // When No Color Scheme is selected the combo was cleared, so this stores an empty
            // string and no colors are looked up below.
            mCableType.CableCoreScheme = cboCableCoreScheme.Text;

            // Writes the new cable type before any pair rows are added; the second Save at the end
            // follows the adding of those rows.
            mCableType.GetCollection().Save();
            int iPairs = Convert.ToInt32(teCablePairs.EditValue);
            int cores = Convert.ToInt32(seCableConductors.EditValue);
            int cables = Convert.ToInt32(seCable.EditValue);
            int iC = 1;
            // Becomes true only when a scheme name is set and at least one color row exists for
            // it.
            bool bCCFound = false;
            ColorCodesCollection mcol = new ColorCodesCollection();
            mcol.es.Connection.Name = mWS.GlobalEquipmentConnection.Name;
            if (!string.IsNullOrEmpty(mCableType.CableCoreScheme))
            {
                // Sorting by ConductorNumber lets mcol[0] be the first color, mcol[1] the second
                // and so on, which the indexing below relies on.
                mcol.Query.Where(mcol.Query.CCName == cboCableCoreScheme.Text);
                mcol.Query.OrderBy(mcol.Query.ConductorNumber, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
                if (mcol.Query.Load())
                {
                    bCCFound = true;
                }
            }

            if (checkCableMultiCore.Checked)
            {
                // Creates iPairs × cables rows, numbered across all pairs; for example 3 pairs
                // with 2 conductors each gives conductors 1 to 6 with pair numbers 1,1,2,2,3,3.
                for (int iC1 = 1; iC1 <= iPairs; iC1++)
                {
                    for (int iC2 = 1; iC2 <= cables; iC2++)
                    {
                        CablePairs pairs = mCableType.CablePairsCollectionByFKCableType.AddNew();
                        // Numbers are zero-padded to the digit count of the total conductors, e.g.
                        // 12 total gives "03". iC is post-incremented, so after this line it is
                        // one past the current conductor number.
                        pairs.ConductorNumber = (iC++).ToString().PadLeft(cores.ToString().Length, '0');
                        pairs.PairNumber = iC1;
                        if (bCCFound)
                        {
                            if (checkByCore.Checked)
                            {
                                // For conductor 5, iC is now 6, so the color is mcol[4] and the
                                // scheme needs at least 5 colors; past the last color the
                                // conductor number is used as its color.
                                if (mcol.Count >= iC - 1)
                                {
                                    pairs.ConductorColor =
                                        ((ColorCodes)mcol[iC - 2]).ColorCode;
                                    pairs.PairColorCode = pairs.PairNumber.ToString();
                                }
                                else
                                {
                                    pairs.ConductorColor = pairs.ConductorNumber;
                                    pairs.PairColorCode = pairs.PairNumber.ToString();
                                }
                            }
                            else if (checkByPair.Checked)
                            {
                                // Coloring by pair needs a color for every pair; if the scheme is
                                // short, every row falls back to using numbers, not just the pairs
                                // past the end.
                                if (mcol.Count >= iPairs)
                                {
                                    pairs.PairColorCode =
                                        ((ColorCodes)mcol[iC1 - 1]).ColorCode;
                                    pairs.ConductorColor = pairs.ConductorNumber;
                                }
                                else
                                {
                                    pairs.PairColorCode = pairs.PairNumber.ToString();
                                    pairs.ConductorColor = pairs.ConductorNumber;
                                }
                            }
                            else
                            {
                                // Reached when a scheme was found but neither By Conductor nor By
                                // Pair is checked; numbers are used as colors.
                                pairs.PairColorCode = pairs.PairNumber.ToString();
                                pairs.ConductorColor = pairs.ConductorNumber;
                            }
                        }
                        else
                        {
                            // Without a scheme the pair code is the conductor number padded one
                            // digit wider, e.g. "03" with 12 total becomes "003".
                            pairs.ConductorColor = pairs.ConductorNumber;
                            pairs.PairColorCode = pairs.ConductorColor.PadLeft(cores.ToString().Length +  1, '0');
                        }
                        pairs.FKCableType = mCableType.CableTypeGUID;

                        // An empty fiber mode is stored as null rather than an empty string.
                        pairs.FiberMode = string.IsNullOrEmpty(this.cboFiberMode.Text) ? null : this.cboFiberMode.Text;
                        pairs.FKCableType = mCableType.CableTypeGUID;
                        pairs.PairID = 1;
                        // Each conductor gets the cable type's gauge, or an empty string when none
                        // was chosen.
                        pairs.ConductorGauge = String.IsNullOrEmpty(mCableType.CableGuage) ? string.Empty : mCableType.CableGuage;
                    }
                }

            }
            else
            {
                // Single-core path: one row per conductor, all in pair 1.
                for (int iC1 = 1; iC1 <= cores; iC1++)
                {
                    CablePairs pairs = mCableType.CablePairsCollectionByFKCableType.AddNew();
                    pairs.ConductorNumber = iC1.ToString().PadLeft(cores.ToString().Length, '0');
                    if (bCCFound)
                    {
                        if (checkByCore.Checked)
                        {
                            // Conductor iC1 takes color mcol[iC1 - 1], e.g. conductor 3 takes the
                            // third color when the scheme has at least 3.
                            if (mcol.Count >= iC1)
                            {
                                pairs.ConductorColor =
                                    ((ColorCodes)mcol[iC1 - 1]).ColorCode;
                            }
                            else
                            {
                                pairs.ConductorColor = pairs.ConductorNumber;
                            }
                        }
                        else if (checkByPair.Checked)
                        {
                            if (mcol.Count >= iC1)
                            {
                                pairs.PairColorCode =
                                    ((ColorCodes)mcol[iC1 - 1]).ColorCode;
                            }
                            else
                            {
                                pairs.PairColorCode = pairs.PairNumber.ToString();
                            }
                        }
                        else
                        {
                            pairs.PairColorCode = pairs.PairNumber.ToString();
                            pairs.ConductorColor = pairs.ConductorNumber;
                        }
                    }
                    else
                    {
                        pairs.ConductorColor = pairs.ConductorNumber;
                    }
                    pairs.FKCableType = mCableType.CableTypeGUID;

                    // Whatever the branches above set, every single-core row ends with pair number
                    // 1 and pair color code "1".
                    pairs.PairNumber = 1;
                    pairs.PairColorCode = "1";
                    pairs.PairID = 1;
                    pairs.ConductorGauge = String.IsNullOrEmpty(mCableType.CableGuage) ? string.Empty : mCableType.CableGuage;
                }
            }
            // Saves again after all pair rows have been added to the cable type.
            mCableType.GetCollection().Save();
            // Signals other views to reload before the dialog closes.
            mWS.DataAccess.EmitNeedsRefresh();
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void frmNewCableType_Load(object sender, EventArgs e)
        {
            // All existing cable types are loaded and the new entity is added to that collection,
            // so GetCollection().Save() in the save handler works on this same collection.
            CableTypesCollection cct = new CableTypesCollection(mWS.GlobalEquipmentConnection);
            cct.LoadAll();
            mCableType = cct.AddNew();
            // Starting values for the new type; the core number and conductor fields start empty,
            // and multi pair starts off.
            mCableType.CableTypeID = 1;
            mCableType.CableCoreNumber = "";
            mCableType.CableConductors = "";
            mCableType.CableMultiCore = false;
            // Binding the single entity makes the editors read from and write to mCableType.
            cableTypesBindingSource.DataSource = mCableType;
            // By Pair only makes sense for multi pair cables, so it stays disabled until the multi
            // pair box is checked.
            checkByPair.Enabled = false;
            FillExtrasDropDown();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void FillExtrasDropDown()
        {
            // Only manufacturers flagged DisplayInCableTypes are offered.
            ManufacturersCollection mcol = new ManufacturersCollection();
            mcol.es.Connection.Name = mWS.GlobalEquipmentConnection.Name;
            mcol.Query.Where(mcol.Query.DisplayInCableTypes == true);
            mcol.Query.Load();
            manufacturersBindingSource.DataSource = mcol;

            // Setting DataSource to null and back makes the lookup pick up the newly loaded
            // manufacturer list.
            gluManufacturerID.Properties.DataSource = null;
            gluManufacturerID.Properties.DataSource = manufacturersBindingSource;
            gluManufacturerID.Properties.NullValuePrompt = AldaVio.Translation.xlate.TR("Pick a drawing type...");
            gluManufacturerID.QueryPopUp += new CancelEventHandler(gluManufacturerID_QueryPopUp);

            // The list is cleared first so the items are not repeated; each entry goes through TR,
            // so the shown text can be translated.
            cboCableCapacity.Properties.Items.Clear();
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("Catetory1"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("Catetory2"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("Catetory3"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("Catetory4"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("25"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("50"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("75"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("100"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("150"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("200"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("225"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("250"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("275"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("300"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("325"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("350"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("375"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("400"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("425"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("450"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("475"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("500"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("525"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("550"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("575"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("600"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("0.5 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("1.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("2.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("3.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("4.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("5.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("6.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("7.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("8.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("9.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("10.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("20.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("30.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("40.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("60.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("70.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("80.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("90.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("100.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("110.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("120.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("130.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("140.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("150.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("200.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("300.0 amp"));
            cboCableCapacity.Properties.Items.Add(AldaVio.Translation.xlate.TR("400.0 amp"));

            // Gauge choices; the combo is bound to CableGuage, and free text can still be typed.
            cboCableGauge.Properties.Items.Clear();
            cboCableGauge.Properties.Items.Add(AldaVio.Translation.xlate.TR("20"));
            cboCableGauge.Properties.Items.Add(AldaVio.Translation.xlate.TR("22"));
            cboCableGauge.Properties.Items.Add(AldaVio.Translation.xlate.TR("24"));
            cboCableGauge.Properties.Items.Add(AldaVio.Translation.xlate.TR("26"));
            cboCableGauge.Properties.Items.Add(AldaVio.Translation.xlate.TR("28"));
            cboCableGauge.Properties.Items.Add(AldaVio.Translation.xlate.TR("30"));
            cboCableGauge.Properties.Items.Add(AldaVio.Translation.xlate.TR("32"));
            cboCableGauge.Properties.Items.Add(AldaVio.Translation.xlate.TR("0.5mm"));

            // A distinct select of CCName gives one combo item per scheme name, not one per color
            // row.
            ColorCodesCollection ccol = new ColorCodesCollection();
            ccol.es.Connection.Name = mWS.GlobalEquipmentConnection.Name;
            ccol.Query.es.Distinct = true;
            ccol.Query.Select(ccol.Query.CCName);
            ccol.Query.Load();
            cboCableCoreScheme.Properties.Items.Clear();
            foreach (ColorCodes cc in ccol)
            {
                cboCableCoreScheme.Properties.Items.Add(cc.CCName);
            }
        }

        /// <summary>
        /// Empty; opening the lookup has no extra behavior.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void gluManufacturerID_QueryPopUp(object sender, CancelEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void checkMultiCore_CheckedChanged(object sender, EventArgs e)
        {
            // Pairs, conductors per pair and By Pair are editable only for a multi pair cable.
            teCablePairs.Enabled = checkCableMultiCore.Checked;
            seCable.Enabled = checkCableMultiCore.Checked;
            checkByPair.Enabled = checkCableMultiCore.Checked;
            // Resetting to 1 fires seCable_EditValueChanged for both spins, which sets the total
            // conductor minimum back to 1 × 1 = 1.
            if (!checkCableMultiCore.Checked)
            {
                seCable.EditValue = 1;
                teCablePairs.EditValue = 1;
                seCableConductors.EditValue = 1;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void checkUserInput(DevExpress.XtraEditors.BaseEdit baseEdit)
        {
            // Looks for any stored cable type whose CableType equals the trimmed text and whose
            // ManufacturerID equals the lookup's Text; a match sets a critical error, which stops
            // the save.
            CableTypesCollection coll = new CableTypesCollection();
            coll.es.Connection.Name = mWS.GlobalEquipmentConnection.Name;
            coll.Query.Where(coll.Query.CableType == baseEdit.Text.Trim(), coll.Query.ManufacturerID == gluManufacturerID.Text);
            if (coll.Query.Load())
            {
                dxErrorProvider1.SetError(baseEdit, "Type exists", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            else
            {
                dxErrorProvider1.SetError(baseEdit, "");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void checkExistsComboEdit(DevExpress.XtraEditors.BaseEdit baseEdit)
        {
            // Null, empty and whitespace-only text all count as missing.
            if (baseEdit.Text == null || baseEdit.Text.Trim().Length == 0)
            {
                dxErrorProvider1.SetError(baseEdit, "Enter a Value in the Field", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            else
            {
                dxErrorProvider1.SetError(baseEdit, "");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void checkAllowedCharacters(DevExpress.XtraEditors.BaseEdit baseEdit,
            int maxNumberOfCharacters)
        {
            // Flags the control when its text is longer than the given count, e.g. 12 characters
            // with a limit of 10; otherwise clears its error.
            if (baseEdit.Text.Length > maxNumberOfCharacters)
            {
                dxErrorProvider1.SetError(baseEdit, string.Format(AldaVio.Translation.xlate.TR("Text can't be more that {0} Characters"),maxNumberOfCharacters.ToString()), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            else
            {
                dxErrorProvider1.SetError(baseEdit, "");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void checkIsNumeric(DevExpress.XtraEditors.BaseEdit baseEdit)
        {
            // The numeric test itself is done by vbReplacementFunctions.IsNumeric on the control's
            // text.
            if (!vbReplacementFunctions.IsNumeric(baseEdit.Text))
            {
                dxErrorProvider1.SetError(baseEdit, AldaVio.Translation.xlate.TR("Value must be Numeric"), DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
            else
            {
                dxErrorProvider1.SetError(baseEdit, "");
            }

        }

        /// <summary>
        /// Empty; the duplicate check runs from the save handler instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void teCableType_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Shared by all three scheme radios, so it runs whichever one changes.
        /// </summary>
        void checkNoCoreScheme_CheckedChanged(object sender, EventArgs e)
        {
            dxErrorProvider1.ClearErrors();
            cboCableCoreScheme.Enabled = !checkNoCoreScheme.Checked;
            if (checkNoCoreScheme.Checked)
            {
                // Clearing the value leaves the combo text empty, which the save handler reads as
                // no scheme.
                cboCableCoreScheme.EditValue = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void cboCableCoreScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when there is no scheme, e.g. after No Color Scheme has cleared the
            // combo.
            if (cboCableCoreScheme.EditValue == null) return;
            if (string.IsNullOrEmpty(cboCableCoreScheme.EditValue.ToString())) return;
            ColorCodesCollection mcol = new ColorCodesCollection();
            mcol.es.Connection.Name = mWS.GlobalEquipmentConnection.Name;
            if (!string.IsNullOrEmpty(cboCableCoreScheme.Text))
            {
                mcol.Query.Where(mcol.Query.CCName == cboCableCoreScheme.Text);
                mcol.Query.OrderBy(mcol.Query.ConductorNumber, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
                if (mcol.Query.Load())
                {
                    int conductorsVal = Convert.ToInt32(seCableConductors.EditValue);
                    int pairsVal = Convert.ToInt32(teCablePairs.EditValue);
                    // Warns when the scheme has fewer colors than there are conductors (By
                    // Conductor) or pairs (otherwise), e.g. 10 colors for 12 conductors. The
                    // selection is kept; at save the missing colors fall back to numbers.
                    if (checkByCore.Checked)
                    {
                        if (conductorsVal > mcol.Count)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                string.Format(AldaVio.Translation.xlate.TR("This color scheme only has {0} Colours"),mcol.Count.ToString()));
                            return;
                        }
                    }
                    else
                    {
                        if (pairsVal > mcol.Count)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this,
                                string.Format(AldaVio.Translation.xlate.TR("This color scheme only has {0} Colours"), mcol.Count.ToString()));
                        }
                    }

                }
            }
        }

        /// <summary>
        /// These binding source handlers are wired in the designer but have empty bodies, so the
        /// events do nothing here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void cableTypesBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void cableTypesBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void cableTypesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void cableTypesBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void cableTypesBindingSource_DataError(object sender, BindingManagerDataErrorEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void cableTypesBindingSource_DataMemberChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void cableTypesBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void cableTypesBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void cableTypesBindingSource_PositionChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void seCable_EditValueChanged(object sender, EventArgs e)
        {
            // Skips updates while the binding is suspended.
            if (cableTypesBindingSource.IsBindingSuspended) return;
            dxErrorProvider1.ClearErrors();
            int iPair = Convert.ToInt32(teCablePairs.EditValue);
            int iCable = Convert.ToInt32(seCable.EditValue);
            // The total conductors can't go below pairs × conductors per pair, e.g. 4 pairs × 2
            // gives a minimum of 8 and stores "8" in CableConductors.
            seCableConductors.Properties.MinValue = (iPair * iCable);
            // List change events are turned off around the write so that setting CableConductors
            // does not raise ListChanged on the binding source.
            cableTypesBindingSource.RaiseListChangedEvents = false;
            mCableType.CableConductors = (iPair * iCable).ToString();
            cableTypesBindingSource.RaiseListChangedEvents = true;

        }


    }
}
