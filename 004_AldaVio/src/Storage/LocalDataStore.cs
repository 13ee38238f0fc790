/*
 * Keeps a small XML file, tempins.dat in the common application data folder, holding one table
 * named "intrusion" with five string columns: computer, ip, user, insdate and insdata. No table is
 * cached between calls: every read reloads the whole file, and every write rewrites it together
 * with its schema. LoadTable creates an empty file the first time it is needed. RegisterIfAbsent
 * looks up an ip through a primary key on the ip column and appends a row only when that ip is not
 * there yet.
 */
using System;
using System.Data;
using System.Xml;

namespace Storage
{
    class LocalDataStore
    {
        /// <summary>
        /// Full file path, set once by the constructor and used by every read and write.
        /// </summary>
        string dataFilePath;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetDataFolder()
        {
            // Adds a trailing backslash, e.g. C:\ProgramData becomes C:\ProgramData\, which
            // Path.Combine then joins to the file name without adding a second separator.
            return string.Format("{0}{1}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"\");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LocalDataStore()
        {
            dataFilePath = String.Empty;
            
            string path_str = System.IO.Path.Combine(GetDataFolder(), "tempins.dat");

            dataFilePath = path_str;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable CreateDataFile()
        {
            DataTable dt = new DataTable();

            //create computer name column
            DataColumn dataColumn = new DataColumn();
            dataColumn.DataType = System.Type.GetType("System.String");
            dataColumn.ColumnName = "computer";
            
            dt.Columns.Add(dataColumn);

            //create ip column
            DataColumn dataColumn2 = new DataColumn();
            dataColumn2.DataType = System.Type.GetType("System.String");
            dataColumn2.ColumnName = "ip";
            
            dt.Columns.Add(dataColumn2);
            //create username column
            DataColumn dataColumn3 = new DataColumn();
            dataColumn3.DataType = System.Type.GetType("System.String");
            dataColumn3.ColumnName = "user";
            
            dt.Columns.Add(dataColumn3);

            DataColumn dataColumn4 = new DataColumn();
            dataColumn4.DataType = System.Type.GetType("System.String");
            dataColumn4.ColumnName = "insdate";
            dt.Columns.Add(dataColumn4);


            DataColumn dataColumn5 = new DataColumn();
            dataColumn5.DataType = System.Type.GetType("System.String");
            dataColumn5.ColumnName = "insdata";
            dt.Columns.Add(dataColumn5);


            dt.TableName = "intrusion";
            
            // WriteSchema stores the column definitions, so reloading a file that has no rows
            // still gives all five columns. The method returns null, not the table.
            dt.WriteXml(dataFilePath, XmlWriteMode.WriteSchema, true);
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable LoadTable()
        {
            if (!System.IO.File.Exists(dataFilePath)) CreateDataFile();


            DataTable dt = new DataTable();
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are refused and no resolver is set, so reading the file never fetches outside
            // entities.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(dataFilePath, settings))
            {
                dt.ReadXml(reader);
            }
            // Needed for Rows.Find. If the file already holds two rows with the same ip, this
            // assignment throws.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["ip"] };
            return dt;


        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable AppendRecord(string ip, string user, string compname, string CmptActDate, string CmptActTime)
        {
            // Reloads the file, creating it if missing. Because ip is the primary key, adding an
            // ip that is already stored throws ConstraintException; RegisterIfAbsent checks for
            // that before calling.
            DataTable dt = LoadTable();

            DataRow dr = dt.NewRow();
            dr["ip"] = ip;
            dr["user"] = user;
            dr["computer"] = compname;
            dr["insdate"] = CmptActDate;
            dr["insdata"] = CmptActTime;
            dt.Rows.Add(dr);
            dt.TableName = "intrusion";
            // Rewrites the whole file with the new row included, then returns null.
            dt.WriteXml(dataFilePath, XmlWriteMode.WriteSchema, true);
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsRegistered(string ip)
        {
            string user = String.Empty;
            string compname = String.Empty;
            string CmptActDate = String.Empty;

            string CmptActTime = String.Empty;
            
            // Records the ip with every other field empty, so the first call for a new ip returns
            // false and adds a row, and any later call for that ip returns true.
            return RegisterIfAbsent(ip, user, compname, CmptActDate, CmptActTime);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RegisterIfAbsent(string ip, string user, string compname, string CmptActDate, string CmptActTime)
        {
            DataTable dt = LoadTable();
            dt.PrimaryKey = new DataColumn[] { dt.Columns["ip"] };

            DataRow row = dt.Rows.Find(ip);

            // If the ip is missing, it is appended, which loads the file a second time, and false
            // is returned. If it is found, the file is left unchanged and true is returned.
            if (row == null)
            {
                AppendRecord(ip, user, compname, CmptActDate, CmptActTime);
                return false;
            }
            return true;
        }
    }
}
