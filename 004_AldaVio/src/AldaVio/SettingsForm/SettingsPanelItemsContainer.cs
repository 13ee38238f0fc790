/*
 * Describes settings panels by their type rather than by a live control, and keeps these
 * descriptions in one process-wide list. SettingsPanelItem pairs a panel Type with a caption, a
 * category name and a glyph. SettingsPanelItemsContainer is a List of these that can only be
 * reached through its static SettingsPanelItems property, which creates the list on first access
 * and returns that same list afterwards.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace AldaVio.SettingsForm
{
    public class SettingsPanelItem
    {
        private Type thePanelType = null;
        private String captionStr = String.Empty;
        private String categoryNameStr = String.Empty;
        private Image glyphImage = null;

        public SettingsPanelItem(Type panelType, String caption, String categoryName, Image glyph)
        {
            PanelType = panelType;
            Caption = caption;
            CategoryName = categoryName;
            Glyph = glyph;
        }
        public Type PanelType
        {
            get { return (thePanelType); }
            set { thePanelType = value; }
        }
        public String Caption
        {
            get { return (captionStr); }
            set { captionStr = value; }
        }
        public String CategoryName
        {
            get { return (categoryNameStr); }
            set { categoryNameStr = value; }
        }
        public Image Glyph
        {
            get { return (glyphImage); }
            set { glyphImage = value; }
        }
    }
    public sealed class SettingsPanelItemsContainer : List<SettingsPanelItem>
    {
        private static SettingsPanelItemsContainer instance = null;
        private static readonly Object syncObject = new Object();
        /// <summary>
        /// The private constructor keeps callers from making further instances, so the static
        /// property is the only way to reach the list.
        /// </summary>
        private SettingsPanelItemsContainer()
        {
        }
        public static SettingsPanelItemsContainer SettingsPanelItems
        {
            get
            {
                // The lock keeps two threads reading the property together from each creating a
                // list; it covers only that creation, and later calls made through inherited
                // List<T> members take no lock.
                lock (syncObject)
                {
                    if (instance == null)
                    {
                        instance = new SettingsPanelItemsContainer();
                    }
                    return (instance);
                }
            }
        }
    }
}
