/*
 * Runs a wizard that loads a delimited text or spreadsheet file, lets the user map each of its
 * columns to a target, and previews the rows under the mapped names. OnPageChanging drives the
 * steps as the user moves forward from named pages: leaving the file page loads the file, leaving
 * the mapping page checks the mapping and copies it into the preview captions, and leaving the
 * later pages starts the two timers. For .csv and .txt files, LoadDelimitedText fills two shared
 * tables: FieldMap with one row per field of the first line, and importRows with the whole file.
 * Validation and FillDataView read both tables, so a successful load must come before them.
 * ImportSelectedChoice runs one import routine, picked by the same three check boxes that pick the
 * mapping editor.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraWizard;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Geometry;
using AldaVio.Translation;
using Bootstrap;
using CsvImport;
using XmlHelpers;



namespace AldaVio.ImportTools
{
    public partial class frmImportTool : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Workspace passed to the constructor; the form takes its icon from it.
        /// </summary>
        Workspace workspace;
        /// <summary>
        /// Mapping table with two columns: the header text from the file, and the target the user
        /// picks. It holds one row per field of the file's first line, is rebuilt on each load, and
        /// is checked by ValidateColumnNames.
        /// </summary>
        DataTable FieldMap;
        /// <summary>
        /// Full contents of the loaded file, shown in resultGrid. FillDataView renames its column
        /// captions by position from FieldMap.
        /// </summary>
        DataTable importRows;
        System.ComponentModel.IContainer components;
        WizardControl importWizard;
        WelcomeWizardPage welcomePage;
        WizardPage formatPage;
        CompletionWizardPage completionPage;
        LayoutControl LayoutControl3;
        CheckEdit ImportCablesAndEquipmentCheck;
        CheckEdit ImportCablesAndSystemsCheck;
        CheckEdit ImportSystemRowsCheck;
        LayoutControlGroup formatGroup;
        LayoutControlItem csvOptionItem;
        LayoutControlItem LayoutControlItem2;
        LayoutControlItem textOptionItem;
        LayoutControlGroup LayoutControlGroup3;
        SimpleLabelItem SimpleLabelItem3;
        LayoutControl filePageLayout;
        ButtonEdit filePathEdit;
        LayoutControlGroup filePathGroup;
        LayoutControlItem filePathItem;
        EmptySpaceItem filePathSpacer;
        EmptySpaceItem filePageSpacer;
        WizardPage previewPage;
        LayoutControl previewLayout;
        GridControl dataGrid;
        GridView previewView;
        GridView previewAltView;
        LayoutControlGroup previewGroup;
        LayoutControlItem previewGridItem;
        WizardPage progressPage;
        LayoutControl progressPageLayout;
        ProgressBarControl progressBar;
        LayoutControlGroup progressGroup;
        LayoutControlItem progressBarItem;
        LayoutControl importProgressLayout;
        ProgressBarControl OverallProgressBar;
        LayoutControlGroup importProgressGroup;
        LayoutControlItem LayoutControlItem14;
        CheckEdit firstRowHeaderCheck;
        LayoutControlItem headerCheckItem;
        RepositoryItemComboBox RepositoryItemComboBox1;
        RepositoryItemComboBox excelColumnEditor;
        RepositoryItemComboBox secondListCombo;
        WizardPage resultPage;
        GridControl resultGrid;
        GridView GridView3;
        SimpleButton clearButton;
        SimpleButton reloadButton;
        LayoutControlItem LayoutControlItem10;
        LayoutControlItem reloadButtonItem;
        SimpleButton exportButton;
        LayoutControlItem exportButtonItem;
        ListBoxControl lstDxfMsg;
        LayoutControlItem columnListItem;
        /// <summary>
        /// Enabled by OnPageChanging when the user moves forward from the "pageProjectType" page.
        /// </summary>
        System.Windows.Forms.Timer checkTimer;
        ListBoxControl LogList;
        LayoutControlItem LayoutControlItem16;
        /// <summary>
        /// Enabled by OnPageChanging when the user moves forward from the "PageDataView" page.
        /// </summary>
        System.Windows.Forms.Timer importTimer;
        EmptySpaceItem resultSpacer;
        LayoutControl finishLayout;
        SimpleButton chkImportOptCopy;
        LayoutControlGroup finishGroup;
        LayoutControlItem finishButtonItem;
        LayoutControlItem finishLabelItem;
        EmptySpaceItem finishSpacer;
        CheckEdit chkContinueProject;
        LayoutControlItem autoDetectItem;
        PictureBox PictureBox1;
        LayoutControlItem LayoutControlItem9;
        ComboBoxEdit delimiterCombo;
        LayoutControlItem delimiterItem;
        EmptySpaceItem delimiterSpacer;
        EmptySpaceItem optionsSpacer;
        SimpleLabelItem welcomeLabel;
        SimpleLabelItem SimpleLabelItem1;
        SimpleLabelItem formatHintLabel;
        EmptySpaceItem EmptySpaceItem6;
        SimpleLabelItem fileHintLabel;
        SimpleLabelItem previewHintLabel;
        CheckEdit SplitLocationCheck;
        LayoutControlItem confirmItem;
        SimpleSeparator SimpleSeparator1;

        public frmImportTool(Workspace ws)
        {
            // Must run first, so the designer fields exist before the icon and the translated
            // title are set.
            InitializeComponent();

            workspace = ws;
            this.Icon = ws.ProgramIcon;
            this.Text = xlate.TR("Import");
        }

        #region Event Handler

        /// <summary>
        /// Single-file picker. Cancelling leaves the previous path and the delimiter combo state
        /// unchanged. After a pick, the combo is enabled only for .txt and .csv, compared
        /// case-insensitively, so ".CSV" enables it and ".xls" disables it.
        /// </summary>
        private void OnBrowseClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "Import Files|*.xls;*.xlsx;*.csv;*.txt";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;

            filePathEdit.Text = openFileDialog1.FileName;
            //Get the path of specified file

            string filePath = System.IO.Path.GetExtension(filePathEdit.Text);
            delimiterCombo.Enabled = filePath.ToLower() == ".txt" || filePath.ToLower() == ".csv";
        }

        /// <summary>
        /// Acts only on forward moves and branches on the name of the page being left, so going
        /// back never reloads or revalidates. Setting e.Cancel keeps the wizard on the current
        /// page.
        /// </summary>
        private void OnPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            if (((DevExpress.XtraWizard.WizardPageChangedEventArgs)e).PrevPage.Name == "wpFile")
            {
                if (((DevExpress.XtraWizard.WizardPageChangedEventArgs)e).Direction == DevExpress.XtraWizard.Direction.Backward)
                    return;

                // A failed load keeps the user on the file page, so the mapping page never opens
                // without a fresh FieldMap.
                e.Cancel = !LoadByExtension();
            }
            else if (((DevExpress.XtraWizard.WizardPageChangedEventArgs)e).PrevPage.Name == "wpProperty")
            {
                if (((DevExpress.XtraWizard.WizardPageChangedEventArgs)e).Direction == DevExpress.XtraWizard.Direction.Backward)
                    return;

                // Captions are copied only after the mapping passes, so FillDataView never sees an
                // empty or repeated target.
                e.Cancel = !ValidateColumnNames();
                if (e.Cancel)
                    return;

                FillDataView();
            }
            else if (((DevExpress.XtraWizard.WizardPageChangedEventArgs)e).PrevPage.Name == "pageProjectType")
            {
                if (((DevExpress.XtraWizard.WizardPageChangedEventArgs)e).Direction == DevExpress.XtraWizard.Direction.Backward)
                    return;

                checkTimer.Enabled = true;
            }
            else if (((DevExpress.XtraWizard.WizardPageChangedEventArgs)e).PrevPage.Name == "PageDataView")
            {
                if (((DevExpress.XtraWizard.WizardPageChangedEventArgs)e).Direction == DevExpress.XtraWizard.Direction.Backward)
                    return;

                importTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Makes two passes over FieldMap and returns false after the first message. The first pass
        /// fails on any row with an empty target. The second fails on a repeated target, except "no
        /// import" in any letter case, which may repeat. The repeat check is case-sensitive:
        /// "Length" and "length" both pass, but two "Length" rows show "'Length' mapped more than
        /// once".
        /// </summary>
        private bool ValidateColumnNames()
        {
            foreach (DataRow row in FieldMap.Rows)
            {
                if (string.IsNullOrEmpty(row[1].ToString()))
                {
                    XtraMessageBox.Show("Please fill some default value.");
                    return false;
                }
            }

            List<string> objectList = new List<string>();
            foreach (DataRow row in FieldMap.Rows)
            {
                if (row[1].ToString().ToLower() == "no import")
                    continue;

                if (objectList.Contains(row[1].ToString()))
                {
                    XtraMessageBox.Show(string.Format("'{0}' mapped more than once", row[1].ToString()));
                    return false;
                }

                objectList.Add(row[1].ToString());
            }
            return true;
        }

        /// <summary>
        /// Cancels validation when the path is empty or names no existing file, so the editor keeps
        /// focus until a real file is given.
        /// </summary>
        private void OnFilePathValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(filePathEdit.Text))
                e.Cancel = true;

            if (!File.Exists(filePathEdit.Text))
                e.Cancel = true;
        }

        #endregion

        #region Helper Method

        /// <summary>
        /// Picks a loader by the lowercased extension. ".xls" reports success without reading the
        /// file or building FieldMap. ".csv" and ".txt" go to LoadDelimitedText. A path with no
        /// extension fails without a message, and any other extension, ".xlsx" included, shows
        /// "Invalid file".
        /// </summary>
        private bool LoadByExtension()
        {
            string path = System.IO.Path.GetExtension(filePathEdit.Text);

            if (string.IsNullOrEmpty(path))
                return false;

            switch (path.ToLower())
            {
                case ".xls":
                    return AlwaysValid();

                case ".csv":
                case ".txt":
                    return LoadDelimitedText();
            }

            XtraMessageBox.Show("Invalid file");
            return false;
        }

        /// <summary>
        /// Reads the file through XmlTableReader into importRows and binds it to resultGrid.
        /// FieldMap is recreated with its two columns but gets no rows here.
        /// </summary>
        private bool LoadWithReader()
        {
            FieldMap = new DataTable();
            FieldMap.Columns.Add("Import Header");
            FieldMap.Columns.Add("AldaVio Object");


            importRows = XmlTableReader.ReadTableFromXml(filePathEdit.Text);
            if (importRows == null)
            {
                XtraMessageBox.Show("Invlid File: No colomn found");
                return false;
            }

            resultGrid.DataSource = importRows;
            return true;
        }

        private bool LoadDelimitedText()
        {
            FieldMap = new DataTable();
            FieldMap.Columns.Add("Import Header");
            FieldMap.Columns.Add("AldaVio Object");

            string strLine = null;
            string[] strArray = null;

            // "Tab" becomes a tab character; any other text is used as given. Every character in
            // it acts as a separator, so ";," splits on both semicolons and commas.
            string splitKey = delimiterCombo.Text;
            if (splitKey == "Tab") splitKey = "\t";
            char[] splitter = splitKey.ToCharArray();

            using (StreamReader sr = new StreamReader(filePathEdit.Text))
            {
                // Only the first line is read, because the loop breaks after one pass. An empty
                // file leaves strArray null, and the load fails with the message below.
                while (sr.Peek() >= 0)
                {
                    strLine = sr.ReadLine();
                    strArray = strLine.Split(splitter);
                    break;
                }
            }
            if (strArray == null)
            {
                XtraMessageBox.Show("Invlid File: No colomn found");
                return false;
            }
            // Adds one row per field of the first line, each with an empty target, whether or not
            // firstRowHeaderCheck is set. For example, the first line "Tag;From;To" split on ";"
            // gives three rows that the user must map.
            for (int i = 0; i < strArray.Length; i++)
            {
                FieldMap.Rows.Add(new object[] { strArray[i], string.Empty });
            }

            dataGrid.DataSource = null;
            dataGrid.DataSource = FieldMap;
            // Column 0 shows the header text from the file and is locked against editing; both
            // columns can be sorted.
            previewView.Columns[0].OptionsColumn.AllowEdit = false;
            previewView.Columns[0].OptionsColumn.AllowSort = DefaultBoolean.True;
            previewView.Columns[1].OptionsColumn.AllowSort = DefaultBoolean.True;
            // The target editor depends on the import type, checked in the order systems, system
            // rows, equipment. If none is checked, column 1 keeps its default editor.
            if (ImportCablesAndSystemsCheck.Checked)
            {
                previewView.Columns[1].ColumnEdit = RepositoryItemComboBox1;
            }
            else if (ImportSystemRowsCheck.Checked)
            {
                previewView.Columns[1].ColumnEdit = excelColumnEditor;
            }
            else if (ImportCablesAndEquipmentCheck.Checked)
            {
                previewView.Columns[1].ColumnEdit = secondListCombo;
            }

            // Unbinds the result grid and drops GridView3's columns, so columns from a previously
            // loaded file do not stay in the preview.
            resultGrid.DataSource = null;
            GridView3.Columns.Clear();

            // Reads the whole file again with the delimiter string and the header flag.
            // FillDataView captions this table, so its column count must not exceed FieldMap's row
            // count.
            importRows = BootstrapHelper.ReadDelimitedText(filePathEdit.Text, firstRowHeaderCheck.Checked, splitKey);
            if (importRows == null)
            {
                XtraMessageBox.Show("Invlid File: No colomn found");
                return false;
            }
            else
            {
                resultGrid.DataSource = importRows;
                resultGrid.RefreshDataSource();
            }

            return true;
        }

        /// <summary>
        /// Works like LoadDelimitedText, but splits the first line on a fixed comma and reads the
        /// data through CsvReader. It does not clear resultGrid or GridView3 before rebinding.
        /// </summary>
        private bool LoadCommaSeparated()
        {
            FieldMap = new DataTable();
            FieldMap.Columns.Add("Import Header");
            FieldMap.Columns.Add("AldaVio Object");

            string strLine = null;
            string[] strArray = null;
            using (StreamReader sr = new StreamReader(filePathEdit.Text))
            {
                while (sr.Peek() >= 0)
                {
                    strLine = sr.ReadLine();
                    strArray = strLine.Split(',');
                    break;
                }
            }
            for (int i = 0; i < strArray.Length; i++)
            {
                FieldMap.Rows.Add(new object[] { strArray[i], string.Empty });
            }

            dataGrid.DataSource = FieldMap;
            previewView.Columns[0].OptionsColumn.AllowEdit = false;
            previewView.Columns[0].OptionsColumn.AllowSort = DefaultBoolean.True;
            previewView.Columns[1].OptionsColumn.AllowSort = DefaultBoolean.True;
            if (ImportCablesAndSystemsCheck.Checked)
            {
                previewView.Columns[1].ColumnEdit = RepositoryItemComboBox1; 
            }
            else if (ImportSystemRowsCheck.Checked)
            {
                previewView.Columns[1].ColumnEdit = excelColumnEditor; 
            }
            else if (ImportCablesAndEquipmentCheck.Checked)
            {
                previewView.Columns[1].ColumnEdit = secondListCombo;
            }

            importRows = CsvReader.ReadCsvToTable(filePathEdit.Text, firstRowHeaderCheck.Checked);
            if (importRows == null)
            {
                XtraMessageBox.Show("Invlid File: No colomn found");
                return false;
            }
            resultGrid.DataSource = importRows;

            return true;
        }

        /// <summary>
        /// Returns true without any check; LoadByExtension uses it for ".xls".
        /// </summary>
        private bool AlwaysValid()
        {
            return true;
        }

        /// <summary>
        /// For each importRows column i, sets its Caption to the target in FieldMap row i;
        /// ColumnName is left unchanged. For example, columns "Tag" and "From" mapped to "Cable"
        /// and "Source" show those captions after the rebind below. FieldMap needs at least as many
        /// rows as importRows has columns.
        /// </summary>
        private void FillDataView()
        {
            for (int i = 0; i < importRows.Columns.Count; i++)
            {
                importRows.Columns[i].Caption = FieldMap.Rows[i][1].ToString();
            }
            resultGrid.DataSource = null;
            resultGrid.DataSource = importRows;
            resultGrid.RefreshDataSource();
        }
        #endregion

        /// <summary>
        /// Disables the wizard's third child control while one import runs, chosen in the order
        /// systems, system rows, equipment. If no option is checked, nothing runs. The control is
        /// re-enabled after the chosen import method returns.
        /// </summary>
        private void ImportSelectedChoice()
        {
            importWizard.Controls[2].Enabled = false;
            if (ImportCablesAndSystemsCheck.Checked)
            {
                ImportCablesAndSystems();
            }
            else if (ImportSystemRowsCheck.Checked)
            {
                ImportSystemRows();
            }
            else if (ImportCablesAndEquipmentCheck.Checked)
            {
                ImportCablesAndEquipment();
            }
            importWizard.Controls[2].Enabled = true;
        }
    }
}
