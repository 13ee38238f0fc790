// The program's own additions to the generated Cables classes: the location delimiter that
// joins a location and its elevation, the qualified locations and system/location pairs built
// with it, and the values a grid edit started from (SetOlds), which the change to the drawings
// is worked out against, and finding the cables of a number.
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class Cables
    {
        private string locationDelimiter = "-";

        public string OldCableNo { get; set; }
        public string OldSrcSys { get; set; }
        public string OldSrcLoc { get; set; }
        public string OldSrcPin { get; set; }
        public string OldSrcConn { get; set; }
        public string OldDestSys { get; set; }
        public string OldDestLoc { get; set; }
        public string OldDestPin { get; set; }
        public string OldDestConn { get; set; }

        /// <summary>The source location with its elevation, as a system's QualifiedLocation.</summary>
        public string QualifiedSrcLocation
        {
            get { return Systems.Qualify(SRCLoc, SRCEl, locationDelimiter); }
        }

        public string QualifiedDestLocation
        {
            get { return Systems.Qualify(DestLoc, DestEl, locationDelimiter); }
        }

        /// <summary>"Sysname|Location" of the source end.</summary>
        public string SrcSysNameLocationPair
        {
            get { return SRCSys + "|" + SRCLoc; }
        }

        public string DestSysNameLocationPair
        {
            get { return DestSys + "|" + DestLoc; }
        }

        /// <summary>Sets the delimiter of this cable only (its collection keeps its own).</summary>
        public void SetLocationDelimOnEntityOnly(string delimiter)
        {
            locationDelimiter = delimiter;
        }

        public void SetOlds()
        {
            OldCableNo = CableNo;
            OldSrcSys = SRCSys;
            OldSrcLoc = SRCLoc;
            OldSrcPin = SRCPin;
            OldSrcConn = SRCConn;
            OldDestSys = DestSys;
            OldDestLoc = DestLoc;
            OldDestPin = DestPin;
            OldDestConn = DestConn;
        }
    }

    public partial class CablesCollection
    {
        private string locationDelimeter = "-";

        public CablesCollection(esConnectionElement connection, string locationDelimeter)
            : base(connection)
        {
            this.LocationDelimeter = locationDelimeter;
        }

        public string LocationDelimeter
        {
            get { return locationDelimeter; }
            set
            {
                locationDelimeter = value;
                foreach (Cables cable in this)
                    cable.SetLocationDelimOnEntityOnly(value);
            }
        }

        /// <summary>Sets the delimiter of the cables now in the collection, not of the collection.</summary>
        public void SetLocationDelimOnEntityOnly(string delimiter)
        {
            foreach (Cables cable in this)
                cable.SetLocationDelimOnEntityOnly(delimiter);
        }

        public void SetOlds()
        {
            foreach (Cables cable in this)
                cable.SetOlds();
        }

        /// <summary>The project's cables of this number, in a new collection (the number dialog
        /// asks a fresh collection for a number in use).</summary>
        public CablesCollection FindByCableNumber(string cableNo)
        {
            CablesCollection found = new CablesCollection();
            found.es.Connection.Name = this.es.Connection.Name;
            found.LocationDelimeter = locationDelimeter;
            found.Query.Where(found.Query.CableNo == cableNo);
            found.Query.Load();
            return found;
        }

        protected override esEntity CreateEntityInstance()
        {
            Cables cable = (Cables)base.CreateEntityInstance();
            cable.SetLocationDelimOnEntityOnly(locationDelimeter);
            return cable;
        }
    }
}
