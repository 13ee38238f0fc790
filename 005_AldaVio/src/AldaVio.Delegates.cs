/*
 * Declares three event delegate signatures and their argument classes, which carry a project or
 * drawing change from whoever raises it to its subscribers. Each argument class is filled only
 * through its constructor. The arguments hold the active drawing's name, the old and new project
 * locator files, or a project connection.
 */
using System;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.ProjectFileFunctions;
using System.Windows.Interop;
using HWND = System.IntPtr;

namespace AldaVio
{
    namespace Delegates
    {
        public delegate void WCProjectChangingDelegate(object sender, WCProjectChangingEventArgs e);
        public delegate void WCActiveDrawingChangedDelegate(object sender, WCActiveDrawingChangedEventArgs e);
        public delegate void WCCurrentProjectChangedDelegate(object sender,WCCurrentProjectChangedEventArgs e);
        public class WCCurrentProjectChangedEventArgs : EventArgs
        {
            public WCCurrentProjectChangedEventArgs(EntitySpaces.Interfaces.esConnectionElement conn)
            {
                ProjectConnection = conn;
            }
            /// <summary>
            /// The property and its setter are private, so code outside this class cannot read the
            /// connection passed to the constructor through this object.
            /// </summary>
            private EntitySpaces.Interfaces.esConnectionElement ProjectConnection { get; set; }
        }
        public class WCActiveDrawingChangedEventArgs : EventArgs
        {
            public WCActiveDrawingChangedEventArgs(string drawingName)
            {
                DrawingName = drawingName;
            }
            public string DrawingName { get; set; }
        }
        public class WCProjectChangingEventArgs : EventArgs
        {
            /// <summary>
            /// Both locators are stored as given, with no null check, so either one may be null for
            /// a handler to cope with.
            /// </summary>
            public WCProjectChangingEventArgs(ProjectLocatorFile oldPLF, ProjectLocatorFile NewPLF)
            {
                OldProjectLocatorFile = oldPLF;
                NewProjectLocatorFile = NewPLF;
            }
            public ProjectLocatorFile OldProjectLocatorFile { get; set; }
            public ProjectLocatorFile NewProjectLocatorFile { get; set; }

        }
    }
}
