/*
 * Drives the cable-drawing panel. It resets the panel layout and three small preview canvases,
 * draws sample cables into those canvases, and runs the interactive draw command against the
 * active drawing. It also fills the list views and a combo box from folders of cable files. The
 * cableInfo object is shared: InitializeCanvases sets it to fixed preview points, and
 * RunCableDrawCommand overwrites it with picked points before each real cable. The isRefreshing
 * flag keeps a preview refresh from running while a cable is being built.
 */
using AttributeSelection;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.Interfaces;
using VectorDraw.Professional.vdObjects;
using AldaVio.Translation;
namespace AldaVio
{
  public partial class ucDrawCables : XtraUserControl, IGlobalDrawingSettingsChanged
  {
    /// <summary>
    /// Returns the panel to its starting state. All six option panels are placed at the origin,
    /// docked to fill and hidden, so that exactly one of them shows afterwards. The method then
    /// clears the collections and placeholder state and reapplies the Y point position before it
    /// configures the canvases.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ResetViewLayout(object sender,EventArgs e)
    {
      this.oneToOnePanel.Location = new Point(0,0);
      this.terminalToOnePanel.Location = new Point(0,0);
      this.oneToTerminalPanel.Location = new Point(0,0);
      this.backgroundPanel.Location = new Point(0,0);
      this.auxiliaryPanel.Location = new Point(0,0);
      this.optionsPanel.Location = new Point(0,0);
      this.oneToOnePanel.Dock = DockStyle.Fill;
      this.terminalToOnePanel.Dock = DockStyle.Fill;
      this.oneToTerminalPanel.Dock = DockStyle.Fill;
      this.backgroundPanel.Dock = DockStyle.Fill;
      this.auxiliaryPanel.Dock = DockStyle.Fill;
      this.optionsPanel.Dock = DockStyle.Fill;
      this.oneToOnePanel.Visible = false;
      this.terminalToOnePanel.Visible = false;
      this.oneToTerminalPanel.Visible = false;
      this.backgroundPanel.Visible = false;
      this.auxiliaryPanel.Visible = false;
      this.optionsPanel.Visible = false;
      // The one-to-one view is the default, so its button is pressed and only its panel is made
      // visible again.
      this.oneToOneButton.Down = true;
      this.oneToOnePanel.Visible = true;
      // LoadCableFiles adds groups again, so the lists are emptied first, as the reset button does.
      // Otherwise the keys would repeat.
      this.ClearCollections((object) null,EventArgs.Empty);
      this.ClearPlaceholderState();
      this.ApplyYPointPosition((object) null,(EventArgs) null);
      // EnsureDocument runs on each canvas before the following lines read ActiveDocument on those
      // same controls.
      this.sourceDrawingControl.EnsureDocument();
      this.secondCanvas.EnsureDocument();
      this.firstCanvas.EnsureDocument();
      this.sourceDrawingControl.ActiveDocument.GlobalRenderProperties.ShowCursor = false;
      this.secondCanvas.ActiveDocument.GlobalRenderProperties.ShowCursor = false;
      this.firstCanvas.ActiveDocument.GlobalRenderProperties.ShowCursor = false;
      this.sourceDrawingControl.ActiveDocument.ShowUCSAxis = false;
      this.secondCanvas.ActiveDocument.ShowUCSAxis = false;
      this.firstCanvas.ActiveDocument.ShowUCSAxis = false;
    }

