/*
 * Searches a project's database for cables, systems, circuits and locations whose text contains a
 * search phrase, and reports which column held it. Each of the four static methods builds an
 * EntitySpaces query that ORs a LIKE '%phrase%' test over a fixed list of columns and loads it
 * through the workspace's current project connection. It then walks each loaded row and each
 * column in that row's metadata, and re-tests string values case-insensitively in memory. Every
 * matching column becomes one result item holding the row, the column metadata, the matched text
 * and the row's display key, so one row can give several items. A failed load returns null instead
 * of a list.
 */
using System;
using System.Collections.Generic;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace AldaVio.Find
{
  /// <summary>
  /// Stateless entry points; each method opens its own collection on the workspace connection and
  /// shares nothing with the others.
  /// </summary>
  public static class Find
  {
    /// <summary>
    /// Returns one CableItem per cable column whose string value contains searchString, keyed by
    /// CableNo; null when the query load fails. An empty searchString gives the pattern "%%" and an
    /// always-true Contains, so every non-empty string column of every returned cable becomes an
    /// item.
    /// </summary>
    public static List<CableItem> FindCAbleItems(Workspace ws, string searchString)
    {
      var resultSet = new List<CableItem>();

      // Wraps the phrase in SQL wildcards, e.g. "ab" becomes "%ab%". A '%' or '_' typed by the
      // user also acts as a wildcard here but is literal in the Contains check below, so such rows
      // can be loaded yet produce no item.
      var searchPattern = "%" + searchString + "%";

      CablesCollection cables = new CablesCollection(ws.CurrentProjectConnection);
      
      // Set before the Where calls so that they join with OR: a cable is loaded if any one of the
      // listed columns matches, not all of them.
      cables.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

      cables.Query.Where(cables.Query.CableNo.Like(searchPattern));
      cables.Query.Where(cables.Query.CableType.Like(searchPattern));
      cables.Query.Where(cables.Query.CableTypeManu.Like(searchPattern));
      cables.Query.Where(cables.Query.CreatedBy.Like(searchPattern));
      cables.Query.Where(cables.Query.DestConn.Like(searchPattern));
      cables.Query.Where(cables.Query.DestLoc.Like(searchPattern));
      cables.Query.Where(cables.Query.DestPin.Like(searchPattern));
      cables.Query.Where(cables.Query.DestSys.Like(searchPattern));
      cables.Query.Where(cables.Query.DSTAlias.Like(searchPattern));
      cables.Query.Where(cables.Query.Integrator.Like(searchPattern));
      cables.Query.Where(cables.Query.Length.Like(searchPattern));
      cables.Query.Where(cables.Query.NamedPath.Like(searchPattern));
      cables.Query.Where(cables.Query.ProjectRevision.Like(searchPattern));
      cables.Query.Where(cables.Query.ReplacedBY.Like(searchPattern));
      cables.Query.Where(cables.Query.Sheet.Like(searchPattern));
      cables.Query.Where(cables.Query.SignalType.Like(searchPattern));
      cables.Query.Where(cables.Query.SRCAlias.Like(searchPattern));
      cables.Query.Where(cables.Query.SRCConn.Like(searchPattern));
      cables.Query.Where(cables.Query.SRCLoc.Like(searchPattern));
      cables.Query.Where(cables.Query.SRCPin.Like(searchPattern));
      cables.Query.Where(cables.Query.SRCSys.Like(searchPattern));
      cables.Query.Where(cables.Query.User1.Like(searchPattern));
      cables.Query.Where(cables.Query.User2.Like(searchPattern));
      cables.Query.Where(cables.Query.User3.Like(searchPattern));
      cables.Query.Where(cables.Query.User4.Like(searchPattern));

      // A false result from Load ends the search with null, so callers must handle null as well as
      // an empty list.
      if (!cables.Query.Load()) return null;

      foreach (var cable in cables)
      {
        // Scans every column in the metadata, not only those in the WHERE list, so a row loaded
        // for one column can also report matches in columns the SQL never tested.
        foreach (esColumnMetadata column in cable.es.Meta.Columns)
        {
                        // GetColumn returns the boxed value; numbers, dates and nulls fail the
                        // string test below and are never reported, even if the SQL LIKE matched
                        // them.
                        object value = cable.GetColumn(column.PropertyName);

          string columnValue = null;
          if (value is string)
          {
            // It's a string so let's see if it contains the key phrase
            columnValue = (string)value;
            if (!string.IsNullOrEmpty(columnValue))
            {
              // Upper-casing both sides makes the match case-insensitive whatever the database
              // collation does, e.g. "ab" matches "CABLE-AB1" because "CABLE-AB1" contains "AB".
              // Each hit stores the column metadata so the caller can tell which field matched;
              // CableNo is passed twice as the item's key.
              if (columnValue.ToUpper().Contains(searchString.ToUpper()))
              {
                // If it's in there store the meta data so we know what
                // column the phrase was in.
                                resultSet.Add(
                                        new CableItem(
                                                            cable,
                                                            column,
                                                            true,
                                                            true,
                                                            columnValue,
                                                            cable.CableNo,
                                                            cable.CableNo)
                            );
                
              }
            }
          }
        }
      }

      // Can be empty even though rows loaded, when no string column passes the in-memory Contains
      // check.
      return resultSet;
    }

    /// <summary>
    /// Same search as for cables, over the systems table; items are keyed by Sysname and null is
    /// returned on a failed load.
    /// </summary>
    public static List<SystemItem> FindSystemsItems(Workspace ws, string searchString)
    {
      var resultSet = new List<SystemItem>();

      var searchPattern = "%" + searchString + "%";

      // Unlike the other collections, this one also takes the project's location delimiter from
      // the workspace settings along with the connection.
      SystemsCollection systems = new SystemsCollection(ws.CurrentProjectConnection, 
        ws.Settings.ProjectSettings.LocationDelimeter);

      // Makes the Where calls below OR together, so one matching column is enough to load a
      // system.
      systems.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

      systems.Query.Where(systems.Query.Alias.Like(searchPattern));
      systems.Query.Where(systems.Query.CurrentProjectRevision.Like(searchPattern));
      systems.Query.Where(systems.Query.Elevation.Like(searchPattern));
      systems.Query.Where(systems.Query.EquipmentName.Like(searchPattern));
      systems.Query.Where(systems.Query.Flags.Like(searchPattern));
      systems.Query.Where(systems.Query.IPAddress.Like(searchPattern));
      systems.Query.Where(systems.Query.IsSequencial.Like(searchPattern));
      systems.Query.Where(systems.Query.Location.Like(searchPattern));
      systems.Query.Where(systems.Query.Manufacturer.Like(searchPattern));
      systems.Query.Where(systems.Query.ModifiedOn.Like(searchPattern));
      systems.Query.Where(systems.Query.CreatedOn.Like(searchPattern));
      systems.Query.Where(systems.Query.PowerConsumption.Like(searchPattern));
      systems.Query.Where(systems.Query.PowerConsumptionUnit.Like(searchPattern));
      systems.Query.Where(systems.Query.SubnetMask.Like(searchPattern));
      systems.Query.Where(systems.Query.Sysname.Like(searchPattern));
      systems.Query.Where(systems.Query.SysNameMask.Like(searchPattern));
      systems.Query.Where(systems.Query.Weight.Like(searchPattern));
      systems.Query.Where(systems.Query.WeightUnit.Like(searchPattern));
      systems.Query.Where(systems.Query.User1.Like(searchPattern));
      systems.Query.Where(systems.Query.User2.Like(searchPattern));
      systems.Query.Where(systems.Query.User3.Like(searchPattern));
      systems.Query.Where(systems.Query.User4.Like(searchPattern));

      // Gives null rather than an empty list when Load reports false.
      if (!systems.Query.Load()) return null;

      foreach (var system in systems)
      {
        // Every metadata column is checked, so matches outside the WHERE list are also reported.
        foreach (esColumnMetadata column in system.es.Meta.Columns)
        {
          object value = system.GetColumn(column.PropertyName);

          string columnValue = null;
          if (value is string)
          {
            // It's a string so let's see if it contains the key phrase
            columnValue = (string)value;
            if (!string.IsNullOrEmpty(columnValue))
            {
              // Case-insensitive test on both sides; one SystemItem is added per matching column,
              // with Sysname as its key.
              if (columnValue.ToUpper().Contains(searchString.ToUpper()))
              {
                // If it's in there store the meta data so we know what
                // column the phrase was in.
                resultSet.Add(
                                        new SystemItem(
                                                            system,
                                                            column,
                                                            true,
                                                            true,
                                                            columnValue,
                                                            system.Sysname,
                                                            system.Sysname)
                            );

              }
            }
          }
        }
      }

      // Holds zero or more items per system; the same system may appear once for each column that
      // matched.
      return resultSet;
    }

    /// <summary>
    /// Same search over circuits; items are keyed by CktNO and null is returned on a failed load.
    /// </summary>
    public static List<CircuitItem> FindCircuitItems(Workspace ws, string searchString)
    {
      var resultSet = new List<CircuitItem>();

      var searchPattern = "%" + searchString + "%";

      CircuitsCollection circuits = new CircuitsCollection(ws.CurrentProjectConnection);

      // Switches the Where calls below to OR, so a circuit loads if any listed column matches.
      circuits.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

      circuits.Query.Where(circuits.Query.CktDescription.Like(searchPattern));
      circuits.Query.Where(circuits.Query.CktDst.Like(searchPattern));
      circuits.Query.Where(circuits.Query.CktDstLocation.Like(searchPattern));
      circuits.Query.Where(circuits.Query.CktDstPort.Like(searchPattern));
      circuits.Query.Where(circuits.Query.CktNO.Like(searchPattern));
      circuits.Query.Where(circuits.Query.IPAddress.Like(searchPattern));      
      circuits.Query.Where(circuits.Query.CktSrc.Like(searchPattern));
      circuits.Query.Where(circuits.Query.CktSrcLocation.Like(searchPattern));
      circuits.Query.Where(circuits.Query.CktSrcPort.Like(searchPattern));
      circuits.Query.Where(circuits.Query.ModifiedOn.Like(searchPattern));
      circuits.Query.Where(circuits.Query.CreatedOn.Like(searchPattern));
      circuits.Query.Where(circuits.Query.CktStrandCount.Like(searchPattern));
      circuits.Query.Where(circuits.Query.InServiceDate.Like(searchPattern));
      circuits.Query.Where(circuits.Query.Owner.Like(searchPattern));
      circuits.Query.Where(circuits.Query.Status.Like(searchPattern));
      circuits.Query.Where(circuits.Query.SubNetMask.Like(searchPattern));
      circuits.Query.Where(circuits.Query.User1.Like(searchPattern));
      circuits.Query.Where(circuits.Query.User2.Like(searchPattern));
      circuits.Query.Where(circuits.Query.User3.Like(searchPattern));
      circuits.Query.Where(circuits.Query.User4.Like(searchPattern));

      // Null here, not an empty list, when Load reports false.
      if (!circuits.Query.Load()) return null;

      foreach (var circuit in circuits)
      {
        // Walks all metadata columns of each circuit, not just the twenty queried ones.
        foreach (esColumnMetadata column in circuit.es.Meta.Columns)
        {
          object value = circuit.GetColumn(column.PropertyName);

          string columnValue = null;
          if (value is string)
          {
            // It's a string so let's see if it contains the key phrase
            columnValue = (string)value;
            if (!string.IsNullOrEmpty(columnValue))
            {
              // Matching ignores case; each hit adds a CircuitItem carrying the column and CktNO.
              if (columnValue.ToUpper().Contains(searchString.ToUpper()))
              {
                // If it's in there store the meta data so we know what
                // column the phrase was in.
                resultSet.Add(
                                        new CircuitItem(
                                                            circuit,
                                                            column,
                                                            true,
                                                            true,
                                                            columnValue,
                                                            circuit.CktNO,
                                                            circuit.CktNO)
                            );

              }
            }
          }
        }
      }

      // May list a circuit several times, once per matching column.
      return resultSet;
    }

    /// <summary>
    /// Same search over locations, but through a separately built query over six columns; items are
    /// keyed by QualifiedLocation.
    /// </summary>
    public static List<LocationItem> FindLocationItems(Workspace ws, string searchString)
    {
      var resultSet = new List<LocationItem>();

      var searchPattern = "%" + searchString + "%";

      LocationsCollection locations = new LocationsCollection(ws.CurrentProjectConnection);

      locations.Query.es.DefaultConjunction = EntitySpaces.DynamicQuery.esConjunction.Or;

      // A standalone query with alias "a" is built and handed to Load, so its own conjunction is
      // set to OR on the next line to join the six LIKE tests.
      LocationsQuery q = new LocationsQuery("a");
      q.es.DefaultConjunction = esConjunction.Or;
      q.Where(q.Building.Like(searchPattern));
      q.Where(q.Campus.Like(searchPattern));
      q.Where(q.Description.Like(searchPattern));
      q.Where(q.Floor.Like(searchPattern));
      q.Where(q.Rack.Like(searchPattern));
      q.Where(q.Room.Like(searchPattern));

      // Loads the collection from q; a false result gives null.
      if (!locations.Load(q)) return null;

      foreach (var location in locations)
      {
        // All location columns are re-checked in memory, so string fields beyond the six queried
        // can also yield items.
        foreach (esColumnMetadata column in location.es.Meta.Columns)
        {
          object value = location.GetColumn(column.PropertyName);

          string columnValue = null;
          if (value is string)
          {
            // It's a string so let's see if it contains the key phrase
            columnValue = (string)value;
            if (!string.IsNullOrEmpty(columnValue))
            {
              // Case-insensitive containment; e.g. "flr" matches "FLR-2". Each hit records the
              // column and the QualifiedLocation.
              if (columnValue.ToUpper().Contains(searchString.ToUpper()))
              {
                // If it's in there store the meta data so we know what
                // column the phrase was in.
                resultSet.Add(
                                        new LocationItem(
                                                            location,
                                                            column,
                                                            true,
                                                            true,
                                                            columnValue,
                                                            location.QualifiedLocation,
                                                            location.QualifiedLocation)
                            );

              }
            }
          }
        }
      }

      // One entry per matching column of each location, possibly several for one location.
      return resultSet;
    }
  }    
}
