#define SqlServer
#define Test
#define ITE
#define CP2
#define CIP
#define ZH1
#define _3_3
#define TexasA
#define Angola
#define JDec
#define A2
#define CrystalReports
#define Activation
#define CheckActLines
#define SAPI
#define Dynamic_Help
#define Control_Versions
#define InteroperabilityExport
#define EUREKAVER

#region usings
using System.IO.MemoryMappedFiles;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using Microsoft.Win32;

using AldaVio.BaseForms;
using AldaVio.Interfaces;
#if !HEMERA
#endif
using AldaVio.Find;

using VectorDraw.Actions;
using VectorDraw.ExDialogs;
using VectorDraw.Geometry;
using VectorDraw.Generics;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using VectorDraw.Serialize;

using AldaVio.CommonPaths;
using AldaVio.Equipment_Library;
#endregion usings

namespace AldaVio
{
	public partial class frmEquipmentLibrary : XtraForm, IGlobalDrawingSettingsChanged
	{
		private delegate void MessageHandler(string mess);

		public enum EquipmentLibraryEditModes
		{
			Standard,
			EditBlockInPlace,
			EditBlockReference
		}

		private delegate void CommunityStatusHandler(bool CommunityAvailable, int EquipCount);

		public enum NavDirection
		{
			Forward,
			Backward
		}

		private delegate void PathHandler(string path);
	}
}
