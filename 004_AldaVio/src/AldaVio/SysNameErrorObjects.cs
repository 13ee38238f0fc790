/*
 * Keeps a bindable list of error entries, each holding a systems collection and a drawing path;
 * the list's add and remove methods pass straight to BindingList, which raises ListChanged for
 * each change.
 */
using System.Collections.Generic;
using System.ComponentModel;

using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    /// <summary>
    /// Both fields stay null after construction, since only private properties can set them.
    /// </summary>
    public class SysNameErrorObject
    {
        private SystemsCollection _Conns;

        private string _DrawingPath;

        public SysNameErrorObject()
        {
        }
        
        private SystemsCollection Systems
        {
            get { return _Conns; }
            set { _Conns = value; }
        }

        private string DrawingPath
        {
            get { return _DrawingPath; }
            set { _DrawingPath = value; }
        }

    }


    public class SysNameErrorObjects : System.ComponentModel.BindingList<SysNameErrorObject>
    {
        public SysNameErrorObjects()
        {
        }

        /// <summary>
        /// These public members hide the base ones and forward directly.
        /// </summary>
        public void Add(SysNameErrorObject obj)
        {
            base.Add(obj);
        }

        public void Remove(SysNameErrorObject obj)
        {
            base.Remove(obj);

        }

        public void RemoveAt(int idx)
        {
            base.RemoveAt(idx);
        }

        /// <summary>
        /// Declared without override, so base RemoveAt uses BindingList's own RemoveItem.
        /// </summary>
        public void RemoveItem(int idx)
        {
            base.RemoveItem(idx);

        }
    }



}