    /// <summary>
    /// Configures the three preview canvases, empties them and redraws them. It then draws one
    /// sample cable into each canvas, using the current cableInfo settings and a different preview
    /// name for each.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeCanvases()
    {
      // Re-entry guard. RunCableDrawCommand also sets isRefreshing while it builds a cable, and a
      // call arriving in either case returns here and changes nothing.
      if (this.isRefreshing)
        return;
      this.isRefreshing = true;
      this.sourceDrawingControl.ActiveDocument.EnableAutoGripOn = false;
      this.sourceDrawingControl.ActiveDocument.GlobalRenderProperties.AxisSize = 10;
      this.sourceDrawingControl.ActiveDocument.GlobalRenderProperties.PickSize = 10;
      this.secondCanvas.ActiveDocument.EnableAutoGripOn = false;
      this.secondCanvas.ActiveDocument.GlobalRenderProperties.AxisSize = 10;
      this.secondCanvas.ActiveDocument.GlobalRenderProperties.PickSize = 10;
      this.firstCanvas.ActiveDocument.EnableAutoGripOn = false;
      this.firstCanvas.ActiveDocument.GlobalRenderProperties.AxisSize = 10;
      this.firstCanvas.ActiveDocument.GlobalRenderProperties.PickSize = 10;
      // Each canvas background takes its colour from backgroundPanel, so the previews match the
      // colour chosen there.
      this.sourceDrawingControl.ActiveDocument.Palette.Background = this.backgroundPanel.BackColor;
      this.secondCanvas.ActiveDocument.Palette.Background = this.backgroundPanel.BackColor;
      this.firstCanvas.ActiveDocument.Palette.Background = this.backgroundPanel.BackColor;
      this.sourceDrawingControl.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
      this.sourceDrawingControl.ActiveDocument.Redraw(true);
      this.secondCanvas.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
      this.secondCanvas.ActiveDocument.Redraw(true);
      this.firstCanvas.ActiveDocument.ActiveLayOut.Entities.RemoveAll();
      this.firstCanvas.ActiveDocument.Redraw(true);
      this.sourceDrawingControl.ActiveDocument.ShowUCSAxis = false;
      this.secondCanvas.ActiveDocument.ShowUCSAxis = false;
      this.firstCanvas.ActiveDocument.ShowUCSAxis = false;
      DrawCableFunctions drawCableFunctions = new DrawCableFunctions(this.workspace);
      // The preview always uses a fixed diagonal from (0,0) to (20,10) in drawing units.
      // RunCableDrawCommand replaces these points with the user's picks before drawing a real
      // cable.
      this.cableInfo.StartPoint = new gPoint(0.0,0.0);
      this.cableInfo.EndPoint = new gPoint(20.0,10.0);
      vdPolyline vdPolyline1 = drawCableFunctions.DrawCableEx("DrawCables.Preview",this.cableInfo,null,null,this.sourceDrawingControl.ActiveDocument);
      // Only when the first preview cable is created are the other two drawn and the canvases
      // zoomed. Otherwise all three canvases stay empty after the RemoveAll calls above.
      if (vdPolyline1 != null)
      {
        ((vdBaseObject) vdPolyline1).SetUnRegisterDocument(this.sourceDrawingControl.ActiveDocument);
        ((vdPrimary) vdPolyline1).setDocumentDefaults();
        // Each polyline is tied to its own canvas document and given that document's defaults
        // before it is added to that document's entities.
        this.sourceDrawingControl.ActiveDocument.ActiveLayOut.Entities.AddItem((vdFigure) vdPolyline1);
        vdPolyline vdPolyline2 = drawCableFunctions.DrawCableEx("DrawControls.Preview",this.cableInfo,null,null,this.secondCanvas.ActiveDocument);
        ((vdBaseObject) vdPolyline2).SetUnRegisterDocument(this.secondCanvas.ActiveDocument);
        ((vdPrimary) vdPolyline2).setDocumentDefaults();
        this.secondCanvas.ActiveDocument.ActiveLayOut.Entities.AddItem((vdFigure) vdPolyline2);
        vdPolyline vdPolyline3 = drawCableFunctions.DrawCableEx("DrawGroup.Preview",this.cableInfo,null,null,this.firstCanvas.ActiveDocument);
        ((vdBaseObject) vdPolyline3).SetUnRegisterDocument(this.firstCanvas.ActiveDocument);
        ((vdPrimary) vdPolyline3).setDocumentDefaults();
        this.firstCanvas.ActiveDocument.ActiveLayOut.Entities.AddItem((vdFigure) vdPolyline3);
        // Zooming happens after every canvas has its entity in place, so each view is fitted to
        // the cable it shows.
        this.sourceDrawingControl.ActiveDocument.CommandAction.Zoom((object) "Window",(object) null,(object) null);
        this.secondCanvas.ActiveDocument.CommandAction.Zoom((object) "Window",(object) null,(object) null);
        this.firstCanvas.ActiveDocument.CommandAction.Zoom((object) "Window",(object) null,(object) null);
      }
      // The flag is cleared only here, at the end of the method, whether or not the previews were
      // drawn.
      this.isRefreshing = false;
    }

