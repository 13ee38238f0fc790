using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace AldaVio
{
    public class CommandInfo : IDataErrorInfo
    {
        public CommandInfo(string CommaDelimetedStringToParse)
        {
            // Expects at least six comma-separated fields in the order name, alias, shortcut,
            // assembly, class, method; fewer throws IndexOutOfRangeException, extra fields are
            // ignored and nothing is trimmed.
            string[] items = CommaDelimetedStringToParse.Split(',');
            CommandLongName = items[0];
            CommandAlt = items[1];
            ShortCut = items[2];
            Assembly = items[3];
            NameSpaceAndClass = items[4];
            MethodName = items[5];
            Init();
        }


        public CommandInfo(string methodName, string commandLongName)
        {
            MethodName = methodName;
            CommandLongName = commandLongName;
            Init();
        }


        public CommandInfo(string methodName, string commandLongName, object[] args)
        {
            MethodName = methodName;
            CommandLongName = commandLongName;
            Args = args;
            Init();
        }


        /// <summary>
        /// Skips Init, so errorList stays null: SetColumnError then does nothing and GetColumnError
        /// always returns "".
        /// </summary>
        public CommandInfo()
        {
        }

        private void Init()
        {
            InitError();
        }

        Hashtable errorList;
        string _Error;

        /// <summary>
        /// Only these three columns can hold an error; they start as "" which means no error.
        /// </summary>
        private void InitError()
        {
            errorList = new Hashtable();
            errorList.Add("CommandLongName","");
            errorList.Add("CommandAlt", "");
            errorList.Add("ShortCut", "");
        }

        /// <summary>
        /// The name of the comamnd displayed in F4Dialog
        /// </summary>
        public string CommandLongName { get; set; }


        /// <summary>
        ///Acronym used instead of long name
        /// </summary>
        public string CommandAlt { get; set; }

        /// <summary>
        ///Shrtcut key combination F4, etc...
        /// </summary>
        public string ShortCut  { get; set; }


        /// <summary>
        ///assemply to invoke for this command
        /// </summary>
        public string Assembly { get; set; }


        /// <summary>
        ///namespace of assembly to invoke for this command
        /// </summary>
        public string NameSpaceAndClass { get; set; }


        /// <summary>
        ///method of namespace class to invoke for this command
        /// </summary>
        public string MethodName { get; set; }      

        
        /// <summary>
        ///paramater variables
        /// </summary>
        public object ExtraInfo {get; set;}


        /// <summary>
        ///parameter values
        /// </summary>
        public object[] Args { get; set; }


        //make sure to implemnt this so that Array.Contains works  on array of commandinfo
        public override bool Equals(object obj)
        {
            // Matches only on class and method, so name, alias, shortcut and arguments play no
            // part.
            CommandInfo cmdInfObj = obj as CommandInfo;

 
            if (cmdInfObj == null)
            {
                return false;
            }
            
            // Null and empty parts both count as "", and the comparison below ignores case.
            string CurrentEntryNamespaceAndMethod = ((string.IsNullOrEmpty(cmdInfObj.NameSpaceAndClass)) ? "" : cmdInfObj.NameSpaceAndClass)+ 
                                                    ((string.IsNullOrEmpty(cmdInfObj.MethodName)) ? "" : cmdInfObj.MethodName);

            string thisNamespaceAndMethod = ((string.IsNullOrEmpty(NameSpaceAndClass)) ? "" : NameSpaceAndClass) +
                                            ((string.IsNullOrEmpty(MethodName)) ? "" : MethodName);

            if (CurrentEntryNamespaceAndMethod.ToLower() == thisNamespaceAndMethod.ToLower())
            {
                return true;
            }

            
            return false;
        }

        public override string ToString()
        {
            return CommandLongName;
        }


        public void SetColumnError(string elem, string error)
        {
            if (errorList == null)
                return;
            // Check if a hashtable key exists. 
            if (errorList.ContainsKey(elem)) 
            {
                if ((string)(errorList[elem]) == error)
                    return;

                // If the key exists, change the value.
                errorList[elem] = error;
            }
        }

        public string GetColumnError(string elem)
        {
            if (errorList == null)
                return "";
            if (errorList.ContainsKey(elem))
                return (string)(errorList[elem]);
            return "";
        }

        internal string GetErrorText()
        {
            return _Error;
        }

        internal void SetErrorText(string value)
        {
            _Error = value;
        }

        public void ClearErrors()
        {
            SetColumnError("CommandLongName", "");
            SetColumnError("CommandAlt", "");
            SetColumnError("ShortCut", "");
            _Error = "";
        }

        /// <summary>
        /// Returns null until SetErrorText or ClearErrors has been called.
        /// </summary>
        public string Error
        {
            get { return GetErrorText(); }
        }

        /// <summary>
        /// Feeds per-cell validation in editing grids; "" means the cell is valid.
        /// </summary>
        public string this[string columnName]
        {
            get { return GetColumnError(columnName);  }
        }

    }//end of class






    public class CommandInfoComparer : IComparer<CommandInfo>
    {
        public int Compare(CommandInfo x, CommandInfo y)
        {
            // x.MethodName must not be null or this throws; a null on y sorts before any name.
            return x.MethodName.CompareTo(y.MethodName);
        }
    }//end of class
   


}//namespace
