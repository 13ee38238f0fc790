/*
 * Resolves the application's folders: per-version data folders built from a special folder, the
 * localized title and a major version, plus named support paths kept as rows of an XML table in
 * the data folder. GetSupportPaths reloads that table from disk on every call. GetSupportPath and
 * SetSupportPath find rows by the ID in column 4, and GetFullPathFromSupportPath expands a token
 * in a stored path through GetSupportPath. IsFileInProjectDirectoryTree checks a path against the
 * active project's folder.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using System.IO;
using System.Resources;
using AldaVio.Translation;
using System.Data;
using System.Runtime.CompilerServices;
using LocalizedStrings;
using ShellInterop;


namespace AldaVio.CommonPaths
{
	public class Paths
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string AppDir()
		{
			// Location is the full file path of the running assembly, so this yields the folder
			// that holds it.
			string appDir =Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			return appDir;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetSupportPath(string ID)
		{
			// Column 1 holds the configured path and column 2 the fallback; only the first row
			// whose ID matches exactly (case-sensitive) is used.
			DataTable dataTable = GetSupportPaths();
			string path = null;
			string defaultPath = null;
			foreach (DataRow row in dataTable.Rows)
			{
				Console.WriteLine(row.ItemArray.GetValue(4).ToString());
				if (row.ItemArray.GetValue(4).ToString() == ID)
				{
					path = row.ItemArray.GetValue(1).ToString();
					defaultPath = row.ItemArray.GetValue(2).ToString();
					break;
				}				
			}		
			// A configured path is used only if that directory exists, while the fallback is
			// returned unchecked; if no row matched, both values stay null and null is returned
			// after logging.
			if (!string.IsNullOrEmpty(path))
			{
				if (Directory.Exists(path))
					return path;
				else
				{
					Program.WriteApplicationLogEntry($"External supported path for {ID} doesn't exists. Using default path!");
					return defaultPath;
				}
			}
			else
			{
				Program.WriteApplicationLogEntry($"External supported path doesn't exists for {ID}. Using the default path!");
				return defaultPath;
			}				
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetSupportPath(string ID, string Path)
		{
			DataTable dataTable = GetSupportPaths();
			foreach (DataRow row in dataTable.Rows)
			{
				if (row.ItemArray.GetValue(4).ToString() == ID)
				{
					// Only column 1 changes. The whole table is written back with its schema so
					// the next ReadXml can rebuild the columns.
					row.SetField<string>(1, Path);
					string supportPathFilePath = GetSupportPathFilePath();
					dataTable.WriteXml(supportPathFilePath, XmlWriteMode.WriteSchema);
					return;
				}
			}
			// Reached only when no row has the given ID; nothing is written then.
			throw new Exception(xlate.TR("Could not update the support path for: "));
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataTable GetSupportPaths()
		{
			// A missing file is reported as a broken install and any other read failure is
			// rewrapped with its message; neither keeps the original as an inner exception.
			DataTable gdt = new DataTable();
			try
			{
				string supportPathFilePath = GetSupportPathFilePath();
				gdt.ReadXml(supportPathFilePath);
				return gdt;
			}
			catch (FileNotFoundException)
			{				
				throw new Exception(xlate.TR("The application seems to be corrupted. Please reinstall the latest version of this application."));
			}
			catch (Exception ex)
			{				
				throw new Exception(xlate.TR("Unexprected exception in GetSupportFSPaths: ") + ex.Message);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetSupportPathFilePath()
		{
			return string.Format("{0}{1}{2}", GetAppDataDir(), Path.DirectorySeparatorChar, xlate.TR("SupportPaths.xml", (CultureInfo)null, null));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetAppDataDir()
		{
			string DDS = Path.DirectorySeparatorChar.ToString();
			// The layout is special folder, title, then title joined to the major version with no
			// separator; a title of X and version 3 ends in \X\X3.
			return ShellFolderNative.GetSpecialFolderPath(46) + DDS + LocalizedText.GetLocalizedTitle() + DDS + LocalizedText.GetLocalizedTitle() + AldaVio_App.AppMajorVersion;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetAppDataDir(string majorVerNumber)
		{
			// Same layout as GetAppDataDir(), with the caller's version string instead of the
			// current one.
			string DDS = Path.DirectorySeparatorChar.ToString();
			return ShellFolderNative.GetSpecialFolderPath(46) + DDS + LocalizedText.GetLocalizedTitle() + DDS + LocalizedText.GetLocalizedTitle() + majorVerNumber;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetUserDataDir()
		{
			string DDS = Path.DirectorySeparatorChar.ToString();
			// Same layout as GetAppDataDir(), but rooted in the user's local application data
			// folder.
			return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + DDS + LocalizedText.GetLocalizedTitle() + DDS + LocalizedText.GetLocalizedTitle() + AldaVio_App.AppMajorVersion;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFullPathFromSupportPath(string PathWithSupportPath)
		{
			string supportpath=null;
			if (PathWithSupportPath == null)
				return null;
			// Tokens are tried in this fixed order and only the first found is replaced, at every
			// occurrence: ..\Macros\a.mac with a Macros path of C:\M becomes C:\M\a.mac. A null
			// input or one with no known token yields null.
			if (PathWithSupportPath.Contains("SAMP_COMP_PATH"))
			{
				supportpath = Paths.GetSupportPath("SAMP_COMP_PATH");
				return PathWithSupportPath.Replace("SAMP_COMP_PATH", supportpath);
			}
			else if (PathWithSupportPath.Contains(@"..\Macros"))
			{
				supportpath = Paths.GetSupportPath(@"..\Macros");
				return PathWithSupportPath.Replace(@"..\Macros", supportpath);
			}
			else if (PathWithSupportPath.Contains(@"..\SampleComponents"))
			{
				supportpath = Paths.GetSupportPath(@"..\SampleComponents");
				return PathWithSupportPath.Replace(@"..\SampleComponents", supportpath);
			}
			else if(PathWithSupportPath.Contains(@"..\Inches"))
			{
				supportpath = Paths.GetSupportPath(@"..\Inches");
				return PathWithSupportPath.Replace(@"..\Inches", supportpath);
			}
			else if (PathWithSupportPath.Contains(@"..\Metric"))
			{
				supportpath = Paths.GetSupportPath(@"..\Metric");
				return PathWithSupportPath.Replace(@"..\Metric", supportpath);
			}
			else if (PathWithSupportPath.Contains(@"..\Projects"))
			{
				supportpath = Paths.GetSupportPath(@"..\Projects");
				return PathWithSupportPath.Replace(@"..\Projects", supportpath);
			}
			else if (PathWithSupportPath.Contains(@"..\SysDwgs"))
			{
				supportpath = Paths.GetSupportPath(@"..\SysDwgs");
				return PathWithSupportPath.Replace(@"..\SysDwgs", supportpath);
			}
			else 
				return null;			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsFileInProjectDirectoryTree(string FileOrFolderToSearchFor)
		{
			// Callers must make sure a project is active, or this throws.
			if (!Commands.IsActiveProject(Program.MainWorkSpace, false))
			{
				throw new NullReferenceException("Trying to search for project path in Directory tree when there is no active project.");
			}

			bool isFolder = IsFolder(FileOrFolderToSearchFor);
			string Name = Path.GetFileName(FileOrFolderToSearchFor);
			
				if (!isFolder)
				{
					// Full paths are compared lowercased, so the argument must be absolute and in
					// the same form Directory.GetFiles returns; only the project folder's own
					// files and those of its immediate subfolders are searched.
					foreach (string file in Directory.GetFiles(Program.MainWorkSpace.CurrentProjectLocation.ProjectPath))
					{
					if (file.ToLower() == FileOrFolderToSearchFor.ToLower())
							return true;
					}
				}

				foreach (string dir in Directory.GetDirectories(Program.MainWorkSpace.CurrentProjectLocation.ProjectPath))
				{
				if (isFolder && dir.ToLower() == FileOrFolderToSearchFor.ToLower())
						return true;

					foreach (string file in Directory.GetFiles(dir))
					{
					if (file.ToLower() == FileOrFolderToSearchFor.ToLower())
							return true;

					}

				}
				return false;

			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsFolder(string path)
		{
			// File.GetAttributes throws for a path that does not exist, so a missing path also
			// makes IsFileInProjectDirectoryTree throw.
			return (File.GetAttributes(path) & FileAttributes.Directory) == FileAttributes.Directory;
		}
    }
}
