/*
 * A grid of clickable colour cells for a vdPalette, laid out according to a
 * PaletteSlot.PaletteLayout. The layout picks the ordered palette indices once, at construction.
 * BuildGridBitmap sizes square cells to fit them into the control and caches them as a bitmap,
 * which OnPaint draws. Mouse moves and clicks turn a pixel into a row-major cell position and then
 * into a palette index. They draw a white hover frame or a yellow selection frame with
 * ControlPaint.DrawReversibleFrame, and raise ColorHovered or ColorClicked with that index.
 */
namespace PaletteControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VectorDraw.Professional.vdObjects;

    internal class PaletteGridControl : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Palette indices in row-major cell order, so cell (row, column) shows colorIndices[row *
        /// columnCount + column].
        /// </summary>
        private int[] colorIndices;
        private int columnCount;
        private float cellSize;
        private vdPalette palette;
        private Bitmap gridBitmap;
        private int rowCount;
        /// <summary>
        /// Holds a palette index, not a cell position; -1 means nothing is selected.
        /// </summary>
        public int selectedIndex;
        private PaletteSlot.PaletteLayout layout;
        /// <summary>
        /// Screen coordinates of the top-left corner of the current reversible frame. Point.Empty
        /// means no frame is drawn. Drawing the same frame twice erases it, so a frame is always
        /// redrawn at its stored point before the point changes.
        /// </summary>
        private Point hoverPoint;
        private Point selectionPoint;

        public event ColorIndexHandler ColorClicked;

        public event ColorIndexHandler ColorHovered;

        public PaletteGridControl(vdPalette receivedPal, PaletteSlot.PaletteLayout layoutType)
        {
            // Set before the null check, so it is already -1 even when the constructor throws.
            this.selectedIndex = -1;
            if (receivedPal == null)
            {
                throw new vdArgumentException("NullPalette");
            }
            this.layout = layoutType;
            this.palette = receivedPal;
            this.InitializeComponent();
            this.Cursor = Cursors.Cross;
            this.colorIndices = this.GetColorIndices(this.layout);
        }

        public void ClearSelection()
        {
            if (!this.selectionPoint.Equals(Point.Empty))
            {
                ControlPaint.DrawReversibleFrame(new Rectangle(this.selectionPoint.X, this.selectionPoint.Y, (int) this.cellSize, (int) this.cellSize), Color.Yellow, FrameStyle.Thick);
                this.selectionPoint = Point.Empty;
                this.selectedIndex = -1;
            }
        }

        /// <summary>
        /// Rebuilds only when there is no bitmap yet or the control size differs. The control is
        /// then resized to the bitmap, so later paints at the same size reuse the cache.
        /// </summary>
        private void BuildGridBitmap()
        {
            if ((this.gridBitmap == null) || ((this.gridBitmap.Width != base.Width) || (this.gridBitmap.Height != base.Height)))
            {
                int area = base.Width * base.Height;
                // The cell side is the square root of area per entry. For example, 240 entries in
                // a 480x200 control give 96000 / 240 = 400, so side 20, 24 columns and 10 rows.
                float cellArea = ((float) area) / ((float) (this.colorIndices.GetUpperBound(0) + 1));
                float size = (float) Math.Sqrt((double) cellArea);
                int columns = (int) Math.Floor((double) (((float) base.Width) / size));
                int rows = (int) Math.Floor((double) (((float) base.Height) / size));
                float x = 0f;
                float y = 0f;
                // A control too small for even one cell in a direction still gets one row or
                // column.
                if (rows == 0)
                {
                    rows = 1;
                }
                if (columns == 0)
                {
                    columns = 1;
                }
                // Flooring the counts can leave fewer cells than entries. Those trailing entries
                // are then not drawn, and the control shrinks to the whole cells.
                int height = (int) (rows * size);
                int width = (int) (columns * size);
                this.gridBitmap = new Bitmap(width, height);
                Graphics graphics = Graphics.FromImage(this.gridBitmap);
                base.Width = width;
                base.Height = height;
                int index = 0;
                for (int row = 0; row < rows; row++)
                {
                    for (int column = 0; column < columns; column++)
                    {
                        SolidBrush brush = new SolidBrush(this.palette[this.colorIndices[index]].SystemColor);
                        graphics.FillRectangle(brush, x, y, size, size);
                        graphics.DrawRectangle(Pens.Black, x, y, size, size);
                        x += size;
                        index++;
                    }
                    x = 0f;
                    y += size;
                }
                this.columnCount = columns;
                this.rowCount = rows;
                this.cellSize = size;
                graphics.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "ColorItemControl";
            base.Size = new Size(0xbc, 0x7b);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Raises ColorHovered with a palette index; does nothing when no handler is attached.
        /// </summary>
        private void OnColorHovered(int index)
        {
            if (this.ColorHovered != null)
            {
                this.ColorHovered(index);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left)
            {
                // Integer division by the cell side maps the pixel to a cell; there is no clamping
                // here, unlike OnMouseMove.
                int column = (int) (e.X / this.cellSize);
                int row = (int) (e.Y / this.cellSize);
                if (!this.selectionPoint.Equals(Point.Empty))
                {
                    // Erases the previous yellow frame before the new one is drawn.
                    ControlPaint.DrawReversibleFrame(new Rectangle(this.selectionPoint.X, this.selectionPoint.Y, (int) this.cellSize, (int) this.cellSize), Color.Yellow, FrameStyle.Thick);
                }
                this.selectionPoint = base.PointToScreen(new Point((int) Math.Round((double) (column * this.cellSize)), (int) Math.Round((double) (row * this.cellSize))));
                ControlPaint.DrawReversibleFrame(new Rectangle(this.selectionPoint.X, this.selectionPoint.Y, (int) this.cellSize, (int) this.cellSize), Color.Yellow, FrameStyle.Thick);
                this.selectedIndex = this.colorIndices[(row * this.columnCount) + column];
                this.OnColorClicked(this.selectedIndex);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // OnMouseLeave has already erased the hover frame, so entering only forgets its
            // position.
            this.hoverPoint = Point.Empty;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (!this.hoverPoint.Equals(Point.Empty))
            {
                ControlPaint.DrawReversibleFrame(new Rectangle(this.hoverPoint.X, this.hoverPoint.Y, (int) this.cellSize, (int) this.cellSize), Color.White, FrameStyle.Thick);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // cellSize stays zero until the first BuildGridBitmap, so moves before the first paint
            // are ignored.
            if (!this.cellSize.Equals((float) 0f))
            {
                int column = (int) (e.X / this.cellSize);
                int row = (int) (e.Y / this.cellSize);
                if (column < 0)
                {
                    column = 0;
                }
                // Clamps to columns 0 to 23 and rows 0 to 9, the 24 by 10 shape that the
                // CAD2000First16 layout builds.
                if (column > 0x17)
                {
                    column = 0x17;
                }
                if (row < 0)
                {
                    row = 0;
                }
                if (row > 9)
                {
                    row = 9;
                }
                int index = (row * this.columnCount) + column;
                int length = this.colorIndices.GetLength(0);
                // Skips positions past the last entry. For example, with 3 columns and 9 entries,
                // row 3, column 0 gives index 9, which is ignored.
                if (index < length)
                {
                    if (!this.hoverPoint.Equals(Point.Empty))
                    {
                        ControlPaint.DrawReversibleFrame(new Rectangle(this.hoverPoint.X, this.hoverPoint.Y, (int) this.cellSize, (int) this.cellSize), Color.White, FrameStyle.Thick);
                    }
                    this.hoverPoint = base.PointToScreen(new Point((int) Math.Round((double) (column * this.cellSize)), (int) Math.Round((double) (row * this.cellSize))));
                    ControlPaint.DrawReversibleFrame(new Rectangle(this.hoverPoint.X, this.hoverPoint.Y, (int) this.cellSize, (int) this.cellSize), Color.White, FrameStyle.Thick);
                    this.OnColorHovered(this.colorIndices[(row * this.columnCount) + column]);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.BuildGridBitmap();
            e.Graphics.DrawImage(this.gridBitmap, 0, 0);
            // Painting the bitmap covers the inverted pixels, so the yellow frame is drawn again
            // at its stored screen point.
            if (!this.selectionPoint.Equals(Point.Empty))
            {
                ControlPaint.DrawReversibleFrame(new Rectangle(this.selectionPoint.X, this.selectionPoint.Y, (int) this.cellSize, (int) this.cellSize), Color.Yellow, FrameStyle.Thick);
            }
            // A selectedIndex set while no frame exists, such as before the first paint, is turned
            // into a frame here.
            if (this.selectionPoint.Equals(Point.Empty) && (this.selectedIndex != -1))
            {
                this.SelectColor(this.selectedIndex);
            }
        }

        /// <summary>
        /// Finds the cell holding palette index col and frames it. The row is i / columnCount and
        /// the column is the remainder; for example, i = 30 with 24 columns gives row 1, column 6.
        /// </summary>
        public void SelectColor(int col)
        {
            if (!this.selectionPoint.Equals(Point.Empty))
            {
                ControlPaint.DrawReversibleFrame(new Rectangle(this.selectionPoint.X, this.selectionPoint.Y, (int) this.cellSize, (int) this.cellSize), Color.Yellow, FrameStyle.Thick);
            }
            for (int i = 0; i <= this.colorIndices.GetUpperBound(0); i++)
            {
                if (this.colorIndices[i] == col)
                {
                    int row = (int) Math.Floor((double) (((float) i) / ((float) this.columnCount)));
                    int column = i - (this.columnCount * row);
                    this.selectionPoint = base.PointToScreen(new Point((int) Math.Round((double) (column * this.cellSize)), (int) Math.Round((double) (row * this.cellSize))));
                    ControlPaint.DrawReversibleFrame(new Rectangle(this.selectionPoint.X, this.selectionPoint.Y, (int) this.cellSize, (int) this.cellSize), Color.Yellow, FrameStyle.Thick);
                    this.selectedIndex = col;
                }
            }
        }

        private void OnColorClicked(int color)
        {
            if (this.ColorClicked != null)
            {
                this.ColorClicked(color);
            }
        }

        /// <summary>
        /// For any layout other than the three handled cases, this returns null.
        /// </summary>
        private int[] GetColorIndices(PaletteSlot.PaletteLayout layout)
        {
            int[] numArray = null;
            switch (layout)
            {
                case PaletteSlot.PaletteLayout.CAD2000First16:
                {
                    numArray = new int[240];
                    int index = 0;
                    // Ten rows of 24 columns; each row steps by 10 per column. Rows 0 to 4 start
                    // at 17, 15, 13, 11 and 9, and rows 5 to 9 start at 10, 12, 14, 16 and 18. The
                    // last cell is 18 + 230 = 248.
                    for (int i = 0; i <= 9; i++)
                    {
                        for (int j = 0; j <= 0x17; j++)
                        {
                            int colorIndex = 0;
                            if (i < 5)
                            {
                                colorIndex = (0x11 - (i * 2)) + (10 * j);
                            }
                            else
                            {
                                colorIndex = (i * 2) + (10 * j);
                            }
                            numArray[index] = colorIndex;
                            index++;
                        }
                    }
                    return numArray;
                }
                case PaletteSlot.PaletteLayout.Primaries:
                    return new int[] { 
                        0, 1, 2, 3, 4, 5, 6, 7, 8
                     };

                case PaletteSlot.PaletteLayout.Specials:
                    return new int[] { 0xf9, 250, 0xfb, 0xfc, 0xfd, 0xfe };
            }
            return numArray;
        }

        /// <summary>
        /// Handlers receive a palette index taken from colorIndices, not a cell position.
        /// </summary>
        internal delegate void ColorIndexHandler(int colorindex);
    }
}
