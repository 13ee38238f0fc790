using System;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using System.Windows.Forms;
using AldaVio.Creator;
using VectorDraw.Serialize;
using VectorDraw.Render;
using AldaVio.CreatorManager;
using AldaVio.Exceptions;
using AldaVio.Translation;
using AldaVio.ValueList;
using AldaVio.Interfaces.Tool.Measurement;


namespace AldaVio
{
    /// <summary>
    /// Represent basic wPresentation whose sub interfaces managed not to fail by error.
    /// </summary>
    public interface IBasicCadApp : ITranslator
    {
        //------------------------
        //------------------------
        // Methods For Interface Methods,which implemented by MainWindow.
        //------------------------
        //------------------------
        void setDocumentTitle(string title);

        void setDocumentTitleFormat(string title);



        /// <summary>
        /// !!
        /// </summary>
        Procedure_Manager QueueProcedures
        {
            get;
        }

        /// <summary>
        /// A setter is declared, so any holder of IBasicCadApp can change this flag, not only the
        /// main window.
        /// </summary>
        bool IsReallyShuttingDown { get; set; }

        vdControl GetActiveDocumentControl();
        /// <summary>
        /// Call it any Procedure begins.
        /// </summary>
        void ProcedureBegin();

        /// <summary>
        /// Call it any Procedure ends.
        /// </summary>
        void ProcedureEnd();

        /// <summary>
        /// Notify Everybody that Change is made and Proposal Will be Fired.
        /// </summary>
        void NotifyTemplateChanged(string SourceTemplateName, string targetTemplateName);

        /// <summary>
        /// Pairs with UnLockCommandLineTextBoxReadOnly; nothing in the interface forces both to be
        /// called.
        /// </summary>
        void LockCommandLineTextBoxReadOnly();

        void UnLockCommandLineTextBoxReadOnly();

        /// <summary>
        /// All Window Dispose
        /// </summary>
        void DisposeWindows();

        /// <summary>
        /// Wplugin Direct To MessageManager.!!!
        /// </summary>
        /// <param name="mdistr">Message</param>
        /// <param name="mdisname">Message Title</param>
        /// <param name="mdisplayType">Message Type</param>
        /// <param name="mdisplay">Display Type</param>
        void myMessageBox(String mdistr, String mdisname, messageTypes mdisplayType, enumMessageDisplays mdisplay);

        /// <summary>
        ///  Notify all Plugins who is listening Workspace Event.
        /// </summary>
        /// <param name="pluginEvent"></param>
        void NotifyAllPlugins(PluginEvents pluginEvent);

        /// <summary>
        /// Who manage Window.
        /// </summary>
        IWinManager WinManager
        {
            get;
        }

        /// <summary>
        /// Working With bindingSource.
        /// </summary>
        IObjectManager ObjectManager
        {
            get;
        }

        /// <summary>
        /// Changes on active document.
        /// </summary>
        IDocChangedEvents DocumentEvents
        {
            get;
        }

        /// <summary>
        /// All Project Tree Events.
        /// </summary>
        /// <value></value>
        IPrjEvents ProjectEvents
        {
            get;
        }

        /// <summary>
        /// Get an Object, Store and manage it in memory,Switch it your CommandParameters from one Command to Other Naturally.
        /// </summary>
        ICache CacheManager
        {
            get;
            // Unlike the other managers, the cache has a setter, so the instance can be swapped
            // and references kept elsewhere may then point to the old one.
            set;
        }

        /// <summary>
        /// Choose Creator .
        /// </summary>
        ICreatorManager CreatorManager
        {
            get;
        }

        /// <summary>
        /// Manager Primitive,Tool,Template creators.
        /// </summary>
        ICreatorHandler CreatorHandler
        {
            get;
        }
        /// <summary>
        /// Manager project Parameter Variables(Namely,Length,Angle,Parameters)
        /// </summary>
        IParameterHandler ParameterHandler
        {
            get;
        }
        IMeasurementTool MeasurementTool
        {
            get;
        }

        //------------------------
        //------------------------
        // Find Methods For workspace Variables,which implemented by MainWindow.
        //------------------------
        //------------------------
        /// <summary>
        /// OpenFkDlg
        /// </summary>
        OpenFileDialog GetOpenFkDlg();

        SaveFileDialog GetSaveFkDlg();

        /// <summary>
        /// Both the autonumber and autotext strings are plain read-write strings; the interface
        /// sets no format on them.
        /// </summary>
        String AutonumberString
        {
            set;
            get;
        }

        String AutotextString
        {
            set;
            get;
        }

        /// <summary>
        /// Special TextBox Which Handle commandLine Text.
        /// User Can Type Commands from keyboard and use it.
        /// </summary>
        CommandLineTextBox CommandLineWintTextBox
        {
            // Settable, so the command line box can be replaced; a stored reference can then
            // differ from the current one.
            set;
            get;
        }


        /// <summary>
        ///GetValueListManageeer 
        /// </summary>
        /// <returns>IValueListManager</returns>
        IValueListManager ValueListManager
        {
            get;
        }


        /// <summary>
        ///  Acces to Source of command line text reading.
        /// </summary>
        /// <returns>String[]</returns>
        /// 

        string[] KeyboardTypingSeriesSource
        {
            // A holder can replace the whole array that supplies typed command text, not just its
            // entries.
            get;
            set;
        }

        /// <summary>
        /// VectorDraw types appear here and in GetActiveDocumentControl, so implementers and
        /// callers depend on that library.
        /// </summary>
        vdPanel CanvasArea
        {
            get;
        }

        /// <summary>
        /// Wplugin can touch etc canvas Area's Right Click Menu
        /// </summary>
        ContextMenu CanvasAreaContextMenu
        {
            // The setter lets a plugin swap the whole menu object, not only its items.
            get;
            set;
        }

        Panel GridCollector
        {
            get;
        }

        IProcedureCall Clicker
        {
            get;
        }

        /// <summary>
        /// GetToolBarmogrify.
        /// </summary>
        /// <returns>VToolBarmogrify</returns>
        VToolBarmogrify GetToolBarmogrify();

        /// <summary>
        /// Create new  ToolBarPropogator.
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns></returns>
        VToolBarmogrify CreateNewToolBarmogrify(eventFrom tipo);

    }
}
