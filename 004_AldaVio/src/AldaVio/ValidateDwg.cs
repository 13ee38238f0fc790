/*
 * Makes sure a VectorDraw document carries a fixed set of named text styles, layers and selection
 * sets. Text styles are handled first, then layers: each name is looked up with FindName on the
 * matching collection and added only when the lookup returns null. Four selection sets are then
 * added by name without any lookup. All changes go straight into the document's own collections,
 * and nothing is returned to the caller.
 */
using DevExpress.XtraEditors;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;
using VectorDraw.Generics;
using VectorDraw.Render;
using VectorDraw.Actions;

namespace AldaVio
{
  public class ValidateDwg
  {

    /// <summary>
    /// This attribute keeps the JIT from inlining the method, so it stays a distinct frame in stack
    /// traces.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void EnsureAldaVioDefaults(VectorDraw.Professional.vdObjects.vdDocument Doc, string CommonBlocksPath)
    {
      // The object created here is replaced by the first FindName result before it is read, so the
      // variable only holds each lookup result in turn.
      VectorDraw.Professional.vdPrimaries.vdTextstyle lastTextStyle = new VectorDraw.Professional.vdPrimaries.vdTextstyle();
      // A null from FindName means the name is absent and Add creates it. Once every name exists,
      // a later call on the same document finds each one and adds nothing.
      lastTextStyle = Doc.TextStyles.FindName("В");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("В");

      lastTextStyle = Doc.TextStyles.FindName("Э");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("Э");

      lastTextStyle = Doc.TextStyles.FindName("Стиль1");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("Стиль1");

      lastTextStyle = Doc.TextStyles.FindName("WPK");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("WPK");

      lastTextStyle = Doc.TextStyles.FindName("DefPointS");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("DefPointS");

      lastTextStyle = Doc.TextStyles.FindName("UnnamedS");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("UnnamedS");

      lastTextStyle = Doc.TextStyles.FindName("NmStyleS");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("NmStyleS");

      lastTextStyle = Doc.TextStyles.FindName("ZaglushkaCableS");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("ZaglushkaCableS");


      lastTextStyle = Doc.TextStyles.FindName("calqueznamoffĂ°Â¿ĂÂ¿ 37");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("calqueznamoffĂ°Â¿ĂÂ¿ 37");

      // Standard gets the same lookup-then-add check as the custom names, so an existing Standard
      // style is left as it is.
      lastTextStyle = Doc.TextStyles.FindName("Standard");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("Standard");

      // DefPoint_SB is also used as a layer name further down. Text styles and layers are separate
      // collections, so each one is checked and added on its own.
      lastTextStyle = Doc.TextStyles.FindName("DefPoint_SB");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("DefPoint_SB");

      lastTextStyle = Doc.TextStyles.FindName("STANDARD_BASE");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("STANDARD_BASE");
      lastTextStyle = Doc.TextStyles.FindName("POS_NUM");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("POS_NUM");

      lastTextStyle = Doc.TextStyles.FindName("TextStyle14");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("TextStyle14");

      lastTextStyle = Doc.TextStyles.FindName("TextStyle15");
      if (lastTextStyle == null)
        Doc.TextStyles.Add("TextStyle15");

      // Clearing the variable ends its use for text styles before the layer pass starts.
      lastTextStyle = null;

      // Layers follow the same lookup-then-add pattern, with the first FindName result replacing
      // this new object.
      VectorDraw.Professional.vdPrimaries.vdLayer lastLayer = new VectorDraw.Professional.vdPrimaries.vdLayer();
      lastLayer = Doc.Layers.FindName("DIMENSIONS");
      if (lastLayer == null)
        Doc.Layers.Add("DIMENSIONS");

      lastLayer = Doc.Layers.FindName("DIM_DEMENSION");
      if (lastLayer == null)
        Doc.Layers.Add("DIM_DEMENSION");

      lastLayer = Doc.Layers.FindName("UnnamedL");
      if (lastLayer == null)
        Doc.Layers.Add("UnnamedL");

      lastLayer = Doc.Layers.FindName("TEXTOWRCEZ");
      if (lastLayer == null)
        Doc.Layers.Add("TEXTOWRCEZ");

      lastLayer = Doc.Layers.FindName("DefPointL");
      if (lastLayer == null)
        Doc.Layers.Add("DefPointL");

      lastLayer = Doc.Layers.FindName("MARKER_OUTLINE");
      if (lastLayer == null)
        Doc.Layers.Add("MARKER_OUTLINE");

      lastLayer = Doc.Layers.FindName("0belaya rabochaya");
      if (lastLayer == null)
        Doc.Layers.Add("0belaya rabochaya");

      lastLayer = Doc.Layers.FindName("MARK_OUTLINE");
      if (lastLayer == null)
        Doc.Layers.Add("MARK_OUTLINE");

      lastLayer = Doc.Layers.FindName("RU_DISTANCE_D26mm_DB0.13");
      if (lastLayer == null)
        Doc.Layers.Add("RU_DISTANCE_D26mm_DB0.13");
      lastLayer = Doc.Layers.FindName("calquekluznshityfĂ°Â¿ĂÂ¿ 37");
      if (lastLayer == null)
        Doc.Layers.Add("calquekluznshityfĂ°Â¿ĂÂ¿ 37");
      lastLayer = Doc.Layers.FindName("calquefinalkoncevffĂ°Â¿ĂÂ¿ 37");
      if (lastLayer == null)
        Doc.Layers.Add("calquefinalkoncevffĂ°Â¿ĂÂ¿ 37");

      // The layer name here is the string "3", which is looked up by name like the others.
      lastLayer = Doc.Layers.FindName("3");
      if (lastLayer == null)
        Doc.Layers.Add("3");

      lastLayer = Doc.Layers.FindName("DefPoint_SB");
      if (lastLayer == null)
        Doc.Layers.Add("DefPoint_SB");

      lastLayer = null;

      // No FindName check comes before these four adds, so what happens when a name is already
      // present is decided by Selections.Add.
      Doc.Selections.Add("SelectStandard");
      Doc.Selections.Add("PinSel");
      Doc.Selections.Add("PrefSelect");
      Doc.Selections.Add("PrefSelection");

      }
    }
}
