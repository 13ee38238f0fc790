/*
 * Lets the drawing form save its document and turns toolbar clicks into named commands.
 * ShowSaveFileDialog picks a start folder from the document's file, the active project or My
 * Documents, shows the dialog, and returns the chosen path, writing the file type back through its
 * ref argument. AutoSaveThis saves the active document in place through DocumentSaver, but only
 * when no command is still open and the document is modified, and it reports each outcome in the
 * command history. Most other handlers pass a fixed command name to application.Commands, through
 * CommandExecute or CommandRouter. Every method here reads
 * vdScrollableControl1.BaseControl.ActiveDocument and the shared application object.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdObjects;
using AldaVio.ES.Common;
using AldaVio.ProjectFile.DAL;
using DevExpress.Data.Filtering;

using AldaVio.Find;
using AldaVio.Interfaces;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using AldaVio.Translation;
using Contracts;
using DrawingFileIO;

namespace AldaVio
{
    public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, IDrawingHost, IIsDirtySaveAndClose
    {
        /// <summary>
        /// Get file name from user with a Save As dialog, if user click save will
        /// return full path file name and he can save, else it will return null
        /// </summary>
        /// <param name="fileType"></param>
        /// <returns></returns>
        internal string ShowSaveFileDialog(ref string fileType)
        {
            //
            // Instance a save file dialog
            //
            SaveFileDialog dlgSave = new SaveFileDialog();

            //
            // Set file filters
            //
            dlgSave.Filter = BuildSaveFilter();

            //
            // Set initial directory
            //
            string sInitialDirectory = null;

            // The first choice of folder is the one holding the document's current file, so a
            // drawing that was saved before offers its own folder again.
            if (!string.IsNullOrEmpty(vdScrollableControl1.BaseControl.ActiveDocument.FileName))
            {
                sInitialDirectory = Path.GetDirectoryName(vdScrollableControl1.BaseControl.ActiveDocument.FileName);
            }
            else if (application.CurrentProjectLocation != null)
            {
                // A project path that no longer exists on disk falls back to My Documents rather
                // than leaving no start folder.
                if (Directory.Exists(application.CurrentProjectLocation.ProjectPath))
                {
                    // The project's drawings folder ends with a separator, so it is itself the
                    // directory part that the later Path.GetDirectoryName check looks at.
                    sInitialDirectory = Path.Combine(application.CurrentProjectLocation.ProjectPath, "Drawings" + Path.DirectorySeparatorChar);
                }
                else
                {
                    //set defult user's path - My Documents
                    sInitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            else
            {
                //set defult user's path - My Documents
                sInitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            // An empty fileType becomes the document's upper-cased version. fileType is passed by
            // ref, so the caller sees this value even if the dialog is then cancelled, because
            // that path returns before the switch below.
            if (fileType == "")
            {
                fileType = vdScrollableControl1.BaseControl.ActiveDocument.Version.ToUpper();
                
            }
            
            // Only the name without extension is put in the dialog, so the dialog can add the
            // extension of the selected filter.
            string docFileName = vdScrollableControl1.BaseControl.ActiveDocument.FileName;
            if (string.IsNullOrEmpty(docFileName))
            {
                // An unsaved document has no file name, so the dialog offers Drawing1 as its
                // default name.
                docFileName = "Drawing1.vdml";
            }

            dlgSave.FileName = Path.GetFileNameWithoutExtension(docFileName);

            // Path.GetDirectoryName is applied to a folder here. For "C:\Proj\Drawings\" it
            // returns "C:\Proj\Drawings", so that folder must exist. For "C:\Work", taken from a
            // file "C:\Work\a.vdml", it returns "C:\", so only the parent folder is checked.
            if (!string.IsNullOrEmpty(sInitialDirectory))
            {
                // Set initial directory
                if (Directory.Exists(Path.GetDirectoryName(sInitialDirectory)))
                {
                    dlgSave.InitialDirectory = sInitialDirectory;
                }
                //if project location doesnt exists set the path to CurrentProjectLocation.ProjectPath
                else if (Commands.IsActiveProject(application,false))
                {
                    // This folder name goes through xlate.TR, and IsActiveProject is called with
                    // false as its second argument.
                    dlgSave.InitialDirectory = Path.Combine(application.CurrentProjectLocation.ProjectPath, xlate.TR("Drawings\\"));
                }
                //Set initial directory, in such a case, to the current user's path - "My Documents"
                else
                {
                    dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            //No file location - Set initial directory to the current project's drawings location or else to the current user's path - "My Documents"
            else
            {
                // With no start folder at all, the project's drawings folder is used when a
                // project is active, and My Documents otherwise.
                if (Commands.IsActiveProject(application, false))
                {
                    dlgSave.InitialDirectory = Path.Combine(application.CurrentProjectLocation.ProjectPath, xlate.TR("Drawings\\"));
                }
                //project location doesnt exists so set to user's path - "My Documents" instead
                else
                {
                    dlgSave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }

            //
            // Set filter index
            //
           

            int i = application.Settings.UserSettings.SaveAsIndex;
            // SaveAsIndex is zero-based while FilterIndex is one-based. A stored 0 selects filter
            // 1, which the switch below reads as VDML.
            dlgSave.FilterIndex = (i + 1);

            // Add Project Drawings Location shortcut if "active project" mode is ON
            if (application.CurrentProjectLocation != null)
            {
                //Quick Access in CustomPlaces for SaveFileDialog
                //http://msdn.microsoft.com/en-us/library/system.windows.forms.filedialog.customplaces.aspx
                dlgSave.CustomPlaces.Add(Path.Combine(application.CurrentProjectLocation.ProjectPath, "Drawings" + Path.DirectorySeparatorChar));
            }

            //
            //Should AldaVio restore the current directory before closing?
            //
            dlgSave.RestoreDirectory = false;

            //
            // Show it
            //
            DialogResult dlgRes = dlgSave.ShowDialog(this);
            // Processes pending window messages, such as repaints left by the closed dialog,
            // before the method goes on.
            Application.DoEvents();

            if (dlgRes != DialogResult.OK)
            {
                // Null tells the caller that nothing is to be saved.
                return null;
            }

            #region Set Filter
            // The index the user ends on decides the type, not the typed extension. Indexes 1 to
            // 12 map to fixed names, so choosing index 2 gives "DXF", and any other index leaves
            // fileType empty.
            switch (dlgSave.FilterIndex)
            {
                case 2: fileType = "DXF";
                    break;
                case 3: fileType = "DXX";
                    break;
                case 1: fileType = "VDML";
                    break;
                case 4: fileType = "DWG";
                    break;
                case 5: fileType = "VDDL";
                    break;
                case 6: fileType = "BMP";
                    break;
                case 7: fileType = "PNG";
                    break;
                case 8: fileType = "JPG";
                    break;
                case 9: fileType = "JPEG";
                    break;
                case 10: fileType = "TIF";
                    break;
                case 11: fileType = "TIFF";
                    break;
                case 12: fileType = "GIF";
                    break;
                default: fileType = "";
                    break;
            }
            #endregion
            // Returns the full path from the dialog, which the caller saves as fileType.
            return dlgSave.FileName;
        }

        

        /// <summary>
        /// Adds sample entities to the active layout - Debug
        /// </summary>
        private void AddSampleEntities(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All sample shapes go into the active layout of this document.
            VectorDraw.Professional.vdObjects.vdDocument doc = this.vdScrollableControl1.BaseControl.ActiveDocument;
            VectorDraw.Professional.vdFigures.vdRect rect = new vdRect();

            rect.InsertionPoint = new VectorDraw.Geometry.gPoint(0, 0);
            rect.Height = 7;
            rect.Width = 7;

            // Each entity is tied to the document before setDocumentDefaults, so the defaults are
            // taken from that document.
            rect.SetUnRegisterDocument(doc);
            rect.setDocumentDefaults();

            doc.ActiveLayOut.Entities.AddItem(rect);

            doc.Redraw(false);

            vdCircle circle = new vdCircle();

            circle.SetUnRegisterDocument(doc);
            circle.setDocumentDefaults();

            // The circle sits on the lower-right corner of the first rectangle's bounding box, so
            // it is placed only after that rectangle's size and insertion point are set.
            circle.Center = rect.BoundingBox.LowerRight;
            circle.Radius = 0.5;

            doc.ActiveLayOut.Entities.AddItem(circle);

            rect = new vdRect();

            // This rectangle starts at (9, 9) and is 10 by 10, so it lies apart from the first
            // one, which is 7 by 7 at the origin.
            rect.InsertionPoint = new VectorDraw.Geometry.gPoint(9, 9);
            rect.Height = 10;
            rect.Width = 10;

            rect.SetUnRegisterDocument(doc);
            rect.setDocumentDefaults();

            doc.ActiveLayOut.Entities.AddItem(rect);
            doc.Redraw(false);

            rect = new vdRect();

            rect.InsertionPoint = new VectorDraw.Geometry.gPoint(22.5, 0);
            rect.Height = 10;
            rect.Width = 10;

            rect.SetUnRegisterDocument(doc);
            rect.setDocumentDefaults();

            doc.ActiveLayOut.Entities.AddItem(rect);
            // Unlike the earlier redraws, this one passes true, and Invalidate and Update follow
            // it.
            doc.Redraw(true);

            doc.Invalidate();
            doc.Update();

            vdPolyline polyline = new vdPolyline();

            polyline.SetUnRegisterDocument(doc);
            polyline.setDocumentDefaults();

            gPoint point1 = new gPoint(-10, 1);
            gPoint point2 = new gPoint(15, 1);

            polyline.PenColor.ColorIndex = (short)1;

            // Fits the view to the extents of the drawing, so every sample shape is on screen.
            doc.ZoomExtents();

        }

        private void ExecuteCommandOne(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each ExecuteCommand handler sends one fixed command name to CommandExecute and
            // ignores the click arguments.
            application.Commands.CommandExecute("WIRE");
        }

        private void ExecuteCommandTwo(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("BUNDLE");
        }

        private void ExecuteCommandThree(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("SYMBOL");
        }

        private void ExecuteCommandFour(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("SHIELD");
        }

        private void ExecuteCommandFive(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("JOINER");
        }

        private void ExecuteCommandSix(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("SEAL");
        }

        private void ExecuteCommandSeven(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("CONNECTION");
        }

        private void ExecuteCommandAndRefresh(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The block list is refreshed after FLIP WIRE runs, so the list shows the drawing's
            // blocks after the flip.
            application.Commands.CommandExecute("FLIP WIRE");
            RefreshBlockList();
        }

        private void ExecuteCommandNine(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("CHANGE SHOWING");
        }

        private void ExecuteCommandTen(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("ADD SHOWING");
        }

        private void ExecuteCommandEleven(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandExecute("FLIP SHOWING");
        }

        private void OnEmptyHandlerOne(object p, EventArgs e)
        {
        }
        
        private void InsertTextEntity(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // EditValue must not be null, because ToString is called on it directly. Its text is
            // passed to CmdInsert with null, 1.0, 1.0 and 0.0 as the other arguments.
            this.vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.CmdInsert((object)EditItem33.EditValue.ToString(), (object)null, (object)1.0, (object)1.0, (object)0.0);
        }

        private void UpdateWindowTitle(object p, EventArgs e)
        {
            // A read-only form keeps whatever title it has, and with no active document there is
            // nothing to describe.
            if (ReadOnlyFlag) 
                return;
            if (vdScrollableControl1.BaseControl.ActiveDocument == null) return;
            // A form bound to a DrawingsItem shows that item's DrawingName, and any other form
            // shows the file name of the document. " (*)" is added while there are unsaved
            // changes, so "Panel A" becomes "Panel A (*)".
            if (DrawingsItem != null)
                this.Text = vdScrollableControl1.BaseControl.ActiveDocument.IsModified ?
                    (DrawingsItem as esDrawings).DrawingName + " (*)" : (DrawingsItem as esDrawings).DrawingName;
            else
                this.Text = vdScrollableControl1.BaseControl.ActiveDocument.IsModified ?
                    Path.GetFileName(vdScrollableControl1.BaseControl.ActiveDocument.FileName) + " (*)" : Path.GetFileName(vdScrollableControl1.BaseControl.ActiveDocument.FileName);

        }

        private void RouteCommandOne(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Route handlers send their fixed name to CommandRouter, not CommandExecute, and
            // the names are passed exactly as written, in case and spacing.
            application.Commands.CommandRouter("Delete");
        }

        public void AutoSaveThis()
        {
            // Each outcome is written to the command history and not shown in a message box, so
            // autosave never interrupts the user.
            if (vdScrollableControl1.BaseControl.ActiveDocument == null)
            {
                AppendCommandHistory(string.Format(xlate.TR("Title {0}, not exists, cannot autosave!"), Text));
            }
            else if (vdScrollableControl1.BaseControl.ActiveDocument.CommandAction.OpenLoops > 0)
            {
                AppendCommandHistory(string.Format(xlate.TR("Title {0}, the internal command stack is not empty, you must disable every command before saving!"), Text));
            }
            else
            {
                EditingStatusText = null;
                if (System.IO.File.Exists(vdScrollableControl1.BaseControl.ActiveDocument.FileName) == false)
                {
                    AppendCommandHistory(string.Format(xlate.TR("Title {0}, doesn't have a file associated with it, you must give a file name for autosave!"), Text));
                }
                // An unmodified document is left untouched on disk and only the skip is reported.
                if (vdScrollableControl1.BaseControl.ActiveDocument.IsModified == false)
                {
                    AppendCommandHistory(string.Format(xlate.TR("Title {0}, there are no modification, autosave ignored!"), Text));
                    return;
                }
                // The document is written back to its own FileName. DocumentSaver returns an error
                // text, and null or empty means success.
                string strError = DocumentSaver.SaveDocument(application, vdScrollableControl1.BaseControl.ActiveDocument, @vdScrollableControl1.BaseControl.ActiveDocument.FileName);
                if (!string.IsNullOrEmpty(strError))
                {
                    AppendCommandHistory(string.Format(xlate.TR("Title {0}, autosave Failed! {1}"), Text, strError));
                }
                else
                {
                    AppendCommandHistory(string.Format(xlate.TR("Title {0}, saved!"), Text));
                }
            }
        }


        //Enables or disables the items of every bar except the Reports bar
        private void SetBarsEnabled(bool ReadOnlyAreaState)
        {
            // Passing true disables and false enables. item.Item is the bar item behind the link,
            // so an item that is also linked from the Reports bar changes state as well.
            foreach (DevExpress.XtraBars.Bar b in barManager1.Bars)
            {
                if (b.BarName != "Reports")
                {
                    foreach (DevExpress.XtraBars.BarItemLink item in b.ItemLinks)
                        item.Item.Enabled = !ReadOnlyAreaState;
                }
            }
        }
	
        private void RouteCommandTwo(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("wire seal");
        }

        private void RouteCommandThree(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Key!");
        }

        private void RouteCommandFour(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Height");
        }

        private void RouteCommandFive(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Width");
        }

        private void RouteCommandSix(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Living Hinge");
        }

        private void RouteCommandSeven(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("number of Cavities");
        }

        private void RouteCommandEight(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Number of Wires");
        }

        private void RouteCommandNine(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Circuit Type");
        }

        private void RouteCommandTen(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("SAE");
        }

        private void RouteCommandEleven(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Slots by total wires");
        }

        private void RouteCommandTwelve(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The doubled backslash is a C# escape, so the name sent is "Max\Min Cross Section".
            application.Commands.CommandRouter("Max\\Min Cross Section");
        }

        private void OnEmptyHandlerTwo(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void RouteEmptyCommand(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sends an empty command name to the router.
            application.Commands.CommandRouter("");
        }

        private void RouteCommandThirteen(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Reservoir");
        }

        private void RouteCommandFourteen(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Axis Connectors");
        }

        private void RouteCommandFifteen(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Sorting Post");
        }

        private void RouteCommandSixteen(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("XG Developer");
        }

        private void RouteCommandSeventeen(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Hood");
        }

        private void RouteCommandEighteen(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Cavities For TE");
        }

        private void RouteCommandNineteen(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Connector seal");
        }

        private void RouteCommandTwenty(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Cavities Numbering");
        }

        private void RouteCommandTwentyOne(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Cable seal");
        }

        private void RouteCommandTwentyTwo(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Conn seal");
        }

        private void RouteCommandTwentyThree(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("SMD Mount port");
        }

        private void RouteCommandTwentyFour(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Position");
        }

        private void RouteCommandTwentyFive(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("IDEditor");
        }

        private void RouteCommandTwentySix(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Add Attribute on Wire");
        }

        public void NotifStateChanged(bool CheckedState)
        {
        }



        private void OnDelayTimerTick(object p, EventArgs e)
        {
            // The timer is stopped first, so each start of TimerB applies the user settings only
            // once.
            TimerB.Enabled = false;
            ApplyUserSettings();
            // The command line's picture box is updated only after the settings are applied, with
            // false as its argument.
            application.MainForm.CommandLine.UpdatePictureBox(false);
        }


        private void RouteCommandTwentySeven(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("Quick Measure");
        }

        private void ShowAboutMessage(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows a fixed text, with no version or other details.
            XtraMessageBox.Show("About AldaVio");
        }

        private void ShowHelpMessage(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            XtraMessageBox.Show("Help Content");
        }

        private void RouteCommandTwentyEight(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            application.Commands.CommandRouter("ScriptRunner");
        }
        
        private void RepeatLastCommand(object p, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no earlier command, nothing happens. Otherwise the last command name is sent
            // again through CommandRouter.
            if (application.LastCommand != null)
            {
                application.Commands.CommandRouter(application.LastCommand);
            }
        }
    }
}
