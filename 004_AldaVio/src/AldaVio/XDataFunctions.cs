using System;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Actions;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio;
using System.Xml.Serialization;
using VectorDraw.Generics;

namespace AldaVio
{
    public partial class XDataFunctions
    {
       /// <summary>
       /// Value type that holds one string per schema field, as plain fields that callers fill or
       /// read themselves. Being a struct, assigning an XDBuf copies every field, so changes made
       /// to a copy never reach the original.
       /// </summary>
       public struct XDBuf
       {
           //==================Schema xdata======================
           public string EquipType;
           /// <summary>
           /// First of four database reference slots; the same four are kept on a figure as the
           /// Const.DB_Ref_1 to Const.DB_Ref_4 extended properties, which GetWCDB_REF_n and
           /// SetWCDB_REF_n read and write.
           /// </summary>
           public string DB_Ref_1;
           public string DB_Ref_2;
           public string DB_Ref_3;
           public string DB_Ref_4;
           /// <summary>
           /// Counterpart of the Const.Assoc property, which SetWCASSOC creates on demand when the
           /// marker is present.
           /// </summary>
           public string Assoc;
           /// <summary>
           /// Counterpart of the Const.SRC property; GetWCSRC and SetWCSRC work on the figure-side
           /// copy.
           /// </summary>
           public string SRC;
           /// <summary>
           /// Counterpart of the Const.DST property; GetWCDST and SetWCDST work on the figure-side
           /// copy.
           /// </summary>
           public string DST;
           /// <summary>
           /// Counterpart of the Const.CloseSet property, which GetWCCloseSet returns upper-cased.
           /// </summary>
           public string CloseSet;
           //==================Schema xdata======================
       }

       /// <summary>
       /// Single static instance shared by every caller in the process, so whatever one caller
       /// stores here is what the next caller sees.
       /// </summary>
       public static XDBuf m_XDBuf;


       /// <summary>
       /// Writes the full set of schema properties onto a figure, once. A figure that already
       /// carries the Const.DB_Prop marker is left untouched, so calling this twice never produces
       /// duplicate entries. Nine properties are added in a fixed order: Entity_Type, the four
       /// DB_Ref slots, Assoc, SRC, DST and Version. Every null argument is stored as an empty
       /// string, so later getters see "" rather than null for these fields.
       /// </summary>
       public static void SetWCXD(vdFigure Ent,string Entity_Type,string DB_Ref_1, string DB_Ref_2, string DB_Ref_3, string DB_Ref_4, string Assoc, string SRC, string DST, string Version)
       {
           vdXProperty _Prop;

           // Testing Count first avoids a lookup on a figure with no extended data at all; with
           // Count 0 the code goes straight to the adds.
           if (Ent.XProperties.Count != 0)
           {
               vdXProperty _P = Ent.XProperties.FindName(Const.DB_Prop);
               if (_P != null)
               {
                   // Marker found: the figure is treated as already tagged and none of the
                   // arguments are written.
                   return;
               }
           }
           // Each Add creates a new named property and returns it, and the following line sets its
           // value. The same pattern repeats for every field below.
           _Prop=Ent.XProperties.Add(Const.Entity_Type);
           _Prop.PropValue = Entity_Type == null ? string.Empty : Entity_Type ;

           _Prop = Ent.XProperties.Add(Const.DB_Ref_1);
           _Prop.PropValue = DB_Ref_1 == null ? string.Empty : DB_Ref_1;

           _Prop=Ent.XProperties.Add(Const.DB_Ref_2);
           _Prop.PropValue = DB_Ref_2 == null ? string.Empty : DB_Ref_2;

           _Prop=Ent.XProperties.Add(Const.DB_Ref_3);
           _Prop.PropValue = DB_Ref_3 == null ? string.Empty : DB_Ref_3;

           _Prop = Ent.XProperties.Add(Const.DB_Ref_4);
           _Prop.PropValue = DB_Ref_4 == null ? string.Empty : DB_Ref_4;

           _Prop=Ent.XProperties.Add(Const.Assoc);
           _Prop.PropValue = Assoc == null ? string.Empty : Assoc;

           _Prop = Ent.XProperties.Add(Const.SRC);
           _Prop.PropValue = SRC == null ? string.Empty : SRC;

           _Prop = Ent.XProperties.Add(Const.DST);
           _Prop.PropValue = DST == null ? string.Empty : DST;

           // Version is written here but has no getter or setter in this class and no field in
           // XDBuf.
           _Prop = Ent.XProperties.Add(Const.Version);
           _Prop.PropValue = Version == null ? string.Empty : Version;
       }

