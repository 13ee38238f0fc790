using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AldaVio.ES.Common;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using EntitySpaces.Interfaces;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace AldaVio.Tests
{
    /// <summary>
    /// The drawing jobs' numbering: cable numbers (CableNumberHelper, as frmAssignCableNos and
    /// frmDraw's cable assignment use it) and system names (SysNameHelper, as frmAssignSysNamesEx
    /// uses it), in a project opened as Commands.OpenProject connects it.
    /// </summary>
    public partial class DrawingJobTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "AldaVio.DrawingJobs." + Guid.NewGuid().ToString("N"));
        private readonly Workspace ws;

        public DrawingJobTests()
        {
            esProviderFactory.Factory = new EntitySpaces.Loader.esDataProviderFactory();
            Directory.CreateDirectory(folder);
            // The user's settings that the program's commands read (its command map) are there.
            TestWorkspace.CreatePathsAndFiles();
            ws = TestWorkspace.Bare();
            ws.Settings = new Settings(ws);
            Program.mainWorkSpace = ws;

            // As frmNewProject copies the template and Commands.OpenProject connects the file.
            TestWorkspace.OpenProject(ws, folder);
        }

        public void Dispose()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>A cable number format of the source system, a dash and a sequence kept per source system.</summary>
        private CableNoFormatMaster SystemDashSequence()
        {
            CableNoFormatMasterCollection masters = new CableNoFormatMasterCollection(ws.CurrentProjectConnection);
            CableNoFormatMaster master = masters.AddNew();
            master.FormatName = "BySystem";
            master.FormatGUID = Guid.NewGuid();
            master.SelectedFormat = true;
            masters.Save();
            CableNoFormatDetailCollection details = master.CableNoFormatDetailCollectionByFKCableFormatMaster;
            string[][] parts = { new[] { "SourceSystem", @"\w{3}" }, new[] { "ReadOnly", "-" }, new[] { "Sequence", @"(?<SEQUENCE>\d{4})" } };
            for (int i = 0; i < parts.Length; i++)
            {
                CableNoFormatDetail d = details.AddNew();
                d.Field = parts[i][0];
                d.Format = parts[i][1];
                d.Order = i;
                d.CableFormat = master.FormatName;
                if (i == 2)
                    d.SeqOn = "SourceSystem";
            }
            details.Save();
            new CableNumberHelper(ws).EnsureRegex(master, details);
            return master;
        }

        /// <summary>The global library, connected as DataAccess.GetGlobalConnection does.</summary>
        private esConnectionElement ConnectLibrary()
        {
            esConnectionElement library = new esConnectionElement();
            library.Name = "aldaVio_connection_vista" + Guid.NewGuid().ToString("N");
            library.ConnectionString = string.Format("DataBase={0};Exclusive=false", Path.Combine(folder, "Global.vdb"));
            library.Provider = "EntitySpaces.Provider.VistaDB";
            library.ProviderClass = "DataProvider";
            library.SqlAccessType = esSqlAccessType.DynamicSql;
            library.ProviderMetadataKey = "esDefault";
            esConfigSettings.ConnectionInfo.Connections.Add(library);
            DatabaseSchema.EnsureDatabase(Path.Combine(folder, "Global.vdb"), DatabaseSchema.Global);
            ws.GlobalEquipmentConnection = library;
            return library;
        }

        private Cables SaveCable(string no, string srcSys, string srcPin, string destSys, string destPin)
        {
            CablesCollection cables = new CablesCollection(ws.CurrentProjectConnection, "/");
            Cables c = cables.AddNew();
            c.CableNo = no;
            c.SRCSys = srcSys;
            c.SRCPin = srcPin;
            c.DestSys = destSys;
            c.DestPin = destPin;
            cables.Save();
            return c;
        }

        [Fact]
        public void AssignedCableNumbersFollowTheProjectsFormatAndSkipTakenOnes()
        {
            CableNoFormatMaster master = SystemDashSequence();
            CableNumberHelper helper = new CableNumberHelper(ws);
            // As frmDraw checks the selected format before it draws any cable.
            Assert.Null(helper.PreFlightMessage(new CableNoFormatMasterCollection(ws.CurrentProjectConnection)));

            Cables amp = new CablesCollection(ws.CurrentProjectConnection, "/").AddNew();
            amp.SRCSys = "AMPLIFIER";
            string first = helper.BuildCableNoString(amp, master, null, "000", "1001", null);
            Assert.Equal("AMP-1001", first);
            SaveCable(first, "AMPLIFIER", "1", "SPK", "1");
            // A number already on a cable in the project is passed over.
            SaveCable("AMP-1002", "AMPLIFIER", "2", "SPK", "2");
            Assert.Equal("AMP-1003", helper.BuildCableNoString(amp, master, null, "000", "1001", null));
            // Each source system counts on its own.
            Cables mixer = new CablesCollection(ws.CurrentProjectConnection, "/").AddNew();
            mixer.SRCSys = "MIXER";
            Assert.Equal("MIX-1001", helper.BuildCableNoString(mixer, master, null, "000", "1001", null));
            // A system whose counter starts on a number another system already took passes it over.
            SaveCable("MIX-1001", "MIXER", "1", "SPK", "3");
            mixer.SRCSys = "MIXER2";
            Assert.Equal("MIX-1002", helper.BuildCableNoString(mixer, master, null, "000", "1001", null));
        }

        [Fact]
        public void AStoredCounterWithoutANumberStartsAtTheStartingNumber()
        {
            CableNoFormatMaster master = SystemDashSequence();
            NextNumbersCollection counters = new NextNumbersCollection(ws.CurrentProjectConnection);
            foreach (string key in new[] { "AMPLIFIER", "MIXER" })
            {
                NextNumbers empty = counters.AddNew();
                empty.NumberID = Guid.NewGuid();
                empty.SequenceKey = key;
                empty.Context = "Finding";
            }
            counters.Save();
            CableNumberHelper helper = new CableNumberHelper(ws);
            Cables amp = new CablesCollection(ws.CurrentProjectConnection, "/").AddNew();
            amp.SRCSys = "AMPLIFIER";
            Assert.Equal("AMP-1001", helper.BuildCableNoString(amp, master, null, "000", "1001", null));
            Assert.Equal("AMP-1002", helper.BuildCableNoString(amp, master, null, "000", "1001", null));
            // With find-next off, the cable dialog advances the counter once it has saved the cable.
            ws.Settings.ProjectSettings.DisableFindNextCableNumber = true;
            amp.SRCSys = "MIXER";
            Assert.Equal("MIX-1001", helper.BuildCableNoString(amp, master, null, "000", "1001", null));
            helper.IncrementNextNumber(helper.TheSeqenceKey);
            Assert.Equal("MIX-1002", helper.BuildCableNoString(amp, master, null, "000", "1001", null));
        }

        [Fact]
        public void GapsInCableNumbersAreListedAsFree()
        {
            string mask = SystemDashSequence().FormatMaskComplex;
            CablesCollection cables = new CablesCollection(ws.CurrentProjectConnection, "/");
            // AMP-1004 is held by two cables, as the cable number window allows a duplicate.
            foreach (string no in new[] { "AMP-1004", "AMP-1001", "AMP-1004" })
            {
                Cables c = cables.AddNew();
                c.CableNo = no;
                c.CableGUID = Guid.NewGuid();
            }
            List<CableNoInfo> list = new CableNumberHelper(ws).GetAvailableList(cables, true, mask);
            Assert.Equal(new[] { "AMP-1001", "AMP-1002", "AMP-1003", "AMP-1004" }, list.Select(i => i.CableNo).ToArray());
            Assert.Equal(AldaVio.Enums.AvailableStatus.GapInSequence, list[1].Status);
            Assert.Equal(AldaVio.Enums.AvailableStatus.ExistingInUse, list[3].Status);
        }

        [Fact]
        public void ACableBetweenTakenEndsIsReportedOrFound()
        {
            SaveCable("AMP-1001", "AMP", "1", "SPK", "1");
            CableNumberHelper helper = new CableNumberHelper(ws);
            // The same ends: the stored cable and its number come back.
            Cables same = new CablesCollection(ws.CurrentProjectConnection, "/").AddNew();
            same.SRCSys = "AMP"; same.SRCPin = "1"; same.DestSys = "SPK"; same.DestPin = "1";
            List<CableNoInfo> errors;
            Assert.Equal(AldaVio.Enums.CableErrors.Both, helper.GetCableErrors(ref same, out errors, ws.CurrentProjectConnection.Name));
            Assert.Equal("AMP-1001", same.CableNo);
            // Only the source pin taken: a duplicate source is reported with the cable holding it.
            Cables other = new CablesCollection(ws.CurrentProjectConnection, "/").AddNew();
            other.SRCSys = "AMP"; other.SRCPin = "1"; other.DestSys = "SPK"; other.DestPin = "2";
            Assert.Equal(AldaVio.Enums.CableErrors.SourceExists, helper.GetCableErrors(ref other, out errors, ws.CurrentProjectConnection.Name));
            Assert.Equal("AMP-1001", errors.Single().CableNo);
            // The source pin and the destination pin each taken by another cable: both are listed
            // under the source's report, as Both stands for the stored cable alone.
            SaveCable("AMP-1002", "MIX", "1", "SPK", "2");
            Assert.Equal(AldaVio.Enums.CableErrors.SourceExists, helper.GetCableErrors(ref other, out errors, ws.CurrentProjectConnection.Name));
            Assert.Equal(new[] { "AMP-1001", "AMP-1002" }, errors.Select(e => e.CableNo).ToArray());
            // frmAssignCableNos looks a number in use up in a fresh collection.
            Assert.Equal("SPK", new CablesCollection(ws.CurrentProjectConnection).FindByCableNumber("AMP-1001").Single().DestSys);
        }

        [Fact]
        public void SystemNamesFollowTheNewProjectsFormatPerElevation()
        {
            // As frmNewProject makes the default format and frmAssignSysNamesEx names systems.
            SysNameHelper helper = new SysNameHelper(ws);
            helper.CreateDefaultFormat(ws);
            SysNameFormatMasterCollection masters = new SysNameFormatMasterCollection(ws.CurrentProjectConnection);
            masters.Query.Where(masters.Query.SelectedFormat == true);
            Assert.True(masters.Query.Load());
            SysNameFormatMaster master = masters[0];

            SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, "/");
            Systems rack = systems.AddNew();
            rack.Location = "RM101";
            rack.Elevation = "3";
            string first = helper.BuildSysNameString(rack, master);
            Assert.Equal("RM31", first);
            rack.Sysname = first;
            systems.Save();
            Assert.Equal("RM32", helper.BuildSysNameString(rack, master));
            // frmAssignSysNamesEx.InitEdit takes a name the project lacks as a new system.
            Assert.Single(systems.QueryBySysNameLocation("RM31", "RM101"));
            Assert.Null(systems.QueryBySysNameLocation("RM32", "RM101"));
            Systems ground = systems.AddNew();
            ground.Location = "RM101";
            ground.Elevation = "0";
            Assert.Equal("RM01", helper.BuildSysNameString(ground, master));
            // frmAssignSysNamesEx lists a name two systems in use share as taken, not free.
            systems = new SystemsCollection(ws.CurrentProjectConnection, "/");
            for (int i = 0; i < 2; i++)
            {
                Systems s = systems.AddNew();
                s.Sysname = "RM31"; s.Location = "RM101"; s.Elevation = "3"; s.SysNameGUID = Guid.NewGuid();
            }
            Assert.Equal(AldaVio.Enums.AvailableStatus.ExistingInUse, helper.GetAvailableList(systems, false, master.FormatMaskComplex).Single().Status);
        }

        [Fact]
        public void ACableDrawnInANewDrawingOpensAgainWithItsData()
        {
            // As Commands.NewDrawingWithWiz makes a drawing without the wizard (frmDraw's own
            // handlers need the main window, which this workspace lacks).
            vdDocument doc = new vdDocument();
            doc.New();
            ValidateDwg.EnsureAldaVioDefaults(doc, null);
            ws.ActiveDrawing = doc;
            // The signal type comes from the global library.
            SignalTypesCollection signals = new SignalTypesCollection(ConnectLibrary());
            SignalTypes audio = signals.AddNew();
            audio.Type = "AUDIO";
            audio.Color = "(255, 128, 0)";
            signals.Save();

            // As CircuitFinder draws a cable between two ports.
            DrawCableInfo info = new DrawCableInfo();
            info.StartPoint = new gPoint(0, 0);
            info.EndPoint = new gPoint(100, 40);
            info.SignalType = "AUDIO";
            info.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Normal;
            info.CableTextHeight = 25;
            vdPolyline cable = new DrawCableFunctions(ws).DrawCableEx("AMP-1001", info, null, null, doc);
            doc.ActiveLayOut.Entities.AddItem(cable);
            int vertices = cable.VertexList.Count;

            // As Commands.Save writes the drawing and frmDraw opens a file into its document.
            string file = Path.Combine(folder, "Sheet1.vdml");
            Assert.True(doc.SaveAs(file));
            vdDocument again = new vdDocument();
            Assert.True(again.Open(file));
            vdPolyline read = again.ActiveLayOut.Entities.OfType<vdPolyline>().Single(p => XDataFunctions.GetWCDB_REF_4(p) != "");
            Assert.Equal(vertices, read.VertexList.Count);
            Assert.Equal("POS2", read.XProperties.FindName("POS1").PropValue.ToString());
            // frmDraw's cable assignment reads the drawing information back from the figure.
            DrawCableInfo back = new DrawCableInfo(XDataFunctions.GetWCDB_REF_4(read));
            Assert.Equal("AUDIO", back.SignalType);
            Assert.Equal(info.DestYPointIndex, back.DestYPointIndex);
            // CableProperties (frmDraw.EditCableProperties) redraws the cable from it, between the same ends.
            Assert.Equal(vertices, new DrawCableFunctions(ws).DrawCableEx(DrawWireFunctions.NOT_ASSIGNED, back, null, null, again).VertexList.Count);
            Assert.NotNull(again.Layers.FindName("DefPoint_SB"));
            // The cable lies on its signal's layer, in the signal's colour.
            Assert.Equal("AUDIO", read.Layer.Name);
            Assert.Equal(128, again.Layers.FindName("AUDIO").PenColor.SystemColor.G);
        }

        [Fact]
        public void AManyToManyCableGetsASpurForEachOfItsDestinations()
        {
            vdDocument doc = new vdDocument();
            doc.New();
            DrawCableInfo info = new DrawCableInfo();
            info.StartPoint = new gPoint(0, 0);
            info.EndPoint = new gPoint(20, 0);
            info.ShowBubbles = false;
            info.CableRelationship = DrawCableInfo.CableRelationships.ManyToMany;
            info.SrcCount = 2;
            info.DestCount = 3;
            vdPolyline cable = new DrawCableFunctions(ws).DrawCableEx("", info, null, null, doc);
            // Each destination ends at the end point's x, a row apart.
            Assert.Equal(3, cable.VertexList.Where(v => v.x == 20).Select(v => v.y).Distinct().Count());
        }

        [Fact]
        public void EraseTypedAtTheCommandLineRemovesTheSelectedFigures()
        {
            // A drawing window whose document is the active drawing, as frmDraw's activation sets it.
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            ws.ActiveDrawing = doc;
            vdLine erased = new vdLine(new gPoint(0, 0), new gPoint(10, 0));
            vdLine kept = new vdLine(new gPoint(0, 5), new gPoint(10, 5));
            doc.ActiveLayOut.Entities.AddItem(erased);
            doc.ActiveLayOut.Entities.AddItem(kept);
            // The figures picked before the command, in the layout's selection set.
            doc.Selections.Add("SELECTION_" + doc.ActiveLayOut.Handle.ToStringValue()).AddItem(erased, false, vdSelection.AddItemCheck.Nochecking);

            Commands.Erase(ws);

            Assert.True(erased.Deleted);
            Assert.False(kept.Deleted);
            Assert.False(drawing.FreezePropertyGridUpdate);

            // SelectAll, then ClearSelection (as Commands.ClearSelection hands it to the window):
            // nothing is left selected, so Erase asks for figures, and a window not shown gives none.
            Commands.SelectAll(ws);
            drawing.ClearSelection();
            Commands.Erase(ws);
            Assert.False(kept.Deleted);
        }

        [Fact]
        public void RefreshBlockInsertsRebuildsEachInsertOfTheStationBlockWithItsAttributes()
        {
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            ws.ActiveDrawing = doc;
            VectorDraw.Professional.vdPrimaries.vdBlock station = doc.Blocks.Add("IO_STATION");
            station.Entities.AddItem(new vdAttribDef { TagString = "NAME" });
            foreach (string name in new[] { "IO1", "IO2" })
            {
                doc.CommandAction.CmdInsert("IO_STATION", new gPoint(name == "IO1" ? 0 : 50, 0), 1.0, 1.0, 0.0);
                ((vdInsert)doc.ActiveLayOut.Entities.Last()).Attributes.FindTagName("NAME").TextString = name;
            }
            List<vdInsert> old = doc.ActiveLayOut.Entities.OfType<vdInsert>().ToList();

            // The count it tells at the end is closed as soon as it shows.
            System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 100 };
            close.Tick += (s, e) => { foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList()) f.Close(); };
            close.Start();
            Commands.RefreshBlockInserts(ws);
            close.Stop();

            List<vdInsert> rebuilt = doc.ActiveLayOut.Entities.OfType<vdInsert>().ToList();
            Assert.Empty(rebuilt.Intersect(old));
            Assert.Equal(new[] { "IO1", "IO2" }, rebuilt.Select(i => i.Attributes.FindTagName("NAME").TextString));
        }

        [Fact]
        public void TheTerminalAttributesWindowSavesTheTypedTerminalAndPinNumbers()
        {
            // As frmDraw.ShowTerminalAttributes opens the window on a terminal's insert.
            ConnectLibrary();
            ws.Utilities = new Utilities(ws);
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            VectorDraw.Professional.vdPrimaries.vdBlock terminal = doc.Blocks.Add("TERMINAL");
            terminal.Entities.AddItem(new vdAttribDef { TagString = "Terminal Number" });
            terminal.Entities.AddItem(new vdAttribDef { TagString = "Pin Number" });
            terminal.Entities.AddItem(new vdAttribDef { TagString = "Catalog No" });
            doc.CommandAction.CmdInsert("TERMINAL", new gPoint(0, 0), 1.0, 1.0, 0.0);
            vdInsert insert = (vdInsert)doc.ActiveLayOut.Entities.Last();
            insert.Attributes.FindTagName("Terminal Number").TextString = "T1";
            insert.Attributes.FindTagName("Catalog No").TextString = "C-100";

            using (frmTermAtts window = new frmTermAtts(ws))
            {
                window.InsertToWorkWith = insert;
                window.Show();
                System.Windows.Forms.Application.DoEvents();
                Field<DevExpress.XtraEditors.TextEdit>(window, "txtTerminalNumber").Text = "T12";
                Field<DevExpress.XtraEditors.TextEdit>(window, "txtPinNumber").Text = "3";
                Field<DevExpress.XtraEditors.SimpleButton>(window, "btnApply").PerformClick();
            }
            // The catalog number, shown in the equipment part number box, is saved as it was loaded.
            Assert.Equal(new[] { "T12", "3", "C-100" }, new[] { "Terminal Number", "Pin Number", "Catalog No" }.Select(tag => insert.Attributes.FindTagName(tag).TextString));
        }

        [Fact]
        public void CableJumpsFilletsAndTidyChangeThePickedCable()
        {
            // Two crossing cables in the active drawing window (its document set as a new drawing sets it); the first is picked.
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            ws.ActiveDrawing = doc;
            typeof(frmDraw).GetField("drawingDocument", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(drawing, doc);
            vdPolyline cable = new vdPolyline(doc, new Vertexes(new gPoints { new gPoint(0, 0), new gPoint(10, 0), new gPoint(10, 0.5), new gPoint(20, 0.5) }));
            doc.ActiveLayOut.Entities.AddItem(cable);
            doc.ActiveLayOut.Entities.AddItem(new vdPolyline(doc, new Vertexes(new gPoints { new gPoint(5, -5), new gPoint(5, 5), new gPoint(25, 5) })));
            doc.Selections.Add("SELECTION_" + doc.ActiveLayOut.Handle.ToStringValue()).AddItem(cable, false, vdSelection.AddItemCheck.Nochecking);

            // A jump (a half circle) where the other cable crosses, and away again.
            Commands.AddCableJumps(ws);
            Assert.Equal(new[] { 4.875, 5.125 }, cable.VertexList.Where(v => v.y == 0 && v.x > 0 && v.x < 10).Select(v => v.x));
            Assert.Equal(-1, cable.VertexList[1].Bulge);
            Commands.RemoveCableJumps(ws);
            Assert.False(cable.HasBulges());
            // Each of the two corners, a short jog apart, is rounded once.
            Func<string> corners = () => string.Join(" ", cable.VertexList.Select(v => Math.Round(v.x, 6) + "," + Math.Round(v.y, 6) + (v.Bulge != 0 ? "~" : "")));
            string square = corners();
            Commands.FilletCable(ws);
            Assert.Equal(2, cable.VertexList.Count(v => v.Bulge != 0));
            // And straightened again: the corners come back in place of the arcs.
            Commands.RemoveCableFillets(ws);
            Assert.Equal(square, corners());
            // A crooked cable is squared again.
            cable.VertexList = new Vertexes(new gPoints { new gPoint(0, 0), new gPoint(10, 1), new gPoint(12, 4), new gPoint(20, 4) });
            Commands.TidyCable(ws);
            Assert.Equal("0,0 10,0 10,4 20,4", string.Join(" ", cable.VertexList.Select(v => v.x + "," + v.y)));
            // A filleted cable is squared without its arcs.
            Commands.FilletCable(ws);
            Commands.TidyCable(ws);
            Assert.Equal("0,0 10,0 10,4 20,4", string.Join(" ", cable.VertexList.Select(v => v.x + "," + v.y + (v.Bulge != 0 ? "~" : ""))));
            // A drawn cable (its route holds its Y points twice) gets its route back as it was drawn.
            DrawCableInfo info = new DrawCableInfo();
            info.StartPoint = new gPoint(0, 1);
            info.EndPoint = new gPoint(20, 3);
            vdPolyline drawn = new DrawCableFunctions(ws).DrawCableEx("", info, null, null, doc);
            doc.ActiveLayOut.Entities.AddItem(drawn);
            string route = string.Join(" ", drawn.VertexList.Select(v => v.x + "," + v.y));
            doc.Selections.FindName("SELECTION_" + doc.ActiveLayOut.Handle.ToStringValue())[0] = drawn;
            Commands.AddCableJumps(ws);
            Assert.NotEqual(route, string.Join(" ", drawn.VertexList.Select(v => v.x + "," + v.y)));
            Commands.RemoveCableJumps(ws);
            Assert.Equal(route, string.Join(" ", drawn.VertexList.Select(v => v.x + "," + v.y)));
        }

        [Fact]
        public void CablePropertiesRedrawsThePickedCableFromItsEditedInfoAndAddsNoText()
        {
            // A numbered cable as DrawCable draws it (its number at both ends), picked before the command.
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            ws.ActiveDrawing = doc;
            DrawCableInfo info = new DrawCableInfo();
            info.StartPoint = new gPoint(5, 0.25);
            info.EndPoint = new gPoint(24, 0.25);
            info.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Normal;
            vdPolyline cable = new DrawCableFunctions(ws).DrawCableEx("10011001", info, null, null, doc);
            doc.ActiveLayOut.Entities.AddItem(cable);
            List<vdFigure> figures = doc.ActiveLayOut.Entities.OfType<vdFigure>().ToList();
            Assert.Equal(new[] { "10011001", "10011001" }, figures.OfType<vdText>().Select(t => t.TextString));
            doc.Selections.Add("SELECTION_" + doc.ActiveLayOut.Handle.ToStringValue()).AddItem(cable, false, vdSelection.AddItemCheck.Nochecking);

            // Its info window: an aux text and a bulge entered, then OK.
            using (System.Windows.Forms.Timer ok = new System.Windows.Forms.Timer { Interval = 200 })
            {
                ok.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<frmCableInfoEdit>().ToList().ForEach(f =>
                {
                    f.CableDrawInfo.AuxTextString = "AUX63";
                    f.CableDrawInfo.Bulge = 50;
                    f.DialogResult = System.Windows.Forms.DialogResult.OK;
                });
                ok.Start();
                Commands.CableProperties(ws);
            }

            // The cable takes the new info and shape; the drawing gains no figure (no "NOT ASSIGNED" texts).
            DrawCableInfo back = new DrawCableInfo(XDataFunctions.GetWCDB_REF_4(cable));
            Assert.Equal("AUX63", back.AuxTextString);
            Assert.Equal(50, back.Bulge);
            Assert.True(cable.HasBulges());
            Assert.Equal(figures, doc.ActiveLayOut.Entities.OfType<vdFigure>());
        }

        [Fact]
        public void ResetSelectedSysNamesCancelledAtItsPickEndsWithNothingChanged()
        {
            using (frmDraw drawing = new frmDraw(ws))
            {
                vdDocument doc = DrawingWithTwoLines(drawing);
                List<vdFigure> figures = doc.ActiveLayOut.Entities.OfType<vdFigure>().ToList();
                // Its question answered Yes; nothing is grip-selected, so it asks for a pick, which is cancelled (Escape).
                Answer(doc);
                using (System.Windows.Forms.Timer yes = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    yes.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.Yes);
                    yes.Start();
                    Commands.ResetSelectedSysNames(ws);
                }
                Assert.Equal(figures, doc.ActiveLayOut.Entities.OfType<vdFigure>());
                Assert.All(figures, f => Assert.False(f.Deleted));
            }
        }

        [Fact]
        public void ResetSysNamesClearsTheNameAndSystemReferenceOfEachSystemBlockInTheDrawing()
        {
            using (frmDraw drawing = new frmDraw(ws))
            {
                TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
                TestWorkspace.Set(ws, "myCommands", new Commands(ws));
                // Two inserts of a system block, each named and tied to its system.
                vdDocument doc = ShownDrawing(drawing);
                doc.Blocks.Add("AMP").Entities.AddItem(new vdAttribDef { TagString = "WC_SYSNAME" });
                foreach (string name in new[] { "AMP1", "AMP2" })
                {
                    doc.CommandAction.CmdInsert("AMP", new gPoint(name == "AMP1" ? 0 : 50, 0), 1.0, 1.0, 0.0);
                    vdInsert amp = (vdInsert)doc.ActiveLayOut.Entities.Last();
                    amp.Attributes.FindTagName("WC_SYSNAME").ValueString = name;
                    XDataFunctions.SetWCXD(amp, "WC_IFC_TXRX", "", Guid.NewGuid().ToString(), "", "", "", "", "", "1");
                }

                // Its question answered Yes.
                using (System.Windows.Forms.Timer yes = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    yes.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.Yes);
                    yes.Start();
                    Commands.ResetSysNames(ws);
                }
                Assert.Equal(new[] { "", "" }, doc.ActiveLayOut.Entities.OfType<vdInsert>().Select(i => i.Attributes.FindTagName("WC_SYSNAME").ValueString));
                Assert.Equal(new[] { "", "" }, doc.ActiveLayOut.Entities.OfType<vdInsert>().Select(XDataFunctions.GetWCDB_REF_2));
            }
        }

        [Fact]
        public void ReRouteCablesInTheRatsNestWindowRedrawsTheStraightCableBetweenTwoPlacedSymbols()
        {
            using (frmDraw drawing = new frmDraw(ws))
            {
                // Two inserts of a block, and a straight cable between them as RatsNest draws it.
                vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
                ws.ActiveDrawing = doc;
                doc.Blocks.Add("AMP").Entities.AddItem(new vdPolyline(doc, new Vertexes(new gPoints { new gPoint(0, 0), new gPoint(10, 0), new gPoint(10, 6), new gPoint(0, 6), new gPoint(0, 0) })));
                doc.CommandAction.CmdInsert("AMP", new gPoint(0, 0), 1.0, 1.0, 0.0);
                doc.CommandAction.CmdInsert("AMP", new gPoint(60, 30), 1.0, 1.0, 0.0);
                DrawCableInfo info = new DrawCableInfo();
                info.StartPoint = new gPoint(5, 2);
                info.EndPoint = new gPoint(65, 32);
                vdPolyline cable = new vdPolyline(doc, new Vertexes(new gPoints { info.StartPoint, info.EndPoint }));
                XDataFunctions.SetWCXD(cable, "CABLE", "", "", "", info.ToString(), "", "", "", "1");
                doc.ActiveLayOut.Entities.AddItem(cable);

                // The window's Re-Route Cables button, then the window closed.
                using (System.Windows.Forms.Timer click = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    click.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.OfType<frmRatsNest>().ToList().ForEach(f =>
                    {
                        click.Stop();
                        ((DevExpress.XtraEditors.SimpleButton)typeof(frmRatsNest).GetField("btnReRouteCables", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).PerformClick();
                        f.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    });
                    click.Start();
                    Commands.RatsNest(ws);
                }

                // The cable is drawn again along the route its drawing information gives, not straight.
                Func<vdPolyline, string> route = p => string.Join(" ", p.VertexList.Select(v => v.x + "," + v.y));
                Assert.Equal(route(new DrawCableFunctions(ws).DrawCableEx("", new DrawCableInfo(XDataFunctions.GetWCDB_REF_4(cable)), null, null, doc)), route(cable));
            }
        }

        /// <summary>Answers the drawing's requests in turn, a point as a click and a text as typed, and cancels
        /// the one after; returns the texts the commands post (their GetString requests' values).</summary>
        private static List<string> Answer(vdDocument doc, params object[] answers)
        {
            Queue<object> queue = new Queue<object>(answers);
            List<string> posted = new List<string>();
            doc.OnActionJobLoop += (object sender, object action, ref bool cancel) =>
            {
                if (((VectorDraw.Actions.BaseAction)action).Name == "GetString") return;
                if (queue.Count == 0) cancel = true;
                else if (queue.Peek() is gPoint) doc.ActionUtility.DeliverPoint((gPoint)queue.Dequeue());
                else doc.SendCommandActionString((string)queue.Dequeue());
            };
            doc.ActionFinish += (sender, action) =>
            {
                if (((VectorDraw.Actions.BaseAction)action).Name == "GetString") posted.Add((string)((VectorDraw.Actions.BaseAction)action).Value);
            };
            return posted;
        }

        /// <summary>The drawing window shown, its document the active drawing (as its activation sets it).</summary>
        private vdDocument ShownDrawing(frmDraw drawing)
        {
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            ws.ActiveDrawing = doc;
            typeof(frmDraw).GetField("drawingDocument", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(drawing, doc);
            drawing.Show();
            return doc;
        }

        /// <summary>A shown drawing window holding the lines 0,0-10,0 and 0,10-10,10.</summary>
        private vdDocument DrawingWithTwoLines(frmDraw drawing)
        {
            vdDocument doc = ShownDrawing(drawing);
            doc.ActiveLayOut.Entities.AddItem(new vdLine(doc, new gPoint(0, 0), new gPoint(10, 0)));
            doc.ActiveLayOut.Entities.AddItem(new vdLine(doc, new gPoint(0, 10), new gPoint(10, 10)));
            return doc;
        }

        [Fact]
        public void RArrayWithNothingSelectedArraysThePicksByTheTypedRowsAndColumns()
        {
            using (frmDraw drawing = new frmDraw(ws))
            {
                vdDocument doc = DrawingWithTwoLines(drawing);
                // Both lines picked, Enter; then 2 rows and 3 columns typed into the dialog, 25 and 20 apart.
                Answer(doc, new gPoint(5, 0), new gPoint(5, 10), "");
                System.Windows.Forms.Timer typing = new System.Windows.Forms.Timer { Interval = 100 };
                typing.Tick += (sender, e) =>
                {
                    frmRectArray dialog = System.Windows.Forms.Application.OpenForms.OfType<frmRectArray>().FirstOrDefault();
                    if (dialog == null) return;
                    typing.Stop();
                    foreach (string spin in new[] { "spnRows:2", "spnColumns:3" })
                    {
                        object edit = typeof(frmRectArray).GetField(spin.Split(':')[0], System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
                        ((System.Windows.Forms.Control)edit).Controls[0].Controls.OfType<System.Windows.Forms.TextBox>().Single().Text = spin.Split(':')[1];
                    }
                    dialog.txtDx.Text = "25";
                    dialog.txtDy.Text = "20";
                    dialog.AcceptButton.PerformClick();
                };
                typing.Start();
                Commands.RArray(ws);
                typing.Stop();
                Assert.Equal(12, doc.ActiveLayOut.Entities.Count);
                Assert.Contains(doc.ActiveLayOut.Entities.OfType<vdLine>(), l => l.StartPoint.x == 50 && l.StartPoint.y == 30);
            }
        }

        [Fact]
        public void CopyWithNothingSelectedCopiesTheFiguresPicked()
        {
            using (frmDraw drawing = new frmDraw(ws))
            {
                vdDocument doc = DrawingWithTwoLines(drawing);
                // The first line picked, Enter, a base point and one place 40 up; the next place is cancelled.
                Answer(doc, new gPoint(5, 0), "", "0,0", "0,40");
                Commands.Copy(ws);
                Assert.Equal(new[] { 0.0, 10.0, 40.0 }, doc.ActiveLayOut.Entities.OfType<vdLine>().Select(l => l.StartPoint.y));
            }
        }

        [Fact]
        public void ACopiedUnlinkedWireGetsOneUnassignedRowThatItsEraseRemoves()
        {
            using (frmDraw drawing = new frmDraw(ws))
            {
                TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
                TestWorkspace.Set(ws, "myCommands", new Commands(ws));
                TestWorkspace.Set(ws, "myDataAccess", new DataAccess(ws));
                vdDocument doc = ShownDrawing(drawing);
                // The drawing's row, found by its path as opening a project's drawing finds it.
                DrawingsCollection drawings = new DrawingsCollection(ws.CurrentProjectConnection);
                drawings.AddNew().DrawingPath = Path.Combine(folder, "Sheet1.vdml");
                drawings.Save();
                Assert.True(Commands.FindDrawingsItem(ws, Path.Combine(folder, "Sheet1.vdml"), drawing));
                vdPolyline wire = new vdPolyline(doc, new Vertexes(new gPoints { new gPoint(0, 0), new gPoint(20, 0) }));
                XDataFunctions.SetWCXD(wire, "wc_cable", "", "", "", "", "", "", "", ws.AppVersion);
                doc.ActiveLayOut.Entities.AddItem(wire);
                // The wire picked, Enter, and copied from 0,0 to 0,-60; then the copy grip-selected and erased.
                Answer(doc, new gPoint(10, 0), "", "0,0", "0,-60");
                Commands.Copy(ws);
                vdFigure copy = doc.ActiveLayOut.Entities.Last();
                Func<int> rows = () => { UnassignedCablesCollection c = new UnassignedCablesCollection(ws.CurrentProjectConnection); c.LoadAll(); return c.Count(r => r.Handle == copy.Handle.ToStringValue()); };
                Assert.Equal(1, rows());
                doc.Selections.Add("SELECTION_" + doc.ActiveLayOut.Handle.ToStringValue()).AddItem(copy, false, vdSelection.AddItemCheck.Nochecking);
                Commands.Erase(ws);
                Assert.Equal(0, rows());
            }
        }

        [Fact]
        public void ErasingALinkedPanelOfAnSSCloseSetMarksItsOwnSystemUnavailable()
        {
            using (frmDraw drawing = new frmDraw(ws))
            {
                TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
                TestWorkspace.Set(ws, "myCommands", new Commands(ws));
                TestWorkspace.Set(ws, "myDataAccess", new DataAccess(ws));
                SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, "/");
                foreach (string name in new[] { "CAM1", "CAM2" })
                {
                    Systems s = systems.AddNew();
                    s.SysNameGUID = Guid.NewGuid();
                    s.Sysname = name;
                    s.EquipmentName = "Camera";
                    s.Available = false;
                }
                systems.Save();
                // A panel insert tied to CAM2, its deletion already answered Yes for all.
                vdDocument doc = ShownDrawing(drawing);
                doc.Blocks.Add("PNL").Entities.AddItem(new vdLine(doc, new gPoint(0, 0), new gPoint(10, 0)));
                doc.CommandAction.CmdInsert("PNL", new gPoint(0, 0), 1.0, 1.0, 0.0);
                vdInsert panel = (vdInsert)doc.ActiveLayOut.Entities.Last();
                XDataFunctions.SetWCXD(panel, "wc_panel", "", systems[1].SysNameGUID.ToString(), "", "", "", "", "", "panel_ss");
                drawing.ApplyToAll = true;
                drawing.ValidateDeletionResult = System.Windows.Forms.DialogResult.Yes;
                doc.Selections.Add("SELECTION_" + doc.ActiveLayOut.Handle.ToStringValue()).AddItem(panel, false, vdSelection.AddItemCheck.Nochecking);
                Commands.Erase(ws);

                SystemsCollection saved = new SystemsCollection(ws.CurrentProjectConnection, "/");
                saved.LoadAll();
                Assert.Equal(new[] { "CAM1 Camera False", "CAM2 N/A True" }, saved.OrderBy(s => s.Sysname).Select(s => s.Sysname + " " + s.EquipmentName + " " + s.Available));
            }
        }

        [Fact]
        public void AreaAndExplodeCountTheArcsOfAFilletedRectangle()
        {
            using (frmDraw drawing = new frmDraw(ws))
            {
                vdDocument doc = ShownDrawing(drawing);
                // A 20 x 15 rectangle, its corners filleted at radius 3 (as Fillet rounds a picked polyline); Area's pick is on its bottom edge.
                vdPolyline rect = new vdPolyline(doc, new Vertexes(new gPoints { new gPoint(0, 0), new gPoint(20, 0), new gPoint(20, 15), new gPoint(0, 15) }));
                rect.Flag = VectorDraw.Professional.Constants.VdConstPlineFlag.PlFlagCLOSE;
                rect.FilletRadius(3);
                doc.ActiveLayOut.Entities.AddItem(rect);
                List<string> posted = Answer(doc, new gPoint(10, 0));
                Commands.Area(ws);
                Assert.Equal(new[] { "292.2743", "64.8496" }, posted);
                doc.Selections.Add("SELECTION_" + doc.ActiveLayOut.Handle.ToStringValue()).AddItem(rect, false, vdSelection.AddItemCheck.Nochecking);
                Commands.Explode(ws);
                Assert.Equal(4, doc.ActiveLayOut.Entities.OfType<vdLine>().Count());
                Assert.Equal(new[] { 3.0, 3.0, 3.0, 3.0 }, doc.ActiveLayOut.Entities.OfType<vdArc>().Select(a => Math.Round(a.Radius, 9)));
            }
        }

        [Fact]
        public void TheDrawingWindowReadsTheFiguresPickedWithGrips()
        {
            // As EditBlockInPlace reads the insert a person picked with the grips on.
            frmDraw drawing = new frmDraw(ws);
            vdLine picked = new vdLine(new gPoint(0, 0), new gPoint(10, 0));
            drawing.vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Entities.AddItem(picked);
            drawing.vdScrollableControl1.BaseControl.GetGripSelection().AddItem(picked, false, vdSelection.AddItemCheck.Nochecking);
            Assert.Same(picked, drawing.GetGripSelection(false)[0]);
        }

        [Fact]
        public void ACableEndOnTheProgramsOwnBlockFindsItsSystem()
        {
            // As AssignCableNumbers asks for the ends of a cable drawn to an equipment block that
            // CreateBlock placed and tagged with the program's version in the close set.
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            VectorDraw.Professional.vdPrimaries.vdBlock block = doc.Blocks.Add("Acme_AMP-2_0");
            block.Entities.AddItem(new vdLine(new gPoint(0, 0), new gPoint(5, 2.5)));
            vdInsert amplifier = new vdInsert(doc);
            amplifier.Block = block;
            doc.ActiveLayOut.Entities.AddItem(amplifier);
            XDataFunctions.SetWCXD(amplifier, "ALDAVIO, INC!", Guid.NewGuid().ToString(), "", "", "", "", "", "", ws.AppVersion);

            PortDescriptionInfo source = GetSrcDest.GetSRC(new gPoint(2, 1), doc, drawing.utilities);
            Assert.Equal("ALDAVIO, INC!", source.SystemRecord.EntityType);
            Assert.NotNull(GetSrcDest.GetDest(new gPoint(2, 1), doc, drawing.utilities));
            // No block under the point: no end.
            Assert.Null(GetSrcDest.GetSRC(new gPoint(20, 1), doc, drawing.utilities));
        }

        [Fact]
        public void ADrawnNumberedCableIsFoundOnTheDrawingAndDeAssigned()
        {
            // A cable drawn as DrawCable draws it, numbered as frmAssignCableNos links it to its row.
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            ws.ActiveDrawing = doc;
            ConnectLibrary();
            DrawCableInfo info = new DrawCableInfo();
            info.StartPoint = new gPoint(0, 1);
            info.EndPoint = new gPoint(20, 1);
            vdPolyline cable = new DrawCableFunctions(ws).DrawCableEx("AMP-1001", info, null, null, doc);
            doc.ActiveLayOut.Entities.AddItem(cable);
            Cables row = SaveCable("AMP-1001", "AMP", "1", "SPK", "1");
            XDataFunctions.SetWCDB_REF_1(cable, row.CableGUID.ToString());
            doc.FileName = Path.Combine(folder, "Sheet1.vdml");
            row.Sheet = "Sheet1.vdml";
            row.Available = false;
            row.GetCollection().Save();

            // The drawing's cable extraction (ScanDrawingsForCables, DrawingCableErrorCheck) reads it with its row,
            // and finds its number on the drawing, so it lists no number missing from the sheet.
            Assert.Equal(row.CableGUID, new Utilities(ws).GetCablesFromDrawing(doc).Cast<Cables>().Single().CableGUID);

            // DeAssignCableNumbers on it, its question answered Yes: the row is free again and the figure unlinked.
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            TestWorkspace.Set(ws, "myCommands", new Commands(ws));
            drawing.DrawingsItem = new Drawings();
            typeof(frmDraw).GetField("drawingDocument", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(drawing, doc);
            vdSelection picked = new vdSelection();
            picked.AddItem(cable, false, vdSelection.AddItemCheck.Nochecking);
            using (System.Windows.Forms.Timer yes = new System.Windows.Forms.Timer { Interval = 200 })
            {
                yes.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.Yes);
                yes.Start();
                Assert.True(drawing.DeAssignCable(picked));
            }
            Assert.True(new CablesCollection(ws.CurrentProjectConnection).FindByCableNumber("AMP-1001").Single().Available.Value);
            Assert.Equal("", XDataFunctions.GetWCDB_REF_1(cable));
        }

        [Fact]
        public void NewDrawingsMadeOneAfterAnotherGetTitlesNumberedInTurn()
        {
            // As NewDrawing makes them with the wizard turned off, each a window of the main window.
            frmMain main = new frmMain(ws);
            TestWorkspace.Set(ws, "myMainForm", main);
            TestWorkspace.Set(ws, "myCommands", new Commands(ws));
            TestWorkspace.Set(ws, "myDataAccess", new DataAccess(ws));
            using (main)
            {
                Commands.NewDrawingWithWiz(ws, true);
                Commands.NewDrawingWithWiz(ws, true);
                Assert.Equal(new[] { "Drawing 1WC*", "Drawing 2WC*" }, main.MdiChildren.OfType<frmDraw>().Select(f => f.Text).OrderBy(t => t));
            }
        }

        [Fact]
        public void ActivateViewportMakesThePickedViewportTheLayoutsActiveOne()
        {
            // Two viewports on a paper layout of the active drawing window; the click lands on the
            // first one's lower edge.
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            ws.ActiveDrawing = doc;
            doc.ActiveLayOut = doc.LayOuts.Add("Sheet1");
            vdViewport picked = null;
            foreach (gPoint center in new[] { new gPoint(60, 50), new gPoint(180, 40) })
            {
                vdViewport vport = new vdViewport();
                vport.SetUnRegisterDocument(doc);
                vport.setDocumentDefaults();
                vport.Center = center;
                vport.Width = 60;
                vport.Height = 60;
                doc.ActiveLayOut.Entities.AddItem(vport);
                picked = picked ?? vport;
            }
            Assert.NotEqual(IntPtr.Zero, doc.ActionControl.Handle);
            doc.OnActionJobLoop += delegate(object sender, object action, ref bool cancel) { doc.ActionUtility.DeliverPoint(new gPoint(60, 20)); };

            Commands.ActivateViewport(ws);

            Assert.Same(picked, doc.ActiveLayOut.ActiveViewPort);
        }

        [Fact]
        public void TheCableNumberWindowShowsTheCablesTypeMakerAndSignalTypeItSavesAgain()
        {
            // As SaveCable reads them back from the window's boxes, bound to the cable being numbered.
            ConnectLibrary();
            Cables cable = SaveCable("AMP-1001", "AMP", "1", "SPK", "1");
            cable.CableTypeManu = "Acme";
            cable.CableType = "CAT6";
            cable.SignalType = "Audio";
            using (frmAssignCableNos form = new frmAssignCableNos(ws))
            {
                System.Reflection.BindingFlags own = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                ((System.Windows.Forms.BindingSource)typeof(frmAssignCableNos).GetField("bindingSource", own).GetValue(form)).DataSource = cable;
                Assert.Equal(new[] { "Acme", "CAT6", "Audio" }, new[] { "manuLookUp", "cableTypeEdit", "cableTypeLookUp" }.Select(box => ((System.Windows.Forms.Control)typeof(frmAssignCableNos).GetField(box, own).GetValue(form)).Text));
            }
        }

        [Fact]
        public void TheCableNumberWindowListsAFreedNumberAndGivesItToANewCable()
        {
            // One window serves an AssignCableNumbers run, and a new cable opens it after a cable
            // between numbered ends.
            ConnectLibrary();
            CableNoFormatMaster master = SystemDashSequence();
            // The first cable numbered, then freed by DeAssignCableNumbers.
            Cables freed = SaveCable(null, "AMP", "1", "SPK", "1");
            freed.CableNo = new CableNumberHelper(ws).BuildCableNoString(freed, master, null, "000", "1001", null);
            freed.CableMask = master.FormatMaskSimple;
            freed.Available = true;
            freed.GetCollection().Save();
            Cables cable = new CablesCollection(ws.CurrentProjectConnection, "/").AddNew();
            cable.SRCSys = "AMP"; cable.SRCPin = "2"; cable.DestSys = "SPK"; cable.DestPin = "2";
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            TestWorkspace.Set(ws, "myCommands", new Commands(ws));
            using (frmAssignCableNos form = new frmAssignCableNos(ws))
            {
                System.Reflection.BindingFlags own = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                DevExpress.XtraEditors.LookUpEdit box = (DevExpress.XtraEditors.LookUpEdit)typeof(frmAssignCableNos).GetField("cableNoEdit", own).GetValue(form);
                Assert.NotEqual(IntPtr.Zero, box.Handle);
                // As ApplyCableNoStatus's ExistingInUse case left it.
                box.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                Assert.Same(cable, form.InitNewCable(cable, new DrawCableInfo(), null, 0, 0, null, "000", "1001"));

                typeof(frmAssignCableNos).GetMethod("OnFormShown", own).Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal(DevExpress.XtraEditors.Controls.TextEditStyles.Standard, box.Properties.TextEditStyle);
                Assert.Equal("AMP-1002", box.Text);

                // The freed number is listed by its number, and picking it from the list takes its
                // row over for this cable.
                box.ItemIndex = 0;
                Assert.Equal("AMP-1001", box.Text);
                typeof(System.Windows.Forms.ComboBox).GetMethod("OnDropDownClosed", own).Invoke(box.Controls.OfType<System.Windows.Forms.ComboBox>().Single(), new object[] { EventArgs.Empty });
                Assert.Equal(freed.CableGUID, form.CableToWorkWith.CableGUID);
                Assert.Equal("2", form.CableToWorkWith.SRCPin);
            }
        }

        [Fact]
        public void TheDrawingWindowReadsTheModifierKeysWithoutUser32()
        {
            // As HandlePolylineVertexEdit asks on a click in a polyline: no key is held.
            Assert.Equal(0, frmDraw.GetAsyncKeyState(System.Windows.Forms.Keys.ControlKey));
            Assert.Equal(0, frmDraw.GetAsyncKeyState(System.Windows.Forms.Keys.ShiftKey));
        }

        [Fact]
        public void AssignSysNameIgnoredAtAnotherUsersLockStopsAsItsMessageSays()
        {
            using (frmDraw drawing = new frmDraw(ws))
            {
                TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
                TestWorkspace.Set(ws, "myCommands", new Commands(ws));
                vdDocument doc = ShownDrawing(drawing);
                ConnectLibrary();
                TestWorkspace.Set(ws, "mAppMode", AppModes.TRIAL);
                doc.Blocks.Add("AMP").Entities.AddItem(new vdLine(new gPoint(0, 0), new gPoint(5, 2.5)));
                doc.CommandAction.CmdInsert("AMP", new gPoint(0, 0), 1.0, 1.0, 0.0);
                vdInsert amp = (vdInsert)doc.ActiveLayOut.Entities.Last();
                drawing.DrawingsItem = new Drawings();
                XDataFunctions.SetWCXD(amp, "ALDAVIO, INC!", Guid.NewGuid().ToString(), "", "", "", "", "", "", ws.AppVersion);
                // Another user holds the project's system-name lock.
                LockSysCollection locks = new LockSysCollection();
                locks.es.Connection.Name = ws.CurrentProjectConnection.Name;
                LockSys held = locks.AddNew();
                held.LockID = 1;
                held.LockSystems = true;
                held.LockedBy = "BENCH9 (other)";
                locks.Save();

                // Ignore at the lock's box, Yes at the one after; any further box is listed and answered No.
                List<string> boxes = new List<string>();
                using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    answer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f =>
                    {
                        boxes.Add(f.Text);
                        f.DialogResult = boxes.Count == 1 ? System.Windows.Forms.DialogResult.Ignore : boxes.Count == 2 ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.No;
                    });
                    answer.Start();
                    drawing.AssignSysNameToInsert(amp);
                }
                Assert.Equal(new[] { "Systems Are Locked", "Ignoring Warning, Operation Canceled" }, boxes);
            }
        }

        [Fact]
        public void UncheckedCablesTakeNoNumberFromTheCableReadBefore()
        {
            // As the cables grid's promote step reads a drawing: two hierarchical cables without
            // drawing cable info, only the first with a text just above its start grip.
            ConnectLibrary();
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            foreach (double y in new[] { 0.0, 50.0 })
            {
                vdPolyline cable = new vdPolyline(doc, new Vertexes(new gPoints { new gPoint(0, y), new gPoint(20, y) }));
                XDataFunctions.SetWCXD(cable, "HIERARCHICAL_CABLE", "", "", "", "", "", "", "", ws.AppVersion);
                doc.ActiveLayOut.Entities.AddItem(cable);
            }
            vdText label = new vdText(doc) { TextString = "AMP-1001", InsertionPoint = new gPoint(0, 0.1), Height = 0.2 };
            doc.ActiveLayOut.Entities.AddItem(label);
            Assert.Equal(new[] { "AMP-1001", null }, new Utilities(ws).GetCablesFromDrawingUnChecked(doc).Select(c => c.CableNo));
        }

        [Fact]
        public void AOneToManyCableWithAnEntryPerCoreDoubleClickedIsReadEndToEnd()
        {
            // A one-to-many cable drawn with an entry per core and double-clicked: it has no source
            // spurs, so the whole line is read; with nothing at its ends the user is told so (OK).
            frmDraw drawing = new frmDraw(ws);
            vdDocument doc = drawing.vdScrollableControl1.BaseControl.ActiveDocument;
            ws.ActiveDrawing = doc;
            SystemDashSequence();
            ws.IsAdministrator = true;
            DrawCableInfo info = new DrawCableInfo { StartPoint = new gPoint(0, 1), EndPoint = new gPoint(20, 1), DestCount = 2 };
            info.CableRelationship = DrawCableInfo.CableRelationships.OneToMany;
            info.DatabaseEntryMode = DrawCableInfo.DatabaseEntryModes.MultiEntry;
            vdPolyline cable = new DrawCableFunctions(ws).DrawCableEx("AMP-1001", info, null, null, doc);
            doc.ActiveLayOut.Entities.AddItem(cable);
            TestWorkspace.Set(ws, "myMainForm", new frmMain(ws));
            TestWorkspace.Set(ws, "myCommands", new Commands(ws));
            TestWorkspace.Set(ws, "myDataAccess", new DataAccess(ws));
            drawing.DrawingsItem = new Drawings();
            vdSelection picked = new vdSelection();
            picked.AddItem(cable, false, vdSelection.AddItemCheck.Nochecking);
            using (System.Windows.Forms.Timer ok = new System.Windows.Forms.Timer { Interval = 200 })
            {
                ok.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = System.Windows.Forms.DialogResult.OK);
                ok.Start();
                typeof(frmDraw).GetMethod("AssignCablesToSelection", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(drawing, new object[] { picked, new gPoint(15, 1) });
            }
            // The run ends as a cancel does: the cables are free to edit again.
            LockCablesCollection locks = new LockCablesCollection();
            locks.es.Connection.Name = ws.CurrentProjectConnection.Name;
            locks.LoadAll();
            Assert.False(locks[0].LockCables.Value);
        }

        [Fact]
        public void TheRightClickMenuShowsNoCableItemForAPlainLinePickedAfterACable()
        {
            // A cable line grip-selected and the drawing's menu opened, then a plain line in its place.
            using (frmDraw drawing = new frmDraw(ws))
            {
                vdDocument doc = ShownDrawing(drawing);
                System.Reflection.BindingFlags own = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                DevExpress.XtraBars.BarButtonItem item = (DevExpress.XtraBars.BarButtonItem)typeof(frmDraw).GetField("ButtonItem165", own).GetValue(drawing);
                vdPolyline cable = new vdPolyline(doc, new Vertexes(new gPoints { new gPoint(0, 0), new gPoint(20, 0) }));
                cable.XProperties.Add("CABLE_SEQ").PropValue = "Line";
                List<DevExpress.XtraBars.BarItemVisibility> shown = new List<DevExpress.XtraBars.BarItemVisibility>();
                foreach (vdFigure picked in new vdFigure[] { cable, new vdLine(doc, new gPoint(0, 10), new gPoint(10, 10)) })
                {
                    doc.ActiveLayOut.Entities.AddItem(picked);
                    vdSelection grips = drawing.GetGripSelection(true);
                    grips.RemoveAll();
                    grips.AddItem(picked, false, vdSelection.AddItemCheck.Nochecking);
                    typeof(frmDraw).GetMethod("OnContextMenuBeforePopup", own).Invoke(drawing, new object[] { drawing.ContextMenu, new System.ComponentModel.CancelEventArgs() });
                    shown.Add(item.Visibility);
                }
                Assert.Equal(new[] { DevExpress.XtraBars.BarItemVisibility.Always, DevExpress.XtraBars.BarItemVisibility.Never }, shown.ToArray());
                Assert.Null(item.DropDownControl);
            }
        }

        [Fact]
        public void PurgeRemovesOnlyTheTickedLinetypesAfterClearAll()
        {
            // As Commands.Purge opens the dialog on a drawing with a linetype, a text style, a hatch pattern and a layer nothing uses.
            vdDocument doc = new frmDraw(ws).vdScrollableControl1.BaseControl.ActiveDocument;
            doc.LineTypes.Add("DASHED");
            doc.TextStyles.Add("NOTES");
            doc.HatchPatterns.Add("BRICK");
            doc.Layers.Add("SPARE");
            System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 100 };
            close.Tick += (s, e) => { foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList()) f.Close(); };
            using (ExtraMethods.frmPurge dialog = new ExtraMethods.frmPurge())
            {
                dialog.InitializeDialog(doc, ws);
                dialog.Show();
                // The user clears all boxes, ticks Linetypes and presses OK; its count is closed as soon as it shows.
                Field<System.Windows.Forms.Button>(dialog, "btnNone").PerformClick();
                Field<System.Windows.Forms.CheckBox>(dialog, "chkLtypes").Checked = true;
                close.Start();
                Field<System.Windows.Forms.Button>(dialog, "btnClose").PerformClick();
                close.Stop();
            }
            Assert.Null(doc.LineTypes.FindName("DASHED"));
            Assert.NotNull(doc.TextStyles.FindName("NOTES"));
            Assert.NotNull(doc.HatchPatterns.FindName("BRICK"));
            Assert.NotNull(doc.Layers.FindName("SPARE"));
        }
    }
}