    /// <summary>
    /// Filter callback for list items. It only ever turns match on, when the lower-cased item text
    /// equals the literal. Every other item keeps the value of match passed in.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnFilterItem(object sender,string itemText,ref bool match)
    {
      if (!(itemText.ToLower() == "MouseOverTooltipMode"))
        return;
      match = true;
    }

    /// <summary>
    /// Replaces whatever label came in with a fixed instruction text. Unlike the prompts below,
    /// this text is not passed through xlate.TR.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetDefaultLabel(ref string label)
    {
      label = "Press 'enter' to select or double-click with mouse";
    }

    /// <summary>
    /// Button handler; all of the work is in RunCableDrawCommand.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void simpleButton1_Click(object sender,EventArgs e)
    {
      this.RunCableDrawCommand();
    }

    /// <summary>
    /// Runs the cable command on the active drawing. It returns at once if there is no active
    /// drawing or no MDI child. It sets end, midpoint and centre snapping and connects the dynamic
    /// draw helper to this panel's cableInfo. In manual mode the user draws a polyline, which is
    /// then tagged as a cable. Otherwise the user picks a source point and a target point and a
    /// cable is generated between them. Both loops repeat while the continuous-draw button stays
    /// down.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void RunCableDrawCommand()
    {
      if (!Commands.IsActiveDrawing(this.workspace,true))
        return;
      // The captured attribute value is reset before any pick. Each later GetCapturedValue call is
      // then read right after a pick in this command.
      AttributeLookup.ClearCapturedValue();
      this.workspace.ActiveDrawing.osnapMode = OsnapMode.END | OsnapMode.MID | OsnapMode.CEN;
      DrawCableFunctions drawCableFunctions = new DrawCableFunctions(this.workspace);
      // This is a direct cast, so an active child of another form type throws here. A null child
      // ends the command before any state changes.
      frmDraw frmDraw = (frmDraw) ((Form) this.workspace.MainForm).ActiveMdiChild;
      if (frmDraw == null)
        return;
      // The helper receives the same DrawCableFunctions and cableInfo that are used below. Its
      // Mode is switched to wcDrawCable only during the target pick.
      frmDraw.PortSnapFlag = true;
      frmDraw.dynamicDrawHelper.cableFunctions = drawCableFunctions;
      frmDraw.dynamicDrawHelper.cableDrawingInfo = this.cableInfo;
      // str1 holds the target signal type and str2 the source signal type. Both are declared
      // outside the loops, so in continuous mode a pass that finds no value keeps the previous
      // pass's value.
      string str1 = (string) null;
      string str2 = (string) null;
      // Manual mode: the cable geometry is whatever polyline the user draws with CmdPolyLine.
      if (this.cableInfo.ManualDraw)
      {
        do
        {
          this.workspace.ActiveDrawing.Prompt(xlate.TR("Select a line that has cable attributes already assigned..."));
          // The undo group is opened before drawing. The breaks for an empty selection, a
          // non-polyline and a polyline with no vertices each close the group before leaving.
          this.workspace.ActiveDrawing.UndoHistory.StoreUndoGroup(true,"DrawCable");
          this.workspace.ActiveDrawing.CommandAction.CmdPolyLine((object) null);
          // The named selection "dynpolyline" is reused if it exists, emptied, and then refilled
          // by Select. After that, its first item is taken as the newly drawn polyline.
          vdSelection selection = this.workspace.ActiveDrawing.Selections.FindName("dynpolyline");
          if (selection == null)
            selection = this.workspace.ActiveDrawing.Selections.Add("dynpolyline");
          selection.RemoveAll();
          selection.Select((VectorDraw.Render.RenderSelect.SelectingMode) 7,(gPoints) null);
          if (selection.Count == 0)
          {
            this.workspace.ActiveDrawing.UndoHistory.StoreUndoGroup(false,"DrawCable");
            break;
          }
          // The End part of the value captured while the polyline was drawn is the parent cable
          // type, used in the mismatch warning below.
          string cableListSignal = AttributeLookup.GetCapturedValue();
          string stringIndex = AttributeLookup.SplitTextPart(cableListSignal,AttributeLookup.TextPart.End);
          if (!(selection[0] is vdPolyline))
          {
            this.workspace.ActiveDrawing.UndoHistory.StoreUndoGroup(false,"DrawCable");
            break;
          }
          vdPolyline vdPolyline = (vdPolyline) selection[0];
          if (vdPolyline == null)
            break;
          this.cableInfo.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Normal;
          if (vdPolyline.VertexList.Count == 0)
          {
            this.workspace.ActiveDrawing.UndoHistory.StoreUndoGroup(false,"DrawCable");
            break;
          }
          // The text attribute at the first vertex supplies the signal type (str2): its End part,
          // or an empty string when that part is missing. If no text is found there, str2 keeps
          // its earlier value, which is null on the first pass.
          vdText textBehindCursorPoint = AttributeLookup.FindAttributeAtPoint(this.workspace.ActiveDrawing,vdPolyline.VertexList[0]);
          if (textBehindCursorPoint != null)
          {
            if (!string.IsNullOrEmpty(textBehindCursorPoint.TextString))
              str2 = AttributeLookup.SplitTextPart(textBehindCursorPoint.TextString,AttributeLookup.TextPart.End);
            if (string.IsNullOrEmpty(str2))
              str2 = string.Empty;
          }
          // This is an ordinal string comparison, so null and empty count as different. The
          // warning only informs: the attribute's type is still assigned on the next line.
          if (this.workspace.Settings.UserSettings.WarnOfSignalTypeMismatch && str2 != stringIndex)
            XtraMessageBox.Show((IWin32Window) this,string.Format(xlate.TR("Warning:\nThe Cable type '{0}' you are assigning does not match that of the parent cable type '{1}'.\nWe recommend that you set the type to '{1}'"),(object) str2,(object) stringIndex));
          this.cableInfo.SignalType = str2;
          drawCableFunctions.SignalizeItem(vdPolyline,this.cableInfo,this.workspace.ActiveDrawing,SignalLayers.BaseLayer);
          // These justifications are used only when drawing forward. Drawing backwards swaps the
          // SOURCE and TARGET labels to the opposite ends and uses fixed right and left
          // justification instead.
          VdConstHorJust startPointCableTextJustification = DrawCableFunctions.GetStartPointCableTextJustification(vdPolyline.VertexList[0]);
          VdConstHorJust textJustification = DrawCableFunctions.GetEndPointCableTextJustification(vdPolyline.VertexList[vdPolyline.VertexList.Count - 1]);
          if (!this.cableInfo.DrawBackwards)
          {
            drawCableFunctions.CreateCableText(this.workspace.ActiveDrawing,this.cableInfo,"SOURCE",vdPolyline.VertexList[0],startPointCableTextJustification,true);
            drawCableFunctions.CreateAuxCableText(this.workspace.ActiveDrawing,this.cableInfo,"SOURCETAG",vdPolyline.VertexList[0],startPointCableTextJustification,true);
            drawCableFunctions.CreateCableText(this.workspace.ActiveDrawing,this.cableInfo,"TARGET",vdPolyline.VertexList[vdPolyline.VertexList.Count - 1],textJustification,false);
            drawCableFunctions.CreateAuxCableText(this.workspace.ActiveDrawing,this.cableInfo,"TARGETTAG",vdPolyline.VertexList[vdPolyline.VertexList.Count - 1],textJustification,true);
          }
          else
          {
            drawCableFunctions.CreateCableText(this.workspace.ActiveDrawing,this.cableInfo,"TARGET",vdPolyline.VertexList[0],VdConstHorJust.VdTextHorRight,true);
            drawCableFunctions.CreateAuxCableText(this.workspace.ActiveDrawing,this.cableInfo,"TARGETTAG",vdPolyline.VertexList[0],VdConstHorJust.VdTextHorRight,true);
            drawCableFunctions.CreateCableText(this.workspace.ActiveDrawing,this.cableInfo,"SOURCE",vdPolyline.VertexList[vdPolyline.VertexList.Count - 1],VdConstHorJust.VdTextHorLeft,false);
            drawCableFunctions.CreateAuxCableText(this.workspace.ActiveDrawing,this.cableInfo,"SOURCETAG",vdPolyline.VertexList[vdPolyline.VertexList.Count - 1],VdConstHorJust.VdTextHorLeft,true);
          }
          // Writes the length of the serialised cableInfo to the console.
          Console.WriteLine(this.cableInfo.ToString().Length.ToString());
          // The serialised cableInfo is stored in the polyline's "DRAWCABLE" extended data
          // together with the AldaVio6 version name. After that, the drawing is regenerated and
          // the undo group is closed.
          XDataFunctions.SetWCXD((vdFigure) vdPolyline,"DRAWCABLE",(string) null,(string) null,(string) null,this.cableInfo.ToString(),(string) null,(string) null,(string) null,AldaVioVersionNumber.AldaVio6.ToString());
          this.workspace.ActiveDrawing.CommandAction.RegenAll();
          this.workspace.ActiveDrawing.UndoHistory.StoreUndoGroup(false,"DrawCable");
        }
        while (this.workspace.MainForm.drawCablesControl.continuousDrawButton.Down);
      }
      else
      {
        // Pick mode. If either pick returns null, the whole method returns, not just this pass.
        do
        {
          gPoint userPoint1 = new gPoint();
          gPoint refPoint = new gPoint();
          this.workspace.ActiveDrawing.Prompt(xlate.TR("Pick a cable start point (SOURCE)..."));
          this.workspace.ActiveDrawing.ActionUtility.getUserPoint(out userPoint1);
          if (userPoint1 == null)
            return;
          // The captured value after the source pick gives the source signal type (End part). Its
          // Start, Middle and End parts are logged as parent tag, child tag and layer. A null
          // value only logs a message and leaves str2 unchanged.
          string stringIndex1 = AttributeLookup.GetCapturedValue();
          if (stringIndex1 == null)
          {
            this.workspace.MainForm.CommandLine.AppendHistory(xlate.TR("Source Signal Type Layer not found!"));
          }
          else
          {
            str2 = AttributeLookup.SplitTextPart(stringIndex1,AttributeLookup.TextPart.End);
            this.workspace.MainForm.CommandLine.AppendHistory(string.Format(xlate.TR("\nSource Parent Cable Tag:{0}, Child Cable Tag:{1}, Signal Type Group Layer: {2}"),(object) AttributeLookup.SplitTextPart(stringIndex1,AttributeLookup.TextPart.Start),(object) AttributeLookup.SplitTextPart(stringIndex1,AttributeLookup.TextPart.Middle),(object) AttributeLookup.SplitTextPart(stringIndex1,AttributeLookup.TextPart.End)));
          }
          this.workspace.ActiveDrawing.Prompt(xlate.TR("\nPick the cable end-point (TARGET)..."));
          // The helper is in cable mode only for the target pick. Mode is reset before the null
          // check, so a cancelled pick does not leave it in cable mode.
          frmDraw.dynamicDrawHelper.Mode = DynamicDrawHelper.DrawType.wcDrawCable;
          this.workspace.ActiveDrawing.ActionUtility.getUserRefPoint(userPoint1,out refPoint);
          frmDraw.dynamicDrawHelper.Mode = DynamicDrawHelper.DrawType.wcDrawNone;
          if (refPoint == null)
            return;
          string stringIndex2 = AttributeLookup.GetCapturedValue();
          if (stringIndex2 == null)
          {
            this.workspace.MainForm.CommandLine.AppendHistory(xlate.TR("Target Signal Type Layer not found!"));
          }
          else
          {
            str1 = AttributeLookup.SplitTextPart(stringIndex2,AttributeLookup.TextPart.End);
            this.workspace.MainForm.CommandLine.AppendHistory(string.Format(xlate.TR("Target Parent Cable Tag:{0}, Child Cable Tag:{1}, Signal Type Group Layer:{2}"),(object) AttributeLookup.SplitTextPart(stringIndex2,AttributeLookup.TextPart.Start),(object) AttributeLookup.SplitTextPart(stringIndex2,AttributeLookup.TextPart.Middle),(object) AttributeLookup.SplitTextPart(stringIndex2,AttributeLookup.TextPart.End)));
          }
          // isRefreshing is set and the three preview canvases are frozen while the cable is
          // built, so InitializeCanvases returns early during this time. Both are restored right
          // after the drawing is redrawn.
          this.isRefreshing = true;
          this.sourceDrawingControl.ActiveDocument.FreezeActions = true;
          this.secondCanvas.ActiveDocument.FreezeActions = true;
          this.firstCanvas.ActiveDocument.FreezeActions = true;
          // The picked points and the source signal type replace the preview values in cableInfo
          // before DrawCableEx reads it.
          this.cableInfo.StartPoint = userPoint1;
          this.cableInfo.EndPoint = refPoint;
          this.cableInfo.SignalType = str2;
          this.cableInfo.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Normal;
          // The undo group wraps only the cable creation. A null result still closes the group,
          // with nothing added.
          this.workspace.ActiveDrawing.UndoHistory.StoreUndoGroup(true,"DrawCable");
          vdPolyline vdPolyline = drawCableFunctions.DrawCableEx("DrawCable",this.cableInfo,null,null,this.workspace.ActiveDrawing);
          if (vdPolyline != null)
            this.workspace.ActiveDrawing.ActiveLayOut.Entities.AddItem((vdFigure) vdPolyline);
          this.workspace.ActiveDrawing.UndoHistory.StoreUndoGroup(false,"DrawCable");
          // The source-to-target type check runs after the cable already exists, so a mismatch
          // only produces a message.
          if (this.workspace.Settings.UserSettings.WarnOfSignalTypeMismatch && str2 != str1)
            XtraMessageBox.Show((IWin32Window) this,string.Format(xlate.TR("Warning:\nThe Cable Type you are assigning '{0}' does not match the destination Cable Type '{1}'."),(object) str2,(object) str1));
          this.workspace.ActiveDrawing.Redraw(true);
          this.sourceDrawingControl.ActiveDocument.FreezeActions = false;
          this.secondCanvas.ActiveDocument.FreezeActions = false;
          this.firstCanvas.ActiveDocument.FreezeActions = false;
          this.isRefreshing = false;
          this.workspace.ActiveDrawing.CommandAction.RegenAll();
          this.workspace.ActiveDrawing.Prompt("");
          // Numbering runs only when the option is checked and a cable was created. The
          // "DrawCables" selection is emptied so that it holds just the new polyline when passed
          // to AssignCableNumber.
          if (this.assignNumberCheckItem.Checked && vdPolyline != null)
          {
            vdSelection selection = this.workspace.ActiveDrawing.Selections.FindName("DrawCables");
            if (selection == null)
              selection = this.workspace.ActiveDrawing.Selections.Add("DrawCables");
            selection.RemoveAll();
            selection.AddItem((vdFigure) vdPolyline,false,vdSelection.AddItemCheck.Nochecking);
            frmDraw.AssignCableNumber(selection);
          }
        }
        while (this.workspace.MainForm.drawCablesControl.continuousDrawButton.Down);
        // PortSnapFlag is reset only once the pick loop ends without a cancel.
        frmDraw.PortSnapFlag = false;
      }
    }

