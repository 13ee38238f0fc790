/*
 * Keeps the object-snap bit field in drawingDocument.osnapMode in step with a set of bar check
 * items, and routes many bar buttons to named commands. Each osnap click handler sets or clears
 * one bit, or all twelve low bits, in osnapMode and then calls UpdateOsnapChecks. That method
 * rebuilds every check item's Checked state from the mode, derives the none item from the others,
 * and enables or disables links on ItemsBar according to the extension bit. The handlers read the
 * item's new Checked value, so they assume the checks matched the mode before the click, and
 * UpdateOsnapChecks restores that match afterwards. Each command handler passes a string from
 * StringLookup.StringTable to application.Commands.CommandExecute; one handler regenerates the
 * view directly and one does nothing.
 */
using System.Runtime.CompilerServices;
using VectorDraw.Serialize;
using DevExpress.XtraBars;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using System.Windows.Forms;
using VectorDraw.Geometry;
using System.Drawing.Imaging;
using AldaVio.BaseForms;
using VectorDraw.Professional.ActionUtilities;
using AldaVio.Interfaces;


using AldaVio.Find;

using System.Drawing.Drawing2D;



using Contracts;

namespace AldaVio
{
    public partial class frmDraw : Form, IGlobalDrawingSettingsChanged, IDrawingHost, IIsDirtySaveAndClose
    {
        /// <summary>
        /// Bit flags cast onto OsnapMode. Each named mode takes one bit, from 1 up to 1024, so
        /// modes combine with | and are tested with &amp;. Zero means no bit is set.
        /// </summary>
        private const OsnapMode OsnapNone = (OsnapMode)0;
        private const OsnapMode OsnapEndpoint = (OsnapMode)1;
        private const OsnapMode OsnapMidpoint = (OsnapMode)2;
        private const OsnapMode OsnapCenter = (OsnapMode)4;
        private const OsnapMode OsnapNode = (OsnapMode)8;
        private const OsnapMode OsnapQuadrant = (OsnapMode)16;
        private const OsnapMode OsnapIntersection = (OsnapMode)32;
        private const OsnapMode OsnapInsertion = (OsnapMode)64;
        private const OsnapMode OsnapPerpendicular = (OsnapMode)128;
        private const OsnapMode OsnapTangent = (OsnapMode)256;
        private const OsnapMode OsnapNearest = (OsnapMode)512;
        private const OsnapMode OsnapApparentIntersection = (OsnapMode)1024;
        /// <summary>
        /// 4095 sets bits 0 through 11. That covers every single-bit constant above plus bit 11
        /// (2048), which has no name here. It leaves out OsnapExtension at 8192, so turning all
        /// snaps on or off never changes the extension bit.
        /// </summary>
        private const OsnapMode OsnapAll = (OsnapMode)4095;
        /// <summary>
        /// 8192 is bit 13, outside OsnapAll. It is switched on its own, and in UpdateOsnapChecks it
        /// also decides whether the ItemsBar links are enabled.
        /// </summary>
        private const OsnapMode OsnapExtension = (OsnapMode)8192;

