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

#region using directives

using System;
using System.Linq;
using VectorDraw.Generics;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using VectorDraw.Geometry;

using System.Windows.Forms;
using VectorDraw.Render;
using AldaVio.BaseForms;
using VectorDraw.Actions;
using System.IO.MemoryMappedFiles;

using System.DirectoryServices;
using Microsoft.Win32;

using AldaVio.CommonPaths;

#endregion using directives

namespace AldaVio.Equipment_Library
{
	public class EquipmentLibraryHelpers
	{
		#region Fields

		Workspace _workspace;

		#endregion Fields

		#region Constructors

		public EquipmentLibraryHelpers(Workspace ws)
		{
			this._workspace = ws;
		}

		#endregion Constructors

		#region Methods

		#region Public

		/// <summary>
		/// This retrieves block full path from Support path
		/// </summary>
		/// <param name="pathWithSupportVar">The path that contains the support path variable</param>
		/// <returns></returns>
		public string FullPathFromSupportPath(string pathWithSupportVar)
		{
			// The placeholder runs from the first '%' to the last, so any '%' between them is part
			// of it. With no '%', IndexOf gives -1 and Substring throws; a null path throws too.
			// Both end in the catch and give null.
			try
			{
				// idnetify the starting position of the % char
				int variableStart = pathWithSupportVar.IndexOf('%');

				// idnetify the ending position of the % char
				int variableEnd = pathWithSupportVar.LastIndexOf('%');

				// get the support path variable		
				string supportPathVariable = pathWithSupportVar.Substring(variableStart, variableEnd - variableStart + 1);

				// get the full path of the support
				string fullSupportPath = Paths.GetSupportPath(supportPathVariable);

				// get the complete path
				string fullBlockPath = pathWithSupportVar.Replace(supportPathVariable, fullSupportPath);

				// return the result
				return fullBlockPath;
			}
			catch
            {
                // do nothing 
            }
			// Reached only when the conversion above threw.
			return null;
		}

		/// <summary>
		/// This converts a full path to  a path that conatins a supportPathVar
		/// </summary>
		/// <param name="fullPath">Full path of the file (Must contain the support path directory)</param>
		/// <param name="supportPathVar">Support path variable to replace the directory name</param>
		/// <returns></returns>
		public string ConvertFullPathToSupportPath(string fullPath, string supportPathVar)
		{
			// get the directory path of the support path variable
			string supportPath = Paths.GetSupportPath(supportPathVar);

			// With no folder mapped to the placeholder there is nothing to replace, so null is
			// returned.
			if (string.IsNullOrEmpty(supportPath))
				return null;

			// The whole path is lowercased so matching ignores case, and the result stays
			// lowercase apart from the placeholder. If supportPath maps to "C:\Sup" and
			// supportPathVar is "%S%", "C:\Sup\Blocks\A.vdml" gives "%S%\blocks\a.vdml". A path
			// outside the folder comes back lowercased but unchanged.
			string result = fullPath.ToLower().Replace(supportPath.ToLower(), supportPathVar);

			return result;

		}
		#endregion Public
		#endregion Methods

	}
}
