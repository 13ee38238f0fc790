/*
 * Stores and reads a fixed set of named string extended properties, all prefixed WC_, on
 * VectorDraw figures. SetXDataRecord writes the whole set once, in a fixed order, and returns
 * early if WC_ENTITY_TYPE is already present; the Get and Set methods then read or change single
 * entries. Some of them look an entry up by name. Others only confirm the name exists and then
 * index the collection by position, so they depend on SetXDataRecord having filled an empty
 * collection. Each getter returns an empty string and each setter returns false for a null figure.
 */
using System;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
    public class modXData
    {

        /// <summary>
        /// Value type with nine string fields: assigning it copies all nine, so changing a copy
        /// leaves the original unchanged.
        /// </summary>
        public struct XDBuf
        {
            public string EquipType;
            public string DB_Ref_1;
            public string DB_Ref_2;
            public string DB_Ref_3;
            public string DB_Ref_4;
            public string Assoc;
            public string SRC;
            public string DST;
            public string CloseSet;
        }

        /// <summary>
        /// One shared instance for the process; because it is a static struct field, its members
        /// can be assigned in place through modXData.m_XDBuf.
        /// </summary>
        public static XDBuf m_XDBuf;

        /// <summary>
        /// Adds nine WC_ properties in this order: entity type, references 1 to 4, association,
        /// source, destination and version. Any null argument is stored as an empty string, so
        /// values written here are never null. If WC_ENTITY_TYPE already exists nothing changes, so
        /// the record is written once and later edits go through the single-field setters. On an
        /// empty collection the entries take positions 0 to 8, which the positional readers rely
        /// on; properties added earlier push them further along. Ent must not be null, since it is
        /// used without a check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetXDataRecord(vdFigure Ent, string Entity_Type, string DB_Ref_1, string DB_Ref_2,
         string DB_Ref_3, string DB_Ref_4, string Assoc, string SRC, string DST, string Version)
        {
            vdXProperty XProperty;

            // With no properties at all no record can exist yet, so the name lookup is skipped.
            if (Ent.XProperties.Count != 0)
            {
                if (Ent.XProperties.FindName("WC_ENTITY_TYPE") != null)
                    return;
            }

            XProperty = Ent.XProperties.Add("WC_ENTITY_TYPE");
            if (Entity_Type == null)
                XProperty.PropValue = System.String.Empty;
            else
                XProperty.PropValue = Entity_Type;

            XProperty = Ent.XProperties.Add("WC_DB_REF_1");
            if (DB_Ref_1 == null)
                XProperty.PropValue = System.String.Empty;
            else
                XProperty.PropValue = DB_Ref_1;

            XProperty = Ent.XProperties.Add("WC_DB_REF_2");
            if (DB_Ref_2 == null)
                XProperty.PropValue = System.String.Empty;
            else
                XProperty.PropValue = DB_Ref_2;

            XProperty = Ent.XProperties.Add("WC_DB_REF_3");
            if (DB_Ref_3 == null)
                XProperty.PropValue = System.String.Empty;
            else
                XProperty.PropValue = DB_Ref_3;

            XProperty = Ent.XProperties.Add("WC_DB_REF_4");
            if (DB_Ref_4 == null)
                XProperty.PropValue = System.String.Empty;
            else
                XProperty.PropValue = DB_Ref_4;

            XProperty = Ent.XProperties.Add("WC_ASSOC");
            if (Assoc == null)
                XProperty.PropValue = System.String.Empty;
            else
                XProperty.PropValue = Assoc;

            XProperty = Ent.XProperties.Add("WC_SRC");
            if (SRC == null)
                XProperty.PropValue = System.String.Empty;
            else
                XProperty.PropValue = SRC;

            XProperty = Ent.XProperties.Add("WC_DST");
            if (DST == null)
                XProperty.PropValue = System.String.Empty;
            else
                XProperty.PropValue = DST;

            XProperty = Ent.XProperties.Add("WC_VERSION");
            if (Version == null)
                XProperty.PropValue = System.String.Empty;
            else
                XProperty.PropValue = Version;
        }

        /// <summary>
        /// Finds WC_ENTITY_TYPE by name. Returns an empty string for a null figure, an empty
        /// collection or a missing entry, and null when the entry holds a null value, so callers
        /// must handle both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWCEntity_Type(vdFigure Ent)
        {
            string GetWCEntity_TypeRet = "";
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                GetWCEntity_TypeRet = "";
                return GetWCEntity_TypeRet;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_ENTITY_TYPE");
                if (XProperty != null)
                {
                    XProperty = Ent.XProperties.FindName("WC_ENTITY_TYPE");
                    if (XProperty == null)
                    {
                        return null;
                    }

                    if (XProperty.PropValue == null)
                    {
                        return null;
                    }

                    return XProperty.PropValue.ToString();
                }
                else
                {
                    GetWCEntity_TypeRet = "";
                }
            }
            return GetWCEntity_TypeRet;
        }

        /// <summary>
        /// Same by-name lookup as GetWCEntity_Type, for WC_DB_REF_1: an empty string when the
        /// figure, collection or entry is absent, null for a null stored value, otherwise the
        /// value's ToString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWCDB_REF_1(vdFigure Ent)
        {
            string GetWCDB_REF_1Ret = "";
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                GetWCDB_REF_1Ret = "";
                return GetWCDB_REF_1Ret;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DB_REF_1");
                if (XProperty != null)
                {
                    XProperty = Ent.XProperties.FindName("WC_DB_REF_1");
                    if (XProperty == null)
                    {
                        return null;
                    }

                    if (XProperty.PropValue == null)
                    {
                        return null;
                    }

                    GetWCDB_REF_1Ret = XProperty.PropValue.ToString();
                }
                else
                {
                    GetWCDB_REF_1Ret = "";
                }
            }
            return GetWCDB_REF_1Ret;
        }

        /// <summary>
        /// Confirms WC_DB_REF_2 exists by name but returns the value at position 2. That position
        /// holds it only under SetXDataRecord's layout from an empty collection (type 0, ref 1 at
        /// 1, ref 2 at 2). The value there must be non-null, because ToString is called on it
        /// directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWCDB_REF_2(vdFigure Ent)
        {
            string GetWCDB_REF_2Ret = "";
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                GetWCDB_REF_2Ret = "";
                return GetWCDB_REF_2Ret;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DB_REF_2");
                if (XProperty != null)
                {
                    GetWCDB_REF_2Ret = Ent.XProperties[2].PropValue.ToString();
                }
                else
                {
                    GetWCDB_REF_2Ret = "";
                }
            }
            return GetWCDB_REF_2Ret;
        }

        /// <summary>
        /// Checks WC_DB_REF_3 by name, then reads position 3, the fourth entry SetXDataRecord adds.
        /// The value there must be non-null for ToString to succeed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWCDB_REF_3(vdFigure Ent)
        {
            string GetWCDB_REF_3Ret = "";
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                GetWCDB_REF_3Ret = "";
                return GetWCDB_REF_3Ret;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DB_REF_3");
                if (XProperty != null)
                {
                    GetWCDB_REF_3Ret = Ent.XProperties[3].PropValue.ToString();
                }
                else
                {
                    GetWCDB_REF_3Ret = "";
                }
            }
            return GetWCDB_REF_3Ret;
        }

        /// <summary>
        /// Looks WC_DB_REF_4 up by name and returns an empty string when the figure, collection or
        /// entry is absent. A stored null value is not tolerated here, because ToString is called
        /// on it directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWCDB_REF_4(vdFigure Ent)
        {
            string GetWCDB_REF_4Ret = "";
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                GetWCDB_REF_4Ret = "";
                return GetWCDB_REF_4Ret;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DB_REF_4");
                if (XProperty != null)
                {
                    XProperty = Ent.XProperties.FindName("WC_DB_REF_4");
                    if (XProperty == null)
                    {
                        return System.String.Empty;
                    }
                    GetWCDB_REF_4Ret = XProperty.PropValue.ToString();
                }
                else
                {
                    GetWCDB_REF_4Ret = "";
                }
            }
            return GetWCDB_REF_4Ret;
        }

        /// <summary>
        /// Checks WC_ASSOC by name and reads position 5, which follows type and the four references
        /// in SetXDataRecord's order. Any other layout returns a different entry's value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWCASSOC(vdFigure Ent)
        {
            string GetWCASSOCRet = "";
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                GetWCASSOCRet = "";
                return GetWCASSOCRet;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_ASSOC");
                if (XProperty != null)
                {
                    GetWCASSOCRet = Ent.XProperties[5].PropValue.ToString();
                }
                else
                {
                    GetWCASSOCRet = "";
                }
            }
            return GetWCASSOCRet;
        }

        /// <summary>
        /// Checks WC_SRC by name, then returns the value at position 6, the seventh entry
        /// SetXDataRecord adds. The same layout and non-null requirements apply as for the other
        /// positional readers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetSource(vdFigure Ent)
        {
            string GetWCSRCRet = "";
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                GetWCSRCRet = "";
                return GetWCSRCRet;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_SRC");
                if (XProperty != null)
                {
                    GetWCSRCRet = Ent.XProperties[6].PropValue.ToString();
                }
                else
                {
                    GetWCSRCRet = "";
                }
            }
            return GetWCSRCRet;
        }

        /// <summary>
        /// Checks WC_DST by name and returns position 7, the eighth entry in SetXDataRecord's
        /// sequence. An empty string comes back when the figure, collection or entry is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWCDST(vdFigure Ent)
        {
            string GetWCDSTRet = "";
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                GetWCDSTRet = "";
                return GetWCDSTRet;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DST");
                if (XProperty != null)
                {
                    GetWCDSTRet = (Ent.XProperties[7].PropValue.ToString());
                }
                else
                {
                    GetWCDSTRet = "";
                }
            }

            return GetWCDSTRet;
        }

        /// <summary>
        /// Requires WC_VERSION to exist and be non-null, then returns the last property in the
        /// collection, upper-cased. For a record from SetXDataRecord with nothing added afterwards,
        /// that last entry is WC_VERSION at position 8. Returns null for a null WC_VERSION value,
        /// and an empty string when the figure, collection or WC_VERSION entry is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWCCloseSet(vdFigure Ent)
        {
            string GetWCCloseSetRet = "";
            VectorDraw.Professional.vdObjects.vdXProperty XProperty = null;

            if (Ent == null)
            {
                GetWCCloseSetRet = "";
                return GetWCCloseSetRet;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_VERSION");
                if (XProperty != null)
                {
                    if (XProperty.PropValue == null)
                        return null;
                    GetWCCloseSetRet = Ent.XProperties[Ent.XProperties.Count - 1].PropValue.ToString().ToUpper();
                }
                else
                {
                    GetWCCloseSetRet = "";
                }
            }
            return GetWCCloseSetRet;
        }

        /// <summary>
        /// Overwrites WC_DB_REF_1 found by name, then calls Ent.Update(). Returns false without
        /// writing for a null figure, an empty collection or a missing entry, so SetXDataRecord
        /// must run first. A null Value is stored as given, and GetWCDB_REF_1 then returns null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetWCDB_REF_1(vdFigure Ent, string Value)
        {
            bool SetWCDB_REF_1Ret = false;
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                SetWCDB_REF_1Ret = false;
                return SetWCDB_REF_1Ret;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DB_REF_1");
                if (XProperty != null)
                {
                    XProperty = Ent.XProperties.FindName("WC_DB_REF_1");
                    if (XProperty == null)
                        return false;
                    XProperty.PropValue = Value;
                    Ent.Update();
                    SetWCDB_REF_1Ret = true;
                }
                else
                {
                    SetWCDB_REF_1Ret = false;
                }
            }
            return SetWCDB_REF_1Ret;
        }

        /// <summary>
        /// Confirms WC_DB_REF_2 by name but writes to position 2, matching the layout GetWCDB_REF_2
        /// reads. Returns false for a null figure, an empty collection or a missing entry, and no
        /// Update call follows the write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetWCDB_REF_2(vdFigure Ent, string Value)
        {
            bool SetWCDB_REF_2Ret = false;
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                SetWCDB_REF_2Ret = false;
                return SetWCDB_REF_2Ret;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DB_REF_2");
                if (XProperty != null)
                {
                    Ent.XProperties[2].PropValue = Value;
                    SetWCDB_REF_2Ret = true;
                }
                else
                {
                    SetWCDB_REF_2Ret = false;
                }
            }
            return SetWCDB_REF_2Ret;
        }

        /// <summary>
        /// Writes position 3 after finding WC_DB_REF_3 by name, relying on SetXDataRecord's order.
        /// A null figure, an empty collection or a missing entry gives false and nothing is
        /// written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetWCDB_REF_3(vdFigure Ent, string Value)
        {
            bool SetWCDB_REF_3Ret = false;
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                SetWCDB_REF_3Ret = false;
                return SetWCDB_REF_3Ret;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DB_REF_3");
                if (XProperty != null)
                {
                    Ent.XProperties[3].PropValue = Value;
                    SetWCDB_REF_3Ret = true;
                }
                else
                {
                    SetWCDB_REF_3Ret = false;
                }
            }

            return SetWCDB_REF_3Ret;
        }

        /// <summary>
        /// Overwrites WC_DB_REF_4 found by name and returns true. A null figure, an empty
        /// collection or a missing entry gives false, so a missing entry is not added here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetWCDB_REF_4(vdFigure Ent, string Value)
        {
            bool SetWCDB_REF_4Ret = false;
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                SetWCDB_REF_4Ret = false;
                return SetWCDB_REF_4Ret;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DB_REF_4");
                if (XProperty != null)
                {
                    XProperty = Ent.XProperties.FindName("WC_DB_REF_4");
                    if (XProperty == null)
                    {
                        XProperty = Ent.XProperties.Add("WC_DB_REF_4");
                    }
                    XProperty.PropValue = Value;
                    SetWCDB_REF_4Ret = true;
                }
                else
                {
                    SetWCDB_REF_4Ret = false;
                }
            }
            return SetWCDB_REF_4Ret;
        }

        /// <summary>
        /// Writes WC_ASSOC by name and returns true, or false when the figure is null, has no
        /// properties or lacks the entry. GetWCASSOC calls ToString on the stored value, so Value
        /// must not be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetWCASSOC(vdFigure Ent, string Value)
        {
            bool SetWCASSOCRet = false;
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                SetWCASSOCRet = false;
                return SetWCASSOCRet;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_ASSOC");
                if (XProperty != null)
                {
                    XProperty = Ent.XProperties.FindName("WC_ASSOC");
                    if (XProperty == null)
                    {
                        XProperty = Ent.XProperties.Add("WC_ASSOC");
                    }
                    XProperty.PropValue = Value;
                    SetWCASSOCRet = true;
                }
                else
                {
                    SetWCASSOCRet = false;
                }
            }
            return SetWCASSOCRet;
        }

        /// <summary>
        /// Replaces WC_SRC found by name; false means nothing was written because the figure,
        /// collection or entry was absent. GetSource calls ToString on what is stored here, so
        /// Value must not be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetSource(vdFigure Ent, string Value)
        {
            bool SetWCSRCRet = false;
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                SetWCSRCRet = false;
                return SetWCSRCRet;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_SRC");
                if (XProperty != null)
                {
                    XProperty = Ent.XProperties.FindName("WC_SRC");
                    if (XProperty == null)
                    {
                        XProperty = Ent.XProperties.Add("WC_SRC");
                    }
                    XProperty.PropValue = Value;
                    SetWCSRCRet = true;
                }
                else
                {
                    SetWCSRCRet = false;
                }
            }
            return SetWCSRCRet;
        }

        /// <summary>
        /// Replaces WC_DST by name and returns true, otherwise false with no change. GetWCDST calls
        /// ToString on the stored value, so Value must not be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetWCDST(vdFigure Ent, string Value)
        {
            bool SetWCDSTRet = false;
            vdXProperty XProperty = null;

            if (Ent == null)
            {
                SetWCDSTRet = false;
                return SetWCDSTRet;
            }

            if (Ent.XProperties.Count != 0)
            {
                XProperty = Ent.XProperties.FindName("WC_DST");
                if (XProperty != null)
                {
                    XProperty = Ent.XProperties.FindName("WC_DST");
                    if (XProperty == null)
                    {
                        XProperty = Ent.XProperties.Add("WC_DST");
                    }
                    XProperty.PropValue = Value;
                    SetWCDSTRet = true;
                }
                else
                {
                    SetWCDSTRet = false;
                }
            }

            return SetWCDSTRet;
        }
    }
}
