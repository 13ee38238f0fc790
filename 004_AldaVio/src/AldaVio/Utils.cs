/*
 * Holds two small data types: an integer min and max pair, and a record of SysName, Manufacturer,
 * Equip, Loc, El, a status and an optional Guid. SysNameInfo defines identity by SysName and Loc
 * compared without case, with a matching hash, so it can serve as a key in hash-based collections.
 * Sorting, by contrast, uses SysName alone.
 */
using System;

namespace AldaVio
{
    /// <summary>
    /// Plain holder of two bounds; nothing checks that min is not greater than max.
    /// </summary>
    public class RangeMinMax
    {
        public int min;
        public int max;
        public RangeMinMax(int minimum, int maximum)
        {
            min = minimum;
            max = maximum;
        }
    }
    public class SysNameInfo : IEquatable<SysNameInfo>, IComparable<SysNameInfo>
    {
        /// <summary>
        /// oldID and sysnamePK are public fields that the constructor does not set and that play no
        /// part in equality, hashing or ordering.
        /// </summary>
        public int oldID;
        public Guid sysnamePK;
        string _sys;
        string _man;
        string _equipment;
        string _loc;
        string _el;
        Enums.AvailableStatus _status;
        Guid? _id;
        public SysNameInfo(string sys, string man, string equipment, string loc, string el, Enums.AvailableStatus s, Guid? guid)
        {
            _sys = sys;
            _man = man;
            _equipment = equipment;
            _loc = loc;
            _el = el;
            _status = s;
            _id = guid;
        }
        public string SysName { get { return _sys; } set { _sys = value; } }
        public string Manufacturer { get { return _man; } set { _man = value; } }
        public string Equip { get { return _equipment; } set { _equipment = value; } }
        public string Loc { get { return _loc; } set { _loc = value; } }
        public string El { get { return _el; } set { _el = value; } }
        public Enums.AvailableStatus Status { get { return _status; } set { _status = value; } }
        public Guid? ID { get { return _id; } set{_id=value;}}
        /// <summary>
        /// Returns false when obj is not a SysNameInfo or its SysName or Loc is null or empty;
        /// otherwise it compares lowercased SysName and Loc, so ("PUMP1","Hall") equals
        /// ("pump1","HALL") regardless of Manufacturer, Status or ID.
        /// </summary>
        public override bool Equals(object obj)
        {
            SysNameInfo p=obj as SysNameInfo;
            if (p == null) return false;
            if (String.IsNullOrEmpty(p._sys)) return false;
            if(String.IsNullOrEmpty(p._loc)) return false;

            if ((p.SysName.ToLower() == SysName.ToLower() && p.Loc.ToLower()==Loc.ToLower())) return true; else return false;
        }

        /// <summary>
        /// Same rule as Equals(object): only SysName and Loc count, ignoring case.
        /// </summary>
        public bool Equals(SysNameInfo other)
        {
            SysNameInfo p = other as SysNameInfo;
            if (p == null) return false;
            if (String.IsNullOrEmpty(p._sys)) return false;
            if(String.IsNullOrEmpty(p._loc)) return false;

            if ((p.SysName.ToLower() == SysName.ToLower() && p.Loc.ToLower()==Loc.ToLower())) return true; else return false;
        }

        /// <summary>
        /// Hashes the same two lowercased fields that Equals compares, so equal items hash alike; a
        /// null field contributes 0 to the XOR.
        /// </summary>
        public override int GetHashCode()
        {
            return (_sys == null ? 0 : _sys.ToLower().GetHashCode()) ^ (_loc == null ? 0 : _loc.ToLower().GetHashCode());
        }
        /// <summary>
        /// A null other sorts before this. Order uses SysName only, with the case-sensitive culture
        /// comparison of string.CompareTo, unlike the case-insensitive SysName and Loc test in
        /// Equals.
        /// </summary>
        public int CompareTo(SysNameInfo other)
        {
            if (other == null)
                return 1;
            return this.SysName.CompareTo(other.SysName);
        }

    }
}
