/*
 * Builds and allocates system names from a format definition: a master record plus detail rows,
 * each pairing a field name with a regex fragment. EnsureRegex compiles the details into a simple
 * mask and a named-group mask stored on the master. GetLikeString turns a system's values into a
 * wildcard search pattern. GetNewNumberEx assembles a concrete name, taking its number from a
 * NextNumbers counter row that it advances. BuildSysNameString redraws until the name is free and
 * records the starting counter for RevertNextNumber. GetAvailableList and GetNewNumber parse
 * existing names by their named sequence group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using AldaVio.HelperClasses;
using AldaVio.Enums;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.Core;

namespace AldaVio
{
    /// <summary>
    /// The three public properties hold state shared between calls: each draw in GetNewNumberEx or
    /// BuildSysNameString overwrites them, so they describe only the most recent call on this
    /// instance.
    /// </summary>
    public class SysNameHelper
    {
        /// <summary>
        /// Workspace that supplies the project connection and the project settings read by every
        /// database call in this class.
        /// </summary>
        Workspace m_ws;
        /// <summary>
        /// Replaced in the constructor by the character count of the LeadingZeros setting; 4 holds
        /// only until then.
        /// </summary>
        int LeadingZeroLength = 4;
        /// <summary>
        /// Counter value printed by the last sequence draw in GetNewNumberEx, captured before the
        /// row was advanced.
        /// </summary>
        private Int64 lngTheNumberPart;
        /// <summary>
        /// SequenceKey of the NextNumbers row that the last draw used, suitable for
        /// IncrementNextNumber or RevertNextNumber.
        /// </summary>
        private string strTheSeqenceKey;
        /// <summary>
        /// Counter value from the first draw of the last BuildSysNameString call, kept so the
        /// counter can be rolled back to it.
        /// </summary>
        private Int64 lngRevertToThis;

        /// <summary>
        /// Requires ws with non-null Settings.ProjectSettings.LeadingZeros, because its Length is
        /// read directly.
        /// </summary>
        public SysNameHelper(Workspace ws)
        {
            this.LeadingZeroLength = 4;
            m_ws = ws;
            string LeadingZeros = m_ws.Settings.ProjectSettings.LeadingZeros;
            LeadingZeroLength = LeadingZeros.Length;
        }

        public Int64 TheNumberPart
        {
            get { return lngTheNumberPart; }
            set { lngTheNumberPart = value; }
        }

        public string TheSeqenceKey
        {
            get { return strTheSeqenceKey; }
            set { strTheSeqenceKey = value; }
        }

        /// <summary>
        /// Passing this with TheSeqenceKey to RevertNextNumber resets the counter to the value the
        /// first candidate of BuildSysNameString used.
        /// </summary>
        public Int64 RevertToThis
        {
            get { return lngRevertToThis; }
            set { lngRevertToThis = value; }
        }

        /// <summary>
        /// Example with the default details Location (\w{2}), Elevation (\w{1}) and SequenceNumber
        /// (\d+): the simple mask is (\w{2})(\w{1})(\d+) and the complex one is
        /// (?&lt;Location&gt;(\w{2}))(?&lt;Elevation&gt;(\w{1}))(\d+). Both are saved on master
        /// before the simple mask is returned.
        /// </summary>
        public string EnsureRegex(SysNameFormatMaster master, SysNameFormatDetailCollection col)
        {
            StringBuilder sbComplex = new StringBuilder();
            StringBuilder sbSimple = new StringBuilder();

            //  Sorting the Detail collection based on order
            col.Filter = from m in col.AsQueryable()
                         orderby m.Order
                         select m;

            foreach (SysNameFormatDetail detail in col)
            {
                // The comparison ignores case, so any spelling of the sequence field name takes
                // the ungrouped branch.
                if (detail.Field.ToLower() != Constants.strSequenceNumber.ToLower())
                {
                    sbComplex.Append(@"(?<" + detail.Field + @">");
                    sbComplex.Append(detail.Format);
                    sbComplex.Append(")");

                    sbSimple.Append(detail.Format);
                }
                else
                {
                    // The sequence fragment is appended without a surrounding named group, so in
                    // the complex mask it can only be reached through whatever groups its own
                    // Format defines.
                    sbComplex.Append(detail.Format);
                    sbSimple.Append(detail.Format);
                }
            }
            master.FormatMaskSimple = sbSimple.ToString();
            master.FormatMaskComplex = sbComplex.ToString();
            // Saving here writes both masks to the master row at once; callers only receive the
            // simple mask.
            master.Save();

            return sbSimple.ToString();
        }

        /// <summary>
        /// Seeds a project with a three-part format. The parts are two word characters of Location,
        /// one of Elevation, and a digit run of SequenceNumber keyed on Elevation. The format is
        /// marked selected and its simple mask is written onto every existing system.
        /// </summary>
        internal void CreateDefaultFormat(Workspace ws)
        {
            //  Adding a new SysNameFormat

            SysNameFormatMasterCollection snfmc = new SysNameFormatMasterCollection(m_ws.CurrentProjectConnection);
            snfmc.LoadAll();

            SysNameFormatMaster nfmaster = snfmc.AddNew();
            nfmaster.FormatName = "SysName Format";
            nfmaster.FormatDescription = "Format for SysName";
            nfmaster.FormatGUID = Guid.NewGuid();

            // The master is saved first; the three details are added afterwards and written by the
            // second Save further down.
            snfmc.Save();


            SysNameFormatDetail nfdetailLocation = nfmaster.SysNameFormatDetailCollectionByFKSysNameFormatDetail.AddNew();
            nfdetailLocation.Field = "Location";
            nfdetailLocation.Format = @"(\w{2})";
            nfdetailLocation.Order = 0;
            nfdetailLocation.FormatName = nfmaster.FormatName;

            SysNameFormatDetail nfdetailElevation = nfmaster.SysNameFormatDetailCollectionByFKSysNameFormatDetail.AddNew();
            nfdetailElevation.Field = "Elevation";
            nfdetailElevation.Format = @"(\w{1})";
            nfdetailElevation.Order = 1;
            nfdetailElevation.FormatName = nfmaster.FormatName;

            SysNameFormatDetail nfdetailSeq = nfmaster.SysNameFormatDetailCollectionByFKSysNameFormatDetail.AddNew();
            nfdetailSeq.Field = @"SequenceNumber";
            nfdetailSeq.Format = @"(\d+)";
            nfdetailSeq.Order = 2;
            nfdetailSeq.FormatName = nfmaster.FormatName;
            // SeqOn names Elevation as the field whose value becomes the counter key in
            // GetNewNumberEx, provided the Elevation detail is visited before the sequence detail.
            nfdetailSeq.SeqOn = @"Elevation";

            // Marked as the selected format before the second Save writes it together with its
            // three details.
            nfmaster.SelectedFormat = true;
            snfmc.Save();

            // A second helper on the same workspace compiles the masks; EnsureRegex also orders
            // the details by Order and saves the master once more.
            SysNameHelper snh = new SysNameHelper(m_ws);
            string strFormatMask = snh.EnsureRegex(nfmaster, nfmaster.SysNameFormatDetailCollectionByFKSysNameFormatDetail);
            SystemsCollection sc = new SystemsCollection(m_ws.CurrentProjectConnection, 
                m_ws.Settings.ProjectSettings.LocationDelimeter);
            sc.LoadAll();

            // Every loaded system gets the simple mask, replacing whatever mask it had; the single
            // Save below writes them all.
            foreach (Systems s in sc)
            {
                s.SysNameMask = strFormatMask;
            }
            sc.Save();
        }

        /// <summary>
        /// Builds a pattern for names that share this system's sequence group. The detail for the
        /// SeqOn field is rendered from the system's own value, the sequence detail contributes its
        /// raw Format, and every other detail, delimiters included, becomes wildcards sized from
        /// the quantifier in its Format. Returns null for a null system.
        /// </summary>
        public string GetLikeString(Systems s, SysNameFormatMaster master)
        {
            if (s == null)
                return null;

            StringBuilder sbLikeStr = new StringBuilder();
            string strSeqOn = string.Empty;

            // Only the first detail carrying a SeqOn value is used; any later ones are ignored.
            foreach (SysNameFormatDetail detail in master.SysNameFormatDetailCollectionByFKSysNameFormatDetail)
            {
                if (!string.IsNullOrEmpty(detail.SeqOn))
                {
                    strSeqOn = detail.SeqOn;
                    break;
                }
            }

            // Loop through all details in the format definition
            foreach (SysNameFormatDetail detail in master.SysNameFormatDetailCollectionByFKSysNameFormatDetail)
            {
                // Case-insensitive match against the SeqOn field; at most this one detail is
                // rendered from the system's values, all others go to the wildcard branch.
                if (!string.IsNullOrEmpty(strSeqOn) && detail.Field.ToLower() == strSeqOn.ToLower())
                {
                    switch (detail.Field.ToUpper())
                    {
                        case "DELIMITER":
                            sbLikeStr.Append(detail.Format);
                            break;
                        case "SEQUENCENUMBER":
                            // Reached only when SeqOn names the sequence field itself; continue
                            // leaves no text at all for this detail.
                            continue;
                        // When the Format finds nothing in the value, Match.ToString() is empty
                        // and nothing is appended for this detail.
                        case "MANUFACTURER":
                            if (string.IsNullOrEmpty(s.Manufacturer))
                            {
                                // An empty value has nothing to match, so a group of one or more
                                // word characters is appended in its place.
                                sbLikeStr.Append(@"(\w+)");
                                continue;
                            }
                            // Get a match on the existing SysName in the DB
                            // to the current details Regex
                            Match mc = Regex.Match(s.Manufacturer, detail.Format);

                            // Append the match to our SearchString
                            sbLikeStr.Append(mc.ToString());
                            break;
                        // This and the remaining field cases repeat the Manufacturer handling for
                        // their own property: (\w+) when the value is empty, otherwise the first
                        // match of the detail's Format in the value.
                        case "EQUIPMENT-NAME":
                            if (string.IsNullOrEmpty(s.EquipmentName))
                            {
                                sbLikeStr.Append(@"(\w+)");
                                continue;
                            }
                            // Get a match on the existing SysName in the DB
                            // to the current details Regex
                            Match mceq = Regex.Match(s.EquipmentName, detail.Format);

                            // Append the match to our SearchString
                            sbLikeStr.Append(mceq.ToString());
                            break;
                        case "EQUIPMENT-TYPE":
                            if (string.IsNullOrEmpty(s.EquipmentType))
                            {
                                sbLikeStr.Append(@"(\w+)");
                                continue;
                            }
                            // Get a match on the existing SysName in the DB
                            // to the current details Regex
                            Match mcet = Regex.Match(s.EquipmentType, detail.Format);

                            // Append the match to our SearchString
                            sbLikeStr.Append(mcet.ToString());
                            break;
                        case "LOCATION":
                            if (string.IsNullOrEmpty(s.Location))
                            {
                                sbLikeStr.Append(@"(\w+)");
                                continue;
                            }
                            // Get a match on the existing SysName in the DB
                            // to the current details Regex
                            Match mcl = Regex.Match(s.Location, detail.Format);

                            // Append the match to our SearchString
                            sbLikeStr.Append(mcl.ToString());
                            break;
                        case "ELEVATION":
                            if (string.IsNullOrEmpty(s.Elevation))
                            {
                                sbLikeStr.Append(@"(\w+)");
                                continue;
                            }
                            // Get a match on the existing SysName in the DB
                            // to the current details Regex
                            Match mce = Regex.Match(s.Elevation, detail.Format);

                            // Append the match to our SearchString
                            sbLikeStr.Append(mce.ToString());
                            break;
                        case "USER1":
                            if (string.IsNullOrEmpty(s.User1))
                            {
                                sbLikeStr.Append(@"(\w+)");
                                continue;
                            }
                            // Get a match on the existing SysName in the DB
                            // to the current details Regex
                            Match mcu1 = Regex.Match(s.User1, detail.Format);

                            // Append the match to our SearchString
                            sbLikeStr.Append(mcu1.ToString());
                            break;
                        case "USER2":
                            if (string.IsNullOrEmpty(s.User2))
                            {
                                sbLikeStr.Append(@"(\w+)");
                                continue;
                            }
                            // Get a match on the existing SysName in the DB
                            // to the current details Regex
                            Match mcu2 = Regex.Match(s.User2, detail.Format);

                            // Append the match to our SearchString
                            sbLikeStr.Append(mcu2.ToString());
                            break;
                        case "USER3":
                            if (string.IsNullOrEmpty(s.User3))
                            {
                                sbLikeStr.Append(@"(\w+)");
                                continue;
                            }
                            // Get a match on the existing SysName in the DB
                            // to the current details Regex
                            Match mcu3 = Regex.Match(s.User3, detail.Format);

                            // Append the match to our SearchString
                            sbLikeStr.Append(mcu3.ToString());
                            break;
                        case "USER4":
                            if (string.IsNullOrEmpty(s.User4))
                            {
                                sbLikeStr.Append(@"(\w+)");
                                continue;
                            }
                            // Get a match on the existing SysName in the DB
                            // to the current details Regex
                            Match mcu4 = Regex.Match(s.User4, detail.Format);

                            // Append the match to our SearchString
                            sbLikeStr.Append(mcu4.ToString());
                            break;
                        default:
                            // A SeqOn field without a case here contributes nothing to the
                            // pattern.
                            continue;
                    }
                }
                else
                {
                    // Compared upper-cased on both sides, so any casing of the sequence field name
                    // lands here.
                    if (detail.Field.ToUpper() == Constants.strSequenceNumber.ToUpper())
                    {
                        // Sequence will match any currently 
                        // in our DB for this place in the SysName
                        sbLikeStr.Append(detail.Format);
                    }
                    // Otherwise determine that many underscores should be added as wildcard chars
                    else
                    {
                        //  Get the range for this element in the current detail
                        RangeMinMax myRange = GetLengthRangeFromRegexPart(detail.Format);

                        // Do a little exception checking here
                        if (myRange == null)
                        {
                            // No brace quantifier in the Format: a single underscore, which stands
                            // for exactly one character in the search.
                            sbLikeStr.Append(@"_");
                        }
                        else if (myRange != null && myRange.max != myRange.min)
                        {
                            // We are using % here because we need the search wildcard to be greedy
                            // in the DB looking for matches
                            sbLikeStr.Append(@"%");
                        }
                        else
                        {
                            // Append the specified number of wildcards to match in our DB
                            for (int idx = 0; idx < myRange.max; idx++)
                            {
                                // Fixed width: (\w{2}) yields range 2..2 and appends two
                                // underscores. A range such as (\w{1,3}) has differing bounds and
                                // took the % branch above.
                                sbLikeStr.Append(Constants.chrUnderScore);
                            }
                        }
                    }
                }
            }
            // Example for the default format keyed on Elevation, details visited in Order, system
            // Elevation "B": Location (\w{2}) adds "__", Elevation adds "B", and the sequence
            // detail adds its Format.
            return sbLikeStr.ToString();
        }

        /// <summary>
        /// Takes an existing name and a mask with named groups and returns the next name. The
        /// sequence group is incremented with zero padding to its old width, then the
        /// SSNFMDSufPreSerNo group is advanced by IncrementString. When the sequence group exists
        /// but MaxNo does not fully match, or the group is empty, Constants.String0 is returned
        /// instead.
        /// </summary>
        public string GetNewNumber(string MaxNo, string regexGrouped)
        {
            Regex regexToPartition = new Regex(regexGrouped);

            //  Checking which Groups Exists
            bool SeqPresent = false;
            bool SufPreSerPresent = false;
            string SufPreSer = string.Empty;
            // Group names are upper-cased before comparing, so only an upper-case constant can
            // ever match here.
            foreach (string g in regexToPartition.GetGroupNames())
            {
                if (g.ToUpper() == Constants.SSNFMDSequenceNumber)
                {
                    SeqPresent = true;
                }

                if (g.ToUpper() == Constants.SSNFMDSufPreSerNo)
                {
                    SufPreSerPresent = true;
                }
            }


            //  Incrementing the MaxNo
            if (SeqPresent)
            {
                //  Check whether the Max matches the Regex
                if (!Regex.IsMatch(MaxNo, regexGrouped))
                {
                    return Constants.String0;
                }

                Match m = Regex.Match(MaxNo, regexGrouped);
                // The match must span all of MaxNo; a mask that matches only part of the name
                // returns String0 rather than editing that part.
                if (m == null || m.Value == null || m.Value.Length != MaxNo.Length)
                {
                    return Constants.String0;
                }

                string Value = Regex.Match(MaxNo, regexGrouped).Groups[Constants.SSNFMDSequenceNumber].Value.ToString();
                if (string.IsNullOrEmpty(Value))
                {
                    return Constants.String0;
                }

                //  Get the Group
                Group g = Regex.Match(MaxNo, regexGrouped).Groups[Constants.SSNFMDSequenceNumber];

                //  Increment the number
                int ValueNo = Convert.ToInt32(Value);
                // The digits are parsed as an int, so a group beyond Int32 range throws
                // OverflowException and non-digits throw FormatException.
                ValueNo++;
                // Padding keeps the width when possible: "009" becomes "010", while "999" becomes
                // "1000" and lengthens the name when spliced in by stuff.
                Value = ValueNo.ToString().PadLeft(Value.Length, Constants.char0);

                //  Replace
                MaxNo = stuff(MaxNo, g.Index, g.Length, Value.Length, Value);
            }

            if (SufPreSerPresent)
            {
                // The regex runs again on the possibly lengthened MaxNo, so the index of this
                // group reflects the sequence replacement made above.
                string strSufPreSer = Regex.Match(MaxNo, regexGrouped).Groups[Constants.SSNFMDSufPreSerNo].Value.ToString();
                if (string.IsNullOrEmpty(strSufPreSer))
                {
                    return Constants.String0;
                }

                //  Get the Group
                Group gSer = Regex.Match(MaxNo, regexGrouped).Groups[Constants.SSNFMDSufPreSerNo];
                // stuff1 writes back only as many characters as the group had, so the name keeps
                // its length: "ab" becomes "ac", while a one-letter "z" increments to "aa" and is
                // written as "a".
                string NewSufPreNo = IncrementString(strSufPreSer);

                //  Replace
                MaxNo = stuff1(MaxNo, gSer.Index, gSer.Length, NewSufPreNo);
            }

            //  Return the Generated Number
            return MaxNo;
        }

        /// <summary>
        /// Checks for duplicates over the name of the workspace's current project connection.
        /// </summary>
        public string BuildSysNameString(Systems s, SysNameFormatMaster master)
        {
            return BuildSysNameString(s, master, m_ws.CurrentProjectConnection.Name);
        }

        /// <summary>
        /// Draws a candidate with GetNewNumberEx, then redraws while a system with that Sysname
        /// already exists on the named connection; each draw advances the counter. It stops when
        /// the name is free, when a redraw returns the same text, or straight away when
        /// DisableFindNextSysName is set.
        /// </summary>
        public string BuildSysNameString(Systems s, SysNameFormatMaster master, string connectionName)
        {
            StringBuilder sbNewSearch = new StringBuilder();
            string sysname = GetNewNumberEx(s, master);

            // Captured once, before any retry, so a later RevertNextNumber can return the counter
            // to the value the first candidate used.
            RevertToThis = TheNumberPart;

            while (true)
            {
                // Created on each pass, so each pass runs its own single query.
                SystemsCollection TheSubqueriedGroupOfSystems = new SystemsCollection();

                // A name that still contains the sequence field's name text is returned as it is,
                // without any lookup.
                if (sysname.Contains(Constants.strSequenceNumber))
                    return sysname;

                if (m_ws.Settings.ProjectSettings.DisableFindNextSysName)
                    break;

                TheSubqueriedGroupOfSystems.es.Connection.Name = connectionName;
                TheSubqueriedGroupOfSystems.Query.Where(TheSubqueriedGroupOfSystems.Query.Sysname == sysname);
                // A successful load means some system already carries this name, so another number
                // is drawn.
                if (TheSubqueriedGroupOfSystems.Query.Load())
                {
                    //  Incrementing the Next Number
                    string newSys = GetNewNumberEx(s, master);

                    //  This means that the number could not be incremented
                    if (newSys == sysname)
                    {
                        // Identical text after a redraw means the name does not depend on the
                        // counter, for example a format without a sequence detail, so the taken
                        // name is returned.
                        break;
                    }
                    else
                    {
                        sysname = newSys;
                    }
                }
                else
                {
                    break;
                }
            }

            // sbNewSearch holds nothing at this point, so the result is simply sysname.
            return sbNewSearch.Append(sysname).ToString();
        }

        /// <summary>
        /// Converts systems into SysNameInfo entries. A system whose Available flag is true becomes
        /// Available and the rest become ExistingInUse, and equal entries are merged. With
        /// fillGaps, numbers missing between a system and the next one in the collection become
        /// GapInSequence entries. Gap detection therefore depends on the collection's order.
        /// </summary>
        public List<SysNameInfo> GetAvailableList(SystemsCollection TheSubqueriedGroupOfSystems, bool fillGaps, string regexGrouped)
        {
            List<SysNameInfo> theList = new List<SysNameInfo>();
            string strLastValue = string.Empty;
            string strLastSeq = string.Empty;
            SysNameInfo sysnameitem = null;

            using (HourGlass oWait = new HourGlass())
            {
                // Handle if we are dealing with a format with no integer
                string strValRegExTest = Regex.Match("CheckMe", regexGrouped).Groups[Constants.SSNFMDSequenceNumber].Value;

                // The numeric branch below runs only when the mask matches inside the text
                // "CheckMe" with a non-empty sequence group; in every other case this branch lists
                // the systems.
                if (string.IsNullOrEmpty(strValRegExTest))
                {
                    for (int idx = 0; idx <= TheSubqueriedGroupOfSystems.Count - 1; idx++)
                    {
                        // Check for null systems
                        if (TheSubqueriedGroupOfSystems[idx] == null || string.IsNullOrEmpty(TheSubqueriedGroupOfSystems[idx].Sysname))
                            continue;

                        if (TheSubqueriedGroupOfSystems[idx].Available != null && TheSubqueriedGroupOfSystems[idx].Available.Value)
                        {
                            sysnameitem = new SysNameInfo(TheSubqueriedGroupOfSystems[idx].Sysname, TheSubqueriedGroupOfSystems[idx].Manufacturer, TheSubqueriedGroupOfSystems[idx].EquipmentName, TheSubqueriedGroupOfSystems[idx].Location, TheSubqueriedGroupOfSystems[idx].Elevation, AvailableStatus.Available, TheSubqueriedGroupOfSystems[idx].SysNameGUID);
                            sysnameitem.sysnamePK = TheSubqueriedGroupOfSystems[idx].SysNameGUID.Value;
                            strLastSeq = TheSubqueriedGroupOfSystems[idx].Sysname;

                            continue;
                        }

                        // Each system not flagged available becomes an ExistingInUse entry
                        // carrying its SysNameGUID as sysnamePK.
                        sysnameitem = new SysNameInfo(TheSubqueriedGroupOfSystems[idx].Sysname, TheSubqueriedGroupOfSystems[idx].Manufacturer, TheSubqueriedGroupOfSystems[idx].EquipmentName, TheSubqueriedGroupOfSystems[idx].Location, TheSubqueriedGroupOfSystems[idx].Elevation, AvailableStatus.ExistingInUse, TheSubqueriedGroupOfSystems[idx].SysNameGUID);
                        sysnameitem.sysnamePK = TheSubqueriedGroupOfSystems[idx].SysNameGUID.Value;
                        strLastSeq = TheSubqueriedGroupOfSystems[idx].Sysname;

                        // Add, but ensure no duplicates (edge case)
                        if (theList.Contains(sysnameitem))
                        {
                            // An item equal to one already listed, by SysNameInfo's own equality,
                            // marks the listed entry Taken and gives it this system's GUID.
                            theList[theList.IndexOf(sysnameitem)].Status = AvailableStatus.ExistingInUse;
                            theList[theList.IndexOf(sysnameitem)].sysnamePK = TheSubqueriedGroupOfSystems[idx].SysNameGUID.Value;
                        }
                        else
                        {
                            theList.Add(sysnameitem);
                        }
                    }
                }
                else  // else, regex on sysname to retrieve numeric value
                {
                    for (int idx = 0; idx <= TheSubqueriedGroupOfSystems.Count - 1; idx++)
                    {
                        // Check for null systems
                        if (TheSubqueriedGroupOfSystems[idx] != null && !string.IsNullOrEmpty(TheSubqueriedGroupOfSystems[idx].Sysname))
                        {
                            // Extracts the sequence group from this system's name; names the mask
                            // does not match give empty text and are left out of the list
                            // entirely.
                            string strValue1 = Regex.Match(TheSubqueriedGroupOfSystems[idx].Sysname, regexGrouped).Groups[Constants.SSNFMDSequenceNumber].Value.ToString();

                            if (!string.IsNullOrEmpty(strValue1))
                            {
                                if (TheSubqueriedGroupOfSystems[idx].Available != null && TheSubqueriedGroupOfSystems[idx].Available.Value)
                                {
                                    sysnameitem = new SysNameInfo(TheSubqueriedGroupOfSystems[idx].Sysname, TheSubqueriedGroupOfSystems[idx].Manufacturer, TheSubqueriedGroupOfSystems[idx].EquipmentName, TheSubqueriedGroupOfSystems[idx].Location, TheSubqueriedGroupOfSystems[idx].Elevation, AvailableStatus.Available, TheSubqueriedGroupOfSystems[idx].SysNameGUID);
                                }
                                else
                                {
                                    sysnameitem = new SysNameInfo(TheSubqueriedGroupOfSystems[idx].Sysname, TheSubqueriedGroupOfSystems[idx].Manufacturer, TheSubqueriedGroupOfSystems[idx].EquipmentName, TheSubqueriedGroupOfSystems[idx].Location, TheSubqueriedGroupOfSystems[idx].Elevation, AvailableStatus.ExistingInUse, TheSubqueriedGroupOfSystems[idx].SysNameGUID);
                                }
                                sysnameitem.sysnamePK = TheSubqueriedGroupOfSystems[idx].SysNameGUID.Value;
                                strLastSeq = TheSubqueriedGroupOfSystems[idx].Sysname;
                                strLastValue = strValue1;

                                // Add, but ensure no duplicates (edge case)
                                if (theList.Contains(sysnameitem))
                                {
                                    // A system in use marks the listed entry Taken and gives it its GUID.
                                    if (sysnameitem.Status == AvailableStatus.ExistingInUse)
                                    {
                                        theList[theList.IndexOf(sysnameitem)].Status = AvailableStatus.ExistingInUse;
                                        theList[theList.IndexOf(sysnameitem)].sysnamePK = TheSubqueriedGroupOfSystems[idx].SysNameGUID.Value;
                                    }
                                }
                                else
                                {
                                    theList.Add(sysnameitem);
                                }

                                /*
                                    Gaps in SysName Lines when they are created on the diagram.
                                    When you create a new wire you may name it, for example, line 12-2-1.

                                    If "Fill gaps when showing available Id's" is NOT checked, the available
                                    Id's will be shown.  (12-2-1 to 12-3-1 will be shown, but not the one between 2 and 3.
                                    12-2-1 would then be a gap.)

                                    If "Fill gaps when showing available Id's" is checked the values that
                                    fall between existing ones are added as gaps, for example, when you
                                    create a line 12-3-1 after having created 12-2-1.
                                */

                                if (fillGaps)
                                {
                                    // The last system has no successor, so no gaps are added after
                                    // it.
                                    if (idx + 1 <= TheSubqueriedGroupOfSystems.Count - 1)
                                    {
                                        // The successor is parsed the same way; if it has no
                                        // sequence value, no gap is inferred.
                                        string sNextSequenceNumber = Regex.Match(TheSubqueriedGroupOfSystems[idx + 1].Sysname, regexGrouped).Groups[Constants.SSNFMDSequenceNumber].Value.ToString();
                                        if (!string.IsNullOrEmpty(sNextSequenceNumber))
                                        {
                                            int currentSequenceNumber = Convert.ToInt32(strValue1);
                                            int nextSequenceNumber = Convert.ToInt32(sNextSequenceNumber);

                                            // Two names with the same number need no gap entries
                                            // between them.
                                            if (currentSequenceNumber == nextSequenceNumber)
                                            {
                                                strLastSeq = TheSubqueriedGroupOfSystems[idx].Sysname;
                                                strLastValue = strValue1;
                                            }
                                            else
                                            {
                                                // Consecutive numbers, such as 4 followed by 5,
                                                // leave nothing in between; continue moves on to the
                                                // next system.
                                                if (currentSequenceNumber + 1 == nextSequenceNumber)
                                                {
                                                    strLastSeq = TheSubqueriedGroupOfSystems[idx].Sysname;
                                                    strLastValue = strValue1;
                                                    continue;
                                                }
                                                else
                                                {
                                                    strLastValue = strValue1;
                                                    strLastSeq = TheSubqueriedGroupOfSystems[idx].Sysname;

                                                    //  Insert remaining values as Available
                                                    for (int idx3 = Convert.ToInt32(strLastValue) + 1; idx3 < nextSequenceNumber; idx3++)
                                                    {
                                                        // DoEvents lets the window process messages while a
                                                        // long gap is being filled under the hourglass
                                                        // cursor.
                                                        System.Windows.Forms.Application.DoEvents();

                                                        // Gap names reuse the current name with its number
                                                        // text replaced. For current "L-004", value "004"
                                                        // and next number 7, the entries "L-005" and "L-006"
                                                        // are produced. string.Replace swaps every
                                                        // occurrence of that text in the name.
                                                        sysnameitem = new SysNameInfo(strLastSeq.Replace(strLastValue, idx3.ToString().PadLeft(strLastValue.Length, Constants.char0)), null, string.Empty, null, null, AvailableStatus.GapInSequence, default(Guid?));
                                                        // Contains relies on SysNameInfo's own equality, so
                                                        // an equal gap entry is added only once.
                                                        if (!theList.Contains(sysnameitem))
                                                        {
                                                            theList.Add(sysnameitem);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Return findings
            return theList;
        }

        /// <summary>
        /// Reads the last brace quantifier in a regex fragment as a RangeMinMax: "(\w{2})" gives
        /// 2..2 and "(\w{1,3})" gives 1..3. No '{' or a comma list without exactly two parts gives
        /// null. An empty or non-numeric bound such as in "{2,}" throws FormatException.
        /// </summary>
        public RangeMinMax GetLengthRangeFromRegexPart(string regexPart)
        {
            int nStartIndex = regexPart.LastIndexOf('{') + 1;

            if (nStartIndex == 0)
            {
                return null;
            }

            // We have a detail structured as "abc{n}"
            string rangeExtract = string.Empty;
            // Distance from just after the last '{' to the last '}': for "(\w{2})" that is 5 - 4 =
            // 1, extracting "2".
            int nLen = regexPart.LastIndexOf('}') - nStartIndex;

            // abc{2,4}
            if (regexPart.IndexOf(Constants.chrComma) > 0)
            {
                // The comma test scans the whole fragment, so a comma anywhere in it selects this
                // branch.
                rangeExtract = regexPart.Substring(nStartIndex, nLen);
                string[] rangeParts = rangeExtract.Split(Constants.chrComma);

                if (rangeParts.Length == 2)
                {
                    return new RangeMinMax(Convert.ToInt32(rangeParts[0]), Convert.ToInt32(rangeParts[1]));
                }

                return null;
            }
            // abc{3}
            else
            {
                rangeExtract = regexPart.Substring(nStartIndex, nLen);
                return new RangeMinMax(Convert.ToInt32(rangeExtract), Convert.ToInt32(rangeExtract));
            }
        }

        /// <summary>
        /// Advances a string like an odometer over letters: "abc" becomes "abd", "az" becomes "ba",
        /// and "zz" becomes Constants.ConstA followed by "aa". Null or empty yields ConstA. Any
        /// last character below 'z' is bumped by one code point, so "9" becomes ":".
        /// </summary>
        public string IncrementString(string s)
        {
            if (s == null || s.Length == 0)
            {
                return Constants.ConstA;
            }

            char tail = s[s.Length - 1];
            string head = s.Substring(0, s.Length - 1);
            if (tail < 'z')
            {
                tail++;
                return head + tail;
            }
            else
            {

                // tail == 'z', so set tail to 'a' and increment the head
                return IncrementString(head) + 'a';
            }
        }

        /// <summary>
        /// Returns s with substrlength characters at offset replaced by all of newstr. For s
        /// "AB009", offset 2, length 3 and "010" the result is "AB010", and "1000" gives "AB1000".
        /// </summary>
        private string stuff(string s, int offset, int substrlength, int newstrlen, string newstr)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(offset == 0 ? string.Empty : s.Substring(0, offset));
            sb.Append(newstr);
            sb.Append(offset + substrlength < s.Length ? s.Substring(offset + substrlength) : string.Empty);

            return sb.ToString();
        }

        /// <summary>
        /// Like stuff, but keeps only the first substrlength characters of newstr, so the result
        /// has the length of s. Throws ArgumentOutOfRangeException when the span passes the end of
        /// s; Substring throws when newstr is shorter than the span.
        /// </summary>
        private string stuff1(string s, int offset, int substrlength, string newstr)
        {
            StringBuilder sb = new StringBuilder();
            if (offset + substrlength > s.Length)
            {
                throw new ArgumentOutOfRangeException(@"StrReplacementEx.");
            }

            sb.Append(offset == 0 ? string.Empty : s.Substring(0, offset));
            sb.Append(newstr.Substring(0, substrlength));
            sb.Append(offset + substrlength == s.Length ? string.Empty : s.Substring(offset + substrlength));

            return sb.ToString();
        }

        /// <summary>
        /// Builds a concrete name by visiting the details in collection order: delimiters add their
        /// Format, fields add the part of the system's value matching their Format, and the
        /// sequence detail adds a zero-padded counter from NextNumbers. Unless
        /// DisableFindNextSysName is set, that counter row is advanced and saved as a side effect.
        /// Returns null for a null system.
        /// </summary>
        public string GetNewNumberEx(Systems s, SysNameFormatMaster master)
        {
            if (s == null)
                return null;

            StringBuilder sbNewSearch = new StringBuilder();
            string SeqOn = string.Empty;
            string SequenceBasedStringValue = string.Empty;

            // The first detail with a SeqOn value decides which field's value keys the counter.
            foreach (SysNameFormatDetail search in master.SysNameFormatDetailCollectionByFKSysNameFormatDetail)
            {
                if (!string.IsNullOrEmpty(search.SeqOn))
                {
                    SeqOn = search.SeqOn;
                    break;
                }
            }

            // Loop through all details in the format definition
            foreach (SysNameFormatDetail search in master.SysNameFormatDetailCollectionByFKSysNameFormatDetail)
            {

                // Field names are compared upper-cased, so the case labels below must stay
                // upper-case.
                switch (search.Field.ToUpper())
                {
                    case "DELIMITER":
                        sbNewSearch.Append(search.Format);
                        break;
                    case "SEQUENCENUMBER":
                        NextNumbersCollection NNC = new NextNumbersCollection(m_ws.CurrentProjectConnection);
                        string defaultVal = "1";
                        // With SeqOn set, the key is the SeqOn field's value captured earlier in
                        // this loop, or "" when that detail has not been visited yet. Without
                        // SeqOn the key is the sequence field's name constant.
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (string.IsNullOrEmpty(SequenceBasedStringValue))
                            {
                                SequenceBasedStringValue = "";
                            }
                            // Only counter rows whose Context is "", Constants.strEmptyString or
                            // null are considered for a keyed sequence.
                            NNC.Query.Where(NNC.Query.SequenceKey == SequenceBasedStringValue && (NNC.Query.Context == "" || NNC.Query.Context == Constants.strEmptyString || NNC.Query.Context.IsNull()));
                        }
                        else
                        {
                            NNC.Query.Where(NNC.Query.SequenceKey == Constants.strSequenceNumber);
                        }
                        if (NNC.Query.Load())
                        {
                            // The pad width is the LeadingZeros setting parsed as a number; a
                            // width of 4 prints counter 7 as "0007". A null counter prints "1".
                            if (NNC[0].NextNumber != null)
                                sbNewSearch.Append(NNC[0].NextNumber.ToString().PadLeft(Convert.ToInt32(m_ws.Settings.ProjectSettings.LeadingZeros), Constants.char0));
                            else
                                sbNewSearch.Append(defaultVal.PadLeft(Convert.ToInt32(m_ws.Settings.ProjectSettings.LeadingZeros), Constants.char0));

                            TheSeqenceKey = NNC[0].SequenceKey;
                            // Stored before the row is advanced, so TheNumberPart is the number
                            // printed into this name.
                            TheNumberPart = NNC[0].NextNumber.Value;

                            //  Need to increment to ensure recursion through the math
                            if (!m_ws.Settings.ProjectSettings.DisableFindNextSysName)
                            {
                                // Advancing after each draw gives BuildSysNameString a different
                                // name on its next draw; with the setting on, the same number
                                // comes back every time.
                                NNC[0].NextNumber = NNC[0].NextNumber + 1;
                                NNC.Save();
                            }
                        }
                        else
                        {
                            // No counter row yet: one is created at 1 and saved without advancing,
                            // so this draw prints 1 and the following draw also reads 1.
                            NextNumbers newNext = NNC.AddNew();
                            if (!string.IsNullOrEmpty(SeqOn))
                            {
                                newNext.SequenceKey = SequenceBasedStringValue;
                            }
                            else
                            {
                                newNext.SequenceKey = Constants.strSequenceNumber;
                            }
                            newNext.NextNumber = Convert.ToInt64("1");
                            newNext.Context = string.Empty;
                            newNext.NumberID = Guid.NewGuid();
                            NNC.Save();

                            TheSeqenceKey = newNext.SequenceKey;
                            TheNumberPart = newNext.NextNumber.Value;

                            sbNewSearch.Append(defaultVal.PadLeft(Convert.ToInt32(m_ws.Settings.ProjectSettings.LeadingZeros), Constants.char0));
                        }
                        break;
                    case "MANUFACTURER":
                        // Each field case first records the system's value as the counter key when
                        // this field is the SeqOn field, even an empty value, and then appends the
                        // matched part.
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (SeqOn.ToUpper() == "MANUFACTURER")
                            {
                                SequenceBasedStringValue = s.Manufacturer;
                            }
                        }
                        // Do a conditional check to see what we might want to do if
                        // this wire (System) is missing its value here - if, for example,
                        // the Manufacturer is blank it is skipped
                        if (string.IsNullOrEmpty(s.Manufacturer))
                        {
                            // A blank field adds no text, so the resulting name is shorter rather
                            // than padded.
                            continue;
                        }
                        // Get a match on the existing SysName in the DB
                        // to the current details Regex
                        Match mc = Regex.Match(s.Manufacturer, search.Format);

                        // Append the match to our SearchString
                        sbNewSearch.Append(mc.ToString());
                        break;
                    case "EQUIPMENT-NAME":
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (SeqOn.ToUpper() == "EQUIPMENT-NAME")
                            {
                                SequenceBasedStringValue = s.EquipmentName;
                            }
                        }
                        if (string.IsNullOrEmpty(s.EquipmentName))
                        {
                            continue;
                        }
                        // Get a match on the existing SysName in the DB
                        // to the current details Regex
                        Match mceq = Regex.Match(s.EquipmentName, search.Format);

                        // Append the match to our SearchString
                        sbNewSearch.Append(mceq.ToString());
                        break;
                    case "EQUIPMENT-TYPE":
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (SeqOn.ToUpper() == "EQUIPMENT-TYPE")
                            {
                                SequenceBasedStringValue = s.EquipmentType;
                            }
                        }
                        if (string.IsNullOrEmpty(s.EquipmentType))
                        {
                            continue;
                        }
                        // Get a match on the existing SysName in the DB
                        // to the current details Regex
                        Match mcet = Regex.Match(s.EquipmentType, search.Format);

                        // Append the match to our SearchString
                        sbNewSearch.Append(mcet.ToString());
                        break;
                    case "LOCATION":
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (SeqOn.ToUpper() == "LOCATION")
                            {
                                SequenceBasedStringValue = s.Location;
                            }
                        }
                        if (string.IsNullOrEmpty(s.Location))
                        {
                            continue;
                        }
                        // Get a match on the existing SysName in the DB
                        // to the current details Regex
                        Match mcl = Regex.Match(s.Location, search.Format);

                        // Append the match to our SearchString
                        sbNewSearch.Append(mcl.ToString());
                        break;
                    case "ELEVATION":
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (SeqOn.ToUpper() == "ELEVATION")
                            {
                                SequenceBasedStringValue = s.Elevation;
                            }
                        }
                        if (string.IsNullOrEmpty(s.Elevation))
                        {
                            continue;
                        }
                        // Get a match on the existing SysName in the DB
                        // to the current details Regex
                        Match mce = Regex.Match(s.Elevation, search.Format);

                        // Append the match to our SearchString
                        sbNewSearch.Append(mce.ToString());
                        break;
                    case "USER1":
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (SeqOn.ToUpper() == "USER-1")
                            {
                                SequenceBasedStringValue = s.User1;
                            }
                        }
                        if (string.IsNullOrEmpty(s.User1))
                        {
                            continue;
                        }
                        // Get a match on the existing SysName in the DB
                        // to the current details Regex
                        Match mcu1 = Regex.Match(s.User1, search.Format);

                        // Append the match to our SearchString
                        sbNewSearch.Append(mcu1.ToString());
                        break;
                    case "USER2":
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (SeqOn.ToUpper() == "USER-2")
                            {
                                SequenceBasedStringValue = s.User2;
                            }
                        }
                        if (string.IsNullOrEmpty(s.User2))
                        {
                            continue;
                        }
                        // Get a match on the existing SysName in the DB
                        // to the current details Regex
                        Match mcu2 = Regex.Match(s.User2, search.Format);

                        // Append the match to our SearchString
                        sbNewSearch.Append(mcu2.ToString());
                        break;
                    case "USER3":
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (SeqOn.ToUpper() == "USER-3")
                            {
                                SequenceBasedStringValue = s.User3;
                            }
                        }
                        if (string.IsNullOrEmpty(s.User3))
                        {
                            continue;
                        }
                        // Get a match on the existing SysName in the DB
                        // to the current details Regex
                        Match mcu3 = Regex.Match(s.User3, search.Format);

                        // Append the match to our SearchString
                        sbNewSearch.Append(mcu3.ToString());
                        break;
                    case "USER4":
                        if (!string.IsNullOrEmpty(SeqOn))
                        {
                            if (SeqOn.ToUpper() == "USER-4")
                            {
                                SequenceBasedStringValue = s.User4;
                            }
                        }
                        if (string.IsNullOrEmpty(s.User4))
                        {
                            continue;
                        }
                        // Get a match on the existing SysName in the DB
                        // to the current details Regex
                        Match mcu4 = Regex.Match(s.User4, search.Format);

                        // Append the match to our SearchString
                        sbNewSearch.Append(mcu4.ToString());
                        break;
                }
            }

            // Example for the default format keyed on Elevation, details visited in Order:
            // Location "NW", Elevation "B", counter 12 and a pad width of 4 give "NW" + "B" +
            // "0012" = "NWB0012", and the "B" counter becomes 13.
            return sbNewSearch.ToString();
        }

        /// <summary>
        /// Adds one to the counter row for seqKey, or to the sequence field's own counter when
        /// seqKey is null or empty. Only the first loaded row changes, and nothing happens when no
        /// row exists.
        /// </summary>
        public void IncrementNextNumber(string seqKey)
        {
            NextNumbersCollection NNC = new NextNumbersCollection(m_ws.CurrentProjectConnection);

            if (!string.IsNullOrEmpty(seqKey))
                NNC.Query.Where(NNC.Query.SequenceKey == seqKey);
            else
                NNC.Query.Where(NNC.Query.SequenceKey == Constants.strSequenceNumber);

            if (NNC.Query.Load())
            {
                NextNumbers n1 = NNC[0];
                n1.NextNumber = n1.NextNumber + 1;
                NNC.Save();
            }
        }

        /// <summary>
        /// Overwrites the matching counter row with revertTo, such as RevertToThis after a
        /// BuildSysNameString whose name went unused. When no row matches, nothing is written.
        /// </summary>
        public void RevertNextNumber(string seqKey, Int64 revertTo)
        {
            NextNumbersCollection NNC = new NextNumbersCollection(m_ws.CurrentProjectConnection);

            if (!string.IsNullOrEmpty(seqKey))
                NNC.Query.Where(NNC.Query.SequenceKey == seqKey);
            else
                NNC.Query.Where(NNC.Query.SequenceKey == Constants.strSequenceNumber);

            if (NNC.Query.Load())
            {
                NNC[0].NextNumber = revertTo;
                NNC.Save();
            }
        }
    }
}
