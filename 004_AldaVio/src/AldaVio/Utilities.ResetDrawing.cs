/*
 * Zooms to and highlights a drawing entity found by its handle, reads input and output descriptors
 * from a block insert's attributes, and clears the cable and system link data kept in entities'
 * extended data and attributes. ResetDrawingSystems fills a selection with block inserts and
 * passes it to ResetSelectedSysNames, which does the per-entity work; ResetDrawingCables does its
 * own loop. Both reset methods first make the Model layout active and empty ioPointCache. They
 * report through progressHandler and messageHandler only when those are set, and clear
 * bCancelCurrentOperation when done. Their named selections are looked up first and created only
 * if absent, so repeated runs reuse one selection each.
 */
namespace AldaVio
{
    public partial class Utilities
    {
        /// <summary>
        /// Clears highlight and grips on every entity of the Model layout, then looks the handle
        /// up. A found figure is highlighted, shows grips and fills the view. A missing one raises
        /// a message box owned by the active drawing's action control. Both cases end with the same
        /// redraw, regeneration and flag reset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ZoomShowWCEntity(string Handle, VectorDraw.Professional.vdObjects.vdDocument VD)
        {
            new VectorDraw.Professional.vdPrimaries.vdLayout();
            _ = VD.ActiveLayOut;

            // The clearing loop below walks only the active layout, so switching to Model first
            // makes it clear model-space entities rather than those of a paper layout.
            if (VD.ActiveLayOut != VD.Model)
            {
                VD.ActiveLayOut = VD.Model;
            }

            VectorDraw.Geometry.Box box;

            // Clearing every figure first leaves the target as the only highlighted entity.
            // Invalidate marks each one for repaint by the redraw at the end.
            foreach (VectorDraw.Professional.vdPrimaries.vdFigure figure in VD.ActiveLayOut.Entities)
            {
                figure.HighLight = false;
                figure.ShowGrips = false;
                figure.Invalidate();
            }

            // A handle that matches nothing gives null, which the branch below turns into a
            // message instead of a zoom.
            VectorDraw.Professional.vdPrimaries.vdFigure vdFigure = (VectorDraw.Professional.vdPrimaries.vdFigure)VD.FindFromHandle(new VectorDraw.Professional.vdObjects.vdHandle(Handle), typeof(VectorDraw.Professional.vdPrimaries.vdFigure));
            
            if (vdFigure == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(workspace.ActiveDrawing.ActionControl, "UKNOWN");
            }
            else
            {
                vdFigure.HighLight = true;
                vdFigure.ShowGrips = true;
                box = vdFigure.BoundingBox;
                // Widens the box by 99 percent of its own width: a box 100 units wide gets 99
                // passed to AddWidth. This leaves margin around the figure in the zoom window.
                box.AddWidth(box.Width * 0.99);
                // Zooms to the window spanned by the widened box's upper-left and lower-right
                // corners.
                VD.CommandAction.Zoom("Scale", box.UpperLeft, box.LowerRight);
                vdFigure.Invalidate();
            }

            // Runs in both branches, so the highlights cleared by the loop are repainted even when
            // the handle was not found.
            VD.Redraw(false);
            VD.CommandAction.RegenAll();
            vdFigure = null;
            bCancelCurrentOperation = false;
        }
        
        /// <summary>
        /// Returns null when the handle is unknown or names something other than a block insert. An
        /// insert with no matching attributes gives an empty collection, so callers can tell the
        /// two cases apart. Each attribute whose tag starts with WC_OUTPUT must hold at least three
        /// '|'-separated fields, read as name, connection and type in that order. For example,
        /// "TX1|J3|RS232" gives Name TX1, Conn J3, Type RS232.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AldaVio.GlobalDataAccess.OutputsCollection DisplayedSystemOuputs(VectorDraw.Professional.vdObjects.vdDocument VD, string hSystem)
        {
            AldaVio.GlobalDataAccess.OutputsCollection outputsCollection = new AldaVio.GlobalDataAccess.OutputsCollection();
            VectorDraw.Professional.vdFigures.vdInsert insert = new VectorDraw.Professional.vdFigures.vdInsert();
            string[] array;
            VectorDraw.Professional.vdPrimaries.vdFigure vdFigure = (VectorDraw.Professional.vdPrimaries.vdFigure)VD.FindFromHandle(new VectorDraw.Professional.vdObjects.vdHandle(hSystem), typeof(VectorDraw.Professional.vdPrimaries.vdFigure));
            if (vdFigure == null)
            {
                return null;
            }
            if (!(vdFigure is VectorDraw.Professional.vdFigures.vdInsert))
            {
                return null;
            }
            insert = (VectorDraw.Professional.vdFigures.vdInsert)vdFigure;
            // The tag test is a case-sensitive prefix match, so every numbered variant of the tag
            // is collected, in attribute order.
            for (int i = 0; i <= insert.Attributes.Count - 1; i++)
            {
                if (insert.Attributes[i].TagString.StartsWith("WC_OUTPUT"))
                {
                    array = insert.Attributes[i].ValueString.Split('|');
                    AldaVio.GlobalDataAccess.Outputs outputs = outputsCollection.AddNew();
                    outputs.Name = array[0];
                    outputs.Type = array[2];
                    outputs.Conn = array[1];
                    // Any name containing "TX" is typed TX and everything else RX. The test is
                    // case-sensitive, so "tx1" counts as RX.
                    if (outputs.Name.Contains("TX"))
                    {
                        outputs.PinType = "TX";
                    }
                    else
                    {
                        outputs.PinType = "RX";
                    }
                }
            }

            return outputsCollection;
        }
        
