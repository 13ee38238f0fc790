using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.ES.Common;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Interfaces;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// The cable number format window (frmFormatCableNumbers), opened by Commands on a new
    /// project's formats, and the numbering that follows the format it saves.
    /// </summary>
    public class FormatTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVio.Formats." + Guid.NewGuid().ToString("N"));
        private readonly Workspace ws;

        private sealed class ProjectWorkspace : Workspace
        {
            public ProjectWorkspace() : base(null) { }
        }

        public FormatTests()
        {
            esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();
            Directory.CreateDirectory(folder);
            Program.GotMutex = true;
            try { ws = new ProjectWorkspace(); }
            finally { Program.GotMutex = false; }
            ws.Settings = new Settings(ws);
            Program.mainWorkSpace = ws;
            string database = Path.Combine(folder, "Plant1.vdb3");
            DatabaseSchema.EnsureDatabase(database, DatabaseSchema.Project);
            esConnectionElement e = new esConnectionElement();
            e.Name = "ProjectDatabase" + Guid.NewGuid().ToString("N");
            e.ConnectionString = @"DataProvider=VistaDB; BatchSQL=On; Connection Type=File; File Name=" + database;
            e.Provider = "EntitySpaces.VistaDB";
            e.ProviderClass = "DataProvider";
            e.SqlAccessType = esSqlAccessType.DynamicSQL;
            e.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(e);
            ws.CurrentProjectLocation = new ProjectLocatorFile();
            ws.CurrentProjectLocation.ProjectPath = folder;
            ws.CurrentProjectConnection = e;
        }

        public void Dispose()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void TheFormatWindowSavesTheFormatThatCableNumbersFollow()
        {
            // As frmNewProject makes a project's formats ("Default" selected, and "Simple").
            new CableNumberHelper(ws).CreateDefaultFormat(ws);
            Exception failure = null;
            Timer user = new Timer { Interval = 200 };
            user.Tick += delegate
            {
                try
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                    if (top == null)
                        return;
                    frmFormatCableNumbers window = top as frmFormatCableNumbers;
                    if (window == null)
                    {
                        // The window's questions: save the changes, then the note to renumber.
                        top.Controls.OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK").PerformClick();
                        return;
                    }
                    if (!window.Visible)
                        return;
                    user.Stop();
                    // The user picks the format "Simple" and types its part in the grid.
                    LookUpEdit formats = Field<LookUpEdit>(window, "formatLookUp");
                    CableNoFormatMasterCollection masters = Field<CableNoFormatMasterCollection>(window, "cableNoFormats");
                    formats.EditValue = masters.Single(m => m.FormatName == "Simple").FormatGUID.Value;
                    GridView grid = Field<GridView>(window, "gridView");
                    grid.SetRowCellValue(0, "Field", "ReadOnly");
                    grid.SetRowCellValue(0, "Format", "W-");
                    user.Start();
                    window.BeginInvoke(new MethodInvoker(Field<SimpleButton>(window, "acceptButton").PerformClick));
                }
                catch (Exception ex)
                {
                    failure = ex;
                    user.Stop();
                    foreach (Form open in Application.OpenForms.OfType<frmFormatCableNumbers>().ToList())
                        open.Close();
                }
            };
            user.Start();
            Commands.ShowProjectFormatCablesDialog(ws);
            user.Stop();
            Assert.True(failure == null, Convert.ToString(failure));

            // As frmAssignCableNos numbers a cable with the project's selected format.
            CableNoFormatMasterCollection selected = new CableNoFormatMasterCollection(ws.CurrentProjectConnection);
            selected.Query.Where(selected.Query.SelectedFormat == true);
            Assert.True(selected.Query.Load());
            Assert.Equal("Simple", selected.Single().FormatName);
            Cables cable = new CablesCollection(ws.CurrentProjectConnection, "/").AddNew();
            Assert.Equal("W-", new CableNumberHelper(ws).BuildCableNoString(cable, selected[0], null, "000", "1", null));
        }
    }
}