        /// <summary>
        /// Rebuilds the Checked state of every osnap item from drawingDocument.osnapMode. It runs
        /// after each change to the mode, because the click handlers rely on each check matching
        /// its bit. NoInlining keeps the JIT from inlining this method into callers, as it does for
        /// every method here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateOsnapChecks()
        {
            #region UpdateSnap
            // Each test masks the mode with one constant and compares the result to that constant,
            // so an item is checked only when every bit of its constant is set. Example: mode 3
            // checks the endpoint and midpoint items; 3 & 4095 = 3, which is not 4095, so the all
            // item stays unchecked.
            AllOsnapsItem.Checked = ((int)drawingDocument.osnapMode & (int)OsnapAll) == (int)OsnapAll;
            ApparentIntersectionItem.Checked = ((int)drawingDocument.osnapMode & (int)OsnapApparentIntersection) == (int)OsnapApparentIntersection;
            CenterItem.Checked = ((int)drawingDocument.osnapMode & (int)OsnapCenter) == (int)OsnapCenter;
            CheckItem56.Checked = ((int)drawingDocument.osnapMode & (int)OsnapExtension) == (int)OsnapExtension;
            CheckItem45.Checked = ((int)drawingDocument.osnapMode & (int)OsnapEndpoint) == (int)OsnapEndpoint;
            CheckItem48.Checked = ((int)drawingDocument.osnapMode & (int)OsnapNode) == (int)OsnapNode;
            Mi0RiroKK1.Checked = ((int)drawingDocument.osnapMode & (int)OsnapInsertion) == (int)OsnapInsertion;
            CheckItem46.Checked = ((int)drawingDocument.osnapMode & (int)OsnapMidpoint) == (int)OsnapMidpoint;
            CheckItem50.Checked = ((int)drawingDocument.osnapMode & (int)OsnapIntersection) == (int)OsnapIntersection;
            CheckItem52.Checked = ((int)drawingDocument.osnapMode & (int)OsnapPerpendicular) == (int)OsnapPerpendicular;
            HitR80bBHJ.Checked = ((int)drawingDocument.osnapMode & (int)OsnapNone) == (int)OsnapNone;
            CheckItem49.Checked = ((int)drawingDocument.osnapMode & (int)OsnapQuadrant) == (int)OsnapQuadrant;
            CheckItem53.Checked = ((int)drawingDocument.osnapMode & (int)OsnapTangent) == (int)OsnapTangent;
            CheckItem54.Checked = ((int)drawingDocument.osnapMode & (int)OsnapNearest) == (int)OsnapNearest;

            // The none item is derived from the other checks rather than from the mode. It ends up
            // checked exactly when no other item is checked, and this assignment overrides the
            // masked test above. Example: mode 0 leaves every other item unchecked, so none is
            // checked; mode 8192 checks CheckItem56, so none is unchecked.
            HitR80bBHJ.Checked = !(
                           CheckItem45.Checked |
                           CheckItem46.Checked |
                           AllOsnapsItem.Checked |
                           ApparentIntersectionItem.Checked |
                           CenterItem.Checked |
                           CheckItem56.Checked |
                           CheckItem48.Checked |
                           Mi0RiroKK1.Checked |
                           CheckItem50.Checked |
                           CheckItem52.Checked |
                           CheckItem49.Checked |
                           CheckItem53.Checked |
                           CheckItem54.Checked);

            // Walks ItemsBar's links by index and stops before the last link. Each visited link's
            // item is enabled only while the extension item is unchecked. The item whose name
            // equals the looked-up string is skipped and keeps its current state.
            var count = ItemsBar.ItemLinks.Count;
            for (var i = 0; i < count - 1; i++)
            {
                var item1 = ItemsBar.ItemLinks[i];
                if (item1.Item.Name != StringLookup.StringTable.XZMojP307J9(111284))
                {
                    item1.Item.Enabled = !CheckItem56.Checked;
                }
            }
            #endregion
        }

