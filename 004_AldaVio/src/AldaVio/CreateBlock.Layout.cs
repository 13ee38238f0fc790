/*
 * Sizes and sets up device blocks for drawing. It reads named extended properties from VectorDraw
 * figures, works out a block height from the selected inputs and outputs of an equipment record,
 * and turns a figure's bounding box into width and height scale factors. GetHeightScale calls
 * CalculateBlockHeight, which also writes the shared blockHeight field, so the height scale
 * depends on the same pin spacing and padding settings. InitDescriptorPositions fills the shared
 * descriptor index fields and offsets from a display setting string, and falls back to fixed
 * defaults when that string is empty.
 */
using System;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.GlobalDataAccess;
using AldaVio;
using EntitySpaces.DynamicQuery;
namespace AldaVio
{
	public partial class CreateBlock : ICreateBlock
	{
		//don't change this order
		public enum CreateBlockErrors : int
		{
			NONE = 0,
			EMPTY_BLOCKREF_STRING = 1,
			ERR_UNSPECIFIED = 2
		}
		//don't change the order of these enums!!!!!!!
		public enum ShapeScaleModes : int
		{
			shapeFit = 0,
			shapeSCenter = 1
		}
		
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetXPropertyValue (vdFigure figure, string propertyName)
		{
			vdXProperty property = new vdXProperty ();
			// Looks up the extended property by name on the figure, cast to vdPrimary; the caller
			// gets its value as text, or null when no property of that name exists.
			property = ((vdPrimary)figure).XProperties.FindName (propertyName);
			string result;
			if (property != null) {
				result = property.PropValue.ToString ();
			} else {
				result=null;
			}
			property = null;
			return result;
		}
		
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private int CalculateBlockHeight (AldaVio.GlobalDataAccess.Equipment column, DisplayPropertyInfo col)
		{
			int height = 0;
			double pinSpacing = MathEx.DivideByOneHundred (col.PinSpacing);
			int bodyWidth = Convert.ToInt32 (MathEx.DivideByOneHundred (col.BodyWidth));
			// Only selected inputs and outputs are counted, so an empty collection or one with
			// nothing selected gives zero.
			int inputCount = 0;
			int outputCount = 0;
			if (column.InputsCollectionByFKEquip.Count == 0) {
				inputCount = 0;
			} else {
				foreach (AldaVio.GlobalDataAccess.Inputs inp in column.InputsCollectionByFKEquip) {
					if (inp.IsSelected) {
						inputCount++;
					}
				}
			}
			if (column.OutputsCollectionByFkEquipment.Count == 0) {
				outputCount = 0;
			} else {
				foreach (AldaVio.GlobalDataAccess.Outputs outp in column.OutputsCollectionByFkEquipment) {
					if (outp.IsSelected) {
						outputCount++;
					}
				}
			}
			int isc;
			int osc;
			// When the scaled pin spacing is exactly 1, one extra pin slot is added to each side,
			// so 4 selected inputs count as 5.
			if (pinSpacing == 1) {
				isc = Convert.ToInt32 (inputCount + pinSpacing);
				osc = Convert.ToInt32 (outputCount + pinSpacing);
			} else {
				isc = inputCount;
				osc = outputCount;
			}
			// The height follows whichever side has more slots, plus padding at top and bottom:
			// with isc 5, osc 3, scaled spacing s and scaled padding v it is 5s + 2v. Equal counts
			// take the output count, which gives the same number.
			if (isc > osc) {
				blockHeight = Convert.ToSingle (isc * MathEx.DivideByOneHundred (col.PinSpacing) + (MathEx.DivideByOneHundred (col.VerticalPadding) * 2));
			} else if (isc < osc) {
				blockHeight = Convert.ToSingle (osc * MathEx.DivideByOneHundred (col.PinSpacing) + (MathEx.DivideByOneHundred (col.VerticalPadding) * 2));
			} else if (isc == osc) {
				blockHeight = Convert.ToSingle (osc * MathEx.DivideByOneHundred (col.PinSpacing) + (MathEx.DivideByOneHundred (col.VerticalPadding) * 2));
			}
			// The shared blockHeight field keeps the float value, while the returned height is
			// rounded to a whole number by Convert.ToInt32, which rounds halves to the even
			// integer.
			height = Convert.ToInt32 (blockHeight);
			return height;
		}
		
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private double GetWidthScale (vdFigure curEntity, DisplayPropertyInfo dpiData)
		{
			double widthScale = 0;
			// The entity is changed in place: its pen width is cleared and every polyline bulge is
			// set to zero, so arc segments become straight before the bounding box is measured.
			curEntity.PenWidth = 0;
			if (curEntity is vdPolyline)
			{
				vdPolyline polyline = (vdPolyline)curEntity;
				for (int index=0;index<= polyline.VertexList.Count-1;index++)
				{
					polyline.VertexList[index].Bulge = 0;
				}
			}
			// Update is needed so that BoundingBox reflects the changed vertices.
			curEntity.Update();
			VectorDraw.Geometry.Box bounds = curEntity.BoundingBox;
			double scale = 0;
			// A zero-width figure gets a scale of 1 instead of a division by zero; otherwise the
			// scaled body width over the measured width gives the factor, so a body width scaling
			// to 2 over a width of 4 gives 0.5.
			if (bounds.Width != 0) {
				scale = MathEx.DivideByOneHundred (dpiData.BodyWidth) / bounds.Width;
			} else {
				scale = 1;
			}
			widthScale = scale;
			return widthScale;
		}
		
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private double GetHeightScale (vdFigure curEntity, AldaVio.GlobalDataAccess.Equipment column, DisplayPropertyInfo col)
		{
			double heightScale = 0;
			curEntity.PenWidth = 0;
			if (curEntity is vdPolyline)
			{
				vdPolyline polyline = (vdPolyline)curEntity;
				for (int index=0;index<= polyline.VertexList.Count-1;index++)
				{
					polyline.VertexList[index].Bulge = 0;
				}
			}
			curEntity.Update();
			VectorDraw.Geometry.Box bounds = curEntity.BoundingBox;
			double scale = 0;
			if (bounds.Height != 0) {
				// The integer block height is divided by the measured height in floating point,
				// and a zero height gives 1 instead.
				scale = CalculateBlockHeight (column, col) / bounds.Height;
			} else {
				scale = 1;
			}
			heightScale = scale;
			return heightScale;
		}