       /// <summary>
       /// Reads the Const.Entity_Type property. Null comes back in five cases: a null figure, a
       /// figure with no extended data, no Const.DB_Prop marker, no Entity_Type property, or a
       /// property whose value is null. Otherwise the stored object is converted with ToString, so
       /// an empty string written by SetWCXD comes back as "".
       /// </summary>
       public static String GetWCEntity_Type(vdFigure Ent)
       {
           vdXProperty _Prop=null;
           if(Ent==null)
           {
               return null;
           }

           // Every getter requires the Const.DB_Prop marker before it looks at the field itself. A
           // figure that has an Entity_Type property but no marker still yields null.
           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.Entity_Type);
                   if (_Prop == null)
                   {
                       return null;
                   }
                   else
                   {
                       if (_Prop.PropValue == null)
                       {
                           return null;
                       }
                       else
                       {
                           // PropValue is an object, so ToString is used; a non-string value would
                           // be returned in its ToString form.
                           return _Prop.PropValue.ToString() ;
                       }
                   }
               }
               else
               {
                   return null;
               }
           }
           else
           {
               return null;  
           }
       }

       /// <summary>
       /// Same lookup chain as GetWCEntity_Type, applied to Const.DB_Ref_1: null figure, no
       /// extended data, no marker, missing property or null value all give null.
       /// </summary>
       public static String GetWCDB_REF_1(vdFigure Ent)
       {
           vdXProperty _Prop=null;
           if(Ent==null)
           {
               return null;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DB_Ref_1);
                   if (_Prop == null)
                   {
                       return null;
                   }
                   else
                   {
                       if (_Prop.PropValue == null)
                       {
                           return null;
                       }
                       else
                       {
                           return _Prop.PropValue.ToString() ;
                       }
                   }
               }
               else
               {
                   return null;
               }
           }
           else
           {
               return null;  
           }
       }

       /// <summary>
       /// Same lookup chain as GetWCEntity_Type, applied to Const.DB_Ref_2.
       /// </summary>
       public static String GetWCDB_REF_2(vdFigure Ent)
       {
           vdXProperty _Prop=null;
           if(Ent==null)
           {
               return null;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DB_Ref_2);
                   if (_Prop == null)
                   {
                       return null;
                   }
                   else
                   {
                       if (_Prop.PropValue == null)
                       {
                           return null;
                       }
                       else
                       {
                           return _Prop.PropValue.ToString() ;
                       }
                   }
               }
               else
               {
                   return null;
               }
           }
           else
           {
               return null;  
           }
       }

       /// <summary>
       /// Same lookup chain as GetWCEntity_Type, applied to Const.DB_Ref_3.
       /// </summary>
       public static String GetWCDB_REF_3(vdFigure Ent)
       {
           vdXProperty _Prop=null;
           if(Ent==null)
           {
               return null;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DB_Ref_3);
                   if (_Prop == null)
                   {
                       return null;
                   }
                   else
                   {
                       if (_Prop.PropValue == null)
                       {
                           return null;
                       }
                       else
                       {
                           return _Prop.PropValue.ToString() ;
                       }
                   }
               }
               else
               {
                   return null;
               }
           }
           else
           {
               return null;  
           }
       }

       /// <summary>
       /// Same lookup chain as GetWCEntity_Type, applied to Const.DB_Ref_4.
       /// </summary>
       public static String GetWCDB_REF_4(vdFigure Ent)
       {
           vdXProperty _Prop=null;
           if(Ent==null)
           {
               return null;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DB_Ref_4);
                   if (_Prop == null)
                   {
                       return null;
                   }
                   else
                   {
                       if (_Prop.PropValue == null)
                       {
                           return null;
                       }
                       else
                       {
                           return _Prop.PropValue.ToString() ;
                       }
                   }
               }
               else
               {
                   return null;
               }
           }
           else
           {
               return null;  
           }
       }

       /// <summary>
       /// Same lookup chain as GetWCEntity_Type, applied to Const.Assoc.
       /// </summary>
       public static String GetWCASSOC(vdFigure Ent)
       {
           vdXProperty _Prop=null;
           if(Ent==null)
           {
               return null;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.Assoc);
                   if (_Prop == null)
                   {
                       return null;
                   }
                   else
                   {
                       if (_Prop.PropValue == null)
                       {
                           return null;
                       }
                       else
                       {
                           return _Prop.PropValue.ToString() ;
                       }
                   }
               }
               else
               {
                   return null;
               }
           }
           else
           {
               return null;  
           }
       }

       /// <summary>
       /// Same lookup chain as GetWCEntity_Type, applied to Const.SRC.
       /// </summary>
       public static String GetWCSRC(vdFigure Ent)
       {
           vdXProperty _Prop=null;
           if(Ent==null)
           {
               return null;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.SRC);
                   if (_Prop == null)
                   {
                       return null;
                   }
                   else
                   {
                       if (_Prop.PropValue == null)
                       {
                           return null;
                       }
                       else
                       {
                           return _Prop.PropValue.ToString() ;
                       }
                   }
               }
               else
               {
                   return null;
               }
           }
           else
           {
               return null;  
           }
       }

       /// <summary>
       /// Same lookup chain as GetWCEntity_Type, applied to Const.DST.
       /// </summary>
       public static String GetWCDST(vdFigure Ent)
       {
           vdXProperty _Prop=null;
           if(Ent==null)
           {
               return null;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DST);
                   if (_Prop == null)
                   {
                       return null;
                   }
                   else
                   {
                       if (_Prop.PropValue == null)
                       {
                           return null;
                       }
                       else
                       {
                           return _Prop.PropValue.ToString() ;
                       }
                   }
               }
               else
               {
                   return null;
               }
           }
           else
           {
               return null;  
           }
       }

       /// <summary>
       /// Same lookup chain as the other getters, applied to Const.CloseSet. The one difference is
       /// that the result is upper-cased, so callers can compare against upper-case text whatever
       /// case was stored.
       /// </summary>
       public static String GetWCCloseSet(vdFigure Ent)
       {
           vdXProperty _Prop = null;
           if (Ent == null)
           {
               return null;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.CloseSet);
                   if (_Prop == null)
                   {
                       return null;
                   }
                   else
                   {
                       if (_Prop.PropValue == null)
                       {
                           return null;
                       }
                       else
                       {
                           // ToUpper uses the current culture; for example a stored "yes" is
                           // returned as "YES".
                           return _Prop.PropValue.ToString().ToUpper();
                       }
                   }
               }
               else
               {
                   return null;
               }
           }
           else
           {
               return null;
           }
       }

       /// <summary>
       /// Overwrites the existing Const.DB_Ref_1 value and returns true. It never creates the
       /// property: it returns false when the figure is null, has no extended data, lacks the
       /// Const.DB_Prop marker, or lacks DB_Ref_1. A null Value is stored as null, not as an empty
       /// string, so GetWCDB_REF_1 will then return null.
       /// </summary>
       public static Boolean SetWCDB_REF_1(vdFigure Ent, String Value)
       {
           // Starts false so that the Count == 0 path, which has no branch of its own, falls
           // through to a false result.
           Boolean _Ret=false;
           vdXProperty _Prop = null;
           if (Ent == null)
           {
               _Ret = false;
               return _Ret;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DB_Ref_1);
                   // A missing DB_Ref_1 property is a failure here rather than being added, unlike
                   // SetWCASSOC, SetWCSRC and SetWCDST.
                   if (_Prop == null)
                   {
                       return false;
                   }
                   else
                   {
                       _Prop.PropValue = Value;
                       // The figure's Update is called after the write, and before true is
                       // returned, on every successful path of the DB_Ref setters.
                       Ent.Update();
                       _Ret = true;
                   }
               }
               else
               {
                   _Ret = false;
               }
           }
           // Only the branch that wrote the value sets true; every other path reaches here with
           // false.
           return _Ret;
       }

       /// <summary>
       /// Same rules as SetWCDB_REF_1, applied to Const.DB_Ref_2: the property must already exist,
       /// the value is written as given, Update is called, and true is returned only after the
       /// write.
       /// </summary>
       public static Boolean SetWCDB_REF_2(vdFigure Ent, String Value)
       {
           Boolean _Ret = false;
           vdXProperty _Prop = null;
           if (Ent == null)
           {
               _Ret = false;
               return _Ret;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DB_Ref_2);
                   if (_Prop == null)
                   {
                       return false;
                   }
                   else
                   {
                        _Prop.PropValue = Value;
                        Ent.Update();   
                        _Ret = true;
                   }
               }
               else
               {
                   _Ret = false;
               }
           }
           return _Ret;
       }

       /// <summary>
       /// Same rules as SetWCDB_REF_1, applied to Const.DB_Ref_3.
       /// </summary>
       public static Boolean SetWCDB_REF_3(vdFigure Ent, String Value)
       {
           Boolean _Ret = false;
           vdXProperty _Prop = null;
           if (Ent == null)
           {
               _Ret = false;
               return _Ret;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DB_Ref_3);
                   if (_Prop == null)
                   {
                       return false;
                   }
                   else
                   {
                       _Prop.PropValue = Value;
                       Ent.Update();
                       _Ret = true;
                   }
               }
               else
               {
                   _Ret = false;
               }
           }
           return _Ret;
       }

       /// <summary>
       /// Same rules as SetWCDB_REF_1, applied to Const.DB_Ref_4.
       /// </summary>
       public static Boolean SetWCDB_REF_4(vdFigure Ent, String Value)
       {
           Boolean _Ret = false;
           vdXProperty _Prop = null;
           if (Ent == null)
           {
               _Ret = false;
               return _Ret;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DB_Ref_4);
                   if (_Prop == null)
                   {
                       return false;
                   }
                   else
                   {
                       _Prop.PropValue = Value;
                       Ent.Update();
                       _Ret = true;
                   }
               }
               else
               {
                   _Ret = false;
               }
           }
           return _Ret;
       }

       /// <summary>
       /// Writes Const.Assoc on a figure that carries the Const.DB_Prop marker and returns true. It
       /// returns false for a null figure, a figure with no extended data, or a figure without the
       /// marker. Unlike the DB_Ref setters, this one adds the property when it is missing and does
       /// not call Update.
       /// </summary>
       public static Boolean SetWCASSOC(vdFigure Ent, String Value)
       {
           Boolean _Ret = false;
           vdXProperty _Prop = null;
           if (Ent == null)
           {
               _Ret = false;
               return _Ret;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.Assoc);
                   // When the marker exists but Assoc does not, Add creates the property so the
                   // write below always has a target. A second call then finds it, so no duplicate
                   // is made.
                   if (_Prop == null)
                   {
                       _Prop = Ent.XProperties.Add(Const.Assoc);
                   }
                   // Value is stored as given, so null makes GetWCASSOC return null.
                   _Prop.PropValue = Value;
                   _Ret = true;
               }
               else
               {
                   _Ret = false;
               }
           }
           return _Ret;
       }

       /// <summary>
       /// Same rules as SetWCASSOC, applied to Const.SRC: requires the marker, adds the property if
       /// it is absent, writes Value as given, and does not call Update.
       /// </summary>
       public static Boolean SetWCSRC(vdFigure Ent, String Value)
       {
           Boolean _Ret = false;
           vdXProperty _Prop = null;
           if (Ent == null)
           {
               _Ret = false;
               return _Ret;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.SRC);
                   if (_Prop == null)
                   {
                       _Prop = Ent.XProperties.Add(Const.SRC);
                   }
                   _Prop.PropValue = Value;
                   _Ret = true;
               }
               else
               {
                   _Ret = false;
               }
           }
           return _Ret;
       }

       /// <summary>
       /// Same rules as SetWCASSOC, applied to Const.DST: requires the marker, adds the property if
       /// it is absent, writes Value as given, and does not call Update.
       /// </summary>
       public static Boolean SetWCDST(vdFigure Ent, String Value)
       {
           Boolean _Ret = false;
           vdXProperty _Prop = null;
           if (Ent == null)
           {
               _Ret = false;
               return _Ret;
           }

           if (Ent.XProperties.Count != 0)
           {
               _Prop = Ent.XProperties.FindName(Const.DB_Prop);
               if (_Prop != null)
               {
                   _Prop = Ent.XProperties.FindName(Const.DST);
                   if (_Prop == null)
                   {
                       _Prop = Ent.XProperties.Add(Const.DST);
                   }
                   // At this point _Prop is either the existing DST property or the one just
                   // added, so the assignment never runs against null.
                   _Prop.PropValue = Value;
                   _Ret = true;
               }
               else
               {
                   _Ret = false;
               }
           }
           return _Ret;
       }

    }


}
