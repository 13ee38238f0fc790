/*
 * Backs the settings and database pages of the setup wizard. The Codes cells of PartsGridView get
 * an editor and a colour swatch that depend on the row's FieldType, and PickColor writes colours
 * back as RGB text. SaveSettings copies the wizard's controls into MainWorkspace settings and
 * persists them. The host, username, password and Windows-security controls feed
 * BuildConnectionString, which TestConnection and btnCreateTestProject_Click use to reach SQL
 * Server. Creating the test project and turning on AldaVio security both make the current Windows
 * user an Administrator in the permissions database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using EntitySpaces.Interfaces;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using GALVAVIK.Utils;
using WirexlateUI = AldaVio.Translation.xlate;
using AldaVio.BaseForms;
using AldaVio.CommonPaths;
using AldaVio.GlobalDataAccess;
using AldaVio.Interfaces;
using AldaVio.Permissions.DAL;
using PermissionsDAL = AldaVio.Permissions.DAL;
using System.Data.SqlClient;
using VectorDraw.Generics;

namespace AldaVio
{
    public partial class frmAppSetupWiz : XtraForm, IGlobalDrawingSettingsChanged
    {
        #region Methods
        /// <summary>
        /// Only the Codes column is affected, and the choice follows the FieldType value of the row
        /// being edited.
        /// </summary>
        private void ChooseCellEditor(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // BOOLEAN rows get ListEditorRepository. INT, DOUBLE and CURRENCY rows get colorButtonRepository.
            // Other types keep the grid's default editor.
            if (e.Column.FieldName == ValrolorExtendedProperties.PropertiesNames.CodesPropertyName)
            {
                String fieldtype = PartsGridView.GetRowCellValue(e.RowHandle, "FieldType").ToString();

                switch (fieldtype)
                {
                    case "BOOLEAN":
                        e.RepositoryItem = ListEditorRepository;
                        break;
                    case "INT":
                    case "DOUBLE":
                    case "CURRENCY":
                        if (e.RepositoryItem != colorButtonRepository)
                        { e.RepositoryItem = colorButtonRepository; }
                        break;
                    default:
                        break;
                }


            }

        }

        /// <summary>
        /// Draws Codes cells as a colour swatch followed by the cell text; cells it does not handle
        /// keep the grid's default drawing because Handled stays false.
        /// </summary>
        private void DrawColorSwatch(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // In the focused row of the focused view, only the focused cell is custom drawn; the
            // row's other cells fall back to default drawing.
            if (e.RowHandle == PartsGridView.FocusedRowHandle && e.Column != PartsGridView.FocusedColumn && PartsGridView == PartsGrid.FocusedView)
            { return; }
            if (e.Column.FieldName != ValrolorExtendedProperties.PropertiesNames.CodesPropertyName)
            { return; }

            Rectangle r;
            // The swatch is a square inset 10 px from the left and 3 px from the top, with side
            // equal to the cell height minus 6; a 20 px tall cell gives a 14 by 14 square.
            r = new Rectangle(e.Bounds.Left + 10, e.Bounds.Top + 3, e.Bounds.Height - 6, e.Bounds.Height - 6);

            vdColor col = new vdColor();
            col.Palette = new vdPalette();

            String fieldtype = PartsGridView.GetRowCellValue(e.RowHandle, "FieldType").ToString();
            // Text-typed rows: a whole number from 0 to 255 is used as a palette index, for
            // example "7" gives ColorIndex 7. Any other whole number, such as "16711680", goes to
            // FromInt32. Numeric text that is not an int, such as "1.5", goes to FromString, as
            // does non-numeric text.
            if (fieldtype.ToLower() == ValrolorExtendedProperties.PropertiesType.Text.ToLower())
            {
                {
                    if (vbReplacementFunctions.IsNumeric(e.DisplayText.ToString()))
                    {
                        int Num;
                        if (int.TryParse(e.DisplayText.ToString(), out Num))
                        {
                            if (Num <= 255 & Num >= 0)
                            {
                                col.ColorIndex = Convert.ToInt16(e.DisplayText.ToString());
                            }
                            else
                            {
                                col.FromInt32(int.Parse(e.DisplayText.ToString()));
                            }
                        }
                        else
                        {

                            col.FromString(e.DisplayText);
                        }
                    }
                    else
                    {
                        col.FromString(e.DisplayText);

                    }
                    r = DrawColorLabel(e, r, col);
                }
            }
            // Decimals, Integers and Number rows parse the text with the same three-way rule as
            // the text branch. Rows of any other type are not custom drawn.
            if (fieldtype.ToLower() == ValrolorExtendedProperties.PropertiesType.Decimals.ToLower() ||
                fieldtype.ToLower() == ValrolorExtendedProperties.PropertiesType.Integers.ToLower() ||
                fieldtype.ToLower() == ValrolorExtendedProperties.PropertiesType.Number.ToLower())
            {
                {
                    if (vbReplacementFunctions.IsNumeric(e.DisplayText.ToString()))
                    {
                        int Num;
                        if (int.TryParse(e.DisplayText.ToString(), out Num))
                        {
                            if (Num <= 255 & Num >= 0)
                            {
                                col.ColorIndex = Convert.ToInt16(e.DisplayText.ToString());
                            }
                            else
                            {
                                col.FromInt32(int.Parse(e.DisplayText.ToString()));

                            }
                        }
                        else
                        {

                            col.FromString(e.DisplayText);
                        }
                    }
                    else
                    {
                        col.FromString(e.DisplayText);

                    }
                    r = DrawColorLabel(e, r, col);
                }
            }
        }

        /// <summary>
        /// Fills the swatch with the colour, outlines it with the appearance's fore pen, then draws
        /// the text 5 px to its right and marks the event handled. For a 100 px wide, 20 px tall
        /// cell, the text is measured within 100 - (14 + 17) = 69 px and starts 29 px from the
        /// cell's left edge. The rectangle is returned unchanged.
        /// </summary>
        private static Rectangle DrawColorLabel(RowCellCustomDrawEventArgs e, Rectangle r1, vdColor col)
        {
            SolidBrush br1 = new SolidBrush(col.SystemColor);
            e.Graphics.FillRectangle(br1, r1);
            e.Graphics.DrawRectangle(e.Appearance.GetForePen(e.Cache), r1);
            SizeF size;
            size = e.Cache.CalcTextSize(e.DisplayText, e.Appearance.Font, e.Appearance.GetStringFormat(),
                e.Bounds.Width - (r1.Width + 17));
            e.Appearance.DrawString(e.Cache, e.DisplayText, new Rectangle(r1.Left + r1.Width + 5, e.Bounds.Y,
                (int)size.Width, e.Bounds.Height));
            e.Handled = true;
            return r1;
        }

        private void ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

        }

        private void SaveSettings()
        {
            // VISTA is the default mode; SQL is chosen only when the SQL mode box is checked.
            DatabaseModes mode = DatabaseModes.VISTA;

            if (SqlModeCheck.Checked == true)
            {
                mode = DatabaseModes.SQL;
            }

            MainWorkspace.Settings.ApplicationSettings.GlobalDatabaseMode = mode;
            MainWorkspace.Settings.ApplicationSettings.GobalDatabaseHostName = HostNameEdit.Text.Trim();
            MainWorkspace.Settings.ApplicationSettings.GlobalDatabaseUsername = UsernameEdit.Text.Trim();
            MainWorkspace.Settings.ApplicationSettings.GlobalDatabasePassword = PasswordEdit.Text.Trim();
            MainWorkspace.Settings.ApplicationSettings.UseWindowsSecurity = WindowsSecurityCheck.Checked;
            MainWorkspace.Settings.ApplicationSettings.UseAldaVioSecurity = AldaVioSecurityCheck.Checked;

            // The permissions mode changes only when the combo has text: index 0 selects VISTA and
            // index 1 selects SQL. Any other index keeps the stored mode.
            if (!String.IsNullOrEmpty(PermissionsModeCombo.Text))
            {
                if (PermissionsModeCombo.SelectedIndex == 0)
                { MainWorkspace.Settings.ApplicationSettings.PermissionsDatabaseMode = DatabaseModes.VISTA; }
                if (PermissionsModeCombo.SelectedIndex == 1)
                { MainWorkspace.Settings.ApplicationSettings.PermissionsDatabaseMode = DatabaseModes.SQL; }
            }

            // The support path is taken from the edit as typed, without trimming.
            Paths.SetSupportPath(ProgramAppName.CommonPathAutoContributeEmailOutBox, this.SupportPathEdit.Text);
            // If both boxes are checked, the "my work" option wins over the approved-box option.
            // With neither checked, the mode is NoThanks.
            if (AutoContributeMyWorkCheck.Checked == true)
            {
                MainWorkspace.Settings.ApplicationSettings.AutoContributeMode = AutoContributeModes.AutoContributeMyWork;
            }
            else if (AutoContributeApprovedCheck.Checked == true)
            {
                MainWorkspace.Settings.ApplicationSettings.AutoContributeMode = AutoContributeModes.OnlyAfterICheckTheApprovedBoxforEachRecord;
            }
            else
            {
                MainWorkspace.Settings.ApplicationSettings.AutoContributeMode = AutoContributeModes.NoThanks;
            }

            SettingsUtilities.DrawingSettings.setDrawingSettings(settingsTable);
            // The command list is sorted and saved only when the shortcut control reports changes.
            if (ShortCutsControl.IsDirty == true)
            {
                ShortCutsControl.Sort();
                MainWorkspace.Commands.SaveCommandList();
            }

            // Application-wide settings are saved first, then per-user settings.
            MainWorkspace.Settings.SaveApplicationSettings();
            MainWorkspace.Settings.SaveUserSettings();
        }
        #endregion

        #region Event Handlers

        public void SettingsChanged()
        {
            #region Intentionally left blank
            #endregion
        }

        /// <summary>
        /// Checks in two stages. The first is a plain SqlConnection open, which proves the server
        /// and credentials. The second registers a temporary EntitySpaces connection and queries
        /// the equipment table through it. Each stage shows its own success message, and any
        /// exception stops the check and shows its message.
        /// </summary>
        private void TestConnection(object sender, EventArgs e)
        {
            SqlConnection t_dbConn = new SqlConnection();
            t_dbConn.ConnectionString = BuildConnectionString();
            try
            {
                if (t_dbConn.State != ConnectionState.Open)
                {
                    t_dbConn.Open();
                }
                XtraMessageBox.Show(this,
                    LanguageTextData1.DataBaseConnectSUCCESS);
                if (t_dbConn.State == ConnectionState.Open)
                {
                    t_dbConn.Close();
                }

                EquipmentCollection t_EquipCol = new EquipmentCollection();
                EntitySpaces.Interfaces.esConnectionElement t_newCn = new EntitySpaces.Interfaces.esConnectionElement();
                t_newCn.Name = "DynamicConnection";
                // Uses the same string layout as BuildConnectionString, built here from the edit
                // texts as they stand.
                t_newCn.ConnectionString = "Data Source = " + HostNameEdit.Text + ";";

                t_newCn.ConnectionString += ((WindowsSecurityCheck.Checked == true)
                              ? "Integrated Security=True;"
                              : "Persist Security Info=True;User ID=" + UsernameEdit.Text + ";Password=" + PasswordEdit.Text + ";");
                t_newCn.Provider = "EntitySpaces.DynamicProviders.SqlClientProvider";
                t_newCn.ProviderClass = "DataProvider";
                t_newCn.SqlAccessType = EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL;
                t_newCn.ProviderMetadataKey = "esDefault";
                t_newCn.DatabaseVersion = "2000";
                // The connection is registered globally under its name so the collection below can
                // select it by that name.
                EntitySpaces.Interfaces.esConfigSettings.ConnectionInfo.Connections.Add(t_newCn);

                t_EquipCol.es.Connection.Name = t_newCn.Name;
                // The returned rows are never inspected; reaching the next message without an
                // exception is what counts as sufficient permission.
                t_EquipCol.Query.Where(t_EquipCol.Query.EquipmentName == "44325234378492385fg");
                t_EquipCol.Query.Load();
                XtraMessageBox.Show(this,
                    LanguageTextData1.SpecifiedUserHasSufficiPermissions);
                // The temporary connection is removed again once the query has succeeded.
                EntitySpaces.Interfaces.esConfigSettings.ConnectionInfo.Connections.Remove(t_newCn);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Example: host "srv1" with Windows security gives "Data Source =srv1;Integrated
        /// Security=True;". That format has no placeholders, so the username and password arguments
        /// are ignored. Without Windows security, the trimmed username and password fill User ID
        /// and Password.
        /// </summary>
        private string BuildConnectionString()
        {
            string connString = String.Format("Data Source ={0};", HostNameEdit.Text.Trim());
            connString += String.Format(WindowsSecurityCheck.Checked
                                            ? "Integrated Security=True;"
                                            : "Persist Security Info=True;User ID={0};Password={1};",
                                        UsernameEdit.Text.Trim(),
                                        PasswordEdit.Text.Trim());
            return connString;

        }

        /// <summary>
        /// Encodes the colour's red, green and blue components, for example pure red becomes
        /// "&lt;color&gt;255;0;0&lt;/color&gt;".
        /// </summary>
        private static StringBuilder FormatColorRgb(vdColor colr)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<color>");
            builder.Append(colr.Red.ToString());
            builder.Append(";");
            builder.Append(colr.Green.ToString());
            builder.Append(";");
            builder.Append(colr.Blue.ToString());
            builder.Append("</color>");
            return builder;
        }

        /// <summary>
        /// The ellipsis button opens frmColor seeded from the current Codes text. After the dialog
        /// closes, the colour's RGB is written back in FormatColorRgb form. Any other button sets
        /// the focused value to its own display text.
        /// </summary>
        private void PickColor(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                vdColor col = new vdColor();
                String text = PartsGridView.GetFocusedRowCellDisplayText(ValrolorExtendedProperties.PropertiesNames.CodesPropertyName);
                col.Palette = new vdPalette();
                col.FromString(text);
                frmColor form1 = new frmColor(col, true, true);
                form1.ControlBox = false;
                form1.ShowDialog();
                StringBuilder newtext = FormatColorRgb(col);
                PartsGridView.SetFocusedRowCellValue(PartsGridView.Columns["Codes"], newtext.ToString());
            }
            else
            {
                PartsGridView.SetFocusedValue(PartsGridView.GetFocusedRowCellDisplayText(ValrolorExtendedProperties.PropertiesNames.CodesPropertyName).ToString());
            }
        }

        /// <summary>
        /// Runs on every close of the form and saves only the startup and error-log choices plus
        /// application settings. Other wizard settings are saved by SaveSettings.
        /// </summary>
        private void SaveStartupOptions(object sender, FormClosingEventArgs e)
        {
            MainWorkspace.Settings.ApplicationSettings.ShowAppSettingsOnStartup = ceShowAgain.Checked;
            MainWorkspace.Settings.ApplicationSettings.ExceptionLogsSendEmail = SendErrorLogsCheck.Checked;
            MainWorkspace.Settings.SaveApplicationSettings();
        }

        private void BrowseSupportPath(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // The translated prompt gets ALDAVIOSUPPORTPATH substituted into it, and the edit
                // changes only when the folder dialog returns OK.
                string msg = string.Format(WirexlateUI.TR(LanguageTextData1.SelectSupportPathFolder), ProgramAppName.ALDAVIOSUPPORTPATH);
                FolderDialog.Description = msg;
                if (FolderDialog.ShowDialog(this) == DialogResult.OK)
                {
                    SupportPathEdit.Text = FolderDialog.SelectedPath.ToString();
                }
            }
        }

        private void UpdateButtonState(object sender, EventArgs e)
        {
            // Initialize is enabled only for index 1, the SQL choice. OnAldaVioSecurityChanged
            // also requires the security box to be checked.
            InitializeButton.Enabled = (PermissionsModeCombo.SelectedIndex == 1);
        }

        /// <summary>
        /// After confirmation, runs two SQL scripts from the language resources against the
        /// configured server. Then it saves settings, creates Readers and Editors groups and makes
        /// the current Windows user an Administrator. A failing script stops the sequence, because
        /// ExecuteScript has already shown the SQL error.
        /// </summary>
        private void btnCreateTestProject_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == XtraMessageBox.Show(LanguageTextData1.thisOperationWill, LanguageTextData1.TESTDATABASE, System.Windows.Forms.MessageBoxButtons.YesNo))
            {
                return;
            }
            string script1 = LanguageTextData1.DELETE_FROM___;
            string script2 = LanguageTextData1.Permissions_and_Projects___;

            SqlConnection conn = new SqlConnection();
            string connString = BuildConnectionString();
            conn.ConnectionString = connString;
            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                if (!ExecuteScript(script1, conn))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The CREATEDATABASE text is removed from the second script before it runs.
            script2 = script2.Replace(LanguageTextData1.CREATEDATABASE, "");
            if (!ExecuteScript(script2, conn))
            {
                return;
            }
            // Settings are saved before the permissions connection is requested, so the group and
            // user steps come after the new host and credentials are stored.
            this.SaveSettings();
            MainWorkspace.DataAccess.SetPermissionsCollectionConnection(MainWorkspace.DataAccess.GetPermissionConnection());
            AldaVio.Permissions.DAL.PermissionsFunctions owne = new AldaVio.Permissions.DAL.PermissionsFunctions(MainWorkspace.DataAccess.GetPermissionConnection());
            owne.CreateGroup(LanguageTextData1.Readers, LanguageTextData1.CanReadOnlyDesigns);
            owne.CreateGroup(LanguageTextData1.Editors, LanguageTextData1.AllEditablePermissions);


            // Looks up the current Windows user by name: a missing user is added as Administrator,
            // and an existing one has its group changed to Administrator.
            UsersCollection u = new UsersCollection();
            u.es.Connection.Name = MainWorkspace.DataAccess.GetPermissionConnection().Name;
            u.Query.Where(u.Query.UserName == System.Environment.UserName);
            if (!u.Query.Load())
            {
                Users o = u.AddNew();
                o.Group = LanguageTextData1.Administrator;
                o.UserName = System.Environment.UserName;
                u.Save();
                MainWorkspace.Identity.MyGroup = o.Group;
                MainWorkspace.Identity.MyUser = o.UserName;
            }
            else
            {
                u[0].Group = LanguageTextData1.Administrator;
                u.Save();
                MainWorkspace.IsAdministrator = true;
                MainWorkspace.Identity.MyGroup = u[0].Group;
                MainWorkspace.Identity.MyUser = u[0].UserName;
            }

            XtraMessageBox.Show(LanguageTextData1.TestDbCreation);
        }

        /// <summary>
        /// Closes the connection if it is open and reopens it, so each script starts on a freshly
        /// opened connection. It runs the script as one command and leaves the connection open on
        /// return. A SqlException is shown and gives false; other exceptions propagate to the
        /// caller.
        /// </summary>
        private bool ExecuteScript(String t_Script, SqlConnection conn)
        {
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
            }
            conn.Open();
            String str1 = t_Script;
            SqlCommand command1 = new SqlCommand(str1, conn);
            try
            {
                command1.ExecuteNonQuery();
            }
            catch (SqlException sqle)
            {
                XtraMessageBox.Show(this, sqle.Message.ToString());
                return false;
            }
            return true;
        }

        private void OnAldaVioSecurityChanged(object sender, EventArgs e)
        {
            // Initialize needs both AldaVio security and the SQL permissions mode, and the mode
            // combo is usable only while security is on.
            InitializeButton.Enabled = (AldaVioSecurityCheck.Checked && PermissionsModeCombo.SelectedIndex == 1);
            PermissionsModeCombo.Enabled = AldaVioSecurityCheck.Checked;

            // Turning security on makes the current Windows user an Administrator with the same
            // lookup-or-add steps used when creating the test project.
            if (AldaVioSecurityCheck.Checked == true)
            {
                UsersCollection u = new UsersCollection();
                u.es.Connection.Name = MainWorkspace.DataAccess.GetPermissionConnection().Name;
                u.Query.Where(u.Query.UserName == System.Environment.UserName);
                if (!u.Query.Load())
                {
                    Users o = u.AddNew();
                    o.Group = LanguageTextData1.Administrator;
                    o.UserName = System.Environment.UserName;
                    u.Save();
                    MainWorkspace.IsAdministrator = true;
                    MainWorkspace.Identity.MyGroup = o.Group;
                    MainWorkspace.Identity.MyUser = o.UserName;
                }
                else
                {
                    u[0].Group = LanguageTextData1.Administrator;
                    u.Save();
                    MainWorkspace.IsAdministrator = true;
                    MainWorkspace.Identity.MyGroup = u[0].Group;
                    MainWorkspace.Identity.MyUser = u[0].UserName;
                }
            }
        }

        private void OpenSyncEquipment(object sender, EventArgs e)
        {
            frmSyncEquip t_frm = new frmSyncEquip(MainWorkspace);
            // The file is EQUIPMENTFILEPATH inside the app-data folder for equipment export and
            // import.
            t_frm.FilePathAndName = Path.Combine(Paths.GetAppDataDir(ProgramAppName.EQUPMENTEXPORTIMPORTFOLDER),
               ProgramAppName.EQUIPMENTFILEPATH);
            t_frm.ExternalLocationCaption = LanguageTextData1.RubberstampExportPath;
            t_frm.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Disposes the Components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
