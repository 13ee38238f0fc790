using System;
using System.Text;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;

namespace AldaVio.Find
{
    public static class Replace
    {
        /// <summary>
        /// Find a single drawing item based on it's handdle and replace it's occurances of searchString with replaceString
        /// </summary>
        /// <param name="ws">Workspace</param>
        /// <param name="dih">Drawing item handle</param>
        /// <param name="searchString">string to search for</param>
        /// <param name="replaceString">string to replace with</param>
        public static void FindAndReplaceInDrawing(Workspace ws, drawingItemHandle dih, string searchString, string replaceString)
        {
            // Fails before any lookup, so no drawing is touched when nothing is open.
            if (ws.ActiveDrawing == null)
                throw new ArgumentException("Find and Replace in Active Drawing requires an active drawing");
            vdDocument doc = ws.ActiveDrawing;

            // Uppercased once here so each Contains check below can compare against an uppercased
            // copy of the item's text. The regex is built from this uppercased string, but its
            // per-letter classes still match either case.
            searchString = searchString.ToUpper();

            // If the handle resolves to nothing, fig is null, every type test below is false, and
            // the call does nothing.
            vdFigure fig = (vdFigure)doc.FindFromHandle(new vdHandle(dih.ItemHandle), typeof(vdFigure));
            string oldValue = null;

            // These are separate ifs rather than else-ifs, so every branch whose type test the
            // figure passes is run.
            if (fig is vdInsert)
            {
                vdInsert vfig = (vdInsert)fig;
                foreach (vdAttrib item in vfig.Attributes)
                {
                    // Null or empty values are skipped, so ToUpper is never called on null.
                    if(!string.IsNullOrEmpty(item.ValueString))
                    {
                        // The Contains test means only attributes that actually hold the text are
                        // rewritten, updated and logged.
                        if (item.ValueString.ToUpper().Contains(searchString))
                        {
                            // Kept before the overwrite so the history line can show the previous
                            // text.
                            oldValue = item.ValueString;
                            item.ValueString = System.Text.RegularExpressions.Regex.Replace(item.ValueString, GetCaseInsensitiveRegex(searchString), replaceString);
                            // Update comes before Invalidate so the redraw shows the new text.
                            item.Update();
                            item.Invalidate();
                            ws.MainForm.CommandLine.AppendHistory("updated text " + vfig.Handle.ToStringValue() + " Old value: " + oldValue + " New Value: " + item.ValueString);
                        }
                    }
                }
                // The block is refreshed once after all attributes are processed, even if none
                // changed.
                vfig.Update(); vfig.Invalidate();
            }
            if (fig is vdAttrib)
            {
                vdAttrib txt = (vdAttrib)fig;
                if (!string.IsNullOrEmpty(txt.ValueString))
                {
                    if (txt.ValueString.ToUpper().Contains(searchString))
                    {
                        // Kept before the overwrite so the history line can show the previous
                        // text.
                        oldValue = txt.ValueString;
                        txt.ValueString = System.Text.RegularExpressions.Regex.Replace(txt.ValueString, GetCaseInsensitiveRegex(searchString), replaceString);
                        txt.Update();
                        txt.Invalidate();
                        ws.MainForm.CommandLine.AppendHistory("updated text " + txt.Handle.ToStringValue() + " Old value: " + oldValue + " New Value: " + txt.ValueString);
                    }
                }
            }
            if (fig is vdText)
            {
                vdText txt = (vdText)fig;
                if (!string.IsNullOrEmpty(txt.TextString))
                {
                    if (txt.TextString.ToUpper().Contains(searchString))
                    {
                        // Kept before the overwrite so the history line can show the previous
                        // text.
                        oldValue = txt.TextString;
                        txt.TextString = System.Text.RegularExpressions.Regex.Replace(txt.TextString, GetCaseInsensitiveRegex(searchString), replaceString);
                        txt.Update();
                        txt.Invalidate();
                        ws.MainForm.CommandLine.AppendHistory("updated text " + txt.Handle.ToStringValue() + " Old value: " + oldValue + " New Value: " + txt.TextString);
                    }
                }
            }
            if (fig is vdMText)
            {
                vdMText txt = (vdMText)fig;
                if (!string.IsNullOrEmpty(txt.TextString))
                {
                    if (txt.TextString.ToUpper().Contains(searchString))
                    {
                        // Kept before the overwrite so the history line can show the previous
                        // text.
                        oldValue = txt.TextString;
                        txt.TextString = System.Text.RegularExpressions.Regex.Replace(txt.TextString, GetCaseInsensitiveRegex(searchString), replaceString);
                        txt.Update();
                        txt.Invalidate();
                        ws.MainForm.CommandLine.AppendHistory("updated text " + txt.Handle.ToStringValue() + " Old value: " + oldValue + " New Value: " + txt.TextString);
                    }
                }
            }
        }
        /// <summary>
        /// Find a single cable in the grid based on columnmetadata of where the searchstring is
        /// </summary>
        /// <param name="ws">Workspace</param>
        /// <param name="ci">CableItem with ColumnMetadata</param>
        /// <param name="searchString">string to search for</param>
        /// <param name="replaceString">string to replace with</param>
        public static void FindAndReplaceInCablesGrid(Workspace ws, CableItem ci, string searchString, string replaceString)
        {
            // A new Utilities is created per call; the grid search and replace happens there.
            Utilities u = new Utilities(ws);
            u.FindandReplaceInCablesGrid(ci.Cable, ci.ColumnMetaData, searchString, replaceString);
        }
        /// <summary>
        /// Find a single systems in the grid based on columnmetadata of where the searchstring is
        /// </summary>
        /// <param name="ws">Workspace</param>
        /// <param name="si">SystemItem with ColumnMetadata</param>
        /// <param name="searchString">string to search for</param>
        /// <param name="replaceString">string to replace with</param>
        public static void FindAndReplaceInSystemsGrid(Workspace ws, SystemItem si, string searchString, string replaceString)
        {
            // A new Utilities is created per call; the grid search and replace happens there.
            Utilities u = new Utilities(ws);
            u.FindandReplaceInSystemsGrid(si.System, si.ColumnMetaData, searchString, replaceString);
        }
        /// <summary>
        /// Each letter of SearchText needs to be checked against the ToLower version of the letter and the ToUpper version of the letter
        /// </summary>
        public static string GetCaseInsensitiveRegex(string SearchText)
        {
            // Builds one bracketed class per character, for example "ab" gives "[aA][bB]", so the
            // pattern matches either case of each letter. An empty input gives an empty pattern.
            StringBuilder sb = new StringBuilder();
            foreach (char ch in SearchText.ToCharArray())
            {
                sb.Append('[');
                string esc = "\\]^-[".IndexOf(ch) >= 0 ? "\\" : "";
                // For characters without case, such as digits, both appends add the same
                // character, for example "1" gives "[11]".
                sb.Append(esc).Append(Char.ToLower(ch));
                sb.Append(esc).Append(Char.ToUpper(ch));
                sb.Append(']');
            }
            return sb.ToString();
        }
    }
}