    /// <summary>
    /// Fills the list views, image lists and combo box from a folder tree. A null path starts at
    /// the "Cables" support folder. Subfolders are handled first, depth-first, so child folders add
    /// their groups before the parent folder does.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadCableFiles(string strtoproceed)
    {
      if (strtoproceed == null)
        strtoproceed = CommonPaths.Paths.GetSupportPath("Cables");
      foreach (DirectoryInfo directory in new DirectoryInfo(strtoproceed).GetDirectories())
        this.LoadCableFiles(directory.FullName);
      DirectoryInfo directoryInfo = new DirectoryInfo(strtoproceed);
      // Only folders whose lower-cased name equals the translated "controls", "lines" or "group"
      // are loaded; other folders only pass the recursion on. Groups are keyed by folder name and
      // items by full file path.
      if (!(directoryInfo.Name.ToLower() == xlate.TR("controls")) && !(directoryInfo.Name.ToLower() == xlate.TR("lines")) && !(directoryInfo.Name.ToLower() == xlate.TR("group")))
        return;
      this.cableListView.Groups.Add(directoryInfo.Name,xlate.TR(directoryInfo.Name));
      this.previewListView.Groups.Add(directoryInfo.Name,xlate.TR(directoryInfo.Name));
      bool flag = false;
      // Only VDF files in a "lines" folder are offered in cableFileComboBox.
      if (directoryInfo.Name.ToLower() == xlate.TR("lines"))
        flag = true;
      // VDML files go only to the preview list. Any file whose preview image is null is left out
      // of the lists.
      foreach (FileInfo file in directoryInfo.GetFiles("*.VDML"))
      {
        Image image = OpenVDF.ConversionUtilities.OpenVdf_FilePreview(file.FullName);
        if (image != null)
        {
          this.imageList.Images.Add(file.FullName,image);
          ListViewItem listViewItem = this.previewListView.Items.Add(file.FullName,file.Name,file.FullName);
          listViewItem.Group = this.previewListView.Groups[directoryInfo.Name];
        }
      }
      // VDZ files go to both lists and both image lists, each under the file's full path.
      foreach (FileInfo file in directoryInfo.GetFiles("*.VDZ"))
      {
        Image image = OpenVDF.ConversionUtilities.OpenVdf_FilePreview(file.FullName);
        if (image != null)
        {
          this.imageList.Images.Add(file.FullName,image);
          ListViewItem listViewItem = this.previewListView.Items.Add(file.FullName,file.Name,file.FullName);
          listViewItem.Group = this.previewListView.Groups[directoryInfo.Name];
          this.iconImageList.Images.Add(file.FullName,image);
          listViewItem = this.cableListView.Items.Add(file.FullName,file.Name,file.FullName);
          listViewItem.Group = this.cableListView.Groups[directoryInfo.Name];
        }
      }
      // VDF files are added to the combo box even when they have no preview, but they appear in
      // the cable list only when an image is returned.
      foreach (FileInfo file in directoryInfo.GetFiles("*.VDF"))
      {
        if (flag)
          this.cableFileComboBox.Properties.Items.Add((object) file);
        Image image = OpenVDF.ConversionUtilities.OpenVdf_FilePreview(file.FullName);
        if (image != null)
        {
          this.iconImageList.Images.Add(file.FullName,image);
          ListViewItem listViewItem = this.cableListView.Items.Add(file.FullName,file.Name,file.FullName);
          listViewItem.Group = this.cableListView.Groups[directoryInfo.Name];
        }
      }
    }

    /// <summary>
    /// Empty handler, so the label-edit start event has no effect here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnListLabelEditing(object sender,LabelEditEventArgs e)
    {
    }

    /// <summary>
    /// Empty handler; CancelEdit is left unset, so a finished label edit is kept unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnListLabelEdited(object sender,LabelEditEventArgs e)
    {
    }
  }
}
