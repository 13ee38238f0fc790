/*
 * Declares the delegate signatures and event-argument classes that parts of the program use to
 * raise and answer events. The events cover project explorer nodes and clicks, command-line
 * commands, added cables and systems, next-number queries and report data sources. Several
 * argument classes carry a Handled, Cancel or Consumed flag that a handler sets on the same
 * object, and the raiser reads it back after invoking the delegate. Several also pass the
 * Workspace the event belongs to. WCGenericEventArgs is a general carrier with a key, a string
 * value or object payload, and optional cancellation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using DevExpress.XtraTreeList.Nodes;
using AldaVio.ProjectFile.DAL;
using AldaVio.ProjectFileFunctions;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting;
using VectorDraw.Professional.vdPrimaries;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars;
using Microsoft.Win32;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Runtime.Hosting;
using System.Windows.Interop;
using HWND = System.IntPtr;

namespace AldaVio
{
    namespace Delegates
    {
        public delegate void WCGenericEventHandler(object sender, WCGenericEventArgs e);
        public delegate void WCProjectExplorerNodeClickDelegate(object sender, WCProjectExplorerNodeClickEventArgs e);
        public delegate void CommandLineCommandExecutingDelegate(object sender, CommandLineCommandExecutingEventArgs e);
        public delegate void CommandLineCommandExecutedDelegate(object sender, CommandLineCommandExecutedEventArgs e);

        public delegate void QueryProjectExplorerNodesDelegate(object sender, QueryProjectExplorerNodes e);
        /// <summary>
        /// The explorer's root TreeListNode and the Workspace are public fields, so handlers can
        /// reach and change the tree under that root directly.
        /// </summary>
        public class QueryProjectExplorerNodes : EventArgs
        {
            public TreeListNode rootNode;
            public Workspace workSpace;
            public QueryProjectExplorerNodes(TreeListNode rootnode, Workspace ws)
            {
                rootNode = rootnode;
                workSpace = ws;
            }
        }
        public delegate void CableAddedDelegate(object sender, CableAddedEventArgs e);
        /// <summary>
        /// The constructor takes the workspace first and the cable second. Both end up in public
        /// fields that any handler can overwrite.
        /// </summary>
        public class CableAddedEventArgs : EventArgs
        {
            public Cables AddedCable;
            public Workspace workSpace;
            public CableAddedEventArgs(Workspace ws, Cables addedCAble)
            {
                this.AddedCable = addedCAble;
                this.workSpace = ws;

            }
        }
        public delegate void SysNameAddedDelegate(object sender, SysNameAddedEventArgs e);
        public class SysNameAddedEventArgs : EventArgs
        {
            public Systems AddedSystem;
            public Workspace workSpace;
            public SysNameAddedEventArgs(Workspace ws, Systems addedSytem)
            {
                this.AddedSystem = addedSytem;
                this.workSpace = ws;

            }
        }
        /// <summary>
        /// Cancel and Cancelable are independent flags. Nothing here ties them together, so a
        /// handler can set Cancel even when Cancelable is false.
        /// </summary>
        public class WCGenericEventArgs : EventArgs
        {
            string key;
            string value;
            bool cancelable;
            bool cancel;
            /// <summary>
            /// Tag stays null unless the object-payload constructor or the setter fills it.
            /// </summary>
            object tag=null;
            
            /// <summary>
            /// Key and Value start as empty strings rather than null, and Tag stays null.
            /// </summary>
            public WCGenericEventArgs()
            {
                key="";
                value="";
                Cancelable=false;
                cancel=false;
            }
            public WCGenericEventArgs(string key, string value)
            {
                this.key = key;
                this.value = value;
                Cancelable = false;
                cancel = false;

            }
            public WCGenericEventArgs(string key, string value, bool isCancelable)
            {
                this.key = key;
                this.value = value;
                Cancelable = isCancelable;
                Cancel = false;
            }
            /// <summary>
            /// Only the other constructors assign value, so after this one Value returns null, not
            /// an empty string.
            /// </summary>
            public WCGenericEventArgs(string key, object tag, bool isCancelable)
            {
                this.key = key;
                Tag = tag;
                Cancelable = isCancelable;
                Cancel = false;

            }
            public string Key
            {
                get
                {
                    return key;
                }
                set
                {
                    key = value;
                }
            }

            public string Value
            {
                get
                {
                    return value;
                }
                set
                {
                    this.value = value;
                }
            }

            public bool Cancelable
            {
                get
                {
                    return cancelable;
                }
                set
                {
                    cancelable = value;
                }
            }

            public bool Cancel
            {
                get
                {
                    return cancel;
                }
                set
                {
                    cancel = value;
                }
            }

            public object Tag
            {
                get
                {
                    return tag;
                }
                set
                {
                    tag = value;
                }
            }
        }
        /// <summary>
        /// The parameterless constructor leaves WorkSpace and CommandInfo null and Consumed false.
        /// The three-argument form lets the raiser preset Consumed.
        /// </summary>
        public class WCProjectExplorerNodeClickEventArgs : EventArgs
        {
            Workspace workSpace=null;
            CommandInfo commandInfo=null;
            bool consumed=false;

            public WCProjectExplorerNodeClickEventArgs() { }
            public WCProjectExplorerNodeClickEventArgs(Workspace ws,CommandInfo ci,bool consume)
            {
                workSpace=ws;
                commandInfo=ci;
                consumed=consume;
            }
            public CommandInfo CommandInfo
            {
                get{return commandInfo;}
                set{commandInfo=value;}
            }

            public bool Consumed
            {
                get { return consumed; }
                set { consumed = value; }
            }

            public Workspace WorkSpace
            {
                get { return workSpace;}
                set { workSpace=value;}

            }



        }
        public delegate void QueryNextNumberDelegate(object sender, QueryNextNumberEventArgs e);
        /// <summary>
        /// Mode records whether the query concerns AddedCable or AddedSystem, and each typed
        /// constructor sets only the matching one and nulls the other. Handled, Validated,
        /// CableError and ListOfErrorCables are settable members that a handler can fill for the
        /// raiser to read afterwards.
        /// </summary>
        public class QueryNextNumberEventArgs : EventArgs
        {
            /// <summary>
            /// Mode is not assigned here, so it keeps the enum's zero value, NextNumberModes.Cable,
            /// while AddedCable and AddedSystem are both null.
            /// </summary>
            public QueryNextNumberEventArgs() 
            {
                // Every constructor creates this list, so handlers can add to it without a null
                // check unless null is later assigned through the setter.
                ListOfErrorCables = new List<CableNoInfo>();
                Action = NextNumberAction.Default;
                this.Handled = false;
            }
            /// <summary>
            /// Validated and CableError are never assigned by a constructor, so they start as false
            /// and CableErrors.None (0).
            /// </summary>
            public QueryNextNumberEventArgs(Cables addedCAble) 
            {
                this.AddedCable = addedCAble;
                ListOfErrorCables = new List<CableNoInfo>();
                AddedSystem = null;
                Handled = false;
                Mode = NextNumberModes.Cable;
                Action = NextNumberAction.Default;
            }
            public QueryNextNumberEventArgs(Systems addedSystem)
            {
                this.AddedCable = null;
                this.AddedSystem = addedSystem;
                ListOfErrorCables = new List<CableNoInfo>();
                Mode = NextNumberModes.System;
                Handled = false;
                Action = NextNumberAction.Default;
            }
            public Cables AddedCable { get; set; }
            public Systems AddedSystem { get; set; }
            public bool Handled { get; set; }
            public List<CableNoInfo> ListOfErrorCables { get; set; }
            public Enums.CableErrors CableError {get;set;}
            public NextNumberModes Mode { get; set; }
            public NextNumberAction Action { get; set; }
            public bool Validated { get; set; }

            //enums
            public enum NextNumberModes
            {
                /// <summary>
                /// Cable is 0, so it is also the Mode of any instance whose constructor does not
                /// set one.
                /// </summary>
                Cable = 0,
                System = 1,
            }
            public enum NextNumberAction
            {
                /// <summary>
                /// Every constructor sets Action to Default, so any other value has to be assigned
                /// after construction.
                /// </summary>
                Default = 0,
                UserPressed = 1,
                Validating = 2,
                Save = 3,
            }

        }



        public delegate void AfterUserAddedCableDelegate(object sender, AfterUserAddedCableEventArgs e);   

        //this is fired after the user has added a cable
        public class AfterUserAddedCableEventArgs:EventArgs
        {
            public AfterUserAddedCableEventArgs(){ Handled=false;}
            /// <summary>
            /// Holds the source and destination port descriptions. Handled starts false in both
            /// constructors.
            /// </summary>
            public AfterUserAddedCableEventArgs(PortDescriptionInfo srcPortInfo,PortDescriptionInfo dstPortInfo)
            {
                this.SrcPortInfo = srcPortInfo;
                this.DstPortInfo = dstPortInfo;
                Handled=false;
            }
            public bool Handled {get;set;}

            public PortDescriptionInfo SrcPortInfo { get; set; }
            public PortDescriptionInfo DstPortInfo { get; set; }
        }

        public delegate void QueryReportDataSourceDelegate(object sender, QueryReportDataSourceEventArgs e);
        public class QueryReportDataSourceEventArgs : EventArgs
        {
            public QueryReportDataSourceEventArgs() { Handled = false; }
            /// <summary>
            /// The parameterless constructor leaves DataMember and Collection null, so a handler
            /// can supply them and set Handled. The two-argument form passes them in directly.
            /// </summary>
            public QueryReportDataSourceEventArgs(string dataMember, esEntityCollectionBase collection)
            {
                DataMember = dataMember;
                Collection = collection;
                Handled = false;
            }

            public esEntityCollectionBase Collection { get; set; }
            public bool Handled { get; set; }
            public string DataMember { get; set; }
        }

        public class CommandLineCommandExecutingEventArgs : EventArgs
        {
            public CommandLineCommandExecutingEventArgs() { Handled = false; }
            /// <summary>
            /// handled is passed by ref but only copied into Handled. A handler's change to Handled
            /// is not written back to the caller's variable, so the caller has to read Handled from
            /// this object.
            /// </summary>
            public CommandLineCommandExecutingEventArgs(CommandInfo ci, ref bool handled)
            {
                this.CommandInfo = ci;
                Handled = handled;
            }
            public CommandInfo CommandInfo { get; set; }
            public bool Handled { get; set; }

        }
        public class CommandLineCommandExecutedEventArgs : EventArgs
        {
            public CommandLineCommandExecutedEventArgs() {}
            /// <summary>
            /// Carries only the executed command and has no flag, so a handler cannot send anything
            /// back through it.
            /// </summary>
            public CommandLineCommandExecutedEventArgs(CommandInfo ci)
            {
                this.CommandInfo = ci;
            }
            public CommandInfo CommandInfo { get; set; }

        }

    }
}
