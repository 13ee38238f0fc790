using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using AldaVio.Find;
using AldaVio.GlobalDataAccess;
using System.IO;
using EntitySpaces.Interfaces;

namespace AldaVio
{
    /// <summary>
    /// Holds a workspace plus the key and number from the last counter read, so a caller can build
    /// a number and later roll the counter back; the properties reflect only the latest
    /// GetNewNumberEx or BuildCableNoString call made on this instance.
    /// </summary>
    public class CableNumberHelper
    {
        /// <summary>
        /// Supplies the project connection name used for formats, cables and counters, the global
        /// equipment connection used for signal types, and the project settings: starting number,
        /// leading zeros, the find-next switch and the location mode.
        /// </summary>
        Workspace m_Workspace;
        //We need to store these temporarily in the helper class, these values are temproray and set and retrived when needed
        long _theNumberPart = 0;
        /// <summary>
        /// Sequence key of the counter row that GetNewNumberEx last read or created; it is
        /// "Finding" when the format has no detail with SeqOn set.
        /// </summary>
        string _theSeqenceKey;
        /// <summary>
        /// Written by BuildCableNoString from TheNumberPart right after its first GetNewNumberEx
        /// call, so it keeps the first number handed out even when later retries move TheNumberPart
        /// on.
        /// </summary>
        long _revertToThis = 0;
        public CableNumberHelper(Workspace ws)
        {
            m_Workspace = ws;
        }

        /// <summary>
        /// Set by GetNewNumberEx to the number it appended for the sequence field; it keeps its old
        /// value when the format has no sequence field or a multicore base is supplied.
        /// </summary>
        public long TheNumberPart
        {get { return _theNumberPart;} set { _theNumberPart = value;}}
        public string TheSeqenceKey 
        {get { return _theSeqenceKey;} set { _theSeqenceKey = value;}}
        /// <summary>
        /// Used together with TheSeqenceKey in a call to RevertNextNumber, which sets the counter
        /// back so that the first number BuildCableNoString took is handed out again.
        /// </summary>
        public long RevertToThis
        {get { return _revertToThis; } set { _revertToThis = value;}}

