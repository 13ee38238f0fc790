// The program's own additions to the generated global library collections: finding a loaded
// manufacturer by name, a loaded signal type by its type string, loaded equipment by name, and
// loading the equipment that stands more than once under one manufacturer and name.
using System;
using System.Collections.Generic;

namespace AldaVio.GlobalDataAccess
{
    public partial class ManufacturersCollection
    {
        public Manufacturers FindByManufacturerName(string manufacturerName)
        {
            foreach (Manufacturers manufacturer in this)
                if (string.Equals(manufacturer.ManufacturerName, manufacturerName, StringComparison.OrdinalIgnoreCase))
                    return manufacturer;
            return null;
        }
    }

    public partial class SignalTypesCollection
    {
        public SignalTypes FindBySignalTypeString(string signalType)
        {
            foreach (SignalTypes type in this)
                if (string.Equals(type.Type, signalType, StringComparison.OrdinalIgnoreCase))
                    return type;
            return null;
        }
    }

    public partial class EquipmentCollection
    {
        public Equipment FindByEquipmentName(string equipmentName)
        {
            foreach (Equipment equipment in this)
                if (string.Equals(equipment.EquipmentName, equipmentName, StringComparison.OrdinalIgnoreCase))
                    return equipment;
            return null;
        }

        /// <summary>Loads the equipment whose manufacturer and name stand more than once; false when there is none.</summary>
        public bool LoadDuplicateEquipment()
        {
            LoadAll();
            Dictionary<string, List<Equipment>> groups = new Dictionary<string, List<Equipment>>(StringComparer.OrdinalIgnoreCase);
            foreach (Equipment equipment in this)
            {
                string key = equipment.ManufacturerID + "\u0001" + equipment.EquipmentName;
                List<Equipment> group;
                if (!groups.TryGetValue(key, out group))
                    groups[key] = group = new List<Equipment>();
                group.Add(equipment);
            }
            foreach (List<Equipment> group in groups.Values)
                if (group.Count == 1)
                    DetachEntity(group[0]);
            return Count > 0;
        }
    }
}
