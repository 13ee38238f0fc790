/*
 * Declares a platform call to the GDI function SetROP2, which sets the foreground mix mode of a
 * device context and returns the previous mode, or zero on failure. Both the device context handle
 * and the mode are passed as 32-bit integers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.VisualBasic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Serialize;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.Utilities;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace JalmeTor
{
	public class modArialViewHelper
	{
	    [DllImport("gdi32", EntryPoint = "SetROP2")]
	    public static extern int SetROP2(int hDC, int nDrawMode);
	}
}
