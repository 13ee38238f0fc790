// The program's own additions to the generated Locations classes: the qualified location, the
// non-empty parts from campus to rack joined by the project's location delimiter, the value
// a grid edit started from (SetOlds, its only setter, so the locations grid shows it read-only);
// a location shows as its qualified location.
using System;
using System.Collections.Generic;
using EntitySpaces.Core;

namespace AldaVio.ProjectFile.DAL
{
    public partial class Locations
    {
        internal string LocationDelimeter = "-";

        public string OldQualifiedLocation { get; internal set; }

        public string QualifiedLocation
        {
            get
            {
                List<string> parts = new List<string>();
                foreach (string part in new string[] { Campus, Building, Floor, Room, Rack })
                    if (!string.IsNullOrEmpty(part))
                        parts.Add(part);
                return string.Join(LocationDelimeter, parts.ToArray());
            }
        }

        /// <summary>The qualified location, as the locations grid lists its changed rows and asks before pushing them.</summary>
        public override string ToString()
        {
            return QualifiedLocation;
        }
    }

    public partial class LocationsCollection
    {
        private string locationDelimeter = "-";

        public string LocationDelimeter
        {
            get { return locationDelimeter; }
            set
            {
                locationDelimeter = value;
                foreach (Locations location in this)
                    location.LocationDelimeter = value;
            }
        }

        public void SetOlds()
        {
            foreach (Locations location in this)
                location.OldQualifiedLocation = location.QualifiedLocation;
        }

        protected override esEntity CreateEntityInstance()
        {
            Locations location = (Locations)base.CreateEntityInstance();
            location.LocationDelimeter = locationDelimeter;
            return location;
        }
    }
}
