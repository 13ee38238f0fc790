/*
 * Loads and saves DrawCableInfo settings as XML files. LoadFromFile deserializes a file. When the
 * stored Version is empty, it upgrades the object in place: it sets a version string and, unless
 * CableTextHeight already exceeds 1, multiplies each listed dimension by 100. SaveAs writes an
 * object back with the same XmlSerializer type.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace AldaVio
{
	[Serializable()]
	public static class CableDrawingInfoFileOperations
	{
		
		/// <summary>
		/// Returns null for a null name or a missing file. Deserialization errors propagate to the
		/// caller after the reader is closed in the finally block.
		/// </summary>
		public static DrawCableInfo LoadFromFile(string fileName)
		{
			if (fileName == null) return null;
			if (!File.Exists(fileName)) return null;
			XmlSerializer x = new XmlSerializer(typeof(DrawCableInfo));
			TextReader tr = new StreamReader(fileName);
			try
			{
				DrawCableInfo Ret = (DrawCableInfo)x.Deserialize(tr);
				tr.Close();
				// An empty Version marks an older file that needs the upgrade below.
				if (string.IsNullOrEmpty(Ret.Version)) {
					LoadVersion_000_000_00(Ret);
				}
			    return Ret;
			}
			finally
			{
				tr.Close();
			}
		}
		
		static void LoadVersion_000_000_00(DrawCableInfo Inp)
		{
			Inp.Version = StringTable.StringLookup.XZMojP307J9(29638);
			
			// A text height above 1 is taken as already scaled, so only the version is stamped and
			// the dimensions stay unchanged.
			if (Inp.CableTextHeight>1) return;
			
			Inp.ARXoffset= ConvertTo_000_000_00(Inp.ARXoffset.ToString());
			Inp.ARYoffset=ConvertTo_000_000_00(Inp.ARYoffset.ToString());
			Inp.AuxTextHeight= ConvertTo_000_000_00(Inp.AuxTextHeight.ToString());
			Inp.Bulge= ConvertTo_000_000_00(Inp.Bulge.ToString());
			Inp.BussFlagXDist= ConvertTo_000_000_00(Inp.BussFlagXDist.ToString());
			Inp.BussFlagYDist= ConvertTo_000_000_00(Inp.BussFlagYDist.ToString());
			Inp.CableTextHeight= ConvertTo_000_000_00(Inp.CableTextHeight.ToString());
			Inp.DestTerminalOffset= ConvertTo_000_000_00(Inp.DestTerminalOffset.ToString());
			Inp.DestVSpacing= ConvertTo_000_000_00(Inp.DestVSpacing.ToString());
			Inp.DestYPointOffset= ConvertTo_000_000_00(Inp.DestYPointOffset.ToString());
			Inp.Height= ConvertTo_000_000_00(Inp.Height.ToString());
			Inp.Hoffset= ConvertTo_000_000_00(Inp.Hoffset.ToString());
			Inp.Shift= ConvertTo_000_000_00(Inp.Shift.ToString());
			Inp.SrcTerminalOffset= ConvertTo_000_000_00(Inp.SrcTerminalOffset.ToString());
			Inp.SrcVSpacing= ConvertTo_000_000_00(Inp.SrcVSpacing.ToString());
			Inp.SrcYPointOffset= ConvertTo_000_000_00(Inp.SrcYPointOffset.ToString());
			Inp.Width= ConvertTo_000_000_00(Inp.Width.ToString());
		}
		
		/// <summary>
		/// Parses the text with the current culture and multiplies it by 100, so "0.25" gives 25.
		/// Unparsable text yields 0.
		/// </summary>
		static double ConvertTo_000_000_00(string Inp)
		{
			string s = null;
            double r = 0;
			if (Inp.Contains('.') || Inp.Contains(','))
            {
                s = Inp;
                if (double.TryParse(s, out r))
                    r = r * 100.0;
            }
			else
            {
                if (double.TryParse(Inp, out r))
                    r = r * 100.0;
            }
			return r;
		}

        /// <summary>
        /// Creates or overwrites the file. The writer is closed even if serialization throws.
        /// </summary>
        public static void SaveAs(string filename,DrawCableInfo item){
            XmlSerializer x = new XmlSerializer(typeof(DrawCableInfo));
            TextWriter w = new StreamWriter(filename);
            try{
                x.Serialize(w, item);
            }finally {
                w.Close();
            }
        }
	}
}
