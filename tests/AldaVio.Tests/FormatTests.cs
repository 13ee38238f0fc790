using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AldaVio.ProjectFile.DAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// The cable number format window (frmFormatCableNumbers), opened by Commands on a new
    /// project's formats, and the numbering that follows the format it saves (in the drawing
    /// jobs' project).
    /// </summary>
    public partial class DrawingJobTests
    {
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ANewProjectsDefaultCableNumberFormatPassesTheCheckBeforeNumbering()
        {
            // As frmNewProject makes a project's formats, and frmDraw checks them before numbering.
            new CableNumberHelper(ws).CreateDefaultFormat(ws);
            Assert.Null(new CableNumberHelper(ws).PreFlightMessage(new CableNoFormatMasterCollection(ws.CurrentProjectConnection)));
        }

        [Fact]
        public void TheFormatWindowSavesTheFormatThatCableNumbersFollow()
        {
            // As frmNewProject makes a project's formats ("Default" selected, and "Simple").
            new CableNumberHelper(ws).CreateDefaultFormat(ws);
            Exception failure = null;
            frmFormatCableNumbers shown = null;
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
                    shown = window;
                    // The user picks the format "Simple" and types its part in the grid.
                    LookUpEdit formats = Field<LookUpEdit>(window, "formatLookUp");
                    CableNoFormatMasterCollection masters = Field<CableNoFormatMasterCollection>(window, "cableNoFormats");
                    formats.EditValue = masters.Single(m => m.FormatName == "Simple").FormatGUID.Value;
                    GridView grid = Field<GridView>(window, "gridView");
                    // The part's name is typed into its cell, as a person edits it.
                    DataGridView cells = Field<DevExpress.XtraGrid.GridControl>(window, "detailGrid").Controls.OfType<DataGridView>().Single();
                    cells.CurrentCell = cells.Rows[0].Cells[cells.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Field").Index];
                    cells.BeginEdit(true);
                    cells.EditingControl.Text = "ReadOnly";
                    cells.EndEdit();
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
            try
            {
                Commands.ShowProjectFormatCablesDialog(ws);
            }
            finally
            {
                user.Dispose();
                if (shown != null)
                    shown.Dispose();
            }
            Assert.True(failure == null, Convert.ToString(failure));

            // As frmDraw checks the project's selected format and numbers a cable with it.
            CableNumberHelper helper = new CableNumberHelper(ws);
            CableNoFormatMasterCollection selected = new CableNoFormatMasterCollection(ws.CurrentProjectConnection);
            Assert.Null(helper.PreFlightMessage(selected));
            Assert.Equal("Simple", selected.Single().FormatName);
            Cables cable = new CablesCollection(ws.CurrentProjectConnection, "/").AddNew();
            Assert.Equal("W-", helper.BuildCableNoString(cable, selected[0], null, "000", "1", null));
        }

        [Fact]
        public void TheFormatWindowOfAProjectWithoutFormatsOpensAndTakesClicks()
        {
            Exception failure = null;
            bool shown = false;
            Timer user = new Timer { Interval = 200 };
            user.Tick += delegate
            {
                frmFormatCableNumbers window = Application.OpenForms.OfType<frmFormatCableNumbers>().FirstOrDefault();
                if (window == null || !window.Visible)
                    return;
                user.Stop();
                shown = true;
                try
                {
                    // The grid's button rebuilds the mask of the chosen format, here none.
                    Field<SimpleButton>(window, "clearButton").PerformClick();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                window.Close();
            };
            user.Start();
            try
            {
                Commands.ShowProjectFormatCablesDialog(ws);
            }
            finally
            {
                user.Dispose();
            }
            Assert.True(shown);
            Assert.True(failure == null, Convert.ToString(failure));
        }
    }
}
