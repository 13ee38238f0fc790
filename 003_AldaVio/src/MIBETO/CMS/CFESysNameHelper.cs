using System;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;
namespace AldaVio.MIBETO.CMS
{
	/// <summary>
	/// CFE name Helper helps get equipment and system from cfeName
	/// </summary>
	public static class CFESysNameHelper
	{
		/// <summary>
		/// Gets the Equipment from a CFE name of the form [manu~equip]
		/// </summary>
		/// <param name="cfeName">Equipment ECFE System Name</param>
		/// <param name="ws">Workspace providing the equipment connection</param>
		/// <returns>Equipment Reference</returns>
		public static Equipment GetEquipmentFromCFEName(string cfeName,Workspace ws){
			// An empty name also raises NullReferenceException, not only a null one.
			if (string.IsNullOrEmpty(cfeName))
				throw new NullReferenceException("cfeName cannot be null");
			Equipment equip =null ;
			if (cfeName.StartsWith("[") && cfeName.EndsWith("]"))
			{
				// Exactly one '~' is accepted. A manufacturer or model that contains '~' is
				// rejected as unparseable.
				string[] parts = cfeName.Split('~');
				
				if(parts.Length == 2) {      
					string manuId = parts[0];
					string equipName = parts[1];
					// Replace removes every bracket, not just the outer pair.
					equipName = equipName.Replace("]", "");
					manuId =  manuId.Replace("[", "");
					
					var equipCol = new EquipmentCollection(ws.GlobalEquipmentConnection);
					equipCol.Query.Where (equipCol.Query.ManufacturerID == manuId && equipCol.Query.EquipmentName == equipName);
					// Load returns false when no row matches. When several rows match, the first
					// one is used.
					if (equipCol.Query.Load())
					{
						equip = equipCol[0];
					}
					else
					{
						throw new ArgumentException(string.Format("Equipment item not found for cfeName {0}",cfeName));
					}
				}
				else {
					throw new ArgumentOutOfRangeException(string.Format("cfeName {0} is unparseable. It should follow the form [manu~equip]",cfeName));
				}
			}
			else
			{
				throw new ArgumentOutOfRangeException(string.Format("cfeName {0} is unparseable. It should follow the form [manu~equip]",cfeName));
			}
			return equip;
		}
		/// <summary>
		/// Gets or Creates a System Reference from an Equipment Instance
		/// </summary>
		/// <param name="cfeName">Equipment ECFE System Name</param>
		/// <param name="cfeLoc">Equipment Location if any</param>
		/// <param name="cfeAlias">Equipment Alias if any</param>
		/// <param name="equip">Equipment Reference in memory</param>
		/// <returns>System Reference</returns>
		public static Systems GetSystemFromCFEName(string cfeName,string cfeLoc,string cfeAlias,Equipment equip)
		{
			// A new Systems object is built on every call, and nothing is looked up. A null equip
			// throws.
			Systems sys = new Systems();
			sys.Sysname = cfeName;
			sys.Alias = cfeAlias;
			sys.Location = cfeLoc;
			sys.Manufacturer = equip.ManufacturerID ;
			sys.EquipmentName = equip.EquipmentName;
			return sys;
		}
	}
}