        /// <summary>
        /// Adds two formats next to whatever formats the project already holds. "Default" is marked
        /// as the selected format, and its mask is then written to every cable. "Simple" is made of
        /// a single one-character Blank field. Connections are taken from m_Workspace, and ws is
        /// only passed on to ApplyMaskToCables.
        /// </summary>
        internal void CreateDefaultFormat(Workspace ws)
        {
            CableNoFormatMasterCollection cabFormatCol = new CableNoFormatMasterCollection();
            cabFormatCol.es.Connection.Name = m_Workspace.CurrentProjectConnection.Name;
            // The collection is loaded so that the new formats are added beside the stored ones
            // and saved through the same collection.
            cabFormatCol.LoadAll();

            //Format One
            CableNoFormatMaster master = cabFormatCol.AddNew();
            master.FormatName = "Default";
            master.FormatDescription = "Creates a number with a sequence pre-fix and blank";
            master.FormatGUID = Guid.NewGuid();
            // The master row is saved before any of its detail rows is created, and the collection
            // is saved again once the details are in place.
            cabFormatCol.Save();

            //Add the Sequence
            CableNoFormatDetail detail = master.CableNoFormatDetailCollectionByFKCableFormatMaster.AddNew();
            // Order sets the position of each part. GetNewNumberEx and GetLikeString sort the
            // details by it, while EnsureRegex walks them in the order the collection holds them.
            detail.Field = "Sequence";
            detail.Format = "S";
            detail.Order = 0;
            detail.CableFormat = master.FormatName;

            //Create A Blank space for the user to populate.
            detail = master.CableNoFormatDetailCollectionByFKCableFormatMaster.AddNew();
            detail.Field = "Blank";
            detail.Format = "_";
            detail.Order = 1;
            detail.CableFormat = master.FormatName;
            detail = master.CableNoFormatDetailCollectionByFKCableFormatMaster.AddNew();
            // The field text "Seqence" matches none of the switch cases in GetNewNumberEx or
            // GetLikeString, so it adds nothing there; EnsureRegex turns it into a named group,
            // because only a field named "sequence" (in any case) is left uncaptured.
            detail.Field = "Seqence";
            detail.Format = "N";
            detail.Order = 2;
            detail.CableFormat = master.FormatName;
            // As the first detail in Order with SeqOn set, this "Manual" value becomes the seqOn
            // that GetNewNumberEx and GetLikeString read for this format. No field case in
            // GetNewNumberEx matches "MANUAL", so seqKey stays empty when the counter is looked
            // up.
            detail.SeqOn = "Manual";

            //Add Manual Entry
            detail = master.CableNoFormatDetailCollectionByFKCableFormatMaster.AddNew();
            detail.Field = "ManualEntry";
            // \w{1} is a single word character. GetLengthRangeFromRegexPart reads {1} as a fixed
            // length of one, and GetNewNumberEx strips this exact text from READONLY formats.
            detail.Format = @"\w{1}";
            detail.Order = 3;
            detail.CableFormat = master.FormatName;
            detail = master.CableNoFormatDetailCollectionByFKCableFormatMaster.AddNew();
            detail.Field = "Sequence";
            detail.Format = "N";
            detail.Order = 4;
            detail.CableFormat = master.FormatName;
            // Only this new format is flagged here; PreFlightMessage finds the format to check by
            // this flag.
            master.SelectedFormat = true;
            cabFormatCol.Save();

            // Runs before the second format is created, so the cables get the Default format's
            // plain mask.
            ApplyMaskToCables(ws, master);

            //Format Two
            master = cabFormatCol.AddNew();
            // Unlike the Default format, this format's name and description go through the
            // translation lookup.
            master.FormatName = Translation.xlate.TR("Simple");
            master.FormatDescription = Translation.xlate.TR("Creates a number with nothing but blanks");
            master.FormatGUID = Guid.NewGuid();
            cabFormatCol.Save();

            detail = master.CableNoFormatDetailCollectionByFKCableFormatMaster.AddNew();
            detail.Field = "Blank";
            detail.Format = @"\w{1}";
            detail.Order = 0;
            detail.CableFormat = master.FormatName;
            cabFormatCol.Save();
        }
        /// <summary>
        /// Writes the format's plain mask (the regex fragments joined without groups) into the
        /// CableMask of every cable in the project. Before that, EnsureRegex has also stored both
        /// masks on the format itself.
        /// </summary>
        internal void ApplyMaskToCables(Workspace ws, CableNoFormatMaster master)
        {
            // EnsureRegex saves the master's collection as a side effect, so the stored masks
            // match the current details even before the cables are updated.
            string mask = EnsureRegex(master, master.CableNoFormatDetailCollectionByFKCableFormatMaster);
            CablesCollection cables = new CablesCollection();
            cables.es.Connection.Name = m_Workspace.CurrentProjectConnection.Name;
            // All cables are loaded and changed in memory, then written in a single Save call.
            cables.LoadAll();
            foreach (Cables cab in cables)
            {
                cab.CableMask = mask;
            }
            cables.Save();
        }
        /// <summary>
        /// Returns null when the selected format can be used, otherwise a message for the user. The
        /// passed collection is pointed at the project connection and filled by the query, so the
        /// call changes it. If several formats are flagged as selected, only the first one loaded
        /// is checked.
        /// </summary>
        public string PreFlightMessage(CableNoFormatMasterCollection cabFormatCol)
        {
            cabFormatCol.es.Connection.Name = m_Workspace.CurrentProjectConnection.Name;
            cabFormatCol.Query.Where(cabFormatCol.Query.SelectedFormat == true);
            // Query.Load returns false when no row matches, which leads to the "No cable number
            // format is selected." result.
            if (cabFormatCol.Query.Load())
            {
                if (cabFormatCol[0].CableNoFormatDetailCollectionByFKCableFormatMaster.Count < 1)
                    return "The selected cable number format has no fields.";
                try
                {
                    // The Regex is built only to test the stored grouped mask. A mask that does
                    // not parse, or a null mask, throws, and the exception text goes into the
                    // returned message.
                    new Regex(cabFormatCol[0].FormatMaskComplex);
                }
                catch (Exception ex)
                {
                    return string.Format(Translation.xlate.TR("The cable number format {0} is not valid: {1}"), cabFormatCol[0].FormatName, ex.Message);
                }
                // Null is the success value; callers treat any non-null return as a message to
                // show.
                return null;
            }
            return "No cable number format is selected.";
        }
        /// <summary>
        /// Builds two masks from the details in collection order. The plain mask joins every
        /// Format, and the grouped mask wraps each non-sequence Format in a named group called
        /// after its Field. For the details Blank "_", ManualEntry "\w{1}" and Sequence "\d{3}",
        /// the plain mask is "_\w{1}\d{3}" and the grouped one is
        /// "(?&lt;Blank&gt;_)(?&lt;ManualEntry&gt;\w{1})\d{3}". Both masks are stored on the master
        /// and saved, and the plain mask is returned.
        /// </summary>
        public string EnsureRegex(CableNoFormatMaster master, CableNoFormatDetailCollection col)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            foreach (CableNoFormatDetail d in col)
            {
                if (d.Field.ToLower() != "sequence")
                {
                    sb.Append("(?<");
                    // The Field text becomes a regex group name as it stands, so a Field that is
                    // not a valid group name makes the grouped mask fail to parse, and
                    // PreFlightMessage then reports the format as not valid.
                    sb.Append(d.Field);
                    sb.Append(">");
                    sb.Append(d.Format);
                    sb.Append(")");
                    sb2.Append(d.Format);
                }
                else
                {
                    sb.Append(d.Format);//No capture on seqence it is ignored anyway
                    sb2.Append(d.Format);//No capture on seqence it is ignored anyway
                }
            }
            master.FormatMaskSimple = sb2.ToString();
            master.FormatMaskComplex = sb.ToString();
            // Saves the whole collection that the master belongs to, not only this row.
            master.GetCollection().Save();
            return sb2.ToString();
        }
        //This will create the mask from the falkback map(regexPart)
        public string GetLikeString(Cables c, CableNoFormatMaster master)
        {
            // Convenience overload for callers that do not need the range bounds; the out values
            // are discarded.
            string likeMin,likeMax;
            return GetLikeString(c,master,out likeMin,out likeMax);
        }
        /// <summary>
        /// Builds a search pattern for cables that share this cable's format parts. Each attribute
        /// part adds the text of the cable's value matched by the part's Format, or a catch-all
        /// regex when the value is empty. The sequence part adds underscore placeholders or a
        /// catch-all. likeMin and likeMax receive the pattern built so far plus the low and high
        /// bound of the signal type's CableNoRange, or they stay null. A null cable gives null, and
        /// a null master gives "none".
        /// </summary>
        public string GetLikeString(Cables c, CableNoFormatMaster master, out string likeMin, out string likeMax)
        {
            // Both bounds start as null and are set only by a Sequence field whose signal type has
            // a numeric range.
            likeMin = null;
            likeMax = null;
            if (c == null) return null;
            StringBuilder sb = new StringBuilder();
            if (master == null || c == null)
                return "none";

            string seqOn = string.Empty;
            //Now Order by format order
            master.CableNoFormatDetailCollectionByFKCableFormatMaster.Filter = master.CableNoFormatDetailCollectionByFKCableFormatMaster.AsQueryable().OrderBy(n => n.Order);
            foreach (CableNoFormatDetail d in master.CableNoFormatDetailCollectionByFKCableFormatMaster)
            {
                // Only the first detail in Order with SeqOn set counts. Here it only decides
                // whether a signal prefix is looked up.
                if (!string.IsNullOrEmpty(d.SeqOn)) { seqOn = d.SeqOn; break; }
            }

            foreach (CableNoFormatDetail d in master.CableNoFormatDetailCollectionByFKCableFormatMaster)
            {
                // The comparison is case-sensitive, so only a Field spelt exactly "Sequence"
                // bypasses the switch. Every other field is matched by its upper-case name.
                if (d.Field != "Sequence")
                {
                    switch (d.Field.ToUpper())
                    {
                        case "READONLY":
                            // READONLY text is appended as stored, without regex escaping, so any
                            // regex characters in it keep their regex meaning in the pattern.
                            sb.Append(d.Format);
                            break;
                        case "SIGNALTYPE":
                            // Match.ToString gives the matched text, or an empty string when the
                            // Format does not match. An empty value instead adds the catch-all,
                            // whose look-arounds only allow empty steps, so it matches any run of
                            // characters other than a line break.
                            if (!string.IsNullOrEmpty(c.SignalType))
                            {
                                // Example: a SignalType of "VIDEO" with the Format "^\w{2}" adds
                                // "VI".
                                Match match = Regex.Match(c.SignalType, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "SIGNALPREFIX":
                            // The catch-all is used when the cable has no signal type or the
                            // format sequences on nothing; otherwise the prefix comes from the
                            // signal type record in the global equipment database.
                            if (string.IsNullOrEmpty(c.SignalType))
                            {
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            }
                            else if (string.IsNullOrEmpty(seqOn))
                            {
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            }
                            else
                            {
                                SignalTypesCollection sig = new SignalTypesCollection();
                                sig.es.Connection.Name = m_Workspace.GlobalEquipmentConnection.Name;
                                sig.Query.Where(sig.Query.Type == c.SignalType);
                                Match match = null;
                                // When the signal type record is found but has no CableNoPrefix,
                                // nothing is appended. When no record is found, the signal type's
                                // own text is matched instead.
                                if (sig.Query.Load())
                                {
                                    if (string.IsNullOrEmpty(sig[0].CableNoPrefix))
                                        match = null;
                                    else
                                        match = Regex.Match(sig[0].CableNoPrefix, d.Format); ;
                                }
                                else
                                {
                                    match = Regex.Match(c.SignalType, d.Format);
                                }
                                if (match != null)
                                {
                                    sb.Append(match.ToString());
                                }
                            }
                            break;
                        case "SOURCESYSTEM":
                            if (!string.IsNullOrEmpty(c.SRCSys))
                            {
                                Match match = Regex.Match(c.SRCSys, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "SOURCEPIN":
                            if (!string.IsNullOrEmpty(c.SRCPin))
                            {
                                Match match = Regex.Match(c.SRCPin, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "SOURCEALIAS":
                            if (!string.IsNullOrEmpty(c.SRCAlias))
                            {
                                Match match = Regex.Match(c.SRCAlias, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "SOURCEPANEL":
                            if (!string.IsNullOrEmpty(c.SRCLoc))
                            {
                                Match match = Regex.Match(c.SRCLoc, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "DESTSYSTEM":
                            if (!string.IsNullOrEmpty(c.DestSys))
                            {
                                Match match = Regex.Match(c.DestSys, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "DESTPIN":
                            if (!string.IsNullOrEmpty(c.DestPin))
                            {
                                Match match = Regex.Match(c.DestPin, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "DESTALIAS":
                            if (!string.IsNullOrEmpty(c.DSTAlias))
                            {
                                Match match = Regex.Match(c.DSTAlias, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "DESTPANEL":
                            if (!string.IsNullOrEmpty(c.DestLoc))
                            {
                                Match match = Regex.Match(c.DestLoc, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "SHEET":
                            if (!string.IsNullOrEmpty(c.Sheet))
                            {
                                // Only the sheet's file name, without folder or extension, is
                                // matched. For example, a Sheet of "dwg\Rack01.vsd" with the
                                // Format "\w+" adds "Rack01".
                                Match match = Regex.Match(Path.GetFileNameWithoutExtension(c.Sheet), d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "USER1":
                            if (!string.IsNullOrEmpty(c.User1))
                            {
                                Match match = Regex.Match(c.User1, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "USER2":
                            if (!string.IsNullOrEmpty(c.User2))
                            {
                                Match match = Regex.Match(c.User2, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "USER3":
                            if (!string.IsNullOrEmpty(c.User3))
                            {
                                Match match = Regex.Match(c.User3, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        case "USER4":
                            if (!string.IsNullOrEmpty(c.User4))
                            {
                                Match match = Regex.Match(c.User4, d.Format);
                                sb.Append(match.ToString());
                            }
                            else
                                sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                            break;
                        default:
                            break;
                    }
                    continue;
                }

                if (d.Field.ToUpper() == "BLANK")
                {
                    sb.Append(d.Format);
                    continue;
                }

                //Check for a range cap on the cable number
                if (d.Field == "Sequence")
                {
                    // The bound comes from the CableNoRange of the cable's signal type, looked up
                    // by exact type name in the global equipment database.
                    SignalTypesCollection sigTypes = new SignalTypesCollection();
                    sigTypes.es.Connection.Name = m_Workspace.GlobalEquipmentConnection.Name;
                    sigTypes.Query.Where(sigTypes.Query.Type == c.SignalType);
                    if (sigTypes.Query.Load() && !string.IsNullOrEmpty(sigTypes[0].CableNoRange))
                    {
                        // Splitting on '-' turns "30-40" into ["30","40"], "NE-" into ["NE",""]
                        // and "NE" into ["NE"]. A first part that IsNumeric accepts sets likeMin,
                        // and such a second part sets likeMax, each after the pattern built so
                        // far; with "AB" already built, "30-40" gives likeMin "AB30" and likeMax
                        // "AB40".
                        string[] range = sigTypes[0].CableNoRange.Split('-');
                        //Range is (String-Range-For-Dot-Net)
                        //NE
                        //NE-
                        //30-40
                        if (range.Length > 1 && vbReplacementFunctions.IsNumeric(range[1]))
                        {
                            likeMax = sb.ToString() + range[1];
                        }
                        if (vbReplacementFunctions.IsNumeric(range[0]))
                        {
                            likeMin = sb.ToString() + range[0];
                        }
                    }
                }
                //Now ensure that the regex length corresponds to the format length this makes sure that readonly fields are spaced correctly the UI is not doing the spacing it could be better, but it is what it is
                RangeMinMax rangeMinMax = GetLengthRangeFromRegexPart(d.Format);
                if (rangeMinMax == null)
                {
                    //This means we have a none Range, matching exactly to the number of chars in the mask, suffices to say we just accept the data
                    sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                }
                else if (rangeMinMax != null && rangeMinMax.max != rangeMinMax.min)
                {
                    //This is a range determination
                    sb.Append(@"((?<=\s)|(?=\s)|.){0,}");
                }
                else
                {
                    //This means we have a fixed {num}, so we add one placeholder per character
                    for (int l = 0; l < rangeMinMax.max; l++)
                        sb.Append('_');
                }
            }

            return sb.ToString();
        }
        /// <summary>
        /// Derives the next number from an existing number, MaxNo, using named groups in
        /// regexGrouped; the groups are read by the names SEQUENCE, REVERT, CORENO and MULTICORE.
        /// New core data rewrites the core part and returns at once. Otherwise a SEQUENCE group is
        /// incremented and a REVERT group is advanced by letters, and each step matches the updated
        /// string again. Some failures come back as message text in place of a number.
        /// </summary>
        public string GetNewNumber(string MaxNo, string regexGrouped, string coreData, int upperRange, int lowerRange)
        {
            Regex _regex = new Regex(regexGrouped);

            bool hasSeqGroup = false;
            bool revertPoint = false;
            bool hasCoreData = false;
            string curNumberPart = string.Empty;
            // Group names only flag which steps run; without any of these groups MaxNo is returned
            // unchanged.
            foreach (string n in _regex.GetGroupNames())
            {
                if (n.ToUpper() == "SEQUENCE") hasSeqGroup = true;
                if (n.ToUpper() == "REVERT") revertPoint = true;
                if (n.ToUpper() == "CORENO") hasCoreData = true;
            }
            if (hasCoreData && !string.IsNullOrEmpty(coreData))
            {
                //Now we have to make sure these have match
                //This will then assume the value from the multicore wizard.
                curNumberPart = Regex.Match(MaxNo, regexGrouped).Groups["CORENO"].Value.ToString();
                Group g = Regex.Match(MaxNo, regexGrouped).Groups["CORENO"];
                // When the caller's core data equals the current CORENO text, control falls
                // through to the sequence step. A difference rewrites MaxNo and returns without
                // incrementing; for example, "AB0012-3" with CORENO "3" and core data "4" becomes
                // "AB0012-4".
                if (!curNumberPart.Equals(coreData))
                {
                    if (!string.IsNullOrEmpty(curNumberPart))
                    {
                        if (string.IsNullOrEmpty(coreData))
                            MaxNo = ReplaceString(MaxNo, g.Index, g.Length, string.Empty);
                        else
                            MaxNo = ReplaceString(MaxNo, g.Index, g.Length, coreData);
                    }
                    else
                    {
                        // When MaxNo has no core number yet, the core data goes into the span of
                        // the MULTICORE group instead.
                        g = Regex.Match(MaxNo, regexGrouped).Groups["MULTICORE"];
                        MaxNo = ReplaceString(MaxNo, g.Index, g.Length, coreData);

                    }
                    return MaxNo;
                }
            }

            if (hasSeqGroup)
            {
                Group g = null;
                // Without core data, an existing core number and everything after it are cut from
                // MaxNo before the sequence is read. For example, "AB0012-3" with CORENO "3" at
                // index 7 becomes "AB0012-".
                if (hasCoreData && string.IsNullOrEmpty(coreData))
                {
                    //They dont have core data but sequence has
                    curNumberPart = Regex.Match(MaxNo, regexGrouped).Groups["CORENO"].Value.ToString();
                    g = Regex.Match(MaxNo, regexGrouped).Groups["CORENO"];
                    if (!string.IsNullOrEmpty(curNumberPart))
                    {
                        if (string.IsNullOrEmpty(coreData))
                            MaxNo = ReplaceString(MaxNo, g.Index, MaxNo.Length - g.Index, string.Empty);
                    }
                }

                //Get the groups corresponding to the sequence and replace the original string
                string theNumberPart = Regex.Match(MaxNo, regexGrouped).Groups["SEQUENCE"].Value.ToString();
                if (string.IsNullOrEmpty(theNumberPart))
                    return "Seq group found, but invalid";

                // The string is matched again after any core removal, so the SEQUENCE index and
                // length fit the current string.
                g = Regex.Match(MaxNo, regexGrouped).Groups["SEQUENCE"];
                // Convert.ToInt32 throws on text that is not an Int32 number, so the SEQUENCE
                // group must capture digits only.
                int theNewNumberPart = Convert.ToInt32(theNumberPart);
                theNewNumberPart++;
                // A value of -1 in either bound means no range check. The result keeps the old
                // width with leading zeros: "0099" becomes "0100", while "999" becomes "1000"
                // because PadLeft never shortens. Outside the range, a translated message is put
                // where the number was.
                if (upperRange == -1 || lowerRange == -1)
                    theNumberPart = theNewNumberPart.ToString().PadLeft(theNumberPart.Length, '0');
                else if (theNewNumberPart > upperRange)
                    theNumberPart = Translation.xlate.TR("Max number of items for sequence reached.");
                else if (theNewNumberPart < lowerRange)
                    theNumberPart = Translation.xlate.TR("Above the minimum range of numbers for this sequence.");
                else
                    theNumberPart = theNewNumberPart.ToString().PadLeft(theNumberPart.Length, '0');

                // Example: MaxNo "AB0099" with SEQUENCE "0099" at index 2 becomes "AB0100".
                MaxNo = ReplaceString(MaxNo, g.Index, g.Length, theNumberPart);
            }//end has seq group
            if (revertPoint)
            {
                //Now get the last group and add it as a string
                string incrementPart = Regex.Match(MaxNo, regexGrouped).Groups["REVERT"].Value.ToString();
                if (string.IsNullOrEmpty(incrementPart))
                    return "invalid group name";

                // Matched again on the MaxNo already changed by the sequence step, so the REVERT
                // position is current.
                Group g = Regex.Match(MaxNo, regexGrouped).Groups["REVERT"];
                // IncrementString advances letters, so "B" becomes "C" and "AZ" becomes "BA".
                string sIncremeneted = IncrementString(incrementPart);
                MaxNo = ReplaceString(MaxNo, g.Index, g.Length, sIncremeneted);
            }
            return MaxNo;
        }

        /// <summary>
        /// Returns a cable number for the cable, built from the format, or a message when master is
        /// null. Unless DisableFindNextCableNumber is set, a candidate that a stored cable already
        /// uses as CableNo is replaced by another GetNewNumberEx call, which advances the counter
        /// again. This repeats until a free number comes up or the candidate stops changing.
        /// </summary>
        public string BuildCableNoString(Cables c, CableNoFormatMaster master, string MultiCoreBase, string leadingZeros, string startingNumber, SignalTypes sigType)
        {

            StringBuilder sb = new StringBuilder();
            CablesCollection cLook = new CablesCollection();
            CablesQuery query = new CablesQuery();
            if (master == null)
            {
                return "CabNo Format not found";
            }
            string nextCable = GetNewNumberEx(c, master, MultiCoreBase);
            // Captured before any retry moves TheNumberPart on. RevertNextNumber(TheSeqenceKey,
            // RevertToThis) then sets the counter so that this first number is handed out again.
            RevertToThis = TheNumberPart;
            if (!m_Workspace.Settings.ProjectSettings.DisableFindNextCableNumber)
            {
                do
                {
                    cLook = new CablesCollection();
                    cLook.es.Connection.Name = m_Workspace.CurrentProjectConnection.Name;
                    cLook.Query.Where(cLook.Query.CableNo == nextCable);
                    // Example with a format of READONLY "C" and a sequence, the counter at 5 and
                    // cable "C5" already stored. The first call gives "C5" and moves the counter
                    // to 6. The lookup finds "C5", so the next call gives "C6" and moves the
                    // counter to 7. No cable uses "C6", so "C6" is returned.
                    if (cLook.Query.Load())
                    {
                        string tryNumber = GetNewNumberEx(c, master, MultiCoreBase); ;
                        // An unchanged candidate means the number does not depend on the counter.
                        // With a multicore base, the next candidate is built without it; without
                        // one, the taken number is returned as it is.
                        if (nextCable == tryNumber)
                        {
                            if (!string.IsNullOrEmpty(MultiCoreBase))
                            {
                                tryNumber = GetNewNumberEx(c, master, null);
                                nextCable = tryNumber;
                                continue;//loop again ignoring MultiCore Base, if it exists
                            }
                            return sb.Append(nextCable).ToString();
                        }

                        nextCable = tryNumber;
                        continue;
                    }
                    break;
                } while (true);
            }
            return sb.Append(nextCable).ToString();
        }
        /// <summary>
        /// Lists the sequence numbers in a group of cables for a picker. Each cable whose CableNo
        /// yields a SEQUENCE group under regexGrouped becomes an entry, marked UnusedSelf when its
        /// Available flag is true and ExistingInUse otherwise. With fillGaps, numbers missing
        /// between neighbouring cables are added as GapInSequence entries. Cables whose number
        /// gives no SEQUENCE text are left out.
        /// </summary>
        public List<CableNoInfo> GetAvailableList(CablesCollection TheSubqueriedGroupOfSystems, bool fillGaps, string regexGrouped)
        {
            List<CableNoInfo> CableNoList = new List<CableNoInfo>();
            // The cables are ordered by CableNo as text, and the Filter stays set on the passed
            // collection. With text ordering, "C10" sorts before "C9" unless all numbers have the
            // same width with leading zeros.
            TheSubqueriedGroupOfSystems.Filter = TheSubqueriedGroupOfSystems.AsQueryable().OrderBy(n => n.CableNo);
            string part = string.Empty;
            string lastNumber = string.Empty;
            CableNoInfo inf = null;
            for (int i = 0; i <= TheSubqueriedGroupOfSystems.Count - 1; i++)
            {
                part = Regex.Match(TheSubqueriedGroupOfSystems[i].CableNo, regexGrouped).Groups["SEQUENCE"].Value.ToString();
                if (!string.IsNullOrEmpty(part))
                {
                    bool addedAvailable = false;
                    // Available is nullable; a null flag is handled like false and gives an
                    // ExistingInUse entry.
                    if (TheSubqueriedGroupOfSystems[i].Available != null)
                    {
                        if (TheSubqueriedGroupOfSystems[i].Available != null)
                        {
                            if (TheSubqueriedGroupOfSystems[i].Available.Value)
                            {
                                // A freed number was used before: picking it takes its row over
                                // (frmAssignCableNos' UnusedSelf case) instead of adding another.
                                inf = new CableNoInfo(TheSubqueriedGroupOfSystems[i].CableNo, TheSubqueriedGroupOfSystems[i].SRCSys, TheSubqueriedGroupOfSystems[i].DestSys, TheSubqueriedGroupOfSystems[i].SRCPin, TheSubqueriedGroupOfSystems[i].DestPin, AldaVio.Enums.AvailableStatus.UnusedSelf);
                                // CableGUID.Value throws when the cable has no GUID.
                                inf.Identifier = TheSubqueriedGroupOfSystems[i].CableGUID.Value;
                                lastNumber = TheSubqueriedGroupOfSystems[i].CableNo;
                                part = part;
                                // Contains and IndexOf use CableNoInfo's own equality. An equal
                                // entry already in the list has its status and identifier
                                // overwritten instead of a second entry being added.
                                if (CableNoList.Contains(inf))
                                {
                                    CableNoList[CableNoList.IndexOf(inf)].Status = AldaVio.Enums.AvailableStatus.UnusedSelf;
                                    CableNoList[CableNoList.IndexOf(inf)].Identifier = TheSubqueriedGroupOfSystems[i].CableGUID.Value;//This only works for cabels at this time not history can be fixed
                                }
                                else
                                {
                                    CableNoList.Add(inf);
                                }
                                addedAvailable = true;
                            }
                        }
                    }
                    if (!addedAvailable)
                    {
                        inf = new CableNoInfo(TheSubqueriedGroupOfSystems[i].CableNo, TheSubqueriedGroupOfSystems[i].SRCSys, TheSubqueriedGroupOfSystems[i].DestSys, TheSubqueriedGroupOfSystems[i].SRCPin, TheSubqueriedGroupOfSystems[i].DestPin, AldaVio.Enums.AvailableStatus.ExistingInUse);
                        inf.Identifier = TheSubqueriedGroupOfSystems[i].CableGUID.Value;
                        lastNumber = TheSubqueriedGroupOfSystems[i].CableNo;
                        part = part;
                        if (CableNoList.Contains(inf))
                        {
                            CableNoList[CableNoList.IndexOf(inf)].Status = AldaVio.Enums.AvailableStatus.ExistingInUse;
                            CableNoList[CableNoList.IndexOf(inf)].Identifier = TheSubqueriedGroupOfSystems[i].CableGUID.Value;//This only works for cabels at this time not history can be fixed
                        }
                        else
                        {
                            CableNoList.Add(inf);
                        }
                    }

                    // Gap filling compares each cable with the next one in the sorted list; the
                    // last cable has no neighbour and adds no gaps.
                    if (fillGaps && i + 1 <= TheSubqueriedGroupOfSystems.Count - 1)
                    {
                        string nextCABNum = Regex.Match(TheSubqueriedGroupOfSystems[i + 1].CableNo, regexGrouped).Groups["SEQUENCE"].Value.ToString();
                        if (!string.IsNullOrEmpty(nextCABNum))
                        {
                            int s1 = Convert.ToInt32(part);
                            int nexS = Convert.ToInt32(nextCABNum);

                            // Equal numbers (two cables sharing a number) and consecutive numbers
                            // leave no gap.
                            if (s1 == nexS)
                            {
                                lastNumber = TheSubqueriedGroupOfSystems[i].CableNo;
                                part = part;
                            }
                            else if (s1 + 1 == nexS)
                            {
                                lastNumber = TheSubqueriedGroupOfSystems[i].CableNo;
                                part = part;
                            }
                            else
                            {
                                //	make one of the numbers greyed out:
                                part = part;
                                lastNumber = TheSubqueriedGroupOfSystems[i].CableNo;
                                // Example: "C003" followed by "C006" adds "C004" and "C005", each
                                // formed by swapping the sequence text "003" in the current number
                                // for the padded value. When the next number is lower, as text
                                // ordering can cause, the loop adds nothing.
                                for (int xx = Convert.ToInt32(part) + 1; xx < nexS; xx++)
                                {
                                    inf = new CableNoInfo(lastNumber.Replace(part, xx.ToString().PadLeft(part.Length, '0')), null, null, null, null, AldaVio.Enums.AvailableStatus.GapInSequence);
                                    if (!CableNoList.Contains(inf))
                                        CableNoList.Add(inf);
                                }
                            }
                        }
                    }
                }//end if part no empty
            }//end for loop walking all children as such
            return CableNoList;
        }

        /// <summary>
        /// Reads the length bounds of the last quantifier in a regex fragment: "\d{4}" gives 4 to
        /// 4, and "\w{1,3}" gives 1 to 3. An empty fragment or one without '{', such as "N", gives
        /// null. A comma anywhere in the fragment selects the min,max form, so "[a,b]{3}" gives
        /// null because the braces hold one number. Both bounds must be present, since "{2,}"
        /// passes an empty string to Convert.ToInt32, which throws FormatException.
        /// </summary>
        public RangeMinMax GetLengthRangeFromRegexPart(string regexPart)
        {
            if (string.IsNullOrEmpty(regexPart)) return null;
            // LastIndexOf returns -1 when there is no '{', so start is 0 exactly in that case.
            int start = regexPart.LastIndexOf('{') + 1;
            if (start == 0)
                return null;

            string data = string.Empty;
            int length = regexPart.LastIndexOf('}') - start;
            if (regexPart.IndexOf(',') > 0)
            {
                data = regexPart.Substring(start, length);
                string[] sp = data.Split(',');
                if (sp.Length == 2)
                    return new RangeMinMax(Convert.ToInt32(sp[0]), Convert.ToInt32(sp[1]));
                else
                    return null;

            }

            data = regexPart.Substring(start, length);
            return new RangeMinMax(Convert.ToInt32(data), Convert.ToInt32(data));
        }


        /// <summary>
        /// Advances a string like a letter counter. The last character moves to the next character
        /// code unless it is 'Z' or later in code order; such a character becomes 'A', and the rest
        /// of the string is advanced recursively. "AB" gives "AC", "AZ" gives "BA", and "Z" gives
        /// "1A" because an empty remainder yields "1". Lower-case letters come after 'Z' in code
        /// order, so they carry the same way.
        /// </summary>
        public string IncrementString(string s)
        {
            if (s == null || s.Length == 0)
                return "1";

            char c = s[s.Length - 1];
            string start = s.Substring(0, s.Length - 1);
            if (c < 'Z')
            {
                c++;
                return start + c;
            }
            else
            {
                return IncrementString(start) + 'A';
            }
        }
        /// <summary>
        /// Checks whether the cable's connection is already in use. A stored cable with the same
        /// source and destination system, location and pin returns Both, with outList null.
        /// Otherwise, cables sharing only the source end and cables sharing only the destination
        /// end are collected into outList, and the returned mask is None when neither end has
        /// matches.
        /// </summary>
        public AldaVio.Enums.CableErrors GetCableErrors(ref Cables c, out List<CableNoInfo> outList, string connectionInfoName)
        {
            Cables cab = c;
            CablesCollection cabCol = new CablesCollection();
            CablesQuery cablQ = new CablesQuery();
            cabCol.es.Connection.Name = connectionInfoName;

            List<CableNoInfo> errList = new List<CableNoInfo>();
            AldaVio.Enums.CableErrors cabErrorsMask = AldaVio.Enums.CableErrors.None;
            // With UseV7Locations the raw SRCLoc and DestLoc are compared. Otherwise the cable's
            // QualifiedSrcLocation and QualifiedDestLocation are compared with the stored location
            // columns.
            if(m_Workspace.Settings.ProjectSettings.UseV7Locations)
                cablQ.Where(cablQ.SRCSys == cab.SRCSys, cablQ.SRCLoc == cab.SRCLoc, cablQ.SRCPin == cab.SRCPin, cablQ.DestSys == cab.DestSys, cablQ.DestLoc == cab.DestLoc, cablQ.DestPin == cab.DestPin);
            else
                cablQ.Where(cablQ.SRCSys == cab.SRCSys, cablQ.SRCLoc == cab.QualifiedSrcLocation, cablQ.SRCPin == cab.SRCPin, cablQ.DestSys == cab.DestSys, cablQ.DestLoc == cab.QualifiedDestLocation, cablQ.DestPin == cab.DestPin);
            if (cabCol.Load(cablQ))
            {
                outList = null;
                // These writes go to the object the caller passed, before c is redirected to the
                // stored record, so that object also ends up carrying the stored number, mask and
                // cable types.
                cab.CableNo = cabCol[0].CableNo;
                cab.CableMask = cabCol[0].CableMask;//Ensure no change is recorded
                if (!string.IsNullOrEmpty(cabCol[0].CableTypeManu)) cab.CableTypeManu = cabCol[0].CableTypeManu;
                if (!string.IsNullOrEmpty(cabCol[0].CableType)) cab.CableType = cabCol[0].CableType;
                c = cabCol[0];
                return AldaVio.Enums.CableErrors.Both;
            }


            // A new collection and query are used for each lookup, so no rows or conditions from
            // the previous lookup carry over.
            cabCol = new CablesCollection();
            cablQ = new CablesQuery();
            cabCol.es.Connection.Name = connectionInfoName;
            if(m_Workspace.Settings.ProjectSettings.UseV7Locations)
                cablQ.Where(cablQ.SRCSys == cab.SRCSys, cablQ.SRCLoc == cab.SRCLoc, cablQ.SRCPin == cab.SRCPin );
            else
                cablQ.Where(cablQ.SRCSys == cab.SRCSys, cablQ.SRCLoc == cab.QualifiedSrcLocation, cablQ.SRCPin == cab.SRCPin);
            if (cabCol.Load(cablQ))
            {
                cabErrorsMask = AldaVio.Enums.CableErrors.SourceExists;
                foreach (Cables cb in cabCol)
                {
                    // Every cable on the same source end is listed with the SourceExists flag.
                    // None of them also shares the destination end, because an exact match would
                    // already have returned.
                    errList.Add(new CableNoInfo(cb.CableNo, cb.SRCSys, cb.DestSys, cb.SRCPin, cb.DestPin, AldaVio.Enums.CableErrors.SourceExists));
                }
            }

            cabCol = new CablesCollection();
            cablQ = new CablesQuery();
            cabCol.es.Connection.Name = connectionInfoName;
            cablQ = new CablesQuery();
            if(m_Workspace.Settings.ProjectSettings.UseV7Locations)
                cablQ.Where(cablQ.DestSys == cab.DestSys, cablQ.DestLoc == cab.DestLoc, cablQ.DestPin == cab.DestPin);
            else
                cablQ.Where(cablQ.DestSys == cab.DestSys, cablQ.DestLoc == cab.QualifiedDestLocation, cablQ.DestPin == cab.DestPin);
            if (cabCol.Load(cablQ))
            {
                //We don't know if we have one or more errors already
                if (cabErrorsMask == AldaVio.Enums.CableErrors.None)
                {
                    cabErrorsMask = AldaVio.Enums.CableErrors.DestExists;
                }
                else
                {
                    cabErrorsMask = cabErrorsMask | AldaVio.Enums.CableErrors.SourceExists;
                }
                foreach (Cables cb in cabCol)
                {
                    // Destination matches are added after the source matches with the DestExists
                    // flag, so outList can hold both kinds.
                    errList.Add(new CableNoInfo(cb.CableNo, cb.SRCSys, cb.DestSys, cb.SRCPin, cb.DestPin, AldaVio.Enums.CableErrors.DestExists));
                }
            }
          
            outList = errList;
            return cabErrorsMask;
        }
        //Yay we have subset,substring in .NET
        private string ReplaceString(string original, int start, int length, string replacement)
        {
            // Replaces length characters from start with replacement; for example, ("AB0099", 2,
            // 4, "0100") gives "AB0100". A span running past the end throws
            // ArgumentOutOfRangeException.
            System.Text.StringBuilder subset = new System.Text.StringBuilder();

            if (start + length > original.Length)
                throw new ArgumentOutOfRangeException("start + length was out of range.");

            subset.Append(start != 0 ? original.Substring(0, start) : string.Empty);
            subset.Append(replacement);
            subset.Append(start + length != original.Length ? original.Substring((start + length)) : string.Empty);

            return subset.ToString();
        }

        /// <summary>
        /// Assembles a concrete number by walking the format details in Order and appending, for
        /// each field, READONLY text, the part of the cable's value matched by the Format, core
        /// data or a sequence number. The sequence number comes from a NextNumbers counter row in
        /// the project database, keyed by the SeqOn field's value or by "Finding". Unless
        /// DisableFindNextCableNumber is set, every such call advances and saves the counter, and
        /// TheSeqenceKey and TheNumberPart record what was used. A null cable gives null, and a
        /// null master throws.
        /// </summary>
        public string GetNewNumberEx(Cables c, CableNoFormatMaster master, string multiCoreBase)
        {
            if (c == null) return null;
            StringBuilder sb = new StringBuilder();
            if (master == null || c == null)
                throw new NullReferenceException("The Master or, the Cabling can not be null");
            //The sequence on is used to work out whether some fields are to be sequenced on such as a different keys
            string seqOn = string.Empty;
            //Unless stated otherwise sequence can be performed on the signal type
            string seqKey = string.Empty;

            //Now Order by format order
            master.CableNoFormatDetailCollectionByFKCableFormatMaster.Filter = master.CableNoFormatDetailCollectionByFKCableFormatMaster.AsQueryable().OrderBy(n => n.Order);
            //First locate where the sequence on is done:    
            foreach (CableNoFormatDetail d in master.CableNoFormatDetailCollectionByFKCableFormatMaster)
            {
                // Only the first detail in Order with SeqOn set counts.
                if (!string.IsNullOrEmpty(d.SeqOn)) { seqOn = d.SeqOn; break; }
            }
            // seqKey is filled during this walk, so the field named by SeqOn must come before the
            // Sequence detail in Order; otherwise the counter is looked up while seqKey is still
            // empty.
            foreach (CableNoFormatDetail d in master.CableNoFormatDetailCollectionByFKCableFormatMaster)
            {
                switch (d.Field.ToUpper())
                {
                    case "READONLY":
                        // READONLY text is appended with any "\w{1}" removed, so "C\w{1}-" becomes
                        // "C-".
                        sb.Append(d.Format.Replace(@"\w{1}",""));
                        break;
                    case "SEQUENCE":
                        // A multicore base is appended in place of a counter number, so the
                        // counter, TheSeqenceKey and TheNumberPart are left as they were.
                        if (string.IsNullOrEmpty(multiCoreBase))
                        {
                            NextNumbersCollection seq = new NextNumbersCollection(m_Workspace.CurrentProjectConnection);
                            //This will Get an Exsiting Serquence
                            if (!string.IsNullOrEmpty(seqOn))
                            {
                                // With SeqOn set, only rows whose Context is "Find Next",
                                // "Finding" or null count as this key's counter.
                                seq.Query.Where(seq.Query.SequenceKey == seqKey && (seq.Query.Context == "Find Next" || seq.Query.Context == "Finding" || seq.Query.Context.IsNull()));
                            }
                            else
                            {
                                seq.Query.Where(seq.Query.SequenceKey == "Finding");
                            }
                            if (seq.Query.Load())
                            {
                                int padded = 0;
                                // LeadingZeros is read as a width, so "4" pads 7 to "0007". Text
                                // that does not parse gives width 0, which adds no padding.
                                int.TryParse(m_Workspace.Settings.ProjectSettings.LeadingZeros, out padded);
                                if (seq[0].NextNumber.HasValue)
                                    sb.Append(seq[0].NextNumber.ToString().PadLeft(padded, '0'));
                                else
                                    sb.Append(m_Workspace.Settings.ProjectSettings.StartingCableNumber.ToString().PadLeft(padded, '0'));
                                TheSeqenceKey = seq[0].SequenceKey;//Allow tracability for reverting
                                TheNumberPart = seq[0].NextNumber ?? m_Workspace.Settings.ProjectSettings.StartingCableNumber;//Allow tracability for reverting
                                if (!m_Workspace.Settings.ProjectSettings.DisableFindNextCableNumber)
                                {
                                    // The counter keeps the next free value, so the following
                                    // call, such as one in BuildCableNoString's retry loop, hands
                                    // out the number after this one. With
                                    // DisableFindNextCableNumber set, the counter is not moved
                                    // here.
                                    seq[0].NextNumber = TheNumberPart + 1;
                                    seq.Save();
                                }
                            }
                            else
                            {
                                //Add one
                                NextNumbers _new = seq.AddNew();
                                if (!string.IsNullOrEmpty(seqOn))
                                {
                                    _new.SequenceKey = seqKey;
                                }
                                else
                                {
                                    _new.SequenceKey = "Finding";
                                }
                                // The starting number is handed out now, so the new counter keeps the
                                // one after it, as a loaded counter does.
                                _new.NextNumber = m_Workspace.Settings.ProjectSettings.StartingCableNumber + (m_Workspace.Settings.ProjectSettings.DisableFindNextCableNumber ? 0 : 1);
                                _new.Context = "Finding";
                                _new.NumberID = Guid.NewGuid();
                                seq.Save();
                                TheSeqenceKey = _new.SequenceKey;//Allow tracability for reverting
                                TheNumberPart = m_Workspace.Settings.ProjectSettings.StartingCableNumber;//Allow tracability for reverting

                                sb.Append(m_Workspace.Settings.ProjectSettings.StartingCableNumber.ToString().PadLeft(m_Workspace.Settings.ProjectSettings.LeadingZeros.Length, '0'));
                            }
                        }
                        else
                        {
                            //MultiCore Base Number is not empty so
                            sb.Append(multiCoreBase);
                        }
                        break;

                    case "SIGNALTYPE":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "SIGNALTYPE")
                        {
                            // SeqOn is compared in upper case, so "SignalType" in the format
                            // selects this field as the counter key. The key is taken even when
                            // the value is empty.
                            seqKey = c.SignalType;
                        }
                        if (string.IsNullOrEmpty(c.SignalType))
                            break;

                        {
                            // Example: a signal type of "VIDEO" with the Format "^\w{2}" appends
                            // "VI".
                            Match match = Regex.Match(c.SignalType, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "SIGNALPREFIX":
                        if (string.IsNullOrEmpty(c.SignalType))
                            break;
                        {
                            SignalTypesCollection sig = new SignalTypesCollection();
                            sig.es.Connection.Name = m_Workspace.GlobalEquipmentConnection.Name;
                            sig.Query.Where(sig.Query.Type == c.SignalType);
                            Match match = null;
                            if (sig.Query.Load())
                            {
                                if (string.IsNullOrEmpty(sig[0].CableNoPrefix))
                                    match = null;
                                else
                                    match = Regex.Match(sig[0].CableNoPrefix, d.Format); ;
                            }
                            else
                            {
                                match = Regex.Match(c.SignalType, d.Format);
                            }
                            // A signal type record without a prefix appends nothing and leaves
                            // seqKey unchanged, even for a prefix-sequenced format.
                            if (match == null) break;
                            sb.Append(match.ToString());
                            if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "SIGNALPREFIX")
                            {
                                // The key is the matched prefix text, so signal types that share a
                                // prefix share one counter.
                                seqKey = match.ToString();
                            }

                        }
                        break;
                    case "SOURCESYSTEM":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "SOURCESYSTEM")
                        {
                            seqKey = c.SRCSys;
                        }
                        if (string.IsNullOrEmpty(c.SRCSys)) break;
                        {
                            Match match = Regex.Match(c.SRCSys, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "SOURCEPIN":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "SOURCEPIN")
                        {
                            seqKey = c.SRCPin;
                        }
                        if (string.IsNullOrEmpty(c.SRCPin)) break;
                        {
                            Match match = Regex.Match(c.SRCPin, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "SOURCEALIAS":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "SOURCEALIAS")
                        {
                            seqKey = c.SRCAlias;
                        }
                        if (string.IsNullOrEmpty(c.SRCAlias)) break;
                        {
                            Match match = Regex.Match(c.SRCAlias, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "SOURCEPANEL":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "SOURCEPANEL")
                        {
                            seqKey = c.SRCLoc;
                        }
                        if (string.IsNullOrEmpty(c.SRCLoc)) break;
                        {
                            Match match = Regex.Match(c.SRCLoc, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "DESTSYSTEM":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "DESTSYSTEM")
                        {
                            seqKey = c.DestSys;
                        }
                        if (string.IsNullOrEmpty(c.DestSys)) break;
                        {
                            Match match = Regex.Match(c.DestSys, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "DESTPIN":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "DESTPIN")
                        {
                            seqKey = c.DestPin;
                        }
                        if (string.IsNullOrEmpty(c.DestPin)) break;
                        {
                            Match match = Regex.Match(c.DestPin, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "DESTALIAS":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "DESTALIAS")
                        {
                            seqKey = c.DSTAlias;
                        }
                        if (string.IsNullOrEmpty(c.DSTAlias)) break;
                        {
                            Match match = Regex.Match(c.DSTAlias, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "DESTPANEL":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "DESTPANEL")
                        {
                            seqKey = c.DestLoc;
                        }
                        if (string.IsNullOrEmpty(c.DestLoc)) break;
                        {
                            Match match = Regex.Match(c.DestLoc, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "MULTICORE":
                    case "CORENO":
                        {
                            // MULTICORE and CORENO both append the part of the cable's core data
                            // string matched by the Format; neither of them sets seqKey.
                            if (string.IsNullOrEmpty(c.CoreDataString)) break;
                            Match match = Regex.Match(c.CoreDataString, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "SHEET":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "SHEET")
                        {
                            // Path.GetFileNameWithoutExtension drops the folder and extension, so
                            // sheets with the same file name in different folders share one
                            // counter key.
                            seqKey = Path.GetFileNameWithoutExtension(c.Sheet);
                        }
                        if (string.IsNullOrEmpty(c.Sheet)) break;
                        {
                            Match match = Regex.Match(Path.GetFileNameWithoutExtension(c.Sheet), d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "USER1":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "USER1")
                        {
                            seqKey = c.User1;
                        }
                        if (string.IsNullOrEmpty(c.User1)) break;
                        {
                            Match match = Regex.Match(c.User1, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "USER2":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "USER2")
                        {
                            seqKey = c.User2;
                        }
                        if (string.IsNullOrEmpty(c.User2)) break;
                        {
                            Match match = Regex.Match(c.User2, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "USER3":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "USER3")
                        {
                            seqKey = c.User3;
                        }
                        if (string.IsNullOrEmpty(c.User3)) break;
                        {
                            Match match = Regex.Match(c.User3, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    case "USER4":
                        if (!string.IsNullOrEmpty(seqOn) && seqOn.ToUpper() == "USER4")
                        {
                            seqKey = c.User4;
                        }
                        if (string.IsNullOrEmpty(c.User4)) break;
                        {
                            Match match = Regex.Match(c.User4, d.Format);
                            sb.Append(match.ToString());
                        }
                        break;
                    // Fields with no case here, such as Blank or ManualEntry, add nothing to the
                    // number.
                    default:
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Advances the counter for seqKey by one, and an empty key selects the "Preview" row.
        /// Nothing is created when no row exists, and only the first matching row changes. A null
        /// NextNumber stands for the starting number, as GetNewNumberEx hands it out.
        /// </summary>
        public void IncrementNextNumber(string seqKey)
        {
            // Counters are reached through the project connection, the same one GetNewNumberEx
            // uses.
            NextNumbersCollection seq = new NextNumbersCollection(m_Workspace.CurrentProjectConnection);
            //This will Get an Exsiting Serquence
            if (!string.IsNullOrEmpty(seqKey))
            {
                seq.Query.Where(seq.Query.SequenceKey == seqKey);
            }
            else
            {
                seq.Query.Where(seq.Query.SequenceKey == "Preview");
            }
            // Load returns false when no row has the key, and then nothing is written.
            if (seq.Query.Load())
            {
                seq[0].NextNumber = (seq[0].NextNumber ?? m_Workspace.Settings.ProjectSettings.StartingCableNumber) + 1;
                seq.Save();
            }

        }

        /// <summary>
        /// Sets the counter for seqKey, or the "Preview" row when seqKey is empty, to revertTo and
        /// saves it; only the first row loaded changes, and nothing is written when no row matches.
        /// Passing TheSeqenceKey and RevertToThis after BuildCableNoString makes the counter hand
        /// out the first number that call took again.
        /// </summary>
        public void RevertNextNumber(string seqKey, long revertTo)
        {
            NextNumbersCollection seq = new NextNumbersCollection(m_Workspace.CurrentProjectConnection);
            //This will Get an Exsiting Serquence
            if (!string.IsNullOrEmpty(seqKey))
            {
                seq.Query.Where(seq.Query.SequenceKey == seqKey);
            }
            else
            {
                seq.Query.Where(seq.Query.SequenceKey == "Preview");
            }
            if (seq.Query.Load())
            {
                seq[0].NextNumber = revertTo;
                seq.Save();
            }

        }

    }
}