        /// <summary>
        /// Mirrors DisplayedSystemOuputs for attributes tagged WC_INPUT, with the same field order
        /// (name, connection, type) and the same TX/RX rule. Here the lookup asks for a vdInsert
        /// directly, and an unknown handle returns null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AldaVio.GlobalDataAccess.InputsCollection DisplayedSystemInputs(VectorDraw.Professional.vdObjects.vdDocument VD, string hSystem)
        {
            AldaVio.GlobalDataAccess.InputsCollection inputsCollection = new AldaVio.GlobalDataAccess.InputsCollection();
            string[] array;
            VectorDraw.Professional.vdFigures.vdInsert vdInsert = (VectorDraw.Professional.vdFigures.vdInsert)VD.FindFromHandle(new VectorDraw.Professional.vdObjects.vdHandle(hSystem), typeof(VectorDraw.Professional.vdFigures.vdInsert));
            if (vdInsert == null)
            {
                return null;
            }
            for (int i = 0; i <= vdInsert.Attributes.Count - 1; i++)
            {
                if (vdInsert.Attributes[i].TagString.StartsWith("WC_INPUT"))
                {
                    array = vdInsert.Attributes[i].ValueString.Split('|');
                    AldaVio.GlobalDataAccess.Inputs inputs = inputsCollection.AddNew();
                    inputs.Name = array[0];
                    inputs.Type = array[2];
                    inputs.Conn = array[1];
                    if (inputs.Name.Contains("TX"))
                    {
                        inputs.PinType = "TX";
                    }
                    else
                    {
                        inputs.PinType = "RX";
                    }
                }
            }

            return inputsCollection;
        }
        
        /// <summary>
        /// Clears cable link data across the model. Every text and line whose WC entity type
        /// contains WC_CABLE, in any case, has DB reference 1, association, source and destination
        /// emptied in its extended data. Its tooltip is reset, and text entities also lose their
        /// displayed string. Deleted entities are skipped. The method returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ResetDrawingCables(VectorDraw.Professional.vdObjects.vdDocument VD)
        {
            VectorDraw.Professional.vdObjects.vdFilterObject filterObject = new VectorDraw.Professional.vdObjects.vdFilterObject();
            VectorDraw.Professional.vdPrimaries.vdLayout layout = new VectorDraw.Professional.vdPrimaries.vdLayout();
            layout = VD.LayOuts.FindName("Model");
            ioPointCache.Clear();
            VD.ActiveLayOut = layout;
            filterObject.Types.AddItem("VdText");
            filterObject.Types.AddItem("vdLine");
            // RemoveAll followed by selecting everything makes the reused selection reflect the
            // current drawing, not what the previous run collected.
            VectorDraw.Professional.vdCollections.vdSelection selection = VD.Selections.FindName("RSvy5WDZ31Ep9buZed");
            if (selection == null)
            {
                selection = VD.Selections.Add("RSvy5WDZ31Ep9buZed");
            }

            selection.RemoveAll();
            selection.Select(VectorDraw.Render.RenderSelect.SelectingMode.All, null);
            // Narrows the full selection to the two entity types added to filterObject above.
            selection.ApplyFilter(filterObject);
            for (int i = 0; i <= selection.Count - 1; i++)
            {
                if (progressHandler != null)
                {
                    // Progress is reported as (last index, current index): with 10 entities the
                    // final call reports 9 of 9.
                    progressHandler.Invoke(this, new ProgressEventArgs(selection.Count - 1, i, null));
                }

                // Is the object Erased?
                if (!selection[i].Deleted)
                {
                    // Entities without a WC entity type give a null or empty value and are left
                    // untouched.
                    string etype = XDataFunctions.GetWCEntity_Type(selection[i]);
                    if (!string.IsNullOrEmpty(etype) && etype.ToUpper().Contains("WC_CABLE"))
                    {
                        XDataFunctions.SetWCDB_REF_1(selection[i], "");
                        XDataFunctions.SetWCASSOC(selection[i], "");
                        XDataFunctions.SetWCSRC(selection[i], "");
                        XDataFunctions.SetWCDST(selection[i], "");
                        // Only text entities have a string to blank; lines keep their geometry and
                        // lose just the extended data and tooltip.
                        if (selection[i] is VectorDraw.Professional.vdFigures.vdText)
                        {
                            VectorDraw.Professional.vdFigures.vdText vdText = (VectorDraw.Professional.vdFigures.vdText)selection[i];
                            vdText.TextString = "";
                            vdText.Update();
                            vdText.Invalidate();
                        }

                        selection[i].ToolTip = AldaVio.Translation.xlate.TR("DAAwBKGKLS9ijJD");
                    }
                }
            }

            // Redraws once after the whole loop rather than per entity. The closing progress
            // report (100, 0) and the message tagged WCTYPE_CABLE|DRAWING then signal completion.
            VD.Redraw(false);
            bCancelCurrentOperation = false;
            if (progressHandler != null)
            {
                progressHandler.Invoke(this, new ProgressEventArgs(100, 0, null));
            }

            if (messageHandler != null)
            {
                messageHandler.Invoke(this, new AldaVio.Delegates.WCGenericEventArgs("WCTYPE_CABLE|DRAWING", AldaVio.Translation.xlate.TR("PjSBMmafeUSOisH")));
            }

            return true;
        }
        
