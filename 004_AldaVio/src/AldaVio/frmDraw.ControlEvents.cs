/*
 * Connects the drawing control's events to handlers for new and opened documents, mouse and key
 * input, the end of an action, and the context menu. The constructor picks the mouse mode from
 * user settings, subscribes the handlers, creates the utilities and dynamic-draw helpers, and
 * hides every toolbar. New and opened documents each get a "SELECTION_SET" selection and a window
 * title. Opened documents also get defaults applied and the form's lists and checks refreshed. The
 * context menu reads the grip selection from GetGripSelection and the items' XProperties to decide
 * which entries to show.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;
using AldaVio.Delegates;
using AldaVio.Interfaces;
using Contracts;

namespace AldaVio
{
  public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, IDrawingHost, IIsDirtySaveAndClose
  {
    public frmDraw(Workspace ws)
    {
      SelectionHighlightAllowed = true;
      LastPoint = new gPoint();
      StartingCableNumber = "";
      LeadingZeros = "";
      MouseWheelDoubleClickZE = true;
      InitializeComponent();

      application = ws;
      // A MouseTouchLogic of false selects the mouse mode. Any other value selects the touch mode.
      if (ws.Settings.UserSettings.MouseTouchLogic == false)
        vdDocument.MouseLogic = vdDocument.MouseLogicEnum.AldaVio_7_0_LogicMouse;
      else
        vdDocument.MouseLogic = vdDocument.MouseLogicEnum.AldaVio_8_0_LogicTouch;

      // These subscriptions are on the base control, so they stay in place when the control's
      // active document changes.
      vdScrollableControl1.BaseControl.GripSelectionModified += new VectorDraw.Professional.Control.GripSelectionModifiedEventHandler(HandleSelectionHighlight);
      vdScrollableControl1.BaseControl.vdKeyDown += new VectorDraw.Professional.Control.KeyDownEventHandler(ForwardKeyToCommandLine);
      vdScrollableControl1.BaseControl.AfterNewDocument += new VectorDraw.Professional.Control.AfterNewDocumentEventHandler(OnAfterNewDocument);
      vdScrollableControl1.BaseControl.AfterOpenDocument += new VectorDraw.Professional.Control.AfterOpenDocumentEventHandler(OnAfterOpenDocument);
      vdScrollableControl1.BaseControl.vdMouseUp += new VectorDraw.Professional.Control.MouseUpEventHandler(OnDocumentMouseUp);
      vdScrollableControl1.BaseControl.ActionEnd += new VectorDraw.Professional.Control.ActionEndEventHandler(OnActionEnd);
      vdScrollableControl1.BaseControl.vdMouseDown += new VectorDraw.Professional.Control.MouseDownEventHandler(HandlePolylineVertexEdit);

      ContextMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(OnContextMenuBeforePopup);

      // Status messages and progress raised by the utilities are passed to the application's
      // command object through OnStatusMessage and OnProgress.
      utilities = new Utilities(application);
      utilities.SBMessage += new WCGenericEventHandler(OnStatusMessage);
      utilities.Progress += new ProgressHandler(OnProgress);
      dynamicDrawHelper = new DynamicDrawHelper(this);

      TextSettingA = AldaVio.Translation.xlate.TR("DWG Drawing File");
      TextSettingB = AldaVio.Translation.xlate.TR("DXF Drawing File");

      string UserAppSettingsFolder = ApplicationPaths.GetUserAppSettingsFolderPath(AldaVioVersionNumber.TalsaRen);
      // The path keeps its trailing separator so a file name can be appended directly.
      BarStatesPath = UserAppSettingsFolder + "\\Templates\\";

      //Hide any bars. This will also mean the Application will paint faster.
      for (int i = barManager1.Bars.Count - 1; i >= 0; i--)
      {
        DevExpress.XtraBars.Bar theBar = barManager1.Bars[i];
        theBar.Visible = false;
      }

      SpaceBarIsEnterKey = false;
      SilentSave = false;
    }


    #region events

    /// <summary>
    /// PendingInsert is processed only when an action named "PENDING_INSERT_ACTION" ends. The
    /// insert is exploded, redrawn and updated. It is then cleared so later action ends do not
    /// process it again. The casts require PendingInsert to be a vdFigure.
    /// </summary>
    private void OnActionEnd(object sender, string actionName)
    {
      Console.WriteLine(actionName);
      if (actionName == "PENDING_INSERT_ACTION" && PendingInsert != null)
      {
        ((VectorDraw.Professional.vdPrimaries.vdFigure)PendingInsert).Explode();
        ((VectorDraw.Professional.vdPrimaries.vdFigure)PendingInsert).Invalidate();
        ((VectorDraw.Professional.vdObjects.vdPrimary)PendingInsert).Update();
        PendingInsert = null;
      }
    }

    /// <summary>
    /// ButtonItem165 is shown first. If the application cancels the query, or there is no
    /// selection, the method returns with it still visible. A single selected item hides it and
    /// shows it again only for a cable polyline or an INSERT-supported insert. Several selected
    /// items hide it.
    /// </summary>
    private void OnContextMenuBeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
    {
      ButtonItem165.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

      vdXProperty aProp;
      // Passing true creates the internal selection if it is missing, and deleted entries are
      // pruned before it is returned.
      vdSelection aDelSelection = GetGripSelection(true);
      WCGenericEventArgs aWCE = new WCGenericEventArgs("ContextMenu", "", true);
      application.OnActiveDrawingQueryContextPopupMenuItems(ContextMenu, aWCE);
      if (aWCE.Cancel)
        return;


      if (aDelSelection == null) return;
      if (aDelSelection.Count == 1)
      {
        ButtonItem165.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.ButtonItem165.DropDownControl = null;

        // Only one item is selected here, so the loop checks that single polyline. A CABLE_SEQ
        // value without "Line" returns early, which also skips the repeat-command update at the
        // end.
        if (aDelSelection[0] is vdPolyline)
        {

          bool cableLine = true;
          bool cableLineInUse = false;
          foreach (vdFigure primary in aDelSelection)
          {
            aProp = primary.XProperties.FindName("CABLE_SEQ");
            if (aProp != null && aProp.PropValue != null && aProp.PropValue.ToString().Contains("Line"))
            {
              aProp = primary.XProperties.FindName("CABLE_ID");
              if (aProp != null && aProp.PropValue != null && !string.IsNullOrEmpty(aProp.PropValue.ToString()))
              {
                try
                {
                  // If building DrawCableInfo throws, the exception is swallowed and the line
                  // counts as not in use, so ButtonItem173 is shown.
                  DrawCableInfo dci = new DrawCableInfo(aProp.PropValue.ToString());
                  // Any relationship other than NoDependents marks the cable line as in use, which hides
                  // ButtonItem173.
                  if (dci.CableRelationship != DrawCableInfo.CableRelationships.NoDependents)
                    cableLineInUse = true;
                }
                catch { }
              }
            }
            else
            {
              cableLine = false;
              break;
            }
          }

          if (!cableLine) return;

          if (cableLineInUse)
            this.ButtonItem173.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          else
            this.ButtonItem173.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

          ButtonItem165.Caption = AldaVio.Translation.xlate.TR("Cable Path");
          this.ButtonItem165.DropDownControl = this.popAldaVioCable;
          ButtonItem165.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }

        // An insert with no INSERT_SUPPORT property, or with a null value, returns early.
        // ButtonItem165 stays hidden and the repeat-command item is left as it was.
        if (aDelSelection[0] is vdInsert)
        {
          aProp = aDelSelection[0].XProperties.FindName("INSERT_SUPPORT");
          if (aProp != null)
          {
            if (aProp.PropValue == null) return;
            if (aProp.PropValue.ToString().Contains("INSERT"))
            {
              ButtonItem165.Caption = AldaVio.Translation.xlate.TR("Insert Item");
              this.ButtonItem165.DropDownControl = this.popAldaVioInsert;
              ButtonItem165.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
          }
          else
            return;

        }
      }
      else
      {
        ButtonItem165.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.ButtonItem165.DropDownControl = null;
      }

      // With a last command whose CommandLongName is "Line", the caption is the translated "Repeat
      // {0}" filled in as "Repeat Line".
      if (this.application.LastCommand != null)
      {
        ButtonItem151.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        ButtonItem151.Caption = String.Format(AldaVio.Translation.xlate.TR("Repeat {0}"), this.application.LastCommand.CommandLongName);
      }
      else
        ButtonItem151.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;


    }

    /// <summary>
    /// When the user may not edit, Handled is set to true so the control is told the mouse-up has
    /// already been dealt with.
    /// </summary>
    private void OnDocumentMouseUp(MouseEventArgs e, ref bool Handled)
    {
      if (!UserPermissions.CanEdit(application, "BaseControl_vdMouseUp"))
      {
        Handled = true;
      }
    }

    private void OnKeyPress(object sender, KeyPressEventArgs e)
    {
    }

    /// <summary>
    /// Forwards the maximum and the current value unchanged.
    /// </summary>
    private void OnProgress(object sender, ProgressEventArgs e)
    {
      application.Commands.SetProgress(e.max, e.val);
    }

    void OnStatusMessage(object sender, WCGenericEventArgs e)
    {
      application.Commands.SetStatusBarText(e.Value);
    }

    /// <summary>
    /// GenerateUniqueTitle already sets the form text and the document's FileName. The assignment
    /// below repeats the form text. drawingDocument then follows the control's active document.
    /// </summary>
    void OnAfterNewDocument(object source)
    {
      vdDocument aDocument = (vdDocument)source;

      aDocument.Selections.Add("SELECTION_SET");
      string newDocumentname = GenerateUniqueTitle();
      this.Text = newDocumentname;
      drawingDocument = vdScrollableControl1.BaseControl.ActiveDocument;
      application.MainForm.CommandLine.UpdatePictureBox(true);
      vdScrollableControl1.BaseControl.EnableAutoGripOn = true;
      vdScrollableControl1.BaseControl.ActiveDocument.EnableAutoFocus = true;
    }


    /// <summary>
    /// Numbering counts up from 1 until IsTitleInUse finds no match. If windows titled "Drawing
    /// 1WC" and "Drawing 2WC*" are open, and the translation leaves the format unchanged, the
    /// result is "Drawing 3WC*". The loop ends because there are only so many MDI children.
    /// </summary>
    internal string GenerateUniqueTitle()
    {
      int newDocNumber = 1;
      string fileName = string.Format(AldaVio.Translation.xlate.TR("Drawing {0}WC*"), newDocNumber.ToString());
      while (IsTitleInUse(fileName))
      {
        newDocNumber++;
        fileName = String.Format(AldaVio.Translation.xlate.TR("Drawing {0}WC*"), newDocNumber.ToString());
      }
      this.Text = fileName;
      vdScrollableControl1.BaseControl.ActiveDocument.FileName = fileName;
      return fileName;
    }

    /// <summary>
    /// One trailing "*" is stripped from each window title, and all trailing "*" from the
    /// candidate, before a case-insensitive compare. This form is among the children checked.
    /// MdiParent must be set, or the loop throws.
    /// </summary>
    private bool IsTitleInUse(string fileName2Check)
    {
      string Test = string.Empty;
      foreach (Form MDIDraw in this.MdiParent.MdiChildren)
      {
        if (MDIDraw.Text.EndsWith("*"))
          Test = MDIDraw.Text.Substring(0, MDIDraw.Text.Length - 1); //Remove the *
        else
          Test = MDIDraw.Text;
        if (String.Compare(Test, fileName2Check.TrimEnd('*'), true) == 0)
          return true;
      }

      return false;
    }

    /// <summary>
    /// Three progress names are dropped. Any other progress value is cast to int and passed on.
    /// </summary>
    void OnProgressChanged(object source, long DocumentProgress, string DocumentProgressInfo)
    {

      if (DocumentProgressInfo == "LoadUseFigureProg15" || DocumentProgressInfo == "RecalculateZoomExtents1" ||
          DocumentProgressInfo == "RecalculateZoomExtents2")
        return; //ignore these

      application.Commands.SetProgress((int)DocumentProgress);
    }

    /// <summary>
    /// The title and LastWriteTimeUtc are set only when the document has a file name. An unsaved
    /// document keeps its current title.
    /// </summary>
    void OnAfterOpenDocument(object source)
    {

      vdDocument aDocument = (vdDocument)source;
      aDocument.Selections.Add("SELECTION_SET");

      if (vdScrollableControl1.BaseControl.ActiveDocument.FileName != "")
      {
        this.Text = System.IO.Path.GetFileName(vdScrollableControl1.BaseControl.ActiveDocument.FileName);
        LastWriteTimeUtc = GetTimeStamp(aDocument.FileName);
      }



      // EnsuringDefaultsFlag lets only one pass of the defaults step run at a time. A nested
      // call that arrives while it is set returns here and also skips the refreshes below.
      if (EnsuringDefaultsFlag) return;
      EnsuringDefaultsFlag = true;
      ValidateDwg.EnsureAldaVioDefaults(vdScrollableControl1.BaseControl.ActiveDocument, AldaVio.CommonPaths.Paths.GetAppDataDir());
      // After the defaults are applied, a PointStyleMode of 7 is replaced by 2.
      if (vdScrollableControl1.BaseControl.ActiveDocument.PointStyleMode == 7)
        vdScrollableControl1.BaseControl.ActiveDocument.PointStyleMode = 2;
      EnsuringDefaultsFlag = false;

      // These refreshes run after the defaults step, so the block list, toggles and snap and grip
      // checks reflect the adjusted document.
      this.RefreshBlockList();
      this.RefreshToggleStates();
      this.UpdateOsnapChecks();
      this.SyncGripItemChecks();
      this.vdScrollableControl1.BaseControl.ActiveDocument.GlobalRenderProperties.EnableMiddleGripForPolylines = true;

    }


    /// <summary>
    /// Redo, undo and copy actions are cancelled by a case-insensitive name check before the Undo
    /// caption is touched. Otherwise an UndoGroup supplies its description. No latest history
    /// entry, or one with a null Value, disables the item with an empty caption. Any other entry
    /// shows its PropertyName.
    /// </summary>
    private void ActiveDocument_ActionRawValueChanged(object source, bool state, object newValue, string Ac,
        object oldValue, ref bool cancel)
    {
      if (Ac.ToLower() == "redo" || Ac.ToLower() == "undo" || Ac.ToLower() == "copy")
      {
        cancel = true;
        return;
      }

      if (newValue is VectorDraw.Professional.UndoRedo.UndoGroup)
        ButtonItem08.Caption = String.Format(AldaVio.Translation.xlate.TR("Undo {0}"), ((VectorDraw.Professional.UndoRedo.UndoGroup)newValue).Description);
      else if (vdScrollableControl1.BaseControl.ActiveDocument.UndoHistory.LatestUndoHistoryValue == null)
      {
        ButtonItem08.Enabled = false;
        ButtonItem08.Caption = String.Format(AldaVio.Translation.xlate.TR("Undo {0}"), string.Empty);
      }
      else
      {
        ButtonItem08.Enabled = true;

        if (vdScrollableControl1.BaseControl.ActiveDocument.UndoHistory.LatestUndoHistoryValue.Value == null)
        {
          ButtonItem08.Enabled = false;
          ButtonItem08.Caption = String.Format(AldaVio.Translation.xlate.TR("Undo {0}"), string.Empty);
        }
        else
          ButtonItem08.Caption = String.Format(AldaVio.Translation.xlate.TR("Undo {0}"),
              vdScrollableControl1.BaseControl.ActiveDocument.UndoHistory.LatestUndoHistoryValue.PropertyName);
      }
    }

    /// <summary>
    /// There is one internal selection per layout and viewport. Its name is "#INTERNAL_SELECTION#"
    /// followed by the layout handle, then the viewport handle when there is a viewport. With
    /// Create false, a missing selection returns null.
    /// </summary>
    public vdSelection GetGripSelection(bool Create)
    {
      vdSelection aSelection;
      string helpName = "#INTERNAL_SELECTION#" + vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Handle.ToStringValue() + (vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.ActiveViewPort != null ? vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.ActiveViewPort.Handle.ToStringValue() : "");
      aSelection = vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Document.Selections.FindName(helpName);
      if (Create && aSelection == null)
      {
        aSelection = vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Document.Selections.Add(helpName);
      }
      if (aSelection != null)
      {
        // Deleted figures are removed back to front, so removing one does not shift the indexes
        // still to be visited.
        for (int i = aSelection.Count - 1; i >= 0; i--)
          if (aSelection[i].Deleted) aSelection.RemoveAt(i);
      }

      return aSelection;
    }
    #endregion

  }
}
