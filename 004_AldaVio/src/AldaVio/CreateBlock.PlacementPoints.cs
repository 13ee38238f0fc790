/*
 * Computes anchor points inside a block being built: ComputeImagePoint turns an image position
 * setting plus the block's bounding box and image size into a point, and GetDescriptorPoint turns
 * a numeric slot into a text point and horizontal justification. Both methods read instance fields
 * of the partial class (row indexes, block sizes, offsets, spacing) rather than parameters, so
 * their results depend on those fields being current when called. UseBoundingBoxWidth reads and
 * writes the insertAtEnd field directly, with no checks.
 */
#define TRACE
#define DEBUG
using System.Runtime.CompilerServices;
using VectorDraw.Actions;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Render;
using AldaVio.ES.Common;
using AldaVio.Enums;
using AldaVio.Interfaces;
namespace AldaVio
{
	public partial class CreateBlock : ICreateBlock
	{
		/// <summary>
		/// Backed by the insertAtEnd field, so setting this property changes whatever else in the
		/// class reads insertAtEnd.
		/// </summary>
		public bool UseBoundingBoxWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return insertAtEnd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				insertAtEnd = value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private gPoint ComputeImagePoint(Box boundingBox, Box imageBox, bool centered, DisplayPropertyInfo displayInfo)
		{
			// Stays null when ImagePosition matches none of the nine handled values, so callers
			// can receive null.
			gPoint result = null;
			// Only boundingBox.Left enters the X values; every Y value is built from zero, height
			// and image height, so Y is measured as if the box bottom were at zero.
			double width = boundingBox.Width;
			double height = boundingBox.Height;
			double imageWidth = imageBox.Width;
			double imageHeight = imageBox.Height;
			if (displayInfo.ImagePosition == ImagePositions.MiddleCenter)
			{
				// When centered, the point is the image's centre; otherwise it is the image's
				// lower-left corner, which is why half or all of the image size is subtracted.
				// Example with Left 0, width 10, image width 2: centered X is 5, non-centered X is
				// 4.
				if (centered)
				{
					// The centered middle case shifts X by half the pin width scaled through
					// MathEx.DivideByOneHundred, chosen by the two row indexes. With Left 0, width
					// 10 and a scaled pin width of 2: both indexes positive or both zero gives X
					// 5, only header positive gives 4, only body positive gives 6. A negative
					// index matches no branch and leaves result null.
					if (bodyRowIndex > 0 && headerRowIndex > 0)
					{
						result = new gPoint(boundingBox.Left + width / 2.0, height / 2.0);
					}
					else if (bodyRowIndex == 0 && headerRowIndex == 0)
					{
						result = new gPoint(boundingBox.Left + width / 2.0, height / 2.0);
					}
					else if (bodyRowIndex == 0 && headerRowIndex > 0)
					{
						result = new gPoint(boundingBox.Left + (width / 2.0 - MathEx.DivideByOneHundred(displayInfo.PinWidth) / 2.0), height / 2.0);
					}
					else if (bodyRowIndex > 0 && headerRowIndex == 0)
					{
						result = new gPoint(boundingBox.Left + (width / 2.0 + MathEx.DivideByOneHundred(displayInfo.PinWidth) / 2.0), height / 2.0);
					}
				}
				else
				{
					// The non-centered middle case ignores the pin width and the row indexes,
					// unlike the centered case above.
					result = new gPoint(boundingBox.Left + width / 2.0 - imageWidth / 2.0, height / 2.0 - imageHeight / 2.0);
				}
			}
			else if (displayInfo.ImagePosition == ImagePositions.BottomCenter)
			{
				if (centered)
				{
					result = new gPoint(boundingBox.Left + width / 2.0, imageHeight / 2.0);
				}
				else
				{
					result = new gPoint(boundingBox.Left + width / 2.0 - imageWidth / 2.0, 0.0);
				}
			}
			else if (displayInfo.ImagePosition == ImagePositions.TopCenter)
			{
				if (centered)
				{
					result = new gPoint(boundingBox.Left + width / 2.0, height - imageHeight / 2.0);
				}
				else
				{
					result = new gPoint(boundingBox.Left + width / 2.0 - imageWidth / 2.0, height - imageHeight);
				}
			}
			else if (displayInfo.ImagePosition == ImagePositions.BottomLeft)
			{
				if (centered)
				{
					// Left positions start X at zero and ignore boundingBox.Left, unlike the
					// centre and right positions.
					result = new gPoint(imageWidth / 2.0, imageHeight / 2.0);
				}
				else
				{
					result = new gPoint(0.0, 0.0);
				}
			}
			else if (displayInfo.ImagePosition == ImagePositions.MiddleLeft)
			{
				if (centered)
				{
					result = new gPoint(imageWidth / 2.0, height / 2.0);
				}
				else
				{
					result = new gPoint(0.0, height / 2.0 - imageHeight / 2.0);
				}
			}
			else if (displayInfo.ImagePosition == ImagePositions.TopLeft)
			{
				if (centered)
				{
					result = new gPoint(imageWidth / 2.0, height - imageHeight / 2.0);
				}
				else
				{
					result = new gPoint(0.0, height - imageHeight);
				}
			}
			else if (displayInfo.ImagePosition == ImagePositions.BottomRight)
			{
				if (centered)
				{
					// Right positions measure back from the box's right edge minus the scaled pin
					// width. With Left 0, width 10, scaled pin width 2 and image width 3: centered
					// X is 6.5 and non-centered X is 5.
					result = new gPoint(boundingBox.Left + width - MathEx.DivideByOneHundred(displayInfo.PinWidth) - imageWidth / 2.0, imageHeight / 2.0);
				}
				else
				{
					result = new gPoint(boundingBox.Left + width - MathEx.DivideByOneHundred(displayInfo.PinWidth) - imageWidth, 0.0);
				}
			}
			else if (displayInfo.ImagePosition == ImagePositions.MiddleRight)
			{
				if (centered)
				{
					result = new gPoint(boundingBox.Left + width - MathEx.DivideByOneHundred(displayInfo.PinWidth) - imageWidth / 2.0, height / 2.0);
				}
				else
				{
					result = new gPoint(boundingBox.Left + width - MathEx.DivideByOneHundred(displayInfo.PinWidth) - imageWidth, height / 2.0 - imageHeight / 2.0);
				}
			}
			else if (displayInfo.ImagePosition == ImagePositions.TopRight)
			{
				if (centered)
				{
					result = new gPoint(boundingBox.Left + width - MathEx.DivideByOneHundred(displayInfo.PinWidth) - imageWidth / 2.0, height - imageHeight / 2.0);
				}
				else
				{
					result = new gPoint(boundingBox.Left + width - MathEx.DivideByOneHundred(displayInfo.PinWidth) - imageWidth, height - imageHeight);
				}
			}
			return result;
		}
		/// <summary>
		/// Maps slot -1 to the insert point and slots 0 to 29 to three columns of ten text rows. In
		/// each column, the first five rows sit above blockHeight2 plus blockHeight by 3, 2 and 1
		/// spacing, then below it by 1 and 2. The last five sit around blockHeight2 alone, above it
		/// by 2 and 1 and below it by 1, 2 and 3. No row sits at a zero offset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private gPoint GetDescriptorPoint(int position, Box box, out VdConstHorJust horJust, out bool isInsertPoint, DisplayPropertyInfo displayInfo)
		{
			// Defaults are set first so both out parameters are assigned even for a slot outside
			// -1 to 29, which returns null with left justification and isInsertPoint false.
			horJust = VdConstHorJust.VdTextHorLeft;
			isInsertPoint = false;
			gPoint result = null;
			switch (position)
			{
			case -1:
				// Only this slot reports isInsertPoint true; it returns the block's right edge at
				// height blockHeight2 with no offset or spacing.
				result = new gPoint(blockWidth, blockHeight2);
				isInsertPoint = true;
				break;
			case 0:
				// Example with blockWidth 100, DescriptorHOffset 2, blockHeight2 0, blockHeight 20
				// and DescriptorVSpacing 5: the result is (102, 35), left-justified so the text
				// starts just inside the column.
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + (double)blockHeight + 3.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 1:
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + (double)blockHeight + 2.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 2:
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + (double)blockHeight + 1.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 3:
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + (double)blockHeight - 1.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 4:
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + (double)blockHeight - 2.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 5:
				// From here the rows are anchored on blockHeight2 without blockHeight. With the
				// same numbers, slot 5 gives (102, 10) and slot 9 gives (102, -15).
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + 2.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 6:
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + 1.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 7:
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + -(1.0 * DescriptorVSpacing));
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 8:
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + -(2.0 * DescriptorVSpacing));
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 9:
				result = new gPoint(blockWidth + DescriptorHOffset, blockHeight2 + -(3.0 * DescriptorVSpacing));
				horJust = VdConstHorJust.VdTextHorLeft;
				break;
			case 10:
				// The middle column uses the midpoint of blockOffset past blockWidth and the raw
				// justification value 6 instead of a named constant.
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + (double)blockHeight + 3.0 * DescriptorVSpacing);
				horJust = (VdConstHorJust)6;
				break;
			case 11:
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + (double)blockHeight + 2.0 * DescriptorVSpacing);
				horJust = (VdConstHorJust)6;
				break;
			case 12:
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + (double)blockHeight + 1.0 * DescriptorVSpacing);
				horJust = (VdConstHorJust)6;
				break;
			case 13:
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + (double)blockHeight - 1.0 * DescriptorVSpacing);
				horJust = (VdConstHorJust)6;
				break;
			case 14:
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + (double)blockHeight - 2.0 * DescriptorVSpacing);
				horJust = (VdConstHorJust)6;
				break;
			case 15:
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + 2.0 * DescriptorVSpacing);
				horJust = (VdConstHorJust)6;
				break;
			case 16:
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + 1.0 * DescriptorVSpacing);
				horJust = (VdConstHorJust)6;
				break;
			case 17:
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + -(1.0 * DescriptorVSpacing));
				horJust = (VdConstHorJust)6;
				break;
			case 18:
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + -(2.0 * DescriptorVSpacing));
				horJust = (VdConstHorJust)6;
				break;
			case 19:
				result = new gPoint(blockWidth + blockOffset / 2.0, blockHeight2 + -(3.0 * DescriptorVSpacing));
				horJust = (VdConstHorJust)6;
				break;
			case 20:
				// The right column places X at DescriptorHOffset before blockWidth plus
				// blockOffset and right-justifies, so text ends at that X. With blockOffset 40 and
				// the numbers above, slot 20 gives (138, 35).
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + (double)blockHeight + 3.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			case 21:
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + (double)blockHeight + 2.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			case 22:
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + (double)blockHeight + 1.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			case 23:
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + (double)blockHeight - 1.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			case 24:
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + (double)blockHeight - 2.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			case 25:
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + 2.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			case 26:
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + 1.0 * DescriptorVSpacing);
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			case 27:
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + -(1.0 * DescriptorVSpacing));
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			case 28:
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + -(2.0 * DescriptorVSpacing));
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			case 29:
				result = new gPoint(blockWidth + blockOffset - DescriptorHOffset, blockHeight2 + -(3.0 * DescriptorVSpacing));
				horJust = VdConstHorJust.VdTextHorRight;
				break;
			}
			// Returns null for any slot the switch does not list, so callers must handle a missing
			// point.
			return result;
		}
	}
}
