/*
 * Finds candidate routes between two systems with the backbone finder, flattens each route into
 * PossibleCircuitItem rows tagged with a pass number and backbone position, and then (unless
 * BackBonesOnly is set) builds a full circuit for each route. For each pair of adjoining backbones
 * it picks unassigned backbone cables, one per strand, and creates jumper cables that join them,
 * numbering each segment with a circuit ordinal. FindCircuit is the entry point: it stores
 * FirstSysName, which InsertJumpersIntoList then reads, and StartingOrdinal, ShowFailures and
 * BackBonesOnly must be set before it is called. Progress from the backbone finder is relayed to
 * this class's own Progress subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AldaVio.MIBETO.CMS
{
    /// <summary>
    /// Plain record of a named point on a system, with its direction, position, connector, strand,
    /// ordinal and circuit number.
    /// </summary>
    public class IOPt
    {
        public string SysName;
        public bool IsInput;
        public string sName;
        public VectorDraw.Geometry.gPoint pt;
        public string Conn;
        public string Strand;
        public string Ordinal;
        public string CktNo;

        public override string ToString()
        {
            // The values are joined with no separators, so different field combinations can
            // produce the same text (for example "ab"+"c" and "a"+"bc").
            return IsInput.ToString() + SysName + sName + Conn + Strand + Ordinal + CktNo;
        }
    }
    /// <summary>
    /// Keeps per-search settings and result counters between calls, so one instance is configured
    /// through its properties and then queried through FindCircuit.
    /// </summary>
    public class CircuitFinderv1
    {

        private Workspace workSpace;
        private ProgressHandler p;
        private int passNumber;
        private int ordinal;

        /// <summary>
        /// Seeds the circuit ordinal counter; each pass restarts from this value, and the first
        /// segment numbered gets this value plus one.
        /// </summary>
        private int startingOrdinal = -1;
        private int maxBackboneCount = -1;
        private int maxLocationCount = -1;


        private List<string> candidateBackbones = new List<string>();

        public enum CircuitFinderResults { Found, NotFound }


        /// <summary>
        /// Wires the backbone finder's progress into bbf_Progress so that one subscription to
        /// Progress also receives the finder's messages.
        /// </summary>
        public CircuitFinderv1(Workspace ws)
        {
            ListOPossibilities = new List<PossibleCircuitItem>();
            BackBonesOnly = false;
            ShowFailures = false;

            workSpace = ws;
            BackboneFinder = new BackBoneFinder(ws);
            BackboneFinder.Progress += new ProgressHandler(bbf_Progress);
        }

        void bbf_Progress(object sender, ProgressEventArgs e)
        {
            // Re-raises the finder's progress with this object as sender; if nobody has subscribed
            // the message is dropped.
            if (p != null) p(this, new ProgressEventArgs(e.max, e.val, e.message));
        }

        /// <summary>
        /// Only assigned here and in the constructor; the flattened results travel through local
        /// lists instead.
        /// </summary>
        private List<PossibleCircuitItem> ListOPossibilities { get; set; }

        /// <summary>
        /// When true, FindCircuit returns the raw backbone rows with CktOrdinal -1 and no jumpers
        /// or cable lookups.
        /// </summary>
        public bool BackBonesOnly { get; set; }
        /// <summary>
        /// When true, passes that never reach the ultimate destination are kept and given jumpers
        /// as well; when false they are stripped before jumpers are built.
        /// </summary>
        public bool ShowFailures { get; set; }
        public int StartingOrdinal
        {
            get
            {
                return startingOrdinal;
            }
            set
            {
                startingOrdinal = value;
            }
        }

        public AldaVio.ProjectFile.DAL.Systems FirstSysName { get; set; }

        /// <summary>
        /// Custom accessors update the backing delegate p with a compare-and-swap loop, so
        /// concurrent add and remove calls cannot overwrite each other's changes.
        /// </summary>
        public event ProgressHandler Progress
        {
            add
            {
                ProgressHandler ph = p;
                ProgressHandler phOld;

                do
                {
                    phOld = ph;
                    ProgressHandler phNew = (ProgressHandler)Delegate.Combine(phOld, value);
                    // CompareExchange stores phNew only if p still equals phOld; otherwise it
                    // returns the newer value and the loop retries the combine against it.
                    ph = System.Threading.Interlocked.CompareExchange<ProgressHandler>(ref p, phNew, phOld);
                }
                while (ph != phOld);
            }
            remove
            {
                ProgressHandler ph = p;
                ProgressHandler phOld;

                do
                {
                    phOld = ph;
                    ProgressHandler phNew = (ProgressHandler)Delegate.Remove(phOld, value);
                    ph = System.Threading.Interlocked.CompareExchange<ProgressHandler>(ref p, phNew, phOld);
                }
                while (ph != phOld);
            }
        }

        public AldaVio.ProjectFile.DAL.Systems UltimateSysName { get; set; }
        /// <summary>
        /// MaxBackboneCount, MinBackboneCount and CandidateRouteCount describe the last FindCircuit
        /// call; with no winning routes the max stays int.MinValue and the min stays int.MaxValue.
        /// </summary>
        public int MaxBackboneCount { get; set; }
        public int MinBackboneCount { get; set; }
        public int CandidateRouteCount { get; set; }
        /// <summary>
        /// Number of distinct passes dropped because too few free backbone cables were found, set
        /// at the end of InsertJumpersIntoList.
        /// </summary>
        public int CandidatesThatFailCount { get; set; }
        public BackBoneFinder BackboneFinder { get; set; }

        /// <summary>
        /// Walks adjoining items of the same pass and, for each pair, loads strandCount free
        /// backbone cables for both sides and emits three groups: the current backbone's strands,
        /// new jumper strands, then the next backbone's strands. Each group gets the next circuit
        /// ordinal. Example with StartingOrdinal 0 and a pass of three backbones: first pair gives
        /// ordinals 1, 2, 3; second pair skips the already added middle backbone and gives jumper 4
        /// and backbone 5.
        /// </summary>
        private List<PossibleCircuitItem> InsertJumpersIntoList(List<PossibleCircuitItem> list, int strandCount, string cktBaseNo)
        {

            // A max and value of -1 signals a status message with no measurable progress.
            if (p != null) p(this, new ProgressEventArgs(-1, -1, "Inserting Jumpers"));
            int ord = startingOrdinal;
            string loc = FirstSysName.Location;

            //List of pass numbers in our list that sucesssfully reached the ultimate destination
            List<int> acceptablePasses = new List<int>();
            // Passes that lacked enough free backbone cables; each is added once, because later
            // pairs of a failed pass are skipped.
            List<int> failurePasses = new List<int>();
            //Get the list of acceptable passes
            foreach (PossibleCircuitItem pci in list)
            {
                // Only the last backbone of a route is flagged as ultimate destination by
                // FindCircuit, so a pass is acceptable when its final row is.
                if (pci.IsUltimateDest)
                {
                    acceptablePasses.Add(pci.PassNumber);
                }
            }

            // With no acceptable pass the input is returned unchanged, still carrying CktOrdinal
            // -1 and no jumpers.
            if (acceptablePasses.Count == 0)
                return list;


            List<PossibleCircuitItem> newList = new List<PossibleCircuitItem>();
            //Cut them out if they did not reach the dest and ShowFailures is false
            if (!ShowFailures)
            {
                // Iterating backwards keeps the remaining indices valid while RemoveAt shifts
                // later items down.
                for (int i = list.Count - 1; i >= 0; i--)
                    if (!acceptablePasses.Contains(list[i].PassNumber)) list.RemoveAt(i);
            }



            //Now, create jumper circuits
            ProjectFile.DAL.CablesCollection a = null;
            ProjectFile.DAL.Cables c = null;
            ProjectFile.DAL.CablesCollection b = null;
            ProjectFile.DAL.CablesQuery qry1 = new ProjectFile.DAL.CablesQuery();
            ProjectFile.DAL.CablesQuery qry2 = new ProjectFile.DAL.CablesQuery();
            for (int i = 0; i <= list.Count - 1; i++)
            {
                // Stops before the last item, since every step needs a following item to pair
                // with.
                if (list.Count <= i + 1) break;

                PossibleCircuitItem current = list[i];
                PossibleCircuitItem next = list[i + 1];
                // Each pass starts numbering and location tracking afresh.
                if (i == 0 || list[i - 1].PassNumber != current.PassNumber)
                {
                    // loc tracks the location where the current backbone is entered, starting at
                    // the first system's location.
                    ord = startingOrdinal;
                    loc = FirstSysName.Location;
                }
                //At this point, we have two adjoining nodes of the same pass that
                //need a jumper. 
                
                if (current.PassNumber == next.PassNumber)
                {
                    // Once a pass has failed, its remaining pairs are skipped without further
                    // queries.
                    if (!failurePasses.Contains(current.PassNumber))
                    {
                        a = new ProjectFile.DAL.CablesCollection(this.workSpace.CurrentProjectConnection);
                        qry1 = new ProjectFile.DAL.CablesQuery();
                        qry1.es2.Connection.Name = this.workSpace.CurrentProjectConnection.Name;
                        // Finds backbone cables with the same prefix as the current item that are
                        // not yet tied to a circuit; rows are indexed 0 to strandCount-1 below,
                        // one per strand.
                        qry1.Where(
                            qry1.CableNoPrefix == current.Cable.CableNoPrefix &&
                            qry1.IsBackbone == true &&
                            qry1.CktID.IsNull());
                        // Sorting by prefix and then cable number in descending order decides
                        // which free cables are used first.
                        qry1.OrderBy(qry1.CableNoPrefix, EntitySpaces.DynamicQuery.esOrderByDirection.Descending);
                        qry1.OrderBy(qry1.CableNo, EntitySpaces.DynamicQuery.esOrderByDirection.Descending);

                        if (!a.Load(qry1))
                        {
                            failurePasses.Add(current.PassNumber);
                        }
                        else if (a.Count < strandCount)
                        {
                            // Fewer free cables than strands means the circuit cannot be carried,
                            // so the whole pass fails.
                            failurePasses.Add(current.PassNumber);
                        }
                        else
                        {

                            b = new ProjectFile.DAL.CablesCollection(this.workSpace.CurrentProjectConnection);
                            qry2 = new ProjectFile.DAL.CablesQuery();
                            // Same lookup for the next backbone; a failure here is recorded
                            // against the same pass, because both items share a pass number.
                            qry2.Where(
                                qry2.CableNoPrefix == next.Cable.CableNoPrefix &&
                                qry2.IsBackbone == true &&
                                qry2.CktID.IsNull());
                            qry2.OrderBy(qry2.CableNoPrefix, EntitySpaces.DynamicQuery.esOrderByDirection.Descending);
                            qry2.OrderBy(qry2.CableNo, EntitySpaces.DynamicQuery.esOrderByDirection.Descending);

                            if (!b.Load(qry2))
                            {
                                failurePasses.Add(next.PassNumber);
                            }
                            else if (b.Count < strandCount)
                            {
                                failurePasses.Add(next.PassNumber);
                            }
                            else
                            {
                                // The current cable is reversed when its destination end sits at
                                // the entry location, meaning the circuit runs from its
                                // destination toward its source.
                                bool isReversed = (current.Cable.DestLoc == loc);
                                bool next_is_reversed = false;
                                // The next cable is reversed when its destination touches the
                                // current cable's far end: SRCLoc if the current one is reversed,
                                // DestLoc otherwise.
                                if (isReversed)
                                    next_is_reversed = (next.Cable.DestLoc == current.Cable.SRCLoc);
                                else
                                    next_is_reversed = (next.Cable.DestLoc == current.Cable.DestLoc);


                                //First check if backbone of current item has already been added. If so, skip this. This is most common
                                //in splitters, which will only list one of the splitters, when both are needed.
                                bool alreadyExists = false;
                                // The break only leaves the inner strand loop, so the scan keeps
                                // going through newList, but once alreadyExists is true it stays
                                // true.
                                foreach (PossibleCircuitItem chk in newList)
                                {
                                    for (int j = 0; j <= strandCount - 1; j++)
                                        if (chk.Cable.CableNo == a [j].CableNo
                                            && chk.PassNumber == current.PassNumber)
                                        {
                                            alreadyExists = true;
                                            break;
                                        }
                                }
                                // A matching cable number in the same pass means this backbone was
                                // already emitted as the far side of the previous pair, so its
                                // strands are not added twice.
                                if (!alreadyExists)
                                {

                                ord = ord + 1;
                                for (int j = 0; j <= strandCount - 1; j++)
                                {
                                    a[j].CktStrandNumber = j;
                                    a [j].CktOrdinal = ord;
                                    a [j].IsSDReversed = isReversed;
                                    newList.Add(new PossibleCircuitItem(a [j], current.PassNumber, current.BackBoneOrdinal, current.IsUltimateDest, ord));

                                }
                                } //End already Exists
                                // The jumper always takes a new ordinal, even when the current
                                // backbone was skipped as a duplicate.
                                ord = ord + 1;
                                for (int j = 0; j <= strandCount - 1; j++)
                                {
                                    c = new ProjectFile.DAL.Cables();
                                    c .CableNoPrefix = "J" + cktBaseNo;
                                    // Example: base "100", strand 3, ordinal 4 gives CableNo
                                    // "J100.03.04"; PadLeft only pads, so values of 100 or more
                                    // keep all their digits.
                                    c .CableNo = "J" + cktBaseNo + "." + j.ToString().PadLeft(2, '0') + "." + ord.ToString().PadLeft(2, '0');
                                    c .CktStrandNumber = j;
                                    c .CktOrdinal = ord;
                                    c .IsJumper = true;
                                    c .SignalType = a [j].SignalType;
                                    // The jumper starts at the current backbone's far end: its
                                    // destination end when running forward, its source end when
                                    // reversed.
                                    if (!isReversed)
                                    {
                                        c .SRCSys = a [j].DestSys;
                                        c .SRCPin = a [j].DestPin;
                                        c .SRCLoc = a [j].DestLoc;
                                        c .SRCConn = a [j].DestConn;
                                    }
                                    else
                                    {
                                        c .SRCSys = a [j].SRCSys;
                                        c .SRCPin = a [j].SRCPin;
                                        c .SRCLoc = a [j].SRCLoc;
                                        c .SRCConn = a [j].SRCConn;
                                    }

                                    // The jumper ends at the next backbone's near end: its source
                                    // end when running forward, its destination end when reversed.
                                    if (!next_is_reversed)
                                    {
                                        c .DestSys = b [j].SRCSys;
                                        c .DestPin = b [j].SRCPin;
                                        c .DestLoc = b [j].SRCLoc;
                                        c .DestConn = b [j].SRCConn;
                                    }
                                    else
                                    {
                                        c .DestSys = b [j].DestSys;
                                        c .DestPin = b [j].DestPin;
                                        c .DestLoc = b [j].DestLoc;
                                        c .DestConn = b [j].DestConn;
                                    }
                                    // Jumpers carry BackBoneOrdinal -1, which separates them from
                                    // backbone rows that hold their position in the route.
                                    newList.Add(new PossibleCircuitItem(c, current.PassNumber, -1, current.IsUltimateDest, ord));

                                }

                                ord = ord + 1;
                                for (int j = 0; j <= strandCount - 1; j++)
                                {
                                    b [j].CktStrandNumber = j;
                                    b [j].CktOrdinal = ord;
                                    b [j].IsSDReversed = next_is_reversed;
                                    newList.Add(new PossibleCircuitItem(b [j], next.PassNumber, next.BackBoneOrdinal, next.IsUltimateDest, ord));
                                }
                                // Reaching the final backbone restarts numbering for whatever
                                // follows in the list.
                                if (next.IsUltimateDest)
                                {
                                    ord = startingOrdinal;
                                }

                                // The new entry location is the next backbone's near end, the same
                                // end the jumper connected to, so the next pair's isReversed test
                                // compares against it.
                                if (next_is_reversed)
                                    loc = b [0].DestLoc;
                                else
                                    loc = b [0].SRCLoc;
                            }

                        }                   

                    }

                }

            }

            // Rows of failed passes are removed only now, after all pairs are processed, because
            // earlier pairs of a pass may have been emitted before it failed.
            CandidatesThatFailCount = failurePasses.Count;
            //Now remove any that belong to a failed pass
            for (int i = newList.Count - 1; i >= 0; i--)
                if (failurePasses.Contains(newList[i].PassNumber)) newList.RemoveAt(i);

            return newList;

        }



        private void JumperBetween(List<PossibleCircuitItem> newCircuitItems, PossibleCircuitItem first, PossibleCircuitItem next, ProjectFile.DAL.CablesCollection cablesCol)
        {
            ProjectFile.DAL.Cables cable = new ProjectFile.DAL.Cables();
        }

        /// <summary>
        /// Returns null when the finder produced no routes, the raw backbone rows when
        /// BackBonesOnly is set, and otherwise the jumpered list.
        /// </summary>
        public List<PossibleCircuitItem> FindCircuit(ProjectFile.DAL.Systems firstSys, ProjectFile.DAL.Systems ultimateSys, int strandCount, string cktBaseNo)
        {
            FirstSysName = firstSys;
            UltimateSysName = ultimateSys;
            ProjectFile.DAL.Systems src = firstSys;
            ProjectFile.DAL.Systems dest = ultimateSys;


            BackboneFinder.FindBackbonesFromHere(src, dest);

            int maxBackbones = int.MinValue;
            int minBackbones = int.MaxValue;
            List<PossibleCircuitItem> lstResults = new List<PossibleCircuitItem>();

            for (int i = 0; i <= BackboneFinder.Winners.Count - 1; i++)
            {
                Stack<Link> part = BackboneFinder.Winners[i];
                // Building a stack from another stack reverses it, so copy.ToArray() lists the
                // links bottom first, in the order they were pushed onto part.
                Stack<Link> copy = new Stack<Link>(part);
                maxBackbones = part.Count > maxBackbones ? part.Count : maxBackbones;
                minBackbones = part.Count < minBackbones ? part.Count : minBackbones;
                Link [] array = copy.ToArray();
                for (int b = 0; b <= array.Length - 1; b++)
                {
                    // Pass number is the winner's index and backbone ordinal is the position in
                    // the route; only the last position is marked as ultimate destination.
                    lstResults .Add(new PossibleCircuitItem(array [b].Value, i, b, b == array.Length - 1, -1));
                }
            }
            CandidateRouteCount = BackboneFinder.Winners.Count;
            MaxBackboneCount = maxBackbones;
            MinBackboneCount = minBackbones;

            // An empty result covers both no winners and winners with no links, and callers
            // receive null in that case.
            if (lstResults.Count > 0)
            {
                if (BackBonesOnly) return lstResults;
                return InsertJumpersIntoList(lstResults, strandCount, cktBaseNo);
            }
            return null;
        }



    }

    public class PossibleCircuitItem
    {
        public PossibleCircuitItem()
        {
        }

        /// <summary>
        /// cktOrdNo is -1 for raw backbone rows until InsertJumpersIntoList assigns real ordinals.
        /// </summary>
        public PossibleCircuitItem(ProjectFile.DAL.Cables c, int passNo, int bbOrdNo, bool isUltimate, int cktOrdNo)
        {
            Cable = c;
            PassNumber = passNo;
            BackBoneOrdinal = bbOrdNo;
            IsUltimateDest = isUltimate;
            CktOrdinal = cktOrdNo;
        }

        public ProjectFile.DAL.Cables Cable { get; set; }
        public int PassNumber { get; set; }
        public int BackBoneOrdinal { get; set; }
        public int CktOrdinal { get; set; }
        public bool IsUltimateDest { get; set; }

        /// <summary>
        /// Placeholders are out of numeric order so that each side prints as
        /// system&gt;pin@location; Cable must be set or this throws.
        /// </summary>
        public override string ToString()
        {
            string res = string.Format(
@"CableNoPrefix: {0}, CableNo: {1}, S: {6}>{7}@{11}, D: {8}>{9}@{12}, Pass: {2}, BackBoneOrd: {3}, CktOrd: {4}, Final: {5}, isSDReversed: {10}", 
Cable.CableNoPrefix, Cable.CableNo, PassNumber.ToString(), BackBoneOrdinal.ToString(), CktOrdinal.ToString(), 
IsUltimateDest.ToString(), Cable.SRCSys, Cable.SRCPin, Cable.DestSys, Cable.DestPin, Cable.IsSDReversed.ToString(), Cable.SRCLoc, Cable.DestLoc);
            return res;
        }
    }
}
