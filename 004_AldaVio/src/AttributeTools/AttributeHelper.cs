using System;
using System.Linq;
using System.Drawing;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdPrimaries;

namespace AttributeTools
{
    class AttributeHelper
    {
        /// <summary>
        /// The parts of a pipe separated attribute text
        /// </summary>
        public enum TextPart
        {
            IdentificationNumber,
            PartialNumber,
            DrawingStatus
        }

        /// <summary>
        /// Shared by every caller of this class and kept until it is cleared or overwritten.
        /// </summary>
        static string capturedValue;

        /// <summary>
        /// Finds the attributes from a point click
        /// </summary>
        /// <param name="pDoc"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        public static vdAttrib FindAttributeFromPoint(vdDocument pDoc, gPoint point)
        {
            vdSelection selectedEntities = pDoc.Selections.FindName("SELECTIONSET1");
            vdFilterObject filterObject = new vdFilterObject();
            // Only inserts on the active layout are kept after the window selection.
            filterObject.LayOuts.AddItem(pDoc.ActiveLayOut.Name.ToString());
            filterObject.Types.AddItem("vdInsert");

            // Picking works in screen pixels, so the world point is turned into pixels before the
            // pick box is built around it.
            gPoint screenPoint = pDoc.World2PixelMatrix.Transform(point);

            //Create a new selection if it does not exist on the document
            if (selectedEntities == null)
            {
                selectedEntities = pDoc.Selections.Add("SELECTIONSET1");
            }

            //Remove all the items from the selection
            selectedEntities.RemoveAll();

            gPoints selPoints = new gPoints();

            int pickSizeDiv2 = pDoc.ActiveLayOut.Render.GlobalProperties.PickSize;
            // The box is centred on the click with a side of about the pick size in pixels; with a
            // pick size of 7, 7 / 2 = 3, so it spans x-3 to x+3.
            Point upperLeft = new Point((int)screenPoint.x - pickSizeDiv2 / 2, (int)screenPoint.y - pickSizeDiv2 / 2);
            Point lowerRight = new Point((int)screenPoint.x + pickSizeDiv2 / 2, (int)screenPoint.y + pickSizeDiv2 / 2);
            selPoints.Add(pDoc.ActiveLayOut.Render.Pixel2View(upperLeft));
            selPoints.Add(pDoc.ActiveLayOut.Render.Pixel2View(lowerRight));

            //merge the selection 
            selectedEntities.Select(VectorDraw.Render.RenderSelect.SelectingMode.CrossingWindowRectangle, selPoints);

            //apply filter on the selection
            selectedEntities.ApplyFilter(filterObject);

            //Return
            if (selectedEntities.Count == 0)
            {
                return null;
            }

            // Look for the ObjectID tag block 
            // Locate the appropriate attribute containing our drawing ID - ObjectID
            // must be contain all of the objects in the selection set because 
            // it may contain possibility of many blocks in the selection set

            foreach (vdFigure priEnt in selectedEntities)
            {
                var blk = priEnt as vdInsert;

                // not all primaries are going to be vdBlocks
                if (blk != null)
                {
                    // search for our appropriate value ticket
                    foreach (vdAttrib attBlk in blk.Attributes)
                    {
                        // Besides the tag prefix, the attribute's insertion point must lie within
                        // 0.1 drawing units of the clicked point, so a click elsewhere on the
                        // block finds nothing.
                        if ((point.AreEqual(((vdText)attBlk).InsertionPoint, 0.1)) && attBlk.TagString.StartsWith("OBJECT_ID"))
                        {
                            // Returns the first match in selection order, even when several blocks
                            // overlap the pick box.
                            return attBlk;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Checks the wither the attribute contains the OBJECT_ID Tag
        /// </summary>
        /// <param name="att"></param>
        /// <returns></returns>
        public static bool IsCodeOneTag(vdAttrib att)
        {
            if (string.IsNullOrEmpty(att.TagString))
            {
                return false;
            }

            //check if it contains an object ID
            if (att.TagString.ToUpper().StartsWith("OBJECT_ID"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the wither the attribute contains the BIDI Tag
        /// </summary>
        /// <param name="att"></param>
        public static bool IsCodeTwoTag(vdAttrib att)
        {
            if (string.IsNullOrEmpty(att.TagString))
            {
                return false;
            }

            //check if it starts with BIDI
            if (att.TagString.ToUpper().StartsWith("BIDI"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Stores the value of the BID ID attribute .
        /// <para>The attribute tag should contain BID.ID</para>
        /// </summary>
        /// <param name="att"></param>
        /// <returns></returns>
        public static bool TryCaptureValue(vdAttrib att)
        {
            // The tag only has to contain BID.ID somewhere, not start with it.
            if (att.TagString.Contains("BID.ID"))
            {
                capturedValue = att.ValueString;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the attribute from a point click and stores its value
        /// </summary>
        /// <param name="pDoc"></param>
        /// <param name="point"></param>
        /// <returns></returns>
        public static bool TryCaptureAt(vdDocument pDoc, gPoint point)
        {
            vdAttrib att = FindAttributeFromPoint(pDoc, point);

            // When nothing is found, or the tag fails the check, the value captured earlier is
            // left unchanged.
            if (att == null)
            {
                return false;
            }

            //check if the attribute is a valid BID 

            return TryCaptureValue(att);

        }


        /// <summary>
        /// Returns the saved Object ID
        /// </summary>
        public static string CapturedValue
        {
            get
            {
                return capturedValue;
            }
        }

        /// <summary>
        /// Clears the saved Object ID
        /// </summary>
        public static void ClearCapturedValue()
        {
            // Null means no value has been captured.
            capturedValue = null;
        }

        /// <summary>
        /// Checks whether the partial numbers of the attributes are the same
        /// </summary>
        /// <param name="att"></param>
        /// <param name="otherAttrib"></param>
        /// <returns></returns>
        public static bool AreThirdPartsEqual(vdAttrib att, vdAttrib otherAttrib)
        {
            string attributeTag = GetTextPart(((vdText)att).TextString, TextPart.PartialNumber);
            // A missing other attribute gives a null part, and a non-null string never compares
            // equal to null.
            string otherAttributeTag = otherAttrib == null ? null : GetTextPart(((vdText)otherAttrib).TextString, TextPart.PartialNumber);
            return (attributeTag != null && attributeTag.CompareTo(otherAttributeTag) ==0);
        }

        /// <summary>
        /// Checks wither the drawing status of the attributes is the same
        /// </summary>
        /// <param name="att"></param>
        /// <param name="otherAttrib"></param>
        /// <returns></returns>
        public static bool AreSecondPartsEqual(vdAttrib att, vdAttrib otherAttrib)
        {
            string attributeTag = GetTextPart(((vdText)att).TextString, TextPart.DrawingStatus);
            string otherAttributeTag = otherAttrib == null ? null : GetTextPart(((vdText)otherAttrib).TextString, TextPart.DrawingStatus);
            return (attributeTag != null && attributeTag.CompareTo(otherAttributeTag) ==0);
        }

        /// <summary>
        /// Split the attribute 
        /// </summary>
        /// <param name="dwgTag"></param>
        /// <param name="dwgDataType"></param>
        /// <returns></returns>
        public static string GetTextPart(string dwgTag, TextPart dwgDataType)
        {
            //get the values
            if (dwgTag == null)
            {
                return null; 
            }

            if (!dwgTag.Contains("|"))
            {
                return null; 
            }

            // An enum value without a case below returns this empty string, while text with no
            // pipe returns null.
            string rtnValue = string.Empty;

            // Fields are taken by position, and this order differs from the enum order: "A|B|C"
            // gives identification A, status B and partial number C.
            switch (dwgDataType)
            {
                case TextPart.IdentificationNumber:
                    var allParams = dwgTag.Split('|');
                    rtnValue = allParams[0];
                    break;
                case TextPart.PartialNumber:
                    // The partial number is the third field, so text with fewer than two pipes has
                    // none and returns null.
                    allParams = dwgTag.Split('|');
                    rtnValue = allParams.Length > 2 ? allParams[2] : null;
                    break;
                case TextPart.DrawingStatus:
                    allParams = dwgTag.Split('|');
                    rtnValue = allParams[1];
                    break;
            }
            return rtnValue;

        }

    }
}
