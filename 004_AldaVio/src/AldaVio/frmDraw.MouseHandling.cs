/*
 * Handles events from the form's drawing control: finished actions, mouse clicks, edits of the
 * entity under the cursor, object-snap filtering and custom drawing. The selected entity is sent
 * to library editors, dialogs or helper methods. ShowActionValue and OnActionFinished read the
 * document's active action. ClearSelection empties the layout and grip selections and resets
 * dynamicDrawHelper, which HandleMouseDown and HandleRefPointDraw also drive. PortSnapFlag is
 * state shared by several handlers: while it is set, OnFilterOsnap rejects snaps and
 * DrawOsnapMarker draws its own marker, until AppendCommandHistory sees "end" and clears it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VectorDraw.Actions;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using AldaVio.BaseForms;
using AldaVio.ES.Common;
using AldaVio.Interfaces;
using AldaVio.ProjectFile.DAL;
using AldaVio.Translation;

namespace AldaVio
{
	public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, Contracts.IDrawingHost, IIsDirtySaveAndClose
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowActionValue(object sender, string commandText)
		{
			VectorDraw.Professional.vdObjects.vdDocument document = sender as VectorDraw.Professional.vdObjects.vdDocument;
			// Logs only when at least one action is running over the active layout; with none,
			// nothing is appended.
			if (document.ActiveLayOut.OverAllActiveActions != null && document.ActiveLayOut.OverAllActiveActions.Count >= 1)
			{
				VectorDraw.Actions.BaseAction action = document.ActiveLayOut.ActiveAction;
				string message = "";
				if (action != null)
				{
					// A cancelled action, or one that produced no value, logs a fixed translated
					// message instead of a value.
					if (action.Cancelled || action.Value == null)
					{
						message = StringLookup.StringTable.XZMojP307J9(48006);
						AppendCommandHistory(xlate.TR(message));
						return;
					}
					// The action formats its own value from the document's lunits and aunits
					// settings, and that text is logged untranslated, unlike the fixed messages.
					message = action.GetValueString(document.lunits, document.aunits);
					AppendCommandHistory(message);
					return;
				}
				// Reached when actions are listed but ActiveAction is null; a second fixed message
				// is logged.
				message = StringLookup.StringTable.XZMojP307J9(48026);
				AppendCommandHistory(xlate.TR(message));
			}
		}

		/// <summary>
		/// Empty body, so handled keeps whatever value the caller passed in; the same holds for the
		/// two drag handlers below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleDragEnter(System.Windows.Forms.DragEventArgs e, ref bool handled)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleDragOver(System.Windows.Forms.DragEventArgs e, ref bool handled)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleDragDrop(System.Windows.Forms.DragEventArgs e, ref bool handled)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnActionFinished(object sender, object finishedAction, ref bool cancel)
		{
			VectorDraw.Actions.BaseAction action = finishedAction as VectorDraw.Actions.BaseAction;
			// Actions that finish with no value end here, and cancel is left untouched.
			if (action.Value == null)
			{
				return;
			}
			// Only the value type cast from 128 triggers the follow-up command; every other
			// finished action passes through unchanged.
			if (action.ValueTypeProp == (VectorDraw.Actions.BaseAction.valueType)128)
			{
				VectorDraw.Professional.vdObjects.vdDocument document = sender as VectorDraw.Professional.vdObjects.vdDocument;
				// SendCommandActionString reports whether the command string was accepted, and
				// only then is the selection cleared and the action finished explicitly, with
				// itself as argument.
				bool sent = document.SendCommandActionString(StringLookup.StringTable.XZMojP307J9(48046));
				if (sent)
				{
					ClearSelection();
					action.FinishAction(action);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearSelection()
		{
			// The commands act on the layout's selection set (SelectAll fills it): it is emptied too.
			VectorDraw.Professional.vdCollections.vdSelection layoutSelection = Commands.GetLayoutSelection(true, vdScrollableControl1.BaseControl.ActiveDocument);
			foreach (vdFigure item in layoutSelection)
			{
				item.ShowGrips = false;
			}
			layoutSelection.RemoveAll();
			// When no grip selection is returned, the method ends here, so ResetProcs below runs
			// only when a grip selection exists.
			if (GetGripSelection(Create: false) == null)
			{
				return;
			}
			LoadDocumentProperties(vdScrollableControl1.BaseControl.ActiveDocument);
			VectorDraw.Professional.vdCollections.vdSelection gripSelection = GetGripSelection(Create: false);
			if (gripSelection != null)
			{
				foreach (vdFigure item in gripSelection)
				{
					// Each figure is invalidated both before and after its grips are hidden, so
					// the area drawn with grips and the area without them are both marked for
					// redraw.
					item.Invalidate();
					item.ShowGrips = false;
					item.Invalidate();
				}
				gripSelection.RemoveAll();
			}
			dynamicDrawHelper.ResetProcs();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadDocumentProperties(object document)
		{
			// Does nothing unless the form has an frmMain MDI parent; the parent is only checked,
			// and the load goes through application.Commands.
			frmMain frmMain = MdiParent as frmMain;
			if (frmMain == null)
			{
				return;
			}
			application.Commands.LoadDocProperties(document);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EditEntityUnderCursor(object sender, System.EventArgs e)
		{
			// In read-only mode no entity is edited.
			if (ReadOnlyFlag)
			{
				return;
			}
			VectorDraw.Geometry.gPoint gPoint = vdScrollableControl1.BaseControl.ActiveDocument.CCS_CursorPos();
			VectorDraw.Geometry.gPoint gPoint2 = vdScrollableControl1.BaseControl.ActiveDocument.World2PixelMatrix.Transform(gPoint);
			// The cursor's world point is mapped to pixels and truncated to int, e.g. (120.8,
			// 45.3) becomes (120, 45), then picked with the render's pick size.
			System.Drawing.Point point = new System.Drawing.Point((int)gPoint2.x, (int)gPoint2.y);
			// Nothing is edited while a viewport is active in the layout.
			if (vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.ActiveViewPort != null)
			{
				return;
			}
			VectorDraw.Professional.vdPrimaries.vdFigure entityFromPoint = vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.GetEntityFromPoint(point, vdScrollableControl1.BaseControl.ActiveDocument.ActiveLayOut.Render.GlobalProperties.PickSize, false);
			if (entityFromPoint == null || entityFromPoint is VectorDraw.Professional.vdFigures.vdViewport)
			{
				return;
			}
			// Multiline text goes to the library's own text editor, and nothing else runs.
			if (entityFromPoint is VectorDraw.Professional.vdFigures.vdMText)
			{
				vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdMtextEdit((vdMText)entityFromPoint);
				return;
			}
			// The stored entity type drives the branches below; a null or empty type skips all
			// type-specific handling.
			string wCEntity_Type = XDataFunctions.GetWCEntity_Type(entityFromPoint);
			if (entityFromPoint is VectorDraw.Professional.vdFigures.vdText)
			{
				vdText vdText = (VectorDraw.Professional.vdFigures.vdText)entityFromPoint;
				// A clone is taken before any editing, for use when the text dialog is cancelled.
				vdFigure vdFigure6 = (vdFigure)((vdPrimary)entityFromPoint).Clone(vdScrollableControl1.BaseControl.ActiveDocument);
				// For text whose type contains "topitem" in any letter case, the user is asked
				// first; No stops here, Yes continues below.
				if (!string.IsNullOrEmpty(wCEntity_Type) && wCEntity_Type.ToLower().Contains("topitem") && System.Windows.Forms.DialogResult.No == DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("This is a system name defined in the drawing, click Yes to locate the associated system in the project tree."), xlate.TR("AldaVio"), System.Windows.Forms.MessageBoxButtons.YesNo))
				{
					return;
				}
				if (!string.IsNullOrEmpty(wCEntity_Type))
				{
					string text = wCEntity_Type.ToUpper();
					string text2 = text;
					if (text2 == "XREFSID")
					{
						// The first line of the text, up to the first newline, is used as the
						// system name.
						string[] array = vdText.TextString.Split('\n');
						// All systems are loaded from the current project and filtered by that
						// name; if nothing matches, or the first match has no equipment, the
						// method ends silently.
						ProjectFile.DAL.SystemsCollection systemsCollection = new ProjectFile.DAL.SystemsCollection(application.CurrentProjectConnection, application.Settings.ProjectSettings.LocationDelimeter);
						((EntitySpaces.Core.esEntityCollectionBase)systemsCollection).LoadAll();
						ProjectFile.DAL.SystemsCollection systemsCollection2 = systemsCollection.FindBySysName(array[0]);
						if (systemsCollection2.Count == 0)
						{
							return;
						}
						GlobalDataAccess.Equipment equipmentFromSystem = utilities.GetEquipmentFromSystem(((EntitySpaces.Core.esEntityCollection<AldaVio.ProjectFile.DAL.Systems>)systemsCollection2)[0]);
						if (equipmentFromSystem == null)
						{
							return;
						}
						frmEquipmentLibrary frmEquipmentLibrary = null;
						// The shared equipment library form is created when absent and recreated
						// when disposed, so a closed instance is never reused.
						if (application.EquipmentLibrary == null)
						{
							application.EquipmentLibrary = new frmEquipmentLibrary(application);
						}
						if (((System.Windows.Forms.Control)application.EquipmentLibrary).IsDisposed)
						{
							application.EquipmentLibrary = new frmEquipmentLibrary(application);
						}
						frmEquipmentLibrary = application.EquipmentLibrary;
						frmEquipmentLibrary.FinishedEditedInsert = null;
						frmEquipmentLibrary.SysInfoToEdit = ((EntitySpaces.Core.esEntityCollection<AldaVio.ProjectFile.DAL.Systems>)systemsCollection2)[0];
						// The library is set to EditBlockReference mode with the system and its
						// equipment, shown modally, and then reset to Standard so later openings
						// behave normally.
						frmEquipmentLibrary.EditMode = frmEquipmentLibrary.EquipmentLibraryEditModes.EditBlockReference;
						frmEquipmentLibrary.EquipmentToEdit = equipmentFromSystem;
						frmEquipmentLibrary.PrepareEdit();
						((System.Windows.Forms.Control)frmEquipmentLibrary).Visible = false;
						((System.Windows.Forms.Form)frmEquipmentLibrary).ShowDialog();
						frmEquipmentLibrary.EditMode = frmEquipmentLibrary.EquipmentLibraryEditModes.Standard;
						DevExpress.XtraEditors.XtraMessageBox.Show(this, xlate.TR("Equipment insert is updated."), xlate.TR("AldaVio"));
						return;
					}
				}
				// Attribute definitions are not edited through the text dialog.
				if (entityFromPoint is vdAttribDef)
				{
					return;
				}
				// The dialog edits a clone; on OK the picked entity takes the clone's properties
				// through MatchProperties.
				frmTextEdit frmTextEdit = new frmTextEdit(application);
				frmTextEdit.TextToEdit = (vdText)((vdPrimary)entityFromPoint).Clone(vdScrollableControl1.BaseControl.ActiveDocument);
				if (((System.Windows.Forms.Form)frmTextEdit).ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					((vdPrimary)entityFromPoint).MatchProperties(frmTextEdit.TextToEdit, vdScrollableControl1.BaseControl.ActiveDocument);
					((vdPrimary)entityFromPoint).Update();
					entityFromPoint.Invalidate();
				}
				else
				{
					// Only the local variable is switched to the clone taken before the dialog;
					// that clone is then updated and invalidated.
					entityFromPoint = vdFigure6;
					((vdPrimary)entityFromPoint).Update();
					entityFromPoint.Invalidate();
				}
			}
			if (entityFromPoint is VectorDraw.Professional.vdFigures.vdInsert)
			{
				vdInsert vdInsert = (VectorDraw.Professional.vdFigures.vdInsert)entityFromPoint;
				// Inserts with exactly zero or four custom properties get the library's attribute
				// editor; all others need an active project, or the method returns.
				if (((vdPrimary)vdInsert).XProperties.Count == 0 || ((vdPrimary)vdInsert).XProperties.Count == 4)
				{
					vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.EditAttrib(vdInsert);
				}
				else if (!Commands.IsActiveProject(application, true))
				{
					return;
				}
				// Type-specific handling needs at least one custom property and a non-empty type.
				if (((vdPrimary)vdInsert).XProperties.Count == 0 || string.IsNullOrEmpty(wCEntity_Type))
				{
					return;
				}
				string text3 = wCEntity_Type.ToUpper();
				string text4 = text3;
				// The upper-cased type is compared with lookup-table strings to choose system
				// naming, terminal handling or pointer linking.
				if (text4 == StringLookup.StringTable.XZMojP307J9(48654))
				{
					AssignSysNameToInsert(vdInsert);
				}
				else if (text4 == StringLookup.StringTable.XZMojP307J9(48686) || text4 == StringLookup.StringTable.XZMojP307J9(48716))
				{
					// GetAsyncKeyState is negative while the key is down, so holding Ctrl opens
					// the terminal attributes instead of assigning a system name.
					if (GetAsyncKeyState(Keys.ControlKey) < 0)
					{
						ShowTerminalAttributes((object)entityFromPoint as vdInsert);
					}
					else
					{
						AssignSysNameToTerminal((object)entityFromPoint as vdInsert);
					}
				}
				else if (text4 == StringLookup.StringTable.XZMojP307J9(48698))
				{
					LinkTraversePointers((object)entityFromPoint as vdInsert);
				}
			}
			// From here on only polylines with a stored type are handled.
			if (!(entityFromPoint is vdPolyline) || string.IsNullOrEmpty(wCEntity_Type))
			{
				return;
			}
			string text5 = wCEntity_Type.ToUpper();
			string text6 = text5;
			// A cable polyline is put alone in the reusable "TempGrips" selection (created on
			// first use) and passed with the cursor's world point to AssignCablesToSelection; the
			// selection is emptied again afterwards, so it holds nothing between calls.
			if (text6 == "CABLE" || text6 == "CABLE_TAIL")
			{
				VectorDraw.Professional.vdCollections.vdSelection vdSelection = vdScrollableControl1.BaseControl.ActiveDocument.Selections.FindName("TempGrips");
				if (vdSelection == null)
				{
					vdSelection = vdScrollableControl1.BaseControl.ActiveDocument.Selections.Add("TempGrips");
				}
				vdSelection.RemoveAll();
				vdSelection.AddItem(entityFromPoint, true, vdSelection.AddItemCheck.Nochecking);
				AssignCablesToSelection(vdSelection, gPoint);
				vdSelection.RemoveAll();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowTerminalAttributes(vdInsert insert)
		{
			// The dialog is shown modally for the given insert, and its result is not checked.
			frmTermAtts frmTermAtts = new frmTermAtts(application);
			frmTermAtts.InsertToWorkWith = insert;
			((System.Windows.Forms.Form)frmTermAtts).ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawPolylineVertexLabels(object sender, VectorDraw.Render.vdRender render, ref bool cancel)
		{
			if (sender is VectorDraw.Professional.vdFigures.vdPolyline)
			{
				VectorDraw.Professional.vdFigures.vdPolyline vdPolyline = (VectorDraw.Professional.vdFigures.vdPolyline)sender;
				if (vdPolyline != null && vdPolyline.XProperties.Count > 0)
				{
					// A missing TYPE property or a null value returns before any vertex labels are
					// drawn, but a polyline with no custom properties at all still gets labels.
					VectorDraw.Professional.vdObjects.vdXProperty vdXProperty = vdPolyline.XProperties.FindName("TYPE");
					if (vdXProperty == null)
					{
						return;
					}
					if (vdXProperty.PropValue == null)
					{
						return;
					}
					if (vdXProperty.PropValue.ToString() == "SHIELD_DRAIN")
					{
						DynamicDrawHelper.DrawCableSDArrows(vdPolyline, render, vdScrollableControl1.BaseControl.ActiveDocument);
					}
				}
				cancel = false;
				for (int i = 0; i <= vdPolyline.VertexList.Count - 1; i++)
				{
					// Each label is a temporary text of height 0.1 that is not added to the
					// document and is drawn straight into the render.
					vdText vdText = new vdText();
					vdText.SetUnRegisterDocument(vdScrollableControl1.BaseControl.ActiveDocument);
					vdText.setDocumentDefaults();
					vdText.Height = 0.1;
					vdText.TextString = i.ToString();
					vdText.InsertionPoint = vdPolyline.VertexList[i].VertexPoint;
					// The remainder of DivRem gives the index parity: even indices are
					// left-justified and odd ones right-justified, e.g. vertex 3 gives remainder
					// 1, so neighbouring labels fall on opposite sides of their points.
					int remainder = 0;
					Math.DivRem(i, 2, out remainder);
					vdText.HorJustify = VdConstHorJust.VdTextHorLeft;
					if (remainder != 0)
					{
						vdText.HorJustify = VdConstHorJust.VdTextHorRight;
					}
					((vdFigure)vdText).Draw(render);
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFilterOsnap(object sender, FilterOsnapEventArgs e)
		{
			if (e == null)
			{
				return;
			}
			// The snap point is copied and transformed from view to world coordinates before the
			// attribute lookup.
			VectorDraw.Geometry.gPoint pt = new VectorDraw.Geometry.gPoint(((VectorDraw.Geometry.gPoint)e.ObjectSnap).x, ((VectorDraw.Geometry.gPoint)e.ObjectSnap).y, ((VectorDraw.Geometry.gPoint)e.ObjectSnap).z);
			VectorDraw.Geometry.gPoint gPoint = e.ObjectSnap.View2World.Transform(pt);
			Console.WriteLine("Action Point : " + ((object)gPoint)?.ToString() + "Osnap : " + ((object)e.ObjectSnap.Mode)?.ToString());
			frmMain frmMain = MdiParent as frmMain;
			// The value found at the point may be null or empty; both cases count as no value
			// below.
			string text = AttributeSelection.AttributeLookup.GetValueAtPoint(vdScrollableControl1.BaseControl.ActiveDocument, gPoint, true);
			if (PortSnapFlag && !string.IsNullOrEmpty(text))
			{
				if (text.Contains(" : "))
				{
					// The value is split on '|': part 0 is shown as the system, part 2 as the port
					// and part 1 as the type, e.g. "S1|IN|P : 2" shows system S1, port "P : 2" and
					// type IN.
					string[] array = text.Split('|');
					if (frmMain != null)
					{
						frmMain.SetPortInfoText($"System: {array[0]}\r\nPort: {array[2]}\r\nType: {array[1]}", 10000);
					}
				}
				else
				{
					// While PortSnapFlag is set, a snap is kept only at points whose value contains
					// " : ". Any other point, or one with no value, is rejected.
					e.Cancel = true;
				}
			}
			else if (PortSnapFlag)
			{
				// With the flag set and no value at the point, the snap is rejected as well; with
				// the flag clear, every snap passes unchanged.
				e.Cancel = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawOsnapMarker(object sender, VectorDraw.Geometry.OsnapMode mode, VectorDraw.Render.vdRender render, ref bool cancel)
		{
			if (PortSnapFlag)
			{
				// The marker size is pixel size times grip size, so it keeps the same screen size
				// at any zoom; e.g. pixel size 0.02 and grip size 10 give a radius of 0.2 and a
				// 0.4 square.
				double num = render.PixelSize * render.GlobalProperties.GripSize;
				VectorDraw.Professional.vdFigures.vdCircle improvedSnapCircle = new VectorDraw.Professional.vdFigures.vdCircle();
				improvedSnapCircle.SetUnRegisterDocument(vdScrollableControl1.BaseControl.ActiveDocument);
				improvedSnapCircle.setDocumentDefaults();
				// Every marker shape is centred on the origin of the coordinates the render uses
				// when this handler is called, and none is added to the document.
				VectorDraw.Geometry.gPoint gPoint = new VectorDraw.Geometry.gPoint(0.0, 0.0, 0.0);
				improvedSnapCircle.Center = gPoint;
				improvedSnapCircle.PenColor = new VectorDraw.Professional.vdObjects.vdColor(System.Drawing.Color.Red);
				improvedSnapCircle.Radius = num;
				improvedSnapCircle.PenWidth = render.PixelSize;
				improvedSnapCircle.Draw(render);
				improvedSnapCircle.Update();
				VectorDraw.Professional.vdFigures.vdRect vdRect = new VectorDraw.Professional.vdFigures.vdRect();
				vdRect.SetUnRegisterDocument(vdScrollableControl1.BaseControl.ActiveDocument);
				vdRect.setDocumentDefaults();
				vdRect.InsertionPoint = new VectorDraw.Geometry.gPoint(gPoint.x - num, gPoint.y - num);
				vdRect.Height = num * 2.0;
				vdRect.Width = num * 2.0;
				vdRect.PenColor = new VectorDraw.Professional.vdObjects.vdColor(System.Drawing.Color.Red);
				vdRect.PenWidth = render.PixelSize;
				vdRect.Draw(render);
				vdRect.Update();
				VectorDraw.Professional.vdFigures.vdLine vdLine = new VectorDraw.Professional.vdFigures.vdLine();
				vdLine.SetUnRegisterDocument(vdScrollableControl1.BaseControl.ActiveDocument);
				vdLine.setDocumentDefaults();
				vdLine.StartPoint = new VectorDraw.Geometry.gPoint(gPoint.x - num, gPoint.y);
				vdLine.EndPoint = new VectorDraw.Geometry.gPoint(gPoint.x + num, gPoint.y);
				vdLine.PenColor = new VectorDraw.Professional.vdObjects.vdColor(System.Drawing.Color.Red);
				vdLine.PenWidth = render.PixelSize;
				vdLine.Draw(render);
				vdLine.Update();
				vdLine = new VectorDraw.Professional.vdFigures.vdLine();
				vdLine.SetUnRegisterDocument(vdScrollableControl1.BaseControl.ActiveDocument);
				vdLine.setDocumentDefaults();
				vdLine.StartPoint = new VectorDraw.Geometry.gPoint(gPoint.x, gPoint.y - num);
				vdLine.EndPoint = new VectorDraw.Geometry.gPoint(gPoint.x, gPoint.y + num);
				vdLine.PenColor = new VectorDraw.Professional.vdObjects.vdColor(System.Drawing.Color.Red);
				vdLine.PenWidth = render.PixelSize;
				vdLine.Draw(render);
				vdLine.Update();
				VectorDraw.Professional.vdFigures.vdText vdText = new VectorDraw.Professional.vdFigures.vdText();
				vdText.SetUnRegisterDocument(vdScrollableControl1.BaseControl.ActiveDocument);
				vdText.setDocumentDefaults();
				// The label's insertion point is one radius above the centre and is top-justified,
				// so the text hangs down from there.
				vdText.InsertionPoint = new VectorDraw.Geometry.gPoint(gPoint.x, gPoint.y + num);
				vdText.TextString = "AldaVio";
				vdText.Height = num;
				vdText.VerJustify = VdConstVerJust.VdTextVerTop;
				vdText.PenColor = new VectorDraw.Professional.vdObjects.vdColor(System.Drawing.Color.Red);
				vdText.PenWidth = render.PixelSize;
				vdText.Draw(render);
				vdText.Update();
				// Setting cancel suppresses the default snap marker while PortSnapFlag is set.
				cancel = true;
			}
		}

		/// <summary>
		/// Empty body, so cancel keeps the value the caller passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRenderEntity(object sender, VectorDraw.Render.vdRender render, ref bool cancel)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandlePolylineVertexEdit(System.Windows.Forms.MouseEventArgs e, ref bool handled)
		{
			if (ReadOnlyFlag)
			{
				handled = true;
				return;
			}
			VectorDraw.Professional.vdObjects.vdDocument activeDocument = drawingDocument;
			VectorDraw.Geometry.gPoint gPoint = activeDocument.CCS_CursorPos();
			VectorDraw.Geometry.gPoint gPoint2 = activeDocument.World2PixelMatrix.Transform(gPoint);
			System.Drawing.Point point = new System.Drawing.Point((int)gPoint2.x, (int)gPoint2.y);
			// Here the pick size is fixed at 10, unlike the render pick size used when editing the
			// entity under the cursor.
			VectorDraw.Professional.vdPrimaries.vdFigure entityFromPoint = activeDocument.ActiveLayOut.GetEntityFromPoint(point, 10, false);
			if (entityFromPoint is VectorDraw.Professional.vdFigures.vdPolyline)
			{
				// The two key states are ANDed bitwise, and the result is negative only when both
				// sign bits are set, that is, when Shift and Ctrl are both down.
				if ((GetAsyncKeyState(Keys.ShiftKey) & GetAsyncKeyState(Keys.ControlKey)) < 0)
				{
					VectorDraw.Professional.vdFigures.vdPolyline vdPolyline = (VectorDraw.Professional.vdFigures.vdPolyline)(object)entityFromPoint;
					// With tolerance 1.0, the segment under the cursor is found and the new vertex
					// goes at its index plus one, e.g. a hit on segment 2 inserts at index 3.
					int vertex = vdPolyline.SegmentIndexFromPoint(gPoint, 1.0);
					AddVertex(vdPolyline, vertex + 1, new VectorDraw.Geometry.Vertex(gPoint));
					// A "GripEdit" selection holding the polyline, together with the new vertex
					// index, is passed to CmdMoveGripPoints so the user drags that vertex;
					// WaitToFinish blocks until the move ends.
					VectorDraw.Professional.vdCollections.vdSelection vdSelection = new VectorDraw.Professional.vdCollections.vdSelection();
					vdSelection.SetUnRegisterDocument(activeDocument);
					vdSelection.Name = "GripEdit";
					activeDocument.Selections.AddItem(vdSelection);
					vdSelection.AddItem((vdFigure)vdPolyline, false, vdSelection.AddItemCheck.Nochecking, true);
					VectorDraw.Generics.vdArray<VectorDraw.Geometry.Int32Array> vdArray = new VectorDraw.Generics.vdArray<VectorDraw.Geometry.Int32Array>();
					vdArray.AddItem(new VectorDraw.Geometry.Int32Array(new int[] { vertex + 1 }));
					VectorDraw.Actions.BaseAction moveAction = new CmdMoveGripPoints(gPoint, activeDocument.ActiveLayOut, vdSelection, vdArray);
					activeDocument.ActionAdd(moveAction);
					moveAction.WaitToFinish();
					handled = true;
				}
				// This check does not exclude the one above: Ctrl is also down in the Ctrl+Shift
				// case, so it runs after the move as well.
				if (GetAsyncKeyState(Keys.ControlKey) < 0)
				{
					VectorDraw.Professional.vdFigures.vdPolyline vdPolyline2 = (VectorDraw.Professional.vdFigures.vdPolyline)(object)entityFromPoint;
					// FindVertexPoint returns -1 when no vertex lies at the cursor; handled is
					// still set, so the click is consumed either way.
					int num = vdPolyline2.VertexList.FindVertexPoint(gPoint);
					if (num != -1)
					{
						RemoveVertex(vdPolyline2, num);
					}
					handled = true;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (ReadOnlyFlag)
			{
				return;
			}
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// When GripBlock is cast from 1 or 2, auto grips are enabled, the helper is reset
				// and the method returns, which also skips the middle-button check below.
				if (vdScrollableControl1.BaseControl.ActiveDocument.GripBlock == (VectorDraw.Professional.vdObjects.vdDocument.VdConstGripBlock)1 || vdScrollableControl1.BaseControl.ActiveDocument.GripBlock == (VectorDraw.Professional.vdObjects.vdDocument.VdConstGripBlock)2)
				{
					vdScrollableControl1.BaseControl.EnableAutoGripOn = true;
					dynamicDrawHelper.ResetProcs();
					return;
				}
				// Editing with the left button requires the permission named by the lookup-table
				// key.
				if (!UserPermissions.CanEdit(application, StringLookup.StringTable.XZMojP307J9(49002)))
				{
					return;
				}
				VectorDraw.Geometry.gPoint pt = vdScrollableControl1.BaseControl.ActiveDocument.CursorPosCCS(e.Location);
				vdScrollableControl1.BaseControl.EnableAutoGripOn = true;
				// When ProcessGripsEx does not take the point, TimerE is started.
				if (!dynamicDrawHelper.ProcessGripsEx(pt))
				{
					vdScrollableControl1.BaseControl.EnableAutoGripOn = true;
					TimerE.Enabled = true;
				}
			}
			// A middle-button double click starts the handle search only while MouseWheelDoubleClickZE is set.
			if (e.Button == System.Windows.Forms.MouseButtons.Middle && e.Clicks == 2 && MouseWheelDoubleClickZE)
			{
				application.Commands.CommandRouter("HANDLESEARCH");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AppendCommandHistory(string text)
		{
			application.MainForm.CommandLine.AppendHistory(text);
			// Echoing "end" in any letter case turns PortSnapFlag off, which ends the custom snap
			// filtering and marker.
			if (PortSnapFlag && text.ToLower() == "end")
			{
				PortSnapFlag = false;
			}
		}

		/// <summary>
		/// Empty body; the state change is ignored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDrawingStateChanged(bool state)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleRefPointDraw(object sender, object actionObject, bool isHideMode, ref bool success)
		{
			// The cast is unchecked, so actionObject must be a BaseAction; only ActionGetRefPoint
			// continues.
			VectorDraw.Actions.BaseAction baseAction = (VectorDraw.Actions.BaseAction)actionObject;
			if (!(baseAction is VectorDraw.Actions.ActionGetRefPoint))
			{
				return;
			}
			if (vdScrollableControl1.BaseControl.ActiveDocument.GripBlock == (VectorDraw.Professional.vdObjects.vdDocument.VdConstGripBlock)1 || vdScrollableControl1.BaseControl.ActiveDocument.GripBlock == (VectorDraw.Professional.vdObjects.vdDocument.VdConstGripBlock)2)
			{
				return;
			}
			// Drawing is left to dynamicDrawHelper; success is set to false only when Draw returns
			// true, and is otherwise left as passed.
			if (dynamicDrawHelper.Draw(sender, baseAction))
			{
				success = false;
			}
		}

		/// <summary>
		/// Empty body, so the command passes through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PreprocessCommand(ref string command)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetDefaultCommand(ref string command)
		{
			// Any incoming command is overwritten through the ref parameter with this fixed text.
			command = "Please wait...";
		}
	}
}
