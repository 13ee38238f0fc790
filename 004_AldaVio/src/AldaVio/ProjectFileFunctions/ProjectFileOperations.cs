/*
 * Reads, writes and creates project locator XML files, and keeps a project's drawings table in
 * step with the drawing files on disk. LoadFromFile deserializes a locator and, when its stored
 * folder or file name differs from where it was opened, corrects those fields and writes it back
 * through Save, which first copies any existing file to ".old". CreateNew prepares the folder and
 * writes a new locator with a fresh GUID through SaveAs. ScanforAndAddDrawings walks a folder tree
 * and inserts a row for each drawing file whose path is not yet stored, while
 * RemoveMissingDrawings deletes duplicate rows and rows whose files are gone or lie outside the
 * project drawings folder. Both drawing methods work through the workspace's current project
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using EntitySpaces.Interfaces;
using AldaVio.ProjectFile.DAL;



namespace AldaVio.ProjectFileFunctions
{
   [System.Serializable()]
   public static class ProjectFileOperations
   {
      #region Components

      /// <summary>
      /// Static, so one value is shared by every caller; RemoveMissingDrawings clears it on entry.
      /// </summary>
      static bool isScanningForDrawings = false;
      static bool isScanningForCommonLibrary = false;

      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static ProjectLocatorFile LoadFromFile(string fileName)
      {
         // Only handle if there is a filename
         if( fileName == null ) return null;
          
         // Verify if the file exists
         if( !File.Exists( fileName ) ) throw new FileNotFoundException( "The specified object by the selected AldaVio File doesn't exist" );
          
         // Read the XML file and build a project
         XmlSerializer serializer = new XmlSerializer( typeof( ProjectLocatorFile ) );
         // The reader is opened before the try, so a failure while opening propagates with nothing
         // to close.
         TextReader tr = new StreamReader(fileName);

         try
         {
            XmlReaderSettings settings = new XmlReaderSettings();
            // Prohibit makes a document with a DTD fail with an XmlException, and the null
            // resolver means no external resource is fetched while reading.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            ProjectLocatorFile item = ( ProjectLocatorFile )serializer.Deserialize( XmlReader.Create( tr, settings ) );
            // Closed before the path check so Save below can reopen the file for writing.
            tr.Close();

            // Exact, case-sensitive comparison. For example, a locator saved in C:\A but opened as
            // C:\B\Plant.avp gets ProjectPath C:\B, DatabasePath C:\B joined with the database
            // file name, FileName Plant.avp and ProjectName Plant. A null stored ProjectPath or
            // FileName throws here and is rethrown by the catch below.
            if( !item.ProjectPath.Equals( System.IO.Path.GetDirectoryName( fileName ) ) 
               || !item.FileName.Equals( System.IO.Path.GetFileName( fileName ) ) )
            {
               item.ProjectPath = System.IO.Path.GetDirectoryName( fileName );
               item.DatabasePath =  System.IO.Path.Combine( item.ProjectPath, ProjectFile.Globals.DatabaseFileName );
               item.FileName = System.IO.Path.GetFileName( fileName );
               item.ProjectName = System.IO.Path.GetFileNameWithoutExtension( item.FileName );
               // Writes the corrected locator to item.FullName, so the caller gets back the same
               // object that was saved.
               Save( item );
            }
            return item;
         }
         catch( System.IO.FileNotFoundException )
         {
            // Both handlers only close the reader and rethrow, keeping the original exception and
            // stack trace.
            tr.Close();
            throw;
         }
         catch( System.Exception )
         {
            tr.Close();
            throw;
         }

      }

      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static void SaveAs( string filename, ProjectLocatorFile item )
      {
         XmlSerializer serializer = new XmlSerializer( typeof( ProjectLocatorFile ) );
         // StreamWriter overwrites any existing file at this path.
         TextWriter tw = new StreamWriter(filename);
         try
         {
            serializer.Serialize( tw, item );
            tw.Close();
         }
         catch( System.Exception )
         {
            tw.Close();
            throw;
         }

      }

      /// <summary>
      /// Passing true overwrites an earlier backup, so only one previous version is kept. If
      /// serialization fails partway, the main file may be left partly written while the ".old"
      /// copy holds the last full version.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static void Save( ProjectLocatorFile item )
      {
         // Save the previous version of the file in case that the newly one is corrupted
         if( System.IO.File.Exists( item.FullName ) )
            System.IO.File.Copy( item.FullName, item.FullName + ".old", true );

         XmlSerializer serializer = new XmlSerializer( typeof( ProjectLocatorFile ) );
         TextWriter tw = new StreamWriter( item.FullName );
         try
         {
            serializer.Serialize( tw, item );
            tw.Close();
         }
         catch( System.Exception )
         {
            tw.Close();
            throw;
         }
      }

      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static ProjectLocatorFile CreateNew( string filePath, string fileName, bool CreateIfNotFound )
       {

         ProjectLocatorFile newItem = new ProjectLocatorFile();

         // Without CreateIfNotFound a missing folder is an error. With it, CreateDirectory also
         // creates any missing parent folders.
         if( !CreateIfNotFound )
         {
            if( !System.IO.Directory.Exists( filePath ) )
               throw new System.IO.DirectoryNotFoundException( "Specified directory doesn't exist: " + filePath );
         }
         else
         {
            if( !System.IO.Directory.Exists( filePath ) )
            {
               try
               {
                  System.IO.Directory.CreateDirectory( filePath );
               }
               catch( System.Exception )
               {
                  throw;
               }
            }
         }

         // fileName is expected without the extension; "Plant" becomes "Plant" plus the project
         // file extension.
         newItem.FileName = fileName + AppStrings.ProjectFileExtension;
         newItem.ProjectPath = filePath;
         newItem.GUID = Guid.NewGuid();

         // Only FileName, ProjectPath and GUID are set on the object that is written and returned.
         SaveAs( filePath + "\\" + fileName + AppStrings.ProjectFileExtension, newItem );
       
         return newItem;
      }

      #region Drawings
      
      /// <summary>
      /// Recurses depth-first into every subfolder before handling this folder's files. Each call
      /// loads its own copy of the drawings table.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static void ScanforAndAddDrawings(string Path, Workspace ws)
      {
         DrawingsCollection coll = new DrawingsCollection();
         coll.es.Connection.Name = ws.CurrentProjectConnection.Name;

         coll.LoadAll();

         DirectoryInfo myDir = new DirectoryInfo(Path);

         foreach (DirectoryInfo d in myDir.GetDirectories())
         {
            // Folder names ending in .local or .quarantine, in any case, are skipped together with
            // everything below them.
            if(d.Name.ToLower().EndsWith(".local") || d.Name.ToLower().EndsWith(".quarantine"))
               continue;

            ScanforAndAddDrawings(d.FullName, ws);
         }

         foreach (FileInfo foundFile in myDir.GetFiles("*.*"))
         {
            // Extensions are matched case-insensitively, so "A.DWG" is taken. Other files are
            // ignored.
            if (foundFile.ToString().ToLower().EndsWith(".dwg") 
               || foundFile.ToString().ToLower().EndsWith(".vdml") 
               || foundFile.ToString().ToLower().EndsWith(".dxf") 
               || foundFile.ToString().ToLower().EndsWith(".wcml") 
               || foundFile.ToString().ToLower().EndsWith(".vml"))
            {
               string filePath = Pathing.GetUNCPath(foundFile.FullName);
               string uncPath = filePath;
               // Paths are compared lowercased so the lookups above and below match regardless of
               // case; a new row keeps the file's own path, which a case-sensitive file system
               // needs to find it again. An empty or null result is kept as it is.
               if (!string.IsNullOrEmpty(uncPath)) uncPath = uncPath.ToLower();

               bool useFilter = false;

               // First tries an in-memory LINQ filter over the rows already loaded. Clearing the
               // previous filter first makes each file's match start from the whole collection. If
               // filtering throws, the database query below is used instead.
               try
               {
                  coll.Filter = null;
                  coll.Filter = from c in coll.AsQueryable()
                                where c.DrawingPath.ToLower() == uncPath
                                select c;
               }
               catch { useFilter = true; }

               if (useFilter)
               {
                  DrawingsQuery dquery = new DrawingsQuery();
                  // Here the stored path is compared with the lowercased path directly, without
                  // lowering the stored value.
                  dquery.Where(dquery.DrawingPath == uncPath);
                  coll = new DrawingsCollection();
                  coll.es.Connection.Name = ws.CurrentProjectConnection.Name;
                  coll.Load(dquery);
               }

               // A file that already has one or more matching rows is left unchanged.
               if (coll.Count > 0) 
               {
                  if (coll.Count > 1)
                  {
                  }
               }
               else
               {
                  Drawings newDrawing = new Drawings();
                  newDrawing.DrawingName = foundFile.Name;
                  newDrawing.DrawingPath = filePath;
                  newDrawing.CheckedOut = false;

                  // The new row takes its ProjectID from the first ProjectInfo row, so an empty
                  // ProjectInfo table throws here.
                  ProjectInfoCollection pic = new ProjectInfoCollection(ws.CurrentProjectConnection);
                  pic.LoadAll();
                  newDrawing.ProjectID = pic[0].ProejctInfoGUID;
                  
                  newDrawing.ExcludeFromProject = false;
                  newDrawing.Locked = false;
                  // Each new drawing is saved at once rather than at the end of the scan.
                  coll.AttachEntity(newDrawing);
                  coll.Save();
               }
               // The fallback replaced coll with only the query's results, so the full table is
               // reloaded before the next file is checked.
               if(useFilter)
               {
                  coll = new DrawingsCollection(ws.CurrentProjectConnection);
                  coll.LoadAll();
               }
            }
         }
      }

      /// <summary>
      /// Runs in three steps: remove duplicate paths, reload, then remove rows whose file is
      /// missing or outside the drawings folder tree. Progress and problems go to the main form's
      /// command line.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static void RemoveMissingDrawings(Workspace ws)
      {
         isScanningForDrawings = false;

         string projectPath = ws.CurrentProjectLocation.ProjectPath;
         projectPath = System.IO.Path.Combine(projectPath, CommonPaths.DefaultSubFolders.Drawings);
         string uncPath = Pathing.GetUNCPath(projectPath);

         // Without a resolvable UNC path for the drawings folder, nothing is checked or removed.
         // The path keeps its case, which a case-sensitive file system needs to find the folder;
         // the comparisons below ignore case.
         if (string.IsNullOrEmpty(uncPath))
            return;

         projectPath = uncPath;

         DrawingsCollection coll = new DrawingsCollection(ws.CurrentProjectConnection);
         int dupsCount = 0;
         // Sorting by path puts equal paths next to each other, which the backward pairwise loop
         // below relies on.
         coll.Query.OrderBy(coll.Query.DrawingPath, EntitySpaces.DynamicQuery.esOrderByDirection.Ascending);
         coll.Query.Load();

         List<Guid> dupe_ids = new List<Guid>();

         // Compares each row with the one before it, case-sensitively. For paths [a, b, b, b],
         // rows 3 and 2 are flagged and row 1 is kept, so one row per path survives.
         for (int i = coll.Count - 1; i >= 1; i--)
         {
            Drawings d1 = coll[i];
            Drawings d = coll[i - 1];
            if (d.DrawingPath == d1.DrawingPath)
            {
               dupe_ids.Add(d1.DrawingGUID.Value);
               dupsCount++;
            }

         }
         if (dupe_ids.Count > 0)
         {
            coll = new DrawingsCollection(ws.CurrentProjectConnection);

            DrawingsQuery q = new DrawingsQuery("q1");
            // Or joins the per-GUID conditions, so the query loads every flagged row.
            q.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;
            foreach (Guid guid in dupe_ids)
            {
               q.Where(q.DrawingGUID == guid);
            }


            if (coll.Load(q))
            {
               try
               {
                  coll.MarkAllAsDeleted();
                  coll.Save();
                  ws.MainForm.CommandLine.AppendHistory(string.Format("Reparing Database Step 2 of 3....\r\n\t {0} duplicate drawings removed from the database", dupsCount));
               }
               catch
               {
                  // A failed delete is only reported; the method continues to the next step.
                  ws.MainForm.CommandLine.AppendHistory("Reparing Database Step 2 of 3....\r\n\t Could not remove duplicate drawings from database");
                  
               }

               
            }

         }

         // Reloaded so the existence checks see the table after any duplicates were removed.
         coll = new DrawingsCollection(ws.CurrentProjectConnection);
         coll.LoadAll();

         try
         {

            for (int i = coll.Count - 1; i >= 0; i--)
            {
               // Pumps window messages so the UI stays responsive during long scans.
               System.Windows.Forms.Application.DoEvents();
               if (!System.IO.File.Exists(coll[i].DrawingPath))
               {
                  ws.MainForm.CommandLine.AppendHistory(string.Format("\t '{0}' doesn't exist, will be removed from database", coll[i].DrawingPath));
                  coll[i].MarkAsDeleted();
               }
               else if (System.IO.Directory.Exists(projectPath))
               {
                  if (!IsFileInProjectDrawingsFolder(projectPath, coll[i].DrawingPath))
                  {
                     ws.MainForm.CommandLine.AppendHistory(string.Format("\t'{0}' is not located in the project folder, will be removed from database", coll[i].DrawingPath));
                     coll[i].MarkAsDeleted();
                  }
                  else
                  {
                     // Case-insensitive prefix check against the UNC drawings folder path.
                     if (!coll[i].DrawingPath.ToLower().StartsWith(projectPath.ToLower()))
                     {
                        ws.MainForm.CommandLine.AppendHistory(string.Format("\t'{0}' is not located within the current project folder tree, will be removed from database", coll[i].DrawingPath));
                        coll[i].MarkAsDeleted();
                     }

                  }
               }
            }
         }
         catch (Exception ex)
         {
            Program.WriteApplicationLogEntry( string.Format("Error removing drawing from database {0}", ex.Message));
            ws.MainForm.CommandLine.AppendHistory("\t Error removing drawing from database, error message was logged");
         }

         try
         {
            // Save errors are swallowed without any message.
            coll.Save();
         }
         catch
         {
         }
      }


      /// <summary>
      /// Searches subfolders first, then this folder's files, and returns true at the first
      /// full-path match ignoring case. A missing folder makes GetDirectories throw.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static bool IsFileInProjectDrawingsFolder(string pathToProjectDrawings, string fileName)
      {

         DirectoryInfo myDir = new DirectoryInfo(pathToProjectDrawings);

         foreach (DirectoryInfo d in myDir.GetDirectories())
         {

             if (IsFileInProjectDrawingsFolder(d.FullName, fileName))
                 return true;
         }

         foreach (FileInfo foundFile in myDir.GetFiles("*.*"))
         {
             if (foundFile.FullName.ToLower() == fileName.ToLower())
                 return true;
         }

         return false;
      }

      /// <summary>
      /// Plain, case-sensitive prefix test with no separator check. For example, "C:\ProjA\x.dwg"
      /// with b = "C:\Proj" returns true.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static bool PathsAreSameRoot(string a, string b)
      {
         return a.StartsWith(b);
      }

       #endregion

      #endregion
   }

  }
