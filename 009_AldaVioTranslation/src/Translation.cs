/*
 * Translates user-interface text through a VistaDB string table. Each source string is looked up
 * in in-memory maps built from the table for the current UI culture, and a string the table lacks
 * is added as a new row so it can be translated later. Initialize opens the database, installs
 * DevExpress localizers that route the components' built-in strings through TR, and builds the
 * maps; until it succeeds TR returns its input unchanged. The xLate helpers walk forms, user
 * controls, grids, layout controls, bar managers and super tooltips, and pass each text to TR with
 * a caller tag taken from the calling method's type. That tag chooses between the general map and
 * the drawing-properties map and is stored as CalledBy on new rows.
 */
using System;
using AldaVio.Interfaces;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using VistaDB.DDA;
using System.Resources;
using System.IO;
using System.Diagnostics;
using AldaVio.BaseForms;
using VistaDB;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Threading;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Localization;
using VistaDB.Provider;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.Localization;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraVerticalGrid.Localization;
using System.Data.Common;
using AldaVio;
using DevExpress.XtraEditors;
using AldaVio.Translation.Properties;
namespace AldaVio.Translation
{
    /// <summary>
    /// Holds all translation state in static members: one database handle, one table cursor and two
    /// maps. TR and RebuildDictionary both move the same cursor, so their calls must not overlap.
    /// </summary>
    public static class xlate
    {
        /// <summary>
        /// Set only after Initialize finds the file; while it is null, TR returns its input
        /// unchanged.
        /// </summary>
        static string databaseLocation = null;
        /// <summary>
        /// dic holds every key except those whose CalledBy starts with
        /// AldaVio.ucDrawingProperties. Those keys go to dicDWgProp, which keeps property-grid
        /// strings apart from the general set.
        /// </summary>
        static Dictionary<string,string> dic = new Dictionary<string, string>();
        static Dictionary<string,string> dicDWgProp = new Dictionary<string,string>();
        static VistaDB.Provider.VistaDBConnection conn = null;
        /// <summary>
        /// A single engine handle shared by the whole class, created when the class is first used.
        /// </summary>
        static readonly IVistaDBDDA DDA = VistaDBEngine.Connections.OpenDDA();

        /// <summary>
        /// A shared cursor on StringTable: RebuildDictionary walks it row by row, and TR moves it
        /// with First, Find and Insert.
        /// </summary>
        static IVistaDBTable stringTable;
        static IVistaDBDatabase languagesDB;
        /// <summary>
        /// Run falls back to the source text when no translation exists, and Warn returns the
        /// marker STRING NOT TRANSLATED instead. Bypass makes TR and the xLate entry points return
        /// at once.
        /// </summary>
        public enum TranslationModes { Run, Bypass, Warn };
        static TranslationModes translationMode = TranslationModes.Run;
        public static TranslationModes TranslationMode
        {
            get { return xlate.translationMode; }
            set { xlate.translationMode = value; }
        }

        static string languagesDbLocation;
        /// <summary>
        /// Holds the same path as databaseLocation, read-only, and stays null until Initialize
        /// succeeds.
        /// </summary>
        public static string LanguagesDbLocation
        {
            get { return xlate.languagesDbLocation; }
        }

        public static void Initialize(string LanguagesDBlocation)
        {
            // A missing file throws FileNotFoundException before any field is set, which leaves TR
            // in its pass-through state.
            if (File.Exists(LanguagesDBlocation))
            { databaseLocation = LanguagesDBlocation; }
            else { throw new FileNotFoundException("Can't Find File at: " + LanguagesDBlocation); }
            languagesDbLocation = LanguagesDBlocation;
            // The database is opened non-exclusively for reading and writing, because TR inserts
            // rows for strings it has not seen.
            languagesDB = DDA.OpenDatabase(databaseLocation, VistaDBDatabaseOpenMode.NonexclusiveReadWrite, null);
            stringTable = languagesDB.OpenTable("StringTable", false, false);
            // Each replacement localizer sends its component's default strings through TR for the
            // life of the process.
            GridLocalizer.Active = new wcGridLocalizer();
            Localizer.Active = new wcEditorLocalizer();
            BarLocalizer.Active = new wcBarLocalizer();
            LayoutLocalizer.Active = new wcLayoutLocalizer();
            PreviewLocalizer.Active = new wcPrintingLocalizer();
            ReportLocalizer.Active = new wcReportLocalizer();
            TreeListLocalizer.Active = new wcTreeListLocalizer();
            VGridLocalizer.Active = new wcVGridLocalizer();
            CultureInfo ci = Thread.CurrentThread.CurrentUICulture;

            // The maps are built for the UI culture current at this moment; RebuildDictionary must
            // be called again after the culture changes.
            RebuildDictionary(ci);
        }


