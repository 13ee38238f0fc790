// The CMS part's own missing class: the look-up of the backbones that start or end at a system,
// for the riser diagram (RiserBuilder). Each backbone there is one line, so the strands of one
// backbone between the same two systems are folded into one cable whose pins are the range of
// the strands' pins ("1-12"). The fold of a backbone is the same seen from either of its systems.
using System;
using System.Collections.Generic;
using System.Linq;
using AldaVio.ProjectFile.DAL;
using EntitySpaces.DynamicQuery;

namespace AldaVio.MIBETO.CMS
{
    public class BackboneHelper
    {
        private Workspace workSpace;

        public BackboneHelper(Workspace ws)
        {
            workSpace = ws;
        }

        /// <summary>The backbones whose source is sys, one cable per backbone and far system.</summary>
        public List<Cables> GetBackboneSourcesWithPortRanges(Systems sys)
        {
            CablesCollection cables = new CablesCollection(workSpace.CurrentProjectConnection);
            cables.Query.Where(cables.Query.IsBackbone == true && cables.Query.SRCSys == sys.Sysname);
            return FoldIntoRanges(cables);
        }

        /// <summary>The backbones whose destination is sys, one cable per backbone and far system.</summary>
        public List<Cables> GetBackboneDestinationsWithPortRanges(Systems sys)
        {
            CablesCollection cables = new CablesCollection(workSpace.CurrentProjectConnection);
            cables.Query.Where(cables.Query.IsBackbone == true && cables.Query.DestSys == sys.Sysname);
            return FoldIntoRanges(cables);
        }

        private static List<Cables> FoldIntoRanges(CablesCollection cables)
        {
            List<Cables> result = new List<Cables>();
            cables.Query.OrderBy(cables.Query.CableNoPrefix, esOrderByDirection.Ascending);
            if (!cables.Query.Load())
                return result;

            var groups = cables.Cast<Cables>().GroupBy(c => string.Join("|", c.CableNoPrefix, c.SRCSys, c.SRCLoc, c.SRCConn, c.DestSys, c.DestLoc, c.DestConn, c.SignalType));
            foreach (var strands in groups)
            {
                Cables first = strands.First();
                Cables folded = new Cables();
                folded.CableNoPrefix = first.CableNoPrefix;
                folded.CableNo = string.IsNullOrEmpty(first.CableNoPrefix) ? first.CableNo : first.CableNoPrefix;
                folded.IsBackbone = true;
                folded.SignalType = first.SignalType;
                folded.Length = first.Length;
                folded.IsSDReversed = first.IsSDReversed;
                folded.SRCSys = first.SRCSys;
                folded.SRCLoc = first.SRCLoc;
                folded.SRCAlias = first.SRCAlias;
                folded.SRCConn = first.SRCConn;
                folded.SRCPin = PinRange(strands.Select(c => c.SRCPin));
                folded.DestSys = first.DestSys;
                folded.DestLoc = first.DestLoc;
                folded.DSTAlias = first.DSTAlias;
                folded.DestConn = first.DestConn;
                folded.DestPin = PinRange(strands.Select(c => c.DestPin));
                result.Add(folded);
            }
            return result;
        }

        /// <summary>
        /// The lowest and highest pin joined by "-" (numbers compared as numbers), or the one pin
        /// when all strands share it.
        /// </summary>
        private static string PinRange(IEnumerable<string> pins)
        {
            List<string> sorted = pins.Where(p => !string.IsNullOrEmpty(p)).Distinct().ToList();
            int dummy;
            if (sorted.All(p => int.TryParse(p, out dummy)))
                sorted = sorted.OrderBy(p => int.Parse(p)).ToList();
            else
                sorted.Sort(StringComparer.Ordinal);
            if (sorted.Count == 0)
                return null;
            if (sorted.Count == 1)
                return sorted[0];
            return sorted[0] + "-" + sorted[sorted.Count - 1];
        }
    }
}