        /// <summary>
        /// Acts only when the none item has just become checked. It then clears every bit,
        /// including extension, so the rebuild unchecks all other items and re-enables the ItemsBar
        /// links. Unchecking none leaves the mode alone, and the rebuild checks none again if no
        /// other item is checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNoneOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode = OsnapNone;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Sets bit 1 when the endpoint item becomes checked. UpdateOsnapChecks leaves the check
        /// equal to the bit, so unchecking normally finds the bit set and the XOR clears it; for
        /// example, mode 3 becomes 2. The rebuild that follows may also change the all and none
        /// items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEndpointOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapEndpoint;
            else
                drawingDocument.osnapMode ^= OsnapEndpoint;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Same set-or-clear pattern on bit 2. Example: unchecking midpoint on mode 2 gives 2 ^ 2 =
        /// 0, after which the rebuild checks the none item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMidpointOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapMidpoint;
            else
                drawingDocument.osnapMode ^= OsnapMidpoint;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Center uses bit 4. Example: checking it on mode 3 gives 3 | 4 = 7, so endpoint, midpoint
        /// and center all show as checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCenterOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapCenter;
            else
                drawingDocument.osnapMode ^= OsnapCenter;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Node uses bit 8. If the bit is already set, the | leaves the mode unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNodeOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapNode;
            else
                drawingDocument.osnapMode ^= OsnapNode;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Quadrant uses bit 16 and is reflected back onto CheckItem49 by the rebuild.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnQuadrantOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapQuadrant;
            else
                drawingDocument.osnapMode ^= OsnapQuadrant;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Intersection uses bit 32, shown on CheckItem50. Example: checking it on mode 0 gives 32,
        /// and the rebuild then unchecks the none item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnIntersectionOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapIntersection;
            else
                drawingDocument.osnapMode ^= OsnapIntersection;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Insertion uses bit 64, and the rebuild mirrors it onto Mi0RiroKK1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnInsertionOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapInsertion;
            else
                drawingDocument.osnapMode ^= OsnapInsertion;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Tangent uses bit 256, mirrored onto CheckItem53.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTangentOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapTangent;
            else
                drawingDocument.osnapMode ^= OsnapTangent;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Perpendicular uses bit 128, mirrored onto CheckItem52. The handler order here does not
        /// follow bit order, and the order has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPerpendicularOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapPerpendicular;
            else
                drawingDocument.osnapMode ^= OsnapPerpendicular;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Nearest uses bit 512, mirrored onto CheckItem54.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNearestOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapNearest;
            else
                drawingDocument.osnapMode ^= OsnapNearest;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Apparent intersection uses bit 1024, the highest named bit inside OsnapAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnApparentIntersectionOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapApparentIntersection;
            else
                drawingDocument.osnapMode ^= OsnapApparentIntersection;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Extension uses bit 8192. Through UpdateOsnapChecks, switching it also changes whether
        /// the ItemsBar links (other than the one with the looked-up name) are enabled: checking
        /// extension disables them and unchecking re-enables them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExtensionOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapExtension;
            else
                drawingDocument.osnapMode ^= OsnapExtension;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Checking ORs in all twelve low bits and leaves extension untouched; for example, mode
        /// 8192 becomes 12287. The all item can only be unchecked after being checked, which means
        /// all twelve bits were set, so the XOR clears them and keeps extension; for example, 12287
        /// becomes 8192.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAllOsnapClick(object sender, ItemClickEventArgs e)
        {
            var c = (BarCheckItem)e.Item;
            if (c.Checked)
                drawingDocument.osnapMode |= OsnapAll;
            else
                drawingDocument.osnapMode ^= OsnapAll;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Flips the extension bit without reading any check item, then rebuilds the checks so that
        /// CheckItem56 and the ItemsBar links follow the new state. Calling it twice restores the
        /// original mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ToggleExtensionSnap()
        {
            drawingDocument.osnapMode ^= OsnapExtension;
            UpdateOsnapChecks();
        }

        /// <summary>
        /// Runs a named command through application.Commands, with the name looked up in
        /// StringLookup.StringTable on each click. Every OnCommandItem handler follows this shape
        /// and differs only in the lookup key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem01Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111308));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem02Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111318));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem03Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111340));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem04Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111364));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem05Click(object sender, ItemClickEventArgs e)
        {
            // Command handlers like this one do not touch osnapMode or call UpdateOsnapChecks, so
            // any snap change a command makes is not reflected in the check items until some osnap
            // handler next rebuilds them.
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111384));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem06Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111404));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem07Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111424));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem08Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111444));
        }
        /// <summary>
        /// Empty handler: clicking the item bound to it changes neither the drawing nor the snap
        /// mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNoOpClick(object sender, ItemClickEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem09Click(object sender, ItemClickEventArgs e)
        {
            // Nothing is done with the outcome of CommandExecute, so the handler returns the same
            // way whether or not the command runs.
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111476));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRegenAllClick(object sender, ItemClickEventArgs e)
        {
            // Regenerates the whole view through drawingDocument's CommandAction directly, without
            // going through a named command.
            drawingDocument.CommandAction.RegenAll();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem10Click(object sender, ItemClickEventArgs e)
        {
            // The command name is looked up at the moment of the click, not cached, so each click
            // resolves the key again.
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111498));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem11Click2(object sender, ItemClickEventArgs e)
        {
            // Despite the suffix in its name, it behaves like its neighbours and executes the
            // command whose name is looked up with key 111514.
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111514));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem12Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111528));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem13Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111540));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem14Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111552));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem15Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111566));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem16Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111582));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem17Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111598));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem18Click(object sender, ItemClickEventArgs e)
        {
            // Goes through application.Commands rather than drawingDocument.CommandAction, unlike
            // the regenerate handler above.
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111616));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem19Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111634));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem20Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111646));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem21Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111662));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem22Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111678));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem23Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111694));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem24Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111710));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem25Click(object sender, ItemClickEventArgs e)
        {
            // Another lookup-and-execute handler; it keeps no state between clicks.
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111726));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem26Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111754));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem27Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111778));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem28Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111794));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem29Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111810));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem30Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111834));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem31Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111852));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem32Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111872));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem33Click(object sender, ItemClickEventArgs e)
        {
            // Same shape, using key 111882. The sender argument is ignored, so any item wired to
            // this handler runs the same command.
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111882));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem34Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111896));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem35Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111918));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem36Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111934));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem37Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111950));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem38Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111968));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem39Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(111986));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem40Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(112000));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem41Click(object sender, ItemClickEventArgs e)
        {
            // Same lookup-and-execute shape, using key 112030.
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(112030));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem42Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(112060));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem43Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(112084));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem44Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(112106));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem45Click(object sender, ItemClickEventArgs e)
        {
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(112132));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCommandItem46Click(object sender, ItemClickEventArgs e)
        {
            // Last command handler, using key 112156; like the others, it changes no field of the
            // form itself.
            application.Commands.CommandExecute(StringLookup.StringTable.XZMojP307J9(112156));
        }
    }
}