        /// <summary>
        /// Clears both maps and refills them from the rows of StringTable, reading the column named
        /// by the culture's two-letter code, for example fr for fr-FR. When that column is missing
        /// or empty for a row, the en column is used. When both are empty, the key maps to null,
        /// and TR later turns that into the source text or the Warn marker.
        /// </summary>
        public static void RebuildDictionary(CultureInfo _ci)
        {

            dic.Clear();
            dicDWgProp.Clear();
            // This is checked once, so a culture that has no column of its own reads en for every
            // row instead of asking for a column that is not there.
            bool hasLangColumn = DoesColumnExist(ref languagesDB, "StringTable", _ci.TwoLetterISOLanguageName);
            stringTable.First();
            do
            {
                // The rebuild stops early when the cursor reports the start of the table, leaving
                // the maps as filled so far.
                if (stringTable.StartOfTable)
                { return; }

                string keystring = null;
                string langString = null;
                string calledBy = null;


                if (stringTable.Get("CalledBy").Value != null)
                { calledBy = stringTable.Get("CalledBy").Value.ToString(); }
                if (stringTable.Get("KeyString").Value != null)
                { keystring = stringTable.Get("KeyString").Value.ToString(); }
                if (hasLangColumn && stringTable.Get(_ci.TwoLetterISOLanguageName).Value != null)
                { langString = stringTable.Get(_ci.TwoLetterISOLanguageName).Value.ToString(); }
                // Rows without a KeyString are skipped. Next must still be called here, because
                // continue jumps straight to the loop test and the cursor would otherwise stay on
                // the same row.
                if (string.IsNullOrEmpty(keystring))
                { stringTable.Next(); continue; }
                if (string.IsNullOrEmpty(langString))
                {
                    if (stringTable.Get("en").Value != null)
                    { langString = stringTable.Get("en").Value.ToString(); }
                }
                // Rows whose CalledBy starts with the drawing-properties prefix go to dicDWgProp,
                // and rows with any other or an empty CalledBy go to dic. A repeated KeyString
                // within one map makes Add throw, so KeyString must be unique per map.
                if (!string.IsNullOrEmpty(calledBy))
                {
                    if (calledBy.StartsWith("AldaVio.ucDrawingProperties"))
                    {
                        dicDWgProp.Add(keystring, langString);
                    }
                    else
                    {
                        dic.Add(keystring, langString);
                    }
                }
                else
                {
                    dic.Add(keystring, langString);
                }
                stringTable.Next();
            } while (!stringTable.EndOfTable);
        }



