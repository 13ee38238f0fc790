// The program's own additions to the generated Systems classes: the location delimiter that
// joins a location and its elevation into the qualified location, the values a grid edit
// started from (SetOlds), and the look-ups by system name and location.
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace AldaVio.ProjectFile.DAL
{
    public partial class Systems
    {
        private string locationDelimiter = "-";

        public string OldSysName { get; set; }
        public string OldLocation { get; set; }
        public string OldQualifiedLocation { get; set; }

        /// <summary>The delimiter between the elevation and the slot.</summary>
        public string ElevationSlotDelimeter { get; set; }

        /// <summary>Location and elevation joined by the location delimiter ("B1.L2" and "03" give "B1.L2.03").</summary>
        public string QualifiedLocation
        {
            get { return Qualify(Location, Elevation, locationDelimiter); }
        }

        internal static string Qualify(string location, string elevation, string delimiter)
        {
            if (string.IsNullOrEmpty(elevation))
                return location;
            return location + delimiter + elevation;
        }

        public void SetLocationDelimOnEntityOnly(string delimiter)
        {
            locationDelimiter = delimiter;
        }

        /// <summary>The name and location pair, as lists show a system (the auto block's systems list).</summary>
        public override string ToString()
        {
            return Sysname + "|" + QualifiedLocation;
        }

        /// <summary>The same pair, the display member of the CMS look-ups of systems (New Circuit's Jumper to Equipment).</summary>
        public string SysNameLocationPair
        {
            get { return ToString(); }
        }

        public void SetOlds()
        {
            OldSysName = Sysname;
            OldLocation = Location;
            OldQualifiedLocation = QualifiedLocation;
        }

        /// <summary>True when the name matches and the location matches either the location or the qualified location.</summary>
        internal bool IsAt(string sysName, string location)
        {
            return string.Equals(Sysname, sysName, StringComparison.OrdinalIgnoreCase)
                && (string.Equals(Location ?? "", location ?? "", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(QualifiedLocation ?? "", location ?? "", StringComparison.OrdinalIgnoreCase));
        }
    }

    public partial class SystemsCollection
    {
        private string locationDelimeter = "-";
        private string elevationSlotDelimeter = "U";

        /// <summary>A collection on the default connection whose systems join location and elevation with this delimiter.</summary>
        public SystemsCollection(string locationDelimeter)
        {
            this.LocationDelimeter = locationDelimeter;
        }

        public SystemsCollection(esConnectionElement connection, string locationDelimeter)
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
                foreach (Systems system in this)
                    system.SetLocationDelimOnEntityOnly(value);
            }
        }

        public string ElevationSlotDelimeter
        {
            get { return elevationSlotDelimeter; }
            set
            {
                elevationSlotDelimeter = value;
                foreach (Systems system in this)
                    system.ElevationSlotDelimeter = value;
            }
        }

        public void SetOlds()
        {
            foreach (Systems system in this)
                system.SetOlds();
        }

        /// <summary>Puts a system (new or loaded elsewhere) into this collection, keeping its row state.</summary>
        public void Add(Systems system)
        {
            AttachEntity(system);
        }

        /// <summary>The loaded systems of this name, in a new collection.</summary>
        public SystemsCollection FindBySysName(string sysName)
        {
            SystemsCollection found = NewLike();
            foreach (Systems system in this)
                if (string.Equals(system.Sysname, sysName, StringComparison.OrdinalIgnoreCase))
                    found.AttachEntity(system);
            return found;
        }

        /// <summary>The loaded system of this name at this location (plain or qualified), or null.</summary>
        public Systems FindSysNameLocationPair(string sysName, string location)
        {
            foreach (Systems system in this)
                if (system.IsAt(sysName, location))
                    return system;
            return null;
        }

        /// <summary>The systems of this name at this location (plain or qualified), read from the database;
        /// null when there is none, which frmAssignSysNamesEx.InitEdit takes as a new system.</summary>
        public SystemsCollection QueryBySysNameLocation(string sysName, string location)
        {
            SystemsCollection all = NewLike();
            all.Query.Where(all.Query.Sysname == sysName);
            all.Query.Load();
            SystemsCollection found = NewLike();
            foreach (Systems system in all)
                if (system.IsAt(sysName, location))
                    found.AttachEntity(system);
            return found.Count == 0 ? null : found;
        }

        private SystemsCollection NewLike()
        {
            SystemsCollection collection = new SystemsCollection();
            collection.es.Connection.Name = this.es.Connection.Name;
            collection.LocationDelimeter = locationDelimeter;
            collection.ElevationSlotDelimeter = elevationSlotDelimeter;
            return collection;
        }

        protected override esEntity CreateEntityInstance()
        {
            Systems system = (Systems)base.CreateEntityInstance();
            system.SetLocationDelimOnEntityOnly(locationDelimeter);
            system.ElevationSlotDelimeter = elevationSlotDelimeter;
            return system;
        }
    }
}
