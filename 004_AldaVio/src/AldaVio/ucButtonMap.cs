/*
 * Lets the user assign signal types to ten buttons. The types come from the workspace's global
 * equipment connection and are shown in a sorted list. The button captions are kept as one
 * comma-separated string in the user settings. LoadSignalTypes must run before any button is
 * clicked, because it sets the workspace and owning form that every click handler uses. A click
 * copies the selected list entry onto that button, rebuilds and saves the string, and then has the
 * owning form update its own button texts.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using DevExpress.XtraGrid.Views.Grid;

using Microsoft.VisualBasic;

using VectorDraw.Geometry;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.Constants;

using DevExpress.XtraEditors;
using VectorDraw.Professional.ActionUtilities;

using AldaVio.BaseForms;


namespace AldaVio
{
    public partial class ucButtonMap : UserControl
    {
        /// <summary>
        /// Workspace supplying the equipment connection and user settings; set only in
        /// LoadSignalTypes, so it is null until that call.
        /// </summary>
        Workspace myws;
        /// <summary>
        /// Owning form, told after each saved change so its button texts match this control.
        /// </summary>
        frmEquipmentLibrary frm;
        /// <summary>
        /// Comma-separated button captions, where position i belongs to btnBi; empty until
        /// LoadSignalTypes reads it from settings.
        /// </summary>
        string map;
        public ucButtonMap()
        {
            InitializeComponent();
            map = string.Empty;
        }
        /// <summary>
        /// Loads all signal types into the list, then lays the saved captions onto the buttons; the
        /// workspace and form it stores are used later by every click handler.
        /// </summary>
        internal void LoadSignalTypes(frmEquipmentLibrary f, Workspace ws)
        {
            myws = ws;
            frm = f;

            GlobalDataAccess.SignalTypesCollection sTypes;
            sTypes = new GlobalDataAccess.SignalTypesCollection(myws.GlobalEquipmentConnection);
            sTypes.LoadAll();
            // Orders the bound collection by Type ascending, so the list shows types in sorted
            // order rather than load order.
            sTypes.Filter = from s in sTypes.AsQueryable() orderby s.Type select s;
            // Feeds lstSignalTypes through the designer's binding source, where Type is both the
            // displayed text and the value.
            signalTypesBindingSource.DataSource = sTypes;

            // The stored map must be read before init_buttons, which splits it.
            map = myws.Settings.UserSettings.signalTypeButtonMap;
            init_buttons();
        }
        /// <summary>
        /// Splits the map by position, so it needs at least ten comma-separated parts or the
        /// indexing throws; for "A,B,C,D,E,F,G,H,I,J", btnB0 gets "A" and btnB9 gets "J". Any parts
        /// after the tenth are ignored.
        /// </summary>
        private void init_buttons()
        {
            string[] parts = map.Split(',');
            btnB0.Text = parts[0];
            btnB1.Text = parts[1];
            btnB2.Text = parts[2];
            btnB3.Text = parts[3];
            btnB4.Text = parts[4];
            btnB5.Text = parts[5];
            btnB6.Text = parts[6];
            btnB7.Text = parts[7];
            btnB8.Text = parts[8];
            btnB9.Text = parts[9];
        }
        /// <summary>
        /// Reverses init_buttons by joining the ten captions in order B0 to B9 with nine commas and
        /// no trailing comma; captions "A" to "J" give "A,B,C,D,E,F,G,H,I,J", so a map with extra
        /// parts is cut to ten on the next save.
        /// </summary>
        private string add()
        {
            StringBuilder sm = new StringBuilder();
            sm.Append(btnB0.Text + ",");
            sm.Append(btnB1.Text + ",");
            sm.Append(btnB2.Text + ",");
            sm.Append(btnB3.Text + ",");
            sm.Append(btnB4.Text + ",");
            sm.Append(btnB5.Text + ",");
            sm.Append(btnB6.Text + ",");
            sm.Append(btnB7.Text + ",");
            sm.Append(btnB8.Text + ",");
            sm.Append(btnB9.Text);
            return sm.ToString();
        }

        #region buttonEvents
        /// <summary>
        /// All ten handlers follow these steps and differ only in which button and map position
        /// they change.
        /// </summary>
        private void btnB0_Click(object sender, EventArgs e)
        {
            // SelectedIndex is negative when no list entry is selected; the user is shown a
            // translated message and nothing is changed or saved.
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            // The caption must change before add() runs, since add() builds the map from the
            // current captions.
            btnB0.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            // The map is saved before the owning form is told, so the form is only refreshed after
            // the new value is stored.
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        private void btnB1_Click(object sender, EventArgs e)
        {
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            btnB1.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        private void btnB2_Click(object sender, EventArgs e)
        {
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            btnB2.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        private void btnB3_Click(object sender, EventArgs e)
        {
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            btnB3.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        private void btnB4_Click(object sender, EventArgs e)
        {
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            btnB4.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        private void btnB5_Click(object sender, EventArgs e)
        {
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            btnB5.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        private void btnB6_Click(object sender, EventArgs e)
        {
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            btnB6.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        private void btnB7_Click(object sender, EventArgs e)
        {
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            btnB7.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        private void btnB8_Click(object sender, EventArgs e)
        {
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            btnB8.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        /// <summary>
        /// Same steps as btnB0_Click, applied to the tenth and last position of the map.
        /// </summary>
        private void btnB9_Click(object sender, EventArgs e)
        {
            if (lstSignalTypes.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, Translation.xlate.TR("You must select an item from list"));
                return;
            }
            btnB9.Text = lstSignalTypes.Text;
            myws.Settings.UserSettings.signalTypeButtonMap = add();
            myws.Settings.UserSettings.Save();
            frm.ApplySignalTypeButtonTexts();
        }
        #endregion
    }
}