        /// <summary>
        /// Clears system link data on every block insert in the model. A start message goes out
        /// first, ResetSelectedSysNames does the per-entity work, and then a redraw, a final
        /// progress report and an empty message under the same tag follow. The method returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ResetDrawingSystems(VectorDraw.Professional.vdObjects.vdDocument VD)
        {
            VectorDraw.Professional.vdObjects.vdFilterObject filterObject = new VectorDraw.Professional.vdObjects.vdFilterObject();
            VectorDraw.Professional.vdPrimaries.vdLayout layout = new VectorDraw.Professional.vdPrimaries.vdLayout();
            layout = VD.LayOuts.FindName("Model");
            ioPointCache.Clear();
            VD.ActiveLayOut = layout;
            filterObject.Types.AddItem("vdInsert");
            VectorDraw.Professional.vdCollections.vdSelection selection = VD.Selections.FindName("WuyDyWU4FEivB9NaZs6");
            if (selection == null)
            {
                selection = VD.Selections.Add("WuyDyWU4FEivB9NaZs6");
            }

            // Fills the named selection with the entities that match filterObject, here only block
            // inserts.
            selection.FilterSelect(filterObject);
            if (messageHandler != null)
            {
                messageHandler.Invoke(this, new AldaVio.Delegates.WCGenericEventArgs("WCTYPE_SYSTEM|DRAWING", AldaVio.Translation.xlate.TR("yiPqBQ3ptZJPhIY")));
            }

            // Sits between the start message and the empty closing message, so a listener sees
            // both under the tag WCTYPE_SYSTEM|DRAWING around the per-entity progress calls.
            ResetSelectedSysNames(selection);
            VD.Redraw(false);
            bCancelCurrentOperation = false;
            if (progressHandler != null)
            {
                progressHandler.Invoke(this, new ProgressEventArgs(100, 0, null));
            }

            if (messageHandler != null)
            {
                messageHandler.Invoke(this, new AldaVio.Delegates.WCGenericEventArgs("WCTYPE_SYSTEM|DRAWING", string.Empty));
            }

            return true;
        }
        
