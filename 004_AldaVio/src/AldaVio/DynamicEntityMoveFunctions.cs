/*
 * Moves a block insert from a start point to an end point in a VectorDraw document and, when
 * sticky wires are on, carries the cables that touch it. The main overload widens the reference
 * box and fence-selects wires, and cable or router_wire conduits, on the active layout. It moves
 * the insert and those conduits, then moves in one batch each wire whose two ends both lie in the
 * box, along with its bubble texts. Wires with one end in the box are rebuilt: either routed
 * through the connector router or redrawn by DrawCableFunctions, with the vertices and WC_DB xdata
 * copied back. MovePoint supplies the shifted end, and the named selections are reused and emptied
 * on every call.
 */
using System;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;
using VectorDraw.Render;
using System.Runtime.CompilerServices;
using DevExpress.XtraBars;
using VectorDraw.Generics;
using Extents;
using PolylineEditing;

namespace AldaVio
{
	public class DynamicEntityMoveFunctions
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MoveEntWithWires(Box RefBox, vdInsert EntityToMove, gPoint sp, gPoint EP, ref vdDocument VD, bool StickyWires, Workspace ws )
		{
			// Takes the avoid-other-cables choice from the main window's auto-route check item.
			MoveEntWithWires(RefBox, EntityToMove, sp, EP, ref VD, StickyWires, ws, ws.MainForm.autoRouteCheckItem.Down);
		}



		
		/// <summary>
		/// RefBox is the area around the entity that decides which wire ends follow it, and sp and
		/// EP are the drag start and end. With StickyWires false, only the entity moves.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MoveEntWithWires(Box RefBox, vdInsert EntityToMove, gPoint sp, gPoint EP, ref vdDocument VD, bool StickyWires, Workspace ws,
			bool AvoidOtherCables)
		{
			Box LocalBox;
			vdSelection FoundWires = new vdSelection();
			vdSelection FoundConduits = new vdSelection();
			vdFilterObject FilterWires = new vdFilterObject();
			vdFilterObject FilterConduits = new vdFilterObject();
			vdSelection sel2 = new vdSelection();
			gPoints pnts = new gPoints();
			
			Vertex V = null;
			Vertex EV = null;
			bool bStart = false;
			bool bEnd = false;
			Vertexes verts = new Vertexes();
			Vertexes NewVertexes = new Vertexes();
			DrawCableInfo CableAttrs = null;
			GripsToInclude GripsIncluded = GripsToInclude.StartGrip;
			string AttrsString = null;

			// The three working selections are looked up by name and created only on first use, so
			// repeated drags reuse them instead of adding new selections. RemoveAll clears what an
			// earlier call left in them.
			sel2 = VD.Selections.FindName("SELMOVEWITHWIRES1");
			if (sel2 == null)
			{
				sel2 = VD.Selections.Add("SELMOVEWITHWIRES1");
			}

			sel2.RemoveAll();

			//now, look for other wires with the area of the BOX that were grab my rectangle
			FoundWires = VD.Selections.FindName("ENTMOVESEL");
			if (FoundWires == null)
			{
				FoundWires = VD.Selections.Add("ENTMOVESEL");
			}

			FoundWires.RemoveAll();

			FoundConduits = VD.Selections.FindName("SELMOVEWITHCONDUITS1");
			if (FoundConduits == null)
			{
				FoundConduits = VD.Selections.Add("SELMOVEWITHCONDUITS1");
			}

			FoundConduits.RemoveAll();
			#region Move only the entity if not StickyWires!
			if (!StickyWires)
			{
				//Program may not be notified of this new selection we just did above!
				sel2.AddItem(EntityToMove);

				VD.CommandAction.CmdMove(sel2, sp, EP);
			}
			#endregion
			#region Otherwise, adjust all CABLES adjacent to it as well!
			else
			{
				FilterWires.Types.AddItem("VDWIRE");
				FilterConduits.Types.AddItem("VDCONDUIT");
				FilterWires.LayOuts.AddItem(VD.ActiveLayOut.Name.ToString());
				FilterConduits.LayOuts.AddItem(VD.ActiveLayOut.Name.ToString());

				// AddWidth(0.25) is applied before the corners become the fence points, and the
				// same widened box later decides which wire ends count as attached.
				LocalBox = RefBox;
				LocalBox.AddWidth(0.25);
				pnts.Add(LocalBox.Min);
				pnts.Add(LocalBox.Max);
				pnts.Add(LocalBox.UpperLeft);
				pnts.Add(LocalBox.LowerRight);

				// A failing fence select is swallowed. The selection then holds whatever it
				// gathered, and the type and layout filter below still runs on it.
				try
				{
					FoundWires.Select(RenderSelect.SelectingMode.Fence, pnts);
				}
				catch (Exception)
				{

				}

				FoundWires.ApplyFilter(FilterWires);


				try
				{
					FoundConduits.Select(RenderSelect.SelectingMode.Fence, pnts);
				}
				catch (Exception)
				{

				}

				FoundConduits.ApplyFilter(FilterConduits);

				//Get rid of any conduits that have no WC_TYPE or whose type is neither cable nor router wire!
				for (int iConduit = FoundConduits.Count - 1; iConduit >= 0; iConduit--)
				{
					vdFigure Conduit = FoundConduits[iConduit];

					if(string.IsNullOrEmpty(XDataFunctions.GetWCEntity_Type(Conduit)))
					{
						FoundConduits.RemoveAt(iConduit);
						continue;
					}
					string EntString = XDataFunctions.GetWCEntity_Type(Conduit);
					if (!string.IsNullOrEmpty(EntString))
					{
						if (!(EntString.ToLower() == "cable") && !(EntString.ToLower() == "router_wire"))
						{
							FoundConduits.RemoveAt(iConduit);
						}
					}
				}


				// Actions stay frozen while the batch of moves and edits runs. They are released
				// at the end of the method for both the sticky and the non-sticky path.
				VD.FreezeActions = true;

				//Program may not be notified of this new selection we just did above!
				sel2.AddItem(EntityToMove);

				VD.CommandAction.CmdMove(sel2, sp, EP);

				// sel2 is emptied here so it can collect whole wires, which are then moved
				// together in a single CmdMove after the loop.
				sel2.RemoveAll();
				VD.CommandAction.CmdMove(FoundConduits, sp, EP);

				// The loop walks backward because wires are removed from FoundWires as they are
				// handled.
				for (int i = FoundWires.Count - 1; i >= 0; i--)
				{
					vdPolyline pline = (vdPolyline)FoundWires[i];
					if (pline == null)
					{
						continue;
					}
					bStart = false;
					bEnd = false;
					//here, determine if first and last vertices are in selection box, 
					V = pline.VertexList[0];
					EV = pline.VertexList.Last();

					if (LocalBox.PointInBox(V))
					{
						bStart = true;
					}

					if (LocalBox.PointInBox(EV))
					{
						bEnd = true;
					}

				    // A wire with no XProperties is dropped from FoundWires, so it is neither
				    // moved whole nor rerouted.
				    if (pline.XProperties.Count == 0)
				    {
				        FoundWires.RemoveAt(i);
				        continue;
				    }
				    CableAttrs = null;

				    // WCDB_REF_4 holds the cable's serialized attributes, and DrawCableInfo parses
				    // them. If the value is missing, CableAttrs stays null and the wire is treated
				    // as a plain wire.
				    if (!string.IsNullOrEmpty(XDataFunctions.GetWCDB_REF_4(pline)))
				    {
				        AttrsString = XDataFunctions.GetWCDB_REF_4(pline);
				        CableAttrs = new DrawCableInfo(AttrsString);
				    }

				    if (CableAttrs != null)
				    {
				        // Only wires with both ends in the box leave FoundWires here. A wire with
				        // one end in the box stays for the rerouting pass below.
				        if (bStart)
				        {
				            //MUST move these all the way over!!
				            if (bEnd)
				            {
				                //Both vertices are in box, immediately move this one and 
				                //delete immediately so further processing doesn't affect it
				                sel2.AddItem(pline);
				                FoundWires.RemoveItem(pline);
				                // In this branch both ends are inside, so GripsIncluded becomes
				                // Both, and the cable's bubble texts move by the same offset as
				                // the wire.
				                if (CableAttrs.ShowBubbles)
				                {
				                    if (bEnd)
				                        if (bStart)
				                        {
				                            GripsIncluded = GripsToInclude.Both;
				                        }
				                    
				                    using (DrawCableFunctions dt = new DrawCableFunctions(ws))
				                    {
				                        vdSelection cableBubbles = dt.GetCableBubbleTexts(VD, pline, CableAttrs, GripsIncluded);
										VD.CommandAction.CmdMove(cableBubbles, sp, EP);
				                    }
				                }
				            }
				        }
				    }
				    else
				    {
				        if (bStart)
				        {
				            //MUST move these all the way over!!
				            if (bEnd)
				            {
				                //Both vertices are in box, immediately move this one and 
				                //delete immediately so further processing doesn't affect it
				                sel2.AddItem(pline);
				                FoundWires.RemoveItem(pline);
				            }
				        }

				    }
				}


			    if (sel2.Count > 0)
			    {
					VD.CommandAction.CmdMove(sel2, sp, EP);
			    }

				//Time to take care of the remaining vertexes!

				foreach (vdPolyline pline in FoundWires)
				{
					bStart = false;
					bEnd = false;
					//here, determine if first and last vertices are in selection box, 
					V = pline.VertexList[0];
					EV = pline.VertexList.Last();

					if (LocalBox.PointInBox(new gPoint(V.x, V.y)))
					{
						bStart = true;
					}

					if (LocalBox.PointInBox(new gPoint(EV.x, EV.y)))
					{
						bEnd = true;
					}

					CableAttrs = null;

					// The loop body runs exactly once. It parses the cable attributes when
					// WCDB_REF_4 is present and otherwise leaves CableAttrs null.
					while ((true)) 
					{
						if(string.IsNullOrEmpty(XDataFunctions.GetWCDB_REF_4(pline))){
							break;
						} 
						else
						{
							AttrsString = XDataFunctions.GetWCDB_REF_4(pline);
							CableAttrs = new DrawCableInfo(AttrsString);
							break;
						}       
					}
					// Only the end that lies inside the box is shifted by the drag offset, and
					// GripsIncluded records which end it was.
					if (bStart)
					{
                        verts = new Vertexes(pline.VertexList);
                        verts[0] = new Vertex(MovePoint(V, sp, EP));
                        GripsIncluded = GripsToInclude.StartGrip;
					}
					else
					{
						//here, if either point is in the FIRST box, translate the vertex
						//   to the mouse point's current position 
						if (!bEnd)
						{
							continue;
						}
						verts = new Vertexes(pline.VertexList);
						gPoint NewPoint = MovePoint(EV, sp, EP);
						((gPoint)verts.Last()).SetValue(NewPoint.x, NewPoint.y, NewPoint.z);
						GripsIncluded = GripsToInclude.EndGrip;
					}

				    if (CableAttrs != null)
				    {
				        // Manually drawn cables, and those replaced with pointers, are rerouted
				        // between the new ends. NewVertexes is one list shared across iterations
				        // and is passed by ref into the router.
				        if (CableAttrs.ManualDraw || CableAttrs.ReplaceWithPointers)
				        {
				            ConnectorRouting.ConnectorRouter.RouteAround(new gPoint(verts[0]), new gPoint(verts.Last()), ref NewVertexes, VD, new gPoint(verts[0]),
				                new gPoint(verts.Last()), false);
				            if (AvoidOtherCables)
				            {
				                PolylineEditor.AdjustPolylineVertexes(new gPoint(verts[0]), new gPoint(verts.Last()), VD, ref NewVertexes);
				            }
				            pline.VertexList = NewVertexes;
				            pline.Update();
				            pline.Invalidate();
				        }
				        else
				        {
				            // Other cables are redrawn by DrawCableEx with the new endpoints. Its
				            // vertices are cloned into the existing polyline, so the wire keeps
				            // its own entity.
				            using (DrawCableFunctions dt = new DrawCableFunctions(ws))
				            {
				                if (bEnd)
				                    if (bStart)
				                    {
				                        GripsIncluded = GripsToInclude.Both;
				                    }

				                if (CableAttrs.ShowBubbles)
				                {
				                    //Here, move bubbles attached to this cable
				                    vdSelection BubbleSelection = dt.GetCableBubbleTexts(VD, pline, CableAttrs, GripsIncluded);

				                    if (BubbleSelection.Count > 0)
				                    {
				                       VD.CommandAction.CmdMove( BubbleSelection,sp, EP);
				                    }

				                }

				                CableAttrs.StartPoint = verts[0];
				                CableAttrs.EndPoint = verts.Last();
				                CableAttrs.AvoidOtherCables = AvoidOtherCables;
				                CableAttrs.CableBubbleDrawMode = DrawCableInfo.CableBubbleDrawModes.Normal;

				                vdPolyline NewlyDrawnPoly = dt.DrawCableEx("", CableAttrs, null, null, VD);

				                pline.VertexList = (Vertexes)NewlyDrawnPoly.VertexList.Clone();



				                #region Sync the xdata for debug properites
				                // Only WC_DB properties that already exist on the wire receive the
				                // new values. Names that are missing are not added.
				                foreach (vdXProperty XP in NewlyDrawnPoly.XProperties)
				                {
				                    if (XP.Name.StartsWith("WC_DB"))
				                    {
				                        vdXProperty TargetPoly = pline.XProperties.FindName(XP.Name);
				                        if (TargetPoly != null)
				                        {
				                            TargetPoly.PropValue = XP.PropValue.ToString();
				                        }

				                    }
				                }
                                XDataFunctions.SetWCDB_REF_4(pline, CableAttrs.ToString());
				                #endregion

				                pline.Update();
				                pline.Invalidate();
								
				            }
				        }
				    }
				    else
				    {
						ConnectorRouting.ConnectorRouter.RouteAround(new gPoint(verts[0]), new gPoint(verts.Last()), ref NewVertexes, VD, new gPoint(verts[0]),
							new gPoint(verts.Last()), false);
						if (AvoidOtherCables)
						{
							PolylineEditor.AdjustPolylineVertexes(new gPoint(verts[0]), new gPoint(verts.Last()), VD, ref NewVertexes);
						}
						pline.VertexList = NewVertexes;
						pline.Update();
						pline.Invalidate();
				    }
				}
			}

			#endregion
			// The redraw runs after actions are unfrozen, so every move and vertex change shows at
			// once.
			VD.FreezeActions = false;


			VD.Redraw(true);

			sel2 = null;

			FoundWires = null;
			FoundConduits = null;
			FilterWires = null;
			FilterConduits = null;

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsPointInWindow(gPoint pt, gPoint LL, gPoint UR)
		{
			// Both bounds are inclusive, so a point on the edge counts as inside. For example,
			// with LL (0,0) and UR (2,2), the point (2,1) gives true. If LL is not below and left
			// of UR, every point gives false.
			if (pt.x >= LL.x && pt.x <= UR.x)
			{
				if (pt.y >= LL.y && pt.y <= UR.y)
				{
					return true;
				}
			}
			return false;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static gPoint MovePoint(Vertex pt, gPoint sp, gPoint EP)
		{
			gPoint UpdatedPoint = new gPoint();
            // Each axis adds the size of the drag, signed by its direction, which equals EP minus
            // sp. For example, with sp (1,2), EP (4,0) and pt (10,10): a = 1 and a2 = -1, so the
            // result is (13,8). The z value is left at the gPoint default.
            var a = (sp.x <= EP.x) ? 1 : -1;
            var a2 = (sp.y <= EP.y) ? 1 : -1;

            UpdatedPoint.x = pt.x + a * Math.Abs(EP.x - sp.x);
            UpdatedPoint.y = pt.y + a2 * Math.Abs(EP.y - sp.y);


			return UpdatedPoint;
		}
	}
}
