/*
 * Compacts the VistaDB database files the program uses, either the shared support database or the
 * current project's, and reports the file size before and after on the command line. Each pack
 * method stores its workspace in a static field before the pack starts. This is needed because the
 * static progress hook ReportPackProgress reaches the command line and progress bar only through
 * that field.
 */
using System;
using System.Windows.Forms;
using AldaVio;
using AldaVio.CommonPaths;
using System.IO;
using VistaDB.DDA;

namespace DatabaseMaintenance
{
    class DatabasePacker
    {
        /// <summary>
        /// Each pack method sets this before PackDatabase runs, and it holds the last workspace
        /// packed. ReportPackProgress reads it, so the hook must not run before a pack method has
        /// set it.
        /// </summary>
        static AldaVio.Workspace wo;

        //<summary>
        //Function Pack Support Database
        //</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PackSupportDatabase(AldaVio.Workspace Ws)
        {
            // The support database lies under Paths.GetSupportPath for MsgType.PROJECT_LANGDESC. A
            // missing file throws before anything is written to the command line.
            string dbfile = Paths.GetSupportPath(MsgType.PROJECT_LANGDESC);
            dbfile = System.IO.Path.Combine(dbfile, MsgType.DATABASEFILENAME);
            if (!File.Exists(dbfile))
            {
                throw new FileNotFoundException(MsgType.SUPPORTDATABASEFILE_NOT_FOUND);
            }

            FileInfo inf = new FileInfo(dbfile);
            Ws.MainForm.CommandLine.AppendHistory(MsgType.DATABASEFILESIZE_BEFOREPACK + inf.Length + "...");
            wo = Ws;

            IVistaDBDDA d = VistaDB.DDA.VistaDBEngine.Connections.OpenDDA();
            d.PackDatabase(dbfile, null, true, new GaugeHookInfo(ReportPackProgress));
            inf = new FileInfo(dbfile);

            Ws.MainForm.CommandLine.AppendHistory(MsgType.DATABASEFILESIZE_AFTERPACK + inf.Length + "...");

            // The progress bar and command text are reset only when the pack returns. If it
            // throws, they keep the last values the hook set.
            Ws.Commands.SetProgress(0);
            Ws.MainForm.CommandLine.ResetCommandText();
        }


        //<summary>
        //Function Pack Project Database
        //</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void PackProjectDatabase(AldaVio.Workspace Ws)
        {
            // These are the same steps as PackSupportDatabase, applied to the current project's
            // database path and file name.
            string dbfile = Ws.CurrentProjectLocation.DatabasePath;
            dbfile = System.IO.Path.Combine(dbfile, Ws.CurrentProjectLocation.DatabaseFileName);
            if (!File.Exists(dbfile))
            {
                throw new FileNotFoundException(MsgType.SUPPORTDATABASEFILE_NOT_FOUND);
            }

            FileInfo inf = new FileInfo(dbfile);
            Ws.MainForm.CommandLine.AppendHistory(MsgType.DATABASEFILESIZE_BEFOREPACK + inf.Length + "...");
            wo = Ws;

            IVistaDBDDA d = VistaDB.DDA.VistaDBEngine.Connections.OpenDDA();
            d.PackDatabase(dbfile, null, true, new GaugeHookInfo(ReportPackProgress));
            inf = new FileInfo(dbfile);

            Ws.MainForm.CommandLine.AppendHistory(MsgType.DATABASEFILESIZE_AFTERPACK + inf.Length + "...");

            Ws.Commands.SetProgress(0);
            Ws.MainForm.CommandLine.ResetCommandText();
        }



        //<summary>
        //Handling of Progress for the database pack
        //</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ReportPackProgress(IVistaDBHookInfo hook)
        {
            // Negative progress values are ignored. DoEvents lets the form process pending
            // messages and repaint during the pack. Any exception from updating the UI is
            // swallowed so it does not leave the hook.
            if (hook.Progress < 0) return;
            try{
            wo.MainForm.CommandLine.SetCommandText("Operation : " + hook.Operation +" Table : "+ hook.TableName+"...");
            wo.Commands.SetProgress(hook.Progress);
            System.Windows.Forms.Application.DoEvents();
            }
            catch{
            }
        }
    }
}