        /// <summary>
        /// For each entity with a WC entity type, upper-cases the type and checks it for four
        /// markers independently rather than as alternatives. A type containing more than one
        /// marker gets every matching reset. Each matched entity is cast to vdInsert, so it must be
        /// a block insert. Each reset empties association, DB reference 2, source and destination
        /// in extended data, sets a translated tooltip, and rewrites that kind's attributes through
        /// SafeSetAttributeValue.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ResetSelectedSysNames(VectorDraw.Professional.vdCollections.vdSelection sEl)
        {
            VectorDraw.Professional.vdFigures.vdInsert vdInsert = null;
            for (int i = 0; i <= sEl.Count - 1; i++)
            {
                if (progressHandler != null)
                {
                    // Same (last index, current index) progress convention as ResetDrawingCables.
                    progressHandler.Invoke(this, new ProgressEventArgs(sEl.Count - 1, i, null));
                }

                string etype = XDataFunctions.GetWCEntity_Type(sEl[i]);
                if (!string.IsNullOrEmpty(etype))
                {
                    if (etype.ToUpper().Contains("WC_IFC_TXRX"))
                    {
                        vdInsert = (VectorDraw.Professional.vdFigures.vdInsert)sEl[i];
                        XDataFunctions.SetWCASSOC(sEl[i], "");
                        XDataFunctions.SetWCDB_REF_2(sEl[i], "");
                        XDataFunctions.SetWCSRC(sEl[i], "");
                        XDataFunctions.SetWCDST(sEl[i], "");
                        vdInsert.ToolTip = AldaVio.Translation.xlate.TR("NNKTEJbCZbkSkVX");
                        SafeSetAttributeValue(vdInsert, "WC_SYSNAME", "");
                        SafeSetAttributeValue(vdInsert, "WC_IFC_TXRX_REF", "");
                        SafeSetAttributeValue(vdInsert, "WC_IFC_TXRX_TYPE", "");
                        // The connection and pin-number attributes get the same translated text as
                        // the start message in ResetDrawingSystems instead of an empty value; the
                        // other attributes here are blanked.
                        SafeSetAttributeValue(vdInsert, "WC_IFC_TXRX_CONN", AldaVio.Translation.xlate.TR("yiPqBQ3ptZJPhIY"));
                        SafeSetAttributeValue(vdInsert, "WC_IFC_TXRX_PINNUM", AldaVio.Translation.xlate.TR("yiPqBQ3ptZJPhIY"));
                        SafeSetAttributeValue(vdInsert, "WC_IFC_TXRX_PINNAME", "");
                        SafeSetAttributeValue(vdInsert, "WC_IFC_TXRX_CABLE_ASSOC", "");
                        SafeSetAttributeValue(vdInsert, "WC_IFC_TXRX_CABLE_SRC", "");
                        SafeSetAttributeValue(vdInsert, "WC_IFC_TXRX_CABLE_DST", "");
                    }

                    // Input blocks lose their name, system and cable attributes.
                    if (etype.ToUpper().Contains("WC_INPUT"))
                    {
                        vdInsert = (VectorDraw.Professional.vdFigures.vdInsert)sEl[i];
                        XDataFunctions.SetWCASSOC(sEl[i], "");
                        XDataFunctions.SetWCDB_REF_2(sEl[i], "");
                        XDataFunctions.SetWCSRC(sEl[i], "");
                        XDataFunctions.SetWCDST(sEl[i], "");
                        vdInsert.ToolTip = AldaVio.Translation.xlate.TR("yjqsvaF8c3DTpYu");
                        SafeSetAttributeValue(vdInsert, "WC_INPUT_NAME", "");
                        SafeSetAttributeValue(vdInsert, "WC_INPUT_SYSTEM", "");
                        SafeSetAttributeValue(vdInsert, "WC_INPUT_CABLE", "");
                    }

                    // Output blocks are reset the same way as input blocks, using their own
                    // attribute tags.
                    if (etype.ToUpper().Contains("WC_OUTPUT"))
                    {
                        vdInsert = (VectorDraw.Professional.vdFigures.vdInsert)sEl[i];
                        XDataFunctions.SetWCASSOC(sEl[i], "");
                        XDataFunctions.SetWCDB_REF_2(sEl[i], "");
                        XDataFunctions.SetWCSRC(sEl[i], "");
                        XDataFunctions.SetWCDST(sEl[i], "");
                        vdInsert.ToolTip = AldaVio.Translation.xlate.TR("DKMcfBZJff3ge5X");
                        SafeSetAttributeValue(vdInsert, "WC_OUTPUT_NAME", "");
                        SafeSetAttributeValue(vdInsert, "WC_OUTPUT_SYSTEM", "");
                        SafeSetAttributeValue(vdInsert, "WC_OUTPUT_CABLE", "");
                    }

                    // Function blocks have seven attributes cleared, including association,
                    // source, destination and pin number.
                    if (etype.ToUpper().Contains("WC_FUNCTION"))
                    {
                        vdInsert = (VectorDraw.Professional.vdFigures.vdInsert)sEl[i];
                        XDataFunctions.SetWCASSOC(sEl[i], "");
                        XDataFunctions.SetWCDB_REF_2(sEl[i], "");
                        XDataFunctions.SetWCSRC(sEl[i], "");
                        XDataFunctions.SetWCDST(sEl[i], "");
                        vdInsert.ToolTip = AldaVio.Translation.xlate.TR("dnpUV2IPAIXRcvi");
                        SafeSetAttributeValue(vdInsert, "WC_FUNCTION_SYSTEM", "");
                        SafeSetAttributeValue(vdInsert, "WC_FUNCTION_NAME", "");
                        SafeSetAttributeValue(vdInsert, "WC_FUNCTION_CABLE", "");
                        SafeSetAttributeValue(vdInsert, "WC_FUNCTION_ASSOC", "");
                        SafeSetAttributeValue(vdInsert, "WC_FUNCTION_SRC", "");
                        SafeSetAttributeValue(vdInsert, "WC_FUNCTION_DST", "");
                        SafeSetAttributeValue(vdInsert, "WC_FUNCTION_IO_PINNUM", "");
                    }
                }
            }
        }
    }
}
