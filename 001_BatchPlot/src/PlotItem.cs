/*
 * Holds one plot entry: a drawing path, a layout in that drawing, a copy count, a flag for whether
 * to plot it, a dirty flag and a version string. Every property reads and writes its private field
 * directly, with no checks or side effects.
 */
using System;

namespace BatchPlot
{
    [Serializable]
    public class PlotItem
    {
        public String version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        public bool IsDirty
        {
            get { return _IsDirty; }
            set { _IsDirty = value; }
        }

        public bool PlotThis
        {
            get { return plotThis; }
            set { plotThis = value; }
        }

        /// <summary>
        /// Any int is accepted here, including zero or negative values.
        /// </summary>
        public int Copies
        {
            get { return copies; }
            set { copies = value; }
        }

        public string DrawingPath
        {
            get { return drawingPath; }
            set { drawingPath = value; }
        }

        public string Layout
        {
            get { return layout; }
            set { layout = value; }
        }

        private String _Version;
        private bool _IsDirty;
        private bool plotThis;
        private int copies;
        private string drawingPath;
        private string layout;
    }
}
