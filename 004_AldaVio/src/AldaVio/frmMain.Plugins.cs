// The main window's own plug-in hosting members, which no file held: what the plug-in loader
// (PluginIntegration) reaches on frmMain to place a plug-in's button by its site, and the call it
// makes on the UI thread for a plug-in that brings a button bitmap.
using System.Collections.Generic;
using DevExpress.XtraBars;
using AldaVio.Plugins;

namespace AldaVio
{
    public partial class frmMain
    {
        /// <summary>
        /// The bar manager of the Default, Ducts, Electrical and Piping sites: the main window's own.
        /// </summary>
        internal BarManager barManager1
        {
            get { return barManager; }
        }

        /// <summary>
        /// Bars that hold plug-in buttons, by the button's site.
        /// </summary>
        internal List<Bar> GenericBars = new List<Bar>();
        internal List<Bar> DuctBars = new List<Bar>();
        internal List<Bar> ElectricalBars = new List<Bar>();
        internal List<Bar> PipingBars = new List<Bar>();

        /// <summary>
        /// The drawing windows' bars, which are merged into BottomBars.
        /// </summary>
        internal List<Bar> DocumentBars
        {
            get { return BottomBars; }
        }

        /// <summary>
        /// The Appearance site: the look-and-feel menu.
        /// </summary>
        internal PluginMenuSite AppearmanMan
        {
            get { return new PluginMenuSite(LookAndFeelMenu, barManager); }
        }

        /// <summary>
        /// The HVAC site. The program has no panel of its own for it, so its buttons go to the main
        /// bar manager too.
        /// </summary>
        internal PluginMenuSite WirePanelTabHvac
        {
            get { return new PluginMenuSite(null, barManager); }
        }

        /// <summary>
        /// Keeps the button bitmap of a loaded plug-in in the main window's images, under the
        /// plug-in's name.
        /// </summary>
        public void LoadPluginInfo(PluginInfo pi)
        {
            imageCollection1.AddImage(pi.ButtonBitmap, pi.Name);
        }

        /// <summary>
        /// A place of the main window that takes plug-in buttons: a menu (Items) and the bar
        /// manager behind it (wiresToRay).
        /// </summary>
        internal class PluginMenuSite
        {
            public PluginMenuSite(BarSubItem items, BarManager manager)
            {
                Items = items;
                wiresToRay = manager;
            }

            public BarSubItem Items { get; private set; }
            public BarManager wiresToRay { get; private set; }
        }
    }
}
