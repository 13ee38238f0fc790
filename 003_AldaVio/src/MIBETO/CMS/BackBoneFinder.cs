// The CMS part's own missing class: the route search over the project's backbone segments. A
// backbone segment is the set of backbone cables (strands) that share one CableNoPrefix and run
// between two locations; the search walks from location to location over them. The circuit
// finder (CircuitFinderv1) reads the routes that reach the far system (Winners); the backbone
// grid's preview reads every segment and location met on the way (VisitedBackbones,
// VisitedLocations).
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.DynamicQuery;

namespace AldaVio.MIBETO.CMS
{
    /// <summary>
    /// One step of a route: the backbone segment taken, held by the first strand of its prefix.
    /// </summary>
    public class Link
    {
        public Link(Cables value)
        {
            Value = value;
        }

        public Cables Value { get; private set; }
    }

    /// <summary>
    /// Depth-first search from the location of a starting system over the backbone segments. A
    /// route never passes the same location twice, holds at most SearchDepth segments, and ends
    /// where it reaches the location of the destination system. MaxIterations bounds the number
    /// of segments tried in the whole search. Cancellation is polled at every step.
    /// </summary>
    public class BackBoneFinder : ICancelable
    {
        private Workspace workSpace;
        private bool cancelRequested;
        private int iterations;
        private string destLocation;
        private Dictionary<string, List<Cables>> segmentsAt;
        private HashSet<string> routeLocations;
        private Stack<Link> route;

        public BackBoneFinder(Workspace ws)
        {
            workSpace = ws;
            SearchDepth = 5;
            MaxIterations = 500;
            Winners = new List<Stack<Link>>();
            VisitedBackbones = new List<Cables>();
            VisitedLocations = new List<string>();
        }

        public event ProgressHandler Progress;

        /// <summary>The most segments one route may hold.</summary>
        public int SearchDepth { get; set; }

        /// <summary>The most segments tried in one search.</summary>
        public int MaxIterations { get; set; }

        /// <summary>Keeps only the routes with the fewest segments.</summary>
        public bool LeastLinks { get; set; }

        /// <summary>Stops the search at the first route that reaches the destination.</summary>
        public bool OneWinnerOnly { get; set; }

        /// <summary>
        /// The routes that reach the destination. Each stack holds its links in the order they
        /// were taken, the last segment on top.
        /// </summary>
        public List<Stack<Link>> Winners { get; private set; }

        /// <summary>Every segment taken during the search, once each.</summary>
        public List<Cables> VisitedBackbones { get; private set; }

        /// <summary>Every location reached during the search, the starting one first.</summary>
        public List<string> VisitedLocations { get; private set; }

        /// <summary>
        /// Searches from src's location. With dest null no route is a winner, and the search only
        /// gathers the segments and locations within reach.
        /// </summary>
        public void FindBackbonesFromHere(Systems src, Systems dest)
        {
            cancelRequested = false;
            iterations = 0;
            Winners = new List<Stack<Link>>();
            VisitedBackbones = new List<Cables>();
            VisitedLocations = new List<string>();
            route = new Stack<Link>();
            routeLocations = new HashSet<string>();

            string startLocation = Trimmed(src.Location);
            destLocation = dest == null ? null : Trimmed(dest.Location);
            if (startLocation == null)
                return;

            OnProgress(string.Format("Loading backbones from {0}", startLocation));
            LoadSegments();

            VisitedLocations.Add(startLocation);
            routeLocations.Add(startLocation);
            Walk(startLocation);

            if (LeastLinks && Winners.Count > 0)
            {
                int fewest = Winners.Min(w => w.Count);
                Winners = Winners.Where(w => w.Count == fewest).ToList();
            }
        }

        public void CancelCurrentOperation()
        {
            cancelRequested = true;
        }

        /// <summary>
        /// Files the first strand of each backbone prefix under both of its end locations.
        /// </summary>
        private void LoadSegments()
        {
            segmentsAt = new Dictionary<string, List<Cables>>();
            CablesCollection cables = new CablesCollection(workSpace.CurrentProjectConnection);
            cables.Query.Where(cables.Query.IsBackbone == true);
            cables.Query.OrderBy(cables.Query.CableNoPrefix, esOrderByDirection.Ascending);
            cables.Query.OrderBy(cables.Query.CableNo, esOrderByDirection.Ascending);
            if (!cables.Query.Load())
                return;

            HashSet<string> prefixes = new HashSet<string>();
            foreach (Cables c in cables)
            {
                string srcLoc = Trimmed(c.SRCLoc);
                string destLoc = Trimmed(c.DestLoc);
                if (srcLoc == null || destLoc == null || !prefixes.Add(c.CableNoPrefix ?? c.CableNo))
                    continue;
                AddSegment(srcLoc, c);
                if (destLoc != srcLoc)
                    AddSegment(destLoc, c);
            }
        }

        private void AddSegment(string location, Cables c)
        {
            List<Cables> list;
            if (!segmentsAt.TryGetValue(location, out list))
            {
                list = new List<Cables>();
                segmentsAt.Add(location, list);
            }
            list.Add(c);
        }

        /// <summary>
        /// Tries every segment at here whose far end is not yet on the route. Returns false once
        /// the search must stop.
        /// </summary>
        private bool Walk(string here)
        {
            List<Cables> segments;
            if (!segmentsAt.TryGetValue(here, out segments))
                return true;

            foreach (Cables c in segments)
            {
                if (cancelRequested || iterations >= MaxIterations)
                    return false;

                string far = Trimmed(c.SRCLoc) == here ? Trimmed(c.DestLoc) : Trimmed(c.SRCLoc);
                if (routeLocations.Contains(far))
                    continue;

                iterations = iterations + 1;
                if (!VisitedBackbones.Contains(c))
                    VisitedBackbones.Add(c);
                if (!VisitedLocations.Contains(far))
                    VisitedLocations.Add(far);
                OnProgress(string.Format("Searching backbone {0} to {1}", c.CableNoPrefix, far));

                route.Push(new Link(c));
                if (far == destLocation)
                {
                    Winners.Add(new Stack<Link>(route.Reverse()));
                    route.Pop();
                    if (OneWinnerOnly)
                        return false;
                    continue;
                }

                bool goOn = true;
                if (route.Count < SearchDepth)
                {
                    routeLocations.Add(far);
                    goOn = Walk(far);
                    routeLocations.Remove(far);
                }
                route.Pop();
                if (!goOn)
                    return false;
            }
            return true;
        }

        private void OnProgress(string message)
        {
            if (Progress != null)
                Progress(this, new ProgressEventArgs(MaxIterations, iterations, message));
        }

        private static string Trimmed(string location)
        {
            return location == null ? null : location.Trim();
        }
    }
}
