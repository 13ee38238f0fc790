/*
 * Holds one port's name, type, connector, owning system record and, for destinations, the insert
 * handle. ToString writes "name|type|conn", which GetCPPointFromAttrib compares with attribute
 * values. Equals compares every field except Handle.
 */
using System;
using VectorDraw.Professional.vdFigures;
using AldaVio.ProjectFile.DAL;

namespace AldaVio
{
    /// <summary>
    /// Describes a port: its name, type, connector and owning system.
    /// </summary>
    public class PortDescriptionInfo
    {
        private string name;
        private string type;
        private string conn;
        private Systems systemRecord;
        private string handle;

        public PortDescriptionInfo()
        {
        }

        public PortDescriptionInfo(string name, string type, string conn, Systems sys)
        {
            Name = name;
            Type = type;
            Conn = conn;
            SystemRecord = sys;
        }

        /// <summary>
        /// Builds the port from an attribute value of the form name|type|conn
        /// </summary>
        public PortDescriptionInfo(vdAttrib CP, Systems sys)
        {
            // The value must contain at least two bars; "AI1|4-20|X1" gives Name "AI1", Type
            // "4-20" and Conn "X1", and any parts after the third are ignored.
            string[] parts = CP.ValueString.Split('|');
            Name = parts[0];
            type = parts[1];
            Conn = parts[2];
            SystemRecord = sys;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Conn
        {
            get { return conn; }
            set { conn = value; }
        }

        public Systems SystemRecord
        {
            get { return systemRecord; }
            set { systemRecord = value; }
        }

        public string Handle
        {
            get { return handle; }
            set { handle = value; }
        }

        public override string ToString()
        {
            // Null fields join as empty text, so Name "AI1", Type null and Conn "X1" give
            // "AI1||X1".
            return name + "|" + type + "|" + conn;
        }

        public override bool Equals(object obj)
        {
            PortDescriptionInfo other = obj as PortDescriptionInfo;
            if (other == null)
            {
                return false;
            }
            // Strings are compared by value and with case, the system records through their own
            // Equals, and Handle is ignored, so two picks of the same port on different inserts
            // count as equal.
            bool result = other.Name == Name
                && other.SystemRecord.Equals(SystemRecord)
                && other.Type == Type
                && other.Conn == Conn;
            return result;
        }
    }
}
