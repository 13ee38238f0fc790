/*
 * Event data that carries a settings panel control together with its caption, category name and
 * glyph image. It can be filled by the four-argument constructor or through the setters after an
 * empty construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AldaVio.SettingsForm
{
    public class QueryPanelsEventArgs : EventArgs
    {
        private String captionStr = String.Empty;
        private String categoryNameStr = String.Empty;
        private Image glyphImage = null;
        private UserControl thePanel = null;

        /// <summary>
        /// Leaves both strings empty and the panel and glyph null until a handler sets them.
        /// </summary>
        public QueryPanelsEventArgs()
        {
        }
        public QueryPanelsEventArgs(UserControl panel, String caption, String categoryName, Image glyph)
        {
            Panel = panel;
            Caption = caption;
            CategoryName = categoryName;
            Glyph = glyph;
        }
        public UserControl Panel
        {
            get { return (thePanel); }
            set { thePanel = value; }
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
}
