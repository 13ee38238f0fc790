using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>Drawings: the defaults a drawing gets, the database references a figure carries (link pointers), and the scales an insert is given.</summary>
    public class DrawingTests
    {
        [Fact]
        public void ADrawingGetsTheProgramsStylesAndLayersOnce()
        {
            vdDocument doc = new vdDocument();
            ValidateDwg.EnsureAldaVioDefaults(doc, null);
            int layers = doc.Layers.Count;
            int styles = doc.TextStyles.Count;
            Assert.NotNull(doc.Layers.FindName("DefPoint_SB"));
            Assert.NotNull(doc.TextStyles.FindName("DefPoint_SB"));
            ValidateDwg.EnsureAldaVioDefaults(doc, null);
            Assert.Equal(layers, doc.Layers.Count);
            Assert.Equal(styles, doc.TextStyles.Count);
        }

        [Fact]
        public void AFiguresDatabaseReferencesReadBackAsWritten()
        {
            vdLine cable = new vdLine();
            Assert.Equal("", modXData.GetWCEntity_Type(cable));
            modXData.SetXDataRecord(cable, "CABLE", "C-001", "REF2", null, "REF4", "", "SRC1", "DST1", "v2000");
            // A second record leaves the first as it is.
            modXData.SetXDataRecord(cable, "SYSTEM", "S-001", null, null, null, null, null, null, null);
            Assert.Equal("CABLE", modXData.GetWCEntity_Type(cable));
            Assert.Equal("REF2", modXData.GetWCDB_REF_2(cable));
            Assert.Equal("", modXData.GetWCDB_REF_3(cable));
            Assert.Equal("DST1", modXData.GetWCDST(cable));
            Assert.Equal("V2000", modXData.GetWCCloseSet(cable));
            // As modLinkPointers links two figures.
            Assert.True(modXData.SetWCASSOC(cable, "1F"));
            Assert.True(modXData.SetWCDB_REF_2(cable, "REF2B"));
            Assert.Equal("1F", modXData.GetWCASSOC(cable));
            Assert.Equal("REF2B", modXData.GetWCDB_REF_2(cable));
        }

        [Fact]
        public void AnAttributeTextWithoutAPartialNumberMatchesNoOther()
        {
            // Identification, status and partial number; the second text ends after its status.
            vdAttrib numbered = new vdAttrib { TextString = "AMP1|Issued|3" };
            Assert.True(AttributeTools.AttributeHelper.AreThirdPartsEqual(numbered, new vdAttrib { TextString = "AMP2|Draft|3" }));
            Assert.False(AttributeTools.AttributeHelper.AreThirdPartsEqual(new vdAttrib { TextString = "AMP1|Issued" }, numbered));
        }

        [Fact]
        public void TheInsertsDialogKeepsAFractionalScale()
        {
            // Commands.ShowInsertsDialog reads the scale boxes' values once they were left, as the box shows them then.
            using (frmInsertBlocks dialog = new frmInsertBlocks(TestWorkspace.Bare()))
            {
                dialog.spinYScale.EditValue = 0.25m;
                Assert.Equal("0.25", dialog.spinYScale.Controls[0].Text);
                Assert.Equal(0.25m, dialog.spinYScale.Value);
            }
        }

        [Fact]
        public void APathfinderKeepsItsOwnGridWhenAnotherMapsALargerArea()
        {
            vdDocument doc = new vdDocument();
            Pathfinder first = new Pathfinder();
            first.CreateMap(doc, new gPoint(0, 0), new gPoint(3, 2));
            // A second route mapped over a larger area leaves the first one's grid and end as they were.
            new Pathfinder().CreateMap(doc, new gPoint(0, 10), new gPoint(20, 30));
            first.ClearLogic();
            first.Pathfind();
            Vertexes route = first.HighlightPath();
            Assert.Equal(new gPoint(3, 2), (gPoint)route[route.Count - 1]);
        }
    }
}