        /// <summary>
        /// Reads the table schema and reports whether it has a column with the given name. The
        /// schema indexer yields null for an unknown column, and a column with an empty name also
        /// counts as absent.
        /// </summary>
        public static bool DoesColumnExist(ref IVistaDBDatabase db, string TableName, string targetColumn)
        {
            IVistaDBTableSchema ts = db.TableSchema(TableName);
            IVistaDBColumnAttributes ca = ts[targetColumn];
            if (ca == null) { return false; }
            if (!string.IsNullOrEmpty(ca.Name)) { return true; }
            return false;
        }
        /// <summary>
        /// Translate a string
        /// </summary>
        /// <param name="strToXlate"></param>
        /// <returns></returns>
        public static string TR(string strToXlate, CultureInfo ci, string Caller)
        {
            if (TranslationMode == TranslationModes.Bypass)
            {
                return strToXlate;
            }
            if (ci == null)
            {
                // A null culture means the thread's current UI culture, which selects the column
                // read on a table lookup.
                ci = Thread.CurrentThread.CurrentUICulture;
            }

            // Before Initialize succeeds there is no table to read, so the text passes through
            // unchanged.
            if (string.IsNullOrEmpty(databaseLocation))
            {
                return strToXlate;
            }
            string langStr = null;
            if (!string.IsNullOrEmpty(Caller))
            {
                //Properties grid
                if (Caller.StartsWith("AldaVio.ucDrawingProperties"))
                {
                    // Drawing-properties callers try their own map first and fall back to the
                    // general map, so shared strings need no duplicate row.
                    if (dicDWgProp.ContainsKey(strToXlate))
                    {
                        langStr = dicDWgProp[strToXlate];
                        // A key with a null value either had no text for the culture or for en
                        // when loaded, or was added by an earlier miss. The result then depends on
                        // the mode, with no further table read.
                        if (langStr == null)
                        {
                            if (translationMode == TranslationModes.Warn)
                            { return ("STRING NOT TRANSLATED"); }
                            else return strToXlate;

                        }
                        return (langStr);
                    }

                    else if (dic.ContainsKey(strToXlate))
                    {
                        langStr = dic[strToXlate];
                        if (langStr == null)
                        {
                            if (translationMode == TranslationModes.Warn)
                            { return ("STRING NOT TRANSLATED"); }
                            else return strToXlate;

                        }
                        return (langStr);
                    }

                }




                else
                {
                    // Any other caller searches only dic, so a key kept only in dicDWgProp is not
                    // found here and goes on to the table lookup.
                    if (dic.ContainsKey(strToXlate))
                    {
                        langStr = dic[strToXlate];
                        if (langStr == null)
                        {
                            if (translationMode == TranslationModes.Warn)
                            { return ("STRING NOT TRANSLATED"); }
                            else return strToXlate;

                        }
                        return (langStr);
                    }
                }
            }
            else
            {
                if (dic.ContainsKey(strToXlate))
                {
                    langStr = dic[strToXlate];
                    if (langStr == null)
                    {
                        if (translationMode == TranslationModes.Warn)
                        { return ("STRING NOT TRANSLATED"); }
                        else return strToXlate;
                    }
                    return (langStr);
                }
            }


            string startofLine = null;
            startofLine= strToXlate;


            // This becomes true only when Find locates the row, and it decides whether a new row
            // is inserted.
            bool TableOpen = false;
            stringTable.First();
            // This is the Find expression on the Strings index; for the text Save it reads
            // KeyString:'Save'.
            string currentKey = "KeyString:'" + startofLine + "'";
            // Any exception from Find or from reading the culture column is swallowed. If Find
            // throws, TableOpen stays false and the text is inserted as new. If the culture column
            // is missing after a successful Find, langStr stays null.
            try
            {
                if (stringTable.Find(currentKey, "Strings", false, false))
                {
                    TableOpen = true;
                    // An empty column value is treated like a null one, so langStr is set only for
                    // non-empty text.
                    if (((VistaDB.IVistaDBValue)stringTable.CurrentRow[ci.TwoLetterISOLanguageName]).Value != null)
                    { langStr = string.IsNullOrEmpty(((VistaDB.IVistaDBValue)stringTable.CurrentRow[ci.TwoLetterISOLanguageName]).Value.ToString()) ? null : ((VistaDB.IVistaDBValue)stringTable.CurrentRow[ci.TwoLetterISOLanguageName]).Value.ToString(); }
                }
                
            }
            catch
            {
               
            } 
                     

            if (!TableOpen) //if it wasn't found
            {
                // Empty text is returned as it is and never stored.
                if (strToXlate == string.Empty)
                { return string.Empty; }
                // The new row holds the text in en, in the culture's column and in Keystring, with
                // Caller as CalledBy. A later rebuild therefore finds a translation equal to the
                // source until someone edits the row.
                stringTable.Insert();
                stringTable.PutString("en", strToXlate);
                if (ci != null)
                { stringTable.PutString(ci.TwoLetterISOLanguageName, strToXlate); }

                stringTable.PutString("Keystring",startofLine);
                stringTable.PutString("CalledBy", Caller);
                // A failed Post is ignored. The text is still added to dic below, so this run does
                // not query the table for it again.
                try
                { stringTable.Post(); }
                catch
                { 
                }
                // The text is added to dic whatever the Caller, with langStr still null. A repeat
                // call therefore returns the source text in Run mode or the marker in Warn mode.
                dic.Add(strToXlate, langStr);
                // This first call returns the source text, even in Warn mode.
                langStr =  strToXlate;
            }
            // This is reached when the row was found but had no usable text for the culture.
            if (langStr == null)
            {
                if (translationMode == TranslationModes.Warn)
                { return ("STRING NOT TRANSLATED"); }
                else return strToXlate;
            }
            return langStr;
        }

