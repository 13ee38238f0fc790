/*
 * Saves a VectorDraw document or drawing with a rollback. Before writing it copies a file into the
 * active project's Backup folder, and if the write fails or leaves the target missing or empty, it
 * copies that backup over the target. During a save, the document's progress events drive the main
 * workspace's progress setter, and its error events fill a shared last-error string that is added
 * to failure messages. The save methods return null on success, "**NOT OK**" when no backup could
 * be made, and otherwise a translated error naming the backup file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.Components;
using AldaVio.Translation;
using AldaVio;
using vdxFcnv;

namespace DrawingFileIO
{

    internal class DocumentSaver
    {
        /// <summary>
        /// Set only by Document_GenericError and shared by every save; it is appended to a failure
        /// message whenever it is non-empty.
        /// </summary>
        private static string lastErrorMessage;

        /// <summary>
        /// A null version makes SaveDocumentAs use the plain SaveAs overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SaveDocument(Workspace workspace, vdDocument document, string fileName)
        {
            return SaveDocumentAs(workspace, document, fileName, null);
        }

        /// <summary>
        /// Backs up the document's current file rather than fileName, so after a failed save under
        /// a new name the restore writes the old file's content to the new path. Handlers are
        /// detached at the end so that repeated saves do not stack duplicate subscriptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SaveDocumentAs(Workspace workspace, vdDocument document, string fileName, string version)
        {
            string backupFile = CreateBackup(workspace, document.FileName);
            string result = null;

            if (string.IsNullOrEmpty(backupFile))
            {
                return "**NOT OK**";
            }

            document.GenericError += Document_GenericError;
            document.OnProgress += Document_OnProgress;

            bool saved = false;
            if (string.IsNullOrEmpty(version))
            {
                saved = document.SaveAs(fileName);
            }
            else
            {
                saved = document.SaveAs(fileName, null, version);
            }
            if (!saved)
            {
                if (!RestoreBackup(workspace, backupFile, fileName))
                {
                    result = string.Format(xlate.TR(" **ERROR**\r\nDXF file was not saved and backup file is {0}"), backupFile);
                }

                // Handle missing shx files ....
                if (string.IsNullOrEmpty(lastErrorMessage))
                {
                    result = string.Format(xlate.TR(" **ERROR**\r\nDXF file was not saved and backup file is {0}"), backupFile);
                }
                else
                {
                    result = string.Format(xlate.TR(" **ERROR**\r\nDXF file was not saved and backup file is {0}" + "\r\n" + "\r\n" + "({1})"), backupFile, (object)lastErrorMessage);
                }
            }
            // Even when the save reports success, a missing or zero-length file triggers a
            // restore; the error text is set only if that restore also fails.
            if (!FileHasData(fileName) && !RestoreBackup(workspace, backupFile, fileName))
            {
                result = string.Format(xlate.TR(" **ERROR**\r\nDXF file was not saved and backup file is {0}"), backupFile);
            }

            document.OnProgress -= Document_OnProgress;
            document.GenericError -= Document_GenericError;

            return result;
        }

        /// <summary>
        /// Narrows the long percentage to int for the workspace's progress setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Document_OnProgress(object sender, long percent, string jobDescription)
        {
            Program.MainWorkSpace.Commands.SetProgress((int)percent);
        }

        /// <summary>
        /// Same backup, save and restore sequence as SaveDocumentAs, except that the backup comes
        /// from the target path itself and the write goes through ConversionUtilities.SaveDwg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SaveDrawing(Workspace workspace, vdDocumentComponent component, string fileName)
        {
            string backupFile = CreateBackup(workspace, fileName);
            string result = null;
            if (string.IsNullOrEmpty(backupFile))
            {
                return "**NOT OK**";
            }
            component.Document.GenericError += Document_GenericError;
            component.Document.OnProgress += Document_OnProgress;

            if (!ConversionUtilities.SaveDwg(component.Document, fileName))
            {
                if (!RestoreBackup(workspace, backupFile, fileName))
                {
                    result = string.Format(xlate.TR(" **ERROR**\r\nFile was not saved and backup file is {0}"), backupFile);
                }

                // Handle missing shx files ....
                if (string.IsNullOrEmpty(lastErrorMessage))
                {
                    result = string.Format(xlate.TR(" **ERROR**\r\nFile was not saved and backup file is {0}\r\n"), (object)backupFile);
                }
                else
                {
                    result = string.Format(xlate.TR(" **ERROR**\r\nFile was not saved and backup file is {0}\r\n\r\n({1})"), backupFile, (object)lastErrorMessage);
                }
            }
            if (!FileHasData(fileName) && !RestoreBackup(workspace, backupFile, fileName))
            {
                result = string.Format(xlate.TR(" **ERROR **\r\nFile was not saved and backup file is {0}\r\n"), (object)backupFile);
            }

            component.Document.OnProgress -= Document_OnProgress;
            component.Document.GenericError -= Document_GenericError;

            return result;
        }

        /// <summary>
        /// Returns false both for a missing path and for a zero-byte file; this is how a save that
        /// produced nothing is detected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool FileHasData(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            FileInfo info = new FileInfo(path);
            return info.Length > 0L;
        }

        /// <summary>
        /// Combines the member name and message into translated text and overwrites any earlier
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Document_GenericError(object sender, string membername, string errormessage)
        {
            lastErrorMessage = string.Format(xlate.TR(" File:{0} does not exist {1}"), membername, errormessage);
        }

        /// <summary>
        /// Returns the backup path, or null when no project is active, the folder cannot be created
        /// or the copy throws. A source file that does not exist yet makes File.Copy throw, so the
        /// callers return "**NOT OK**" for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string CreateBackup(Workspace workspace, string sourceFile)
        {
            if (!Commands.IsActiveProject(workspace, false))
            {
                return null;
            }
            string backupFolder = Path.Combine(workspace.CurrentProjectLocation.ProjectPath, "Backup");
            try
            {
                if (!Directory.Exists(backupFolder))
                {
                    Directory.CreateDirectory(backupFolder);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Backup.cs - Failed creating directory - " + backupFolder + "\r\n" + "reason: " + ex.Message);
                return null;
            }
            // A six-digit year-month-day prefix is put before the file name, so backups of one
            // file from different days are kept side by side.
            string datePrefix = DateTime.Now.ToString("yyMMdd");
            string backupFile = Path.Combine(backupFolder, datePrefix + Path.GetFileName(sourceFile));
            try
            {
                // A later save of the same file on the same day overwrites that day's backup, so
                // it holds the file as it stood before this save, which RestoreBackup puts back.
                File.Copy(sourceFile, backupFile, true);
                return backupFile;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Copies the backup over the target, overwriting it. Returns false when no project is
        /// active or the copy throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool RestoreBackup(Workspace workspace, string backupFile, string targetFile)
        {
            if (!Commands.IsActiveProject(workspace, false))
            {
                return false;
            }
            try
            {
                File.Copy(backupFile, targetFile, true);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
