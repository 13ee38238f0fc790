using System.Drawing;
using AldaVio.Translation;

namespace AldaVio
{
    /// <summary>
    /// Contains information about a building structure so that it can later be drawn
    /// </summary>
    public class StockShapesInfo
    {
        #region private variable definitons

        /// <summary>
        /// The setters store any value unchecked, including negative bulges.
        /// </summary>
        private Image image;
        private bool tearLeft;
        private bool tearTop;
        private bool tearBottom;
        private bool tearRight;
        private int structureNumber;
        private double bulgeLeft;
        private double bulgeRight;
        private double bulgeTop;
        private double bulgeBottom;
        private bool textOutside;
        private bool forceCenter;
        private string description;
        #endregion

        /// <summary>
        /// The constructor sets default tear and bulge values
        /// </summary>
        public StockShapesInfo()
        {
            // All four sides start with the same bulge of 15 and no tear, with shape number 0.
            // Image and description stay null until set.
            bulgeBottom = 15;
            bulgeTop = 15;
            bulgeRight = 15;
            bulgeLeft = 15;
            tearBottom = false;
            tearLeft = false;
            tearRight = false;
            tearTop = false;
            structureNumber = 0;
            forceCenter = false;
            textOutside = false;
        }
        /// <summary>
        /// An image that corresponds to the structure
        /// </summary>
        public Image ShapeImage
        {
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// Wether there is a Tear on the left side of the stucture
        /// </summary>
        public bool TearLeft
        {
            get { return tearLeft; }
            set { tearLeft = value; }
        }

        /// <summary>
        /// Wether there is a Tear on the Top side of the stucture
        /// </summary>
        public bool TearTop
        {
            get { return tearTop; }
            set { tearTop = value; }
        }

        /// <summary>
        /// Wether there is a Tear on the Bottom side of the stucture
        /// </summary>
        public bool TearBottom
        {
            get { return tearBottom; }
            set { tearBottom = value; }
        }

        /// <summary>
        /// Wether there is a Tear on the Right side of the stucture
        /// </summary>
        public bool TearRight
        {
            get { return tearRight; }
            set { tearRight = value; }
        }

        /// <summary>
        /// The Number of the Structure
        /// </summary>
        public int ShapeNumber
        {
            // Exposes structureNumber, which defaults to 0.
            get { return structureNumber; }
            set { structureNumber = value; }
        }

        /// <summary>
        /// The Value of the BulgeLeft
        /// </summary>
        public double BulgeLeft
        {
            get { return bulgeLeft; }
            set { bulgeLeft = value; }
        }

        /// <summary>
        /// The Value of the BulgeRight
        /// </summary>
        public double BulgeRight
        {
            get { return bulgeRight; }
            set { bulgeRight = value; }
        }

        /// <summary>
        /// The Value of the BulgeTop
        /// </summary>
        public double BulgeTop
        {
            get { return bulgeTop; }
            set { bulgeTop = value; }
        }

        /// <summary>
        /// The Value of the BulgeBottom
        /// </summary>
        public double BulgeBottom
        {
            get { return bulgeBottom; }
            set { bulgeBottom = value; }
        }

        /// <summary>
        /// Wether the structure's caption text is to be placed outside the structure
        /// </summary>
        public bool TextOutside
        {
            get { return textOutside; }
            set { textOutside = value; }
        }

        /// <summary>
        /// Wether the structure's insertion point is to be placed in the center of the caption 
        /// </summary>
        public bool ForceCenter
        {
            get { return forceCenter; }
            set { forceCenter = value; }
        }

        /// <summary>
        /// The text ToString formats into the translated pattern.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public override string ToString()
        {
            // A null Description is formatted as an empty string in place of its argument.
            return string.Format(Variables.StockShape_ToString, this.Description);
        }
    }
}
