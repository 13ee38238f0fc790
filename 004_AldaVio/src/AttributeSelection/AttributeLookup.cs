/*
 * Finds a tag-prefixed attribute of a block insert near a world point, then reads or compares its
 * value. FindAttributeAtPoint reuses a selection named "USER", selects within a pick-size square
 * around the point's pixel position, and keeps only inserts on the active layout. It returns the
 * first attribute whose insertion point matches within 0.2 and whose tag starts with "DATA_".
 * HasValueAtPoint and GetValueAtPoint build on it, and through TryCaptureValue they store the
 * value in a static field that GetCapturedValue reads and ClearCapturedValue resets. SplitTextPart
 * splits attribute text on '|' for the equality checks.
 */
using System;
using System.Linq;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;

namespace AttributeSelection
{
    internal class AttributeLookup
    {
        internal enum TextPart
        {
            Start = 0,
            End = 1,
            Middle = 2
        }

        /// <summary>
        /// Static, so one value is shared by all callers and kept until it is overwritten or
        /// cleared.
        /// </summary>
        static string _data;
        public static vdAttrib FindAttributeAtPoint(vdDocument doc,gPoint pos)
        {
            vdSelection sel =doc.Selections.FindName("USER");
            vdFilterObject dy = new vdFilterObject();
             dy.LayOuts.AddItem(doc.ActiveLayOut.Name.ToString());
             dy.Types.AddItem("vdInsert");
             gPoint pix = doc.World2PixelMatrix.Transform(pos);
            // The selection is created on first use and reused by later calls.
            if (sel==null)
            {
                sel = doc.Selections.Add("USER");
            }
            // Clearing drops picks left from earlier calls, so only this pick gets filtered.
            sel.RemoveAll();
            gPoints pnts=new gPoints();
            int ppickBoxSize =doc.ActiveLayOut.Render.GlobalProperties.PickSize;
            // Example: pick size 6 at pixel (100,50) gives corners (97,47) and (103,53); with an
            // odd size, integer division loses one pixel.
            System.Drawing.Point min = new System.Drawing.Point((int)pix.x - ppickBoxSize / 2, (int)pix.y - ppickBoxSize / 2);
            System.Drawing.Point max = new System.Drawing.Point((int)pix.x + ppickBoxSize / 2, (int)pix.y + ppickBoxSize / 2);
            pnts.Add(doc.ActiveLayOut.Render.Pixel2View(min));
            pnts.Add(doc.ActiveLayOut.Render.Pixel2View(max));
            sel.Select((VectorDraw.Render.RenderSelect.SelectingMode)2, pnts);
            // The filter runs after selecting, leaving only inserts on the active layout.
            sel.ApplyFilter(dy);

            if (sel.Count == 0)
                return null;
            foreach (vdFigure fig in sel)
            {
                vdInsert temp = fig as vdInsert;
                if (temp != null)
                {
                    foreach (vdAttrib attr in temp.Attributes)
                    {
                        vdText vdt = (vdText)attr;
                        // The 0.2 tolerance is checked against the world point, not the pick box,
                        // so an insert inside the box can still yield no attribute.
                        bool equel = pos.AreEqual(vdt.InsertionPoint, 0.2);
                        // The first match in selection and attribute order wins; this prefix test
                        // is case-sensitive.
                        if ((equel) && (attr.TagString.StartsWith("DATA_")))
                        {
                            return attr;
                        }
                    }
                }
            }
            return null;
        }

        public static bool HasPrefixCodeA(vdAttrib ta)
        {
            if (string.IsNullOrEmpty(ta.TagString)) return false;
            // This test ignores case, unlike the "DATA_" test in FindAttributeAtPoint.
            if (ta.TagString.Length >= 4 && ta.TagString.Substring(0, 4).ToUpper() == "DATA")
            {
                return true;
            }

            return false;
        }
        public static bool HasPrefixCodeB(vdAttrib vd)
        {
            if (string.IsNullOrEmpty(vd.TagString)) return false;
            if (vd.TagString.Length >= 4 && vd.TagString.Substring(0, 4).ToUpper() == "DATA")
            {
                 return true;
            }
            return false;
        }
        public static bool TryCaptureValue(vdAttrib vd)
        {
            if (string.IsNullOrEmpty(vd.TagString)) return false;
            // Matches "DATA_" anywhere in the tag; attributes from FindAttributeAtPoint always
            // pass.
            if (vd.TagString.Contains("DATA_"))
            {
                _data = vd.ValueString;
                 return true;
            }
            return false;
        }
        public static bool HasValueAtPoint(vdDocument doc, gPoint pos)
        {
            vdAttrib vd=FindAttributeAtPoint(doc, pos);
            if (vd==null) return false;
             return TryCaptureValue(vd);
        }
        /// <summary>
        /// Returns the value directly and also overwrites the captured value as a side effect.
        /// </summary>
        public static string GetValueAtPoint(vdDocument doc, gPoint pos,bool force)
        {
            vdAttrib vd = FindAttributeAtPoint(doc, pos);
            if (vd == null) return null;

            if (TryCaptureValue(vd))
            {
                 return vd.ValueString;
            }

            return null;
        }
        public static string GetCapturedValue()
        {
            return _data;
        }
        public static void ClearCapturedValue()
        {
            _data = null;
        }
        public static bool AreFirstPartsEqual(vdAttrib first, vdAttrib second)
        {
            string firstPart = SplitTextPart(((vdText)first).TextString, TextPart.Start);
            string secondPart = SplitTextPart(((vdText)second).TextString, TextPart.Start);
            // Two texts that lack the marker both split to null, and null compares equal to null,
            // so such texts count as equal.
            return string.Compare(firstPart, secondPart) == 0;
        }
        public static bool AreMiddlePartsEqual(vdAttrib first, vdAttrib second)
        {
            string firstPart = SplitTextPart(((vdText)first).TextString, TextPart.Middle);
            string secondPart = SplitTextPart(((vdText)second).TextString, TextPart.Middle);
            return string.Compare(firstPart, secondPart) == 0;
        }
        public static string SplitTextPart(string text, TextPart part)
        {
            if (text == null) return null;
            // Returns null when the text lacks the string from the table lookup.
            if (!text.Contains(StringLookup.StringTable.XZMojP307J9(27780))) return null;
            string result = string.Empty;
            string[] parts;
            switch (part)
            {
                case TextPart.Start:
                    parts = text.Split(new char[] { '|' });
                    result = parts[0];
                    break;
                case TextPart.End:
                    parts = text.Split(new char[] { '|' });
                    // Takes the third part, or the last one if there are fewer; "a|b" gives "b",
                    // and "a|b|c|d" gives "c".
                    result = parts[Math.Min(2, parts.Length - 1)];
                    break;
                case TextPart.Middle:
                    parts = text.Split(new char[] { '|' });
                    // Needs at least one '|' in the text; otherwise index 1 does not exist.
                    result = parts[1];
                    break;
            }
            return result;
        }
    }
}