		#region "Compose DescriptorPositions"

		/// <summary>
		/// The index after the last ':' in a field; a value that is not a whole number, such as
		/// the built-in preset's "dom", is -1, as the descriptor locations dialog reads it.
		/// </summary>
		private static int DescriptorIndex(string column)
		{
			int index;
			// Without any ':' LastIndexOf gives -1, so the whole field is parsed; both "a:7" and
			// "7" give 7.
			return int.TryParse(column.Substring(column.LastIndexOf(':') + 1), out index) ? index : -1;
		}

		/// <summary>
		/// This function sets the column of the descriptors for components
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitDescriptorPositions(DisplayPropertyInfo pi)
		{
			// An empty or null setting loads fixed default indexes and spacing; these offsets are
			// already final values and are not passed through MathEx.DivideByOneHundred.
			if (string.IsNullOrEmpty(pi.DescriptorLocations))
			{
                liSysname = 13;
                liManufacturer = 11;
                liEquipmentName = 12;
                liAlias = 16;
                liLocation = 17;
                liDescription = -1;
                liUser1 = -1;
                liUser2 = -1;
                liUser3 = -1;
                liUser4 = -1;
                IPIndex = -1;
                liSubnet = -1;
					
				DescriptorHOffset = .25;
				DescriptorVSpacing = .3;
				
				return;
			}
			
			string temp = pi.DescriptorLocations;
			// Fields are '|'-separated and the number after the last ':' in each is used. Fewer
			// than 12 fields throws IndexOutOfRangeException.
			string[] columns = temp.Split(Convert.ToChar("|"));
			
			liSysname = DescriptorIndex(columns[0]);
			liManufacturer = DescriptorIndex(columns[1]);
			liEquipmentName = DescriptorIndex(columns[2]);
			liAlias = DescriptorIndex(columns[3]);
			liLocation = DescriptorIndex(columns[4]);
			liDescription = DescriptorIndex(columns[5]);
			liUser1 = DescriptorIndex(columns[6]);
			liUser2 = DescriptorIndex(columns[7]);
			liUser3 = DescriptorIndex(columns[8]);
			liUser4 = DescriptorIndex(columns[9]);
			// Exactly 14 fields carry IP and subnet indexes at positions 10 and 11, with the
			// offsets at 12 and 13. Any other count reads the offsets from 10 and 11 and sets IP
			// and subnet to -1.
			if (columns.Length == 14)
			{
				IPIndex = DescriptorIndex(columns[10]);
				liSubnet = DescriptorIndex(columns[11]);
				
				double hOffset;
				// The text after the last ':' is parsed with the current culture, and text that is
				// not a number falls back to .25, the same value as the empty-setting default.
				if (double.TryParse(columns[12].Substring(columns[12].LastIndexOf(Convert.ToChar(":")) + 1), out hOffset))
				{
					DescriptorHOffset = MathEx.DivideByOneHundred(hOffset);
				}
				else { DescriptorHOffset = .25; }
					
				double vSpace;
				// A vertical spacing that does not parse falls back to .3, matching the
				// empty-setting default.
				if (double.TryParse(columns[13].Substring(columns[13].LastIndexOf(Convert.ToChar(":")) + 1), out vSpace))
				{
					DescriptorVSpacing = MathEx.DivideByOneHundred(vSpace);
				}
				else { DescriptorVSpacing = .3; }
			}
			else
			{
				IPIndex = -1;
				liSubnet = -1;
				
				double hOffset;
				if (double.TryParse(columns[10].Substring(columns[10].LastIndexOf(Convert.ToChar(":")) + 1), out hOffset))
				{
					DescriptorHOffset = MathEx.DivideByOneHundred(hOffset);
				}
				else { DescriptorHOffset = .25; }
					
				double vSpace;
				if (double.TryParse(columns[11].Substring(columns[11].LastIndexOf(Convert.ToChar(":")) + 1), out vSpace))
				{
					DescriptorVSpacing = MathEx.DivideByOneHundred(vSpace);
				}
				else { DescriptorVSpacing = .3; }
			}
		}
		#endregion
		/// <summary>
		/// Callers receive null from this method and must handle it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public vdInsert CreateKite()
		{
			return null;
			
		}
	}
}