        /// <summary>
        /// This is the overload that is used by the thousands of translatable strings 
        /// that are in the code 
        /// </summary>
        /// <param name="strToXlate"></param>
        /// <returns></returns>
        public static string TR(string strToXlate)
        {

            if (TranslationMode == TranslationModes.Bypass)
            {
                return strToXlate;
            }
            CultureInfo ciii = null;
            // Frame 1 is the method that called TR. Its declaring type's full name becomes Caller,
            // which picks the map and is saved as CalledBy on new rows. For the localizers below,
            // Caller is, for example, AldaVio.Translation.wcGridLocalizer.
            StackTrace st = new StackTrace();
            StackFrame sf = st.GetFrame(1);
            MethodBase m = sf.GetMethod();
            return TR(strToXlate, ciii, (m.DeclaringType.FullName.ToString()));

        }

        /// <summary>
        /// Translates a Form's title and the text of its controls, with the calling method's
        /// declaring type as the CalledBy prefix, for example AldaVio.frmMain.btnOk.Text for a
        /// control named btnOk. fOrUc must be a Form or a UserControl; any other object leaves
        /// controlColl null and the loop throws. A UserControl's own Text is not translated.
        /// </summary>
        public static void xLateForm(object fOrUc)
        {

            if (TranslationMode == TranslationModes.Bypass)
            {
                return;
            }
            CultureInfo ciii = null;
            StackTrace st = new StackTrace();
            StackFrame sf = st.GetFrame(1);
            MethodBase m = sf.GetMethod();

            Control.ControlCollection controlColl = null;
            if (fOrUc is System.Windows.Forms.Form)
            {
                Form f = (Form)fOrUc;
                f.Text = TR(f.Text.ToString(), ciii, (m.DeclaringType.FullName.ToString() + ".Text"));

                controlColl = f.Controls;
            }
            else if (fOrUc is System.Windows.Forms.UserControl)
            {
                UserControl uc = (UserControl)fOrUc;
                controlColl = uc.Controls;

            }

            // For each top-level control, its nested controls are done first, then its grid
            // columns and layout items, then its own text and super tooltip. Super tooltips are
            // translated only at this top level, not for nested controls.
            foreach (Control c in controlColl)
            {
                System.Console.WriteLine(c.GetType().ToString());
                if (c.HasChildren)
                {

                    // xLateChildren also handles grid and layout controls, so nested ones need no
                    // separate call here.
                    foreach (Control cc in c.Controls) { xLateChildren(cc, ciii, m); }
                }
                xLateGridColumns(ciii, m, c);

                if (c is LayoutControl)
                { xLateLayoutControl(ciii, m, c); }

                c.Text = TR(c.Text.ToString(), ciii, (m.DeclaringType.FullName.ToString() + "." + c.Name.ToString() + ".Text"));
                xLateSuperTip(ciii, m, c);
                // DoEvents lets the window process messages between controls during a long pass.
                System.Windows.Forms.Application.DoEvents();
            }

        }
        /// <summary>
        /// Passes the grid passed to the localization function 
        /// </summary>
        /// <param name="c"></param>
        private static void xLateGridColumns(CultureInfo ci, MethodBase method, Control c)
        {
            // Translates the column captions in every GridView, CardView and LayoutView of a
            // GridControl; other controls and other view types are left alone. A column with an
            // empty caption is translated from its FieldName, so the field name becomes the stored
            // key.
            if (c is DevExpress.XtraGrid.GridControl)
            {
                DevExpress.XtraGrid.GridControl gControl = (DevExpress.XtraGrid.GridControl)c;
                foreach (Object foo in gControl.ViewCollection)
                {
                    if (foo is DevExpress.XtraGrid.Views.Grid.GridView)
                    {

                        DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)foo;
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
                        {

                            col.Caption = xlate.TR(string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption, ci, (method.DeclaringType.FullName.ToString() + "." + c.Name.ToString() + ".ColumnCaption"));
                        }

                    }



                    else if (foo is DevExpress.XtraGrid.Views.Card.CardView)
                    {
                        DevExpress.XtraGrid.Views.Card.CardView gv = (DevExpress.XtraGrid.Views.Card.CardView)foo;
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
                        {
                            col.Caption = xlate.TR(string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption, ci, (method.DeclaringType.FullName.ToString() + "." + c.Name.ToString() + ".ColumnCaption"));
                        }
                    }

                    else if (foo is DevExpress.XtraGrid.Views.Layout.LayoutView)
                    {
                        DevExpress.XtraGrid.Views.Layout.LayoutView gv = (DevExpress.XtraGrid.Views.Layout.LayoutView)foo;
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
                        {
                            col.Caption = xlate.TR(string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption, ci, (method.DeclaringType.FullName.ToString() + "." + c.Name.ToString() + ".ColumnCaption"));
                        }
                    }
                    System.Windows.Forms.Application.DoEvents();
                }

            }
        }
        /// <summary>
        /// Translates a control together with its child controls.
        /// </summary>
        private static void xLateChildren(Control c, CultureInfo ci, MethodBase method)
        {
            // Works depth-first: a control's descendants are translated before its own text, grid
            // columns and layout items. A WebBrowser keeps its Text and skips the grid and layout
            // steps.
            if (c.HasChildren)
            {
                foreach (Control cc in c.Controls)
                {
                    System.Console.WriteLine(cc.GetType().ToString());

                    xLateChildren(cc, ci, method);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            if (c is System.Windows.Forms.WebBrowser) { return; }
            c.Text = TR(c.Text.ToString(), ci, (method.DeclaringType.FullName.ToString() + "." + c.Name.ToString() + ".Text"));
            xLateGridColumns(ci, method, c);
            xLateLayoutControl(ci, method, c);
        }

        private static void xLateCaption(CultureInfo ci, MethodBase method, Control c)
        {

            PropertyInfo _cProp = null;

            // Uses reflection, so it works on any control type that has a public Caption property;
            // controls without one are left unchanged. The value is cast to string, so a Caption
            // of another type throws InvalidCastException.
            _cProp = c.GetType().GetProperty("Caption");
            if (_cProp != null)
            {
                object[] v = null;
                object _value = _cProp.GetValue(c, v);
                string _strValue = (string)_value;
                string _xlateValue = TR(_strValue, ci, (method.DeclaringType.FullName.ToString() + "." + c.Name.ToString() + ".Caption"));
                _cProp.SetValue(c, _xlateValue, null);

            }
        }



        /// <summary>
        /// Passes a tooltip to be localized
        /// </summary>
        /// <param name="c"></param>
        private static void xLateSuperTip(CultureInfo ci, MethodBase method, BarItem c)
        {
            // Translates each ToolTipItem in a bar item's super tooltip and skips separators. An
            // exception during the walk is swallowed, and the items after it stay untranslated.
            if (c.SuperTip != null)
            {
                try
                {
                    foreach (BaseToolTipItem s in c.SuperTip.Items)
                    {
                        if (s is ToolTipSeparatorItem) { continue; }
                        if (s is ToolTipItem)
                        {
                            ToolTipItem si = (ToolTipItem)s;
                            si.Text = TR(si.Text, ci, (method.DeclaringType.FullName.ToString() + "." + c.Name.ToString() + ".SuperTipItemText"));
                        }
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Passes a tooltip to be localized
        /// </summary>
        /// <param name="c"></param>
        private static void xLateSuperTip(CultureInfo ci, MethodBase method, Control c)
        {

            // Only ToolTipItem entries are translated; separators and other items are skipped.
            if (c is BaseControl)
            {
                // Only DevExpress BaseControl descendants are checked for a SuperTip; other
                // controls are passed over.
                BaseControl bc = (BaseControl)c;
                if (bc.SuperTip != null)
                {
                    SuperToolTip stp = bc.SuperTip;

                    foreach (ToolTipItem s in bc.SuperTip.Items.OfType<ToolTipItem>())
                    {
                        s.Text = TR(s.Text, ci, (method.DeclaringType.FullName.ToString() + "." + c.Name.ToString() + ".SuperTipItemText"));
                    }
                }
            }
        }


        /// <summary>
        /// Passes the LayoutControl to the place where things can be xlated
        /// </summary>
        /// <param name="c"></param>
        private static void xLateLayoutControl(CultureInfo ci, MethodBase method, Control c)
        {
            if (c is LayoutControl)
            {
                LayoutControl lc = (LayoutControl)c;

                // Items whose caption is hidden are skipped. The CalledBy tag uses the layout
                // item's Name rather than the control's, for example
                // AldaVio.frmMain.layoutItem1.Text.
                foreach (BaseLayoutItem lci in lc.Items)
                {
                    if (lci.TextVisible == false) { continue; } // if the items caption isn't being shown
                    lci.Text = TR(lci.Text.ToString(), ci, (method.DeclaringType.FullName.ToString() + "." + lci.Name.ToString() + ".Text"));
                }
            }

        }

        /// <summary>
        /// Captures the calling method so that its declaring type prefixes CalledBy, then
        /// delegates. The other overload repeats the Bypass check because it is public too.
        /// </summary>
        public static void xLateBarManager(BarManager bm)
        {
            if (TranslationMode == TranslationModes.Bypass)
            {
                return;
            }
            CultureInfo ciii = null;
            StackTrace st = new StackTrace();
            StackFrame sf = st.GetFrame(1);
            MethodBase m = sf.GetMethod();

            xLateBarManager(bm, ciii, m); 
        
        }
        /// <summary>
        /// Used to translate the bars on a barmanager
        /// </summary>
        /// <param name="bm"></param>
        public static void xLateBarManager(BarManager bm, CultureInfo ci, MethodBase method)
        {

            if (TranslationMode == TranslationModes.Bypass)
            {
                return;
            }
            // Walks each bar and its item links, and recurses into submenus through xLateBarItem.
            foreach (Bar b in bm.Bars)
            {
                Application.DoEvents();
                // The bar's text is translated from its BarName, not its current Text, so the
                // table key is the bar name.
                b.Text = (TR(b.BarName, ci, (method.DeclaringType.FullName.ToString() + "." + b.BarName.ToString() + ".BarNameText")));
                foreach (DevExpress.XtraBars.BarItemLink bil in b.ItemLinks)
                {
                    // Link captions are translated from the item's Name, so StringTable must map
                    // each item Name to the caption to show. An item with no translation shows its
                    // Name in Run mode.
                    bil.Caption = TR(bil.Item.Name, ci, (method.DeclaringType.FullName.ToString() + "." + bil.Item.Name.ToString() + ".BarItemCaption"));
                    xLateBarItem(bil.Item, ci, method);
                }
            }
        }
        /// <summary>
        /// Passes the BarItem to the place where things can be xlated
        /// </summary>
        /// <param name="bi"></param>
        static void xLateBarItem(BarItem bi, CultureInfo ci, MethodBase method)
        {
            // A BarSubItem's links are translated the same way, and each linked item is visited
            // recursively, so nested menus of any depth are covered. Every item, whether a submenu
            // or not, then has its super tooltip translated.
            if (bi is BarSubItem)
            { //we want to go down the subtree
                BarSubItem barSubItem = (BarSubItem)bi;

                foreach (DevExpress.XtraBars.BarItemLink bil in barSubItem.ItemLinks)
                {
                    Application.DoEvents();
                    bil.Caption = TR(bil.Item.Name, ci, (method.DeclaringType.FullName.ToString() + "." + bil.Item.Name.ToString() + ".BarItemCaption"));
                    xLateBarItem(bil.Item, ci, method);
                }
            }
            xLateSuperTip(ci, method, bi);
        }

    }
    /// <summary>
    /// Each localizer passes its component's built-in default text through the one-argument TR. The
    /// key is therefore the default text, and CalledBy is the localizer's full type name, which
    /// sends the string to the general map.
    /// </summary>
    public class wcGridLocalizer : GridLocalizer
    {
        public override string GetLocalizedString(GridStringId id)
        {
            // In Bypass mode TR returns its input, so the component keeps its built-in wording.
            return xlate.TR(base.GetLocalizedString(id));
        }
    }
    public class wcEditorLocalizer : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            return xlate.TR(base.GetLocalizedString(id));
        }

    }
    public class wcBarLocalizer : BarLocalizer
    {

        public override string GetLocalizedString(BarString id)
        {

            return xlate.TR(base.GetLocalizedString(id));
        }
    }
    public class wcLayoutLocalizer : LayoutLocalizer
    {

        public override string GetLocalizedString(LayoutStringId id)
        {

            return xlate.TR(base.GetLocalizedString(id));
        }


    }
    /// <summary>
    /// Print preview strings follow the same pattern, stored under this type's name as CalledBy.
    /// </summary>
    public class wcPrintingLocalizer : PreviewLocalizer
    {
        public override string GetLocalizedString(PreviewStringId id)
        {

            return xlate.TR(base.GetLocalizedString(id));
        }
    }
    public class wcReportLocalizer : ReportLocalizer
    {
        public override string GetLocalizedString(ReportStringId id)
        {

            return xlate.TR(base.GetLocalizedString(id));
        }
    }
    public class wcTreeListLocalizer : TreeListLocalizer
    {
        public override string GetLocalizedString(TreeListStringId id)
        {
            return xlate.TR(base.GetLocalizedString(id));
        }
    }
    /// <summary>
    /// Vertical grid strings likewise reach the general map, tagged with this localizer's type
    /// name.
    /// </summary>
    public class wcVGridLocalizer : VGridLocalizer
    {
        public override string GetLocalizedString(VGridStringId id)
        {
            return xlate.TR(base.GetLocalizedString(id));
        }
    }
}
