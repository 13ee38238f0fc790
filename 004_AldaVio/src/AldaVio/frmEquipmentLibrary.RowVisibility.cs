/*
 * Shows or hides nested rows of the form's property grid, and relabels a few of them, to match
 * either the settings tab that is open or the kind of shape being edited. A single method does all
 * the work. It first compares the selected page of SettingsTabs against a name taken from the
 * string table; on a match it applies one fixed layout and stops without looking at the shape
 * mode. Otherwise a switch on the ShapeModes argument picks one of three fixed layouts, and any
 * other mode leaves the grid untouched. Every row is reached by a parent name and then a child
 * name, both fetched from StringTable by numeric key.
 */
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EntitySpaces.Interfaces;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Render;
using AldaVio.BaseForms;
using AldaVio.Interfaces;

namespace AldaVio
{
    public partial class frmEquipmentLibrary : XtraForm, IGlobalDrawingSettingsChanged
    {

        /// <summary>
        /// NoInlining keeps the JIT from folding this method into its callers, so it always runs as
        /// its own call frame. The method returns nothing: its whole effect is the Visible flags
        /// and captions it writes onto child rows of propertyGrid, which it shares with the rest of
        /// the form. It never resets rows first, so a row that the chosen branch does not name
        /// keeps whatever state the designer or an earlier call gave it. Every statement assigns a
        /// fixed value, so repeating a call with the same tab and mode yields the same grid state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateRowVisibility(ShapeModes shapeMode)
        {
            DisplayPropertyInfo displayPropertyInfo = new DisplayPropertyInfo(PresetModes.DefaultValues);
            // The tab test takes priority over shapeMode. C# string equality is ordinal and
            // case-sensitive, and it compares the page's Name property, not its caption. Renaming
            // the page, or changing the looked-up entry, would therefore send this tab into the
            // shape switch below instead of this layout.
            if (this.SettingsTabs.SelectedTabPage.Name == StringTable.StringLookup.GetString(163236))
            {
                // For this tab, 28 child rows are set: 5 are made visible and 23 hidden, and no
                // caption changes. Each statement needs both looked-up names to match an existing
                // parent row and one of its child rows. If one does not, the chained access cannot
                // complete, and the method stops at that statement with the earlier assignments
                // already applied.
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163266)].ChildRows[StringTable.StringLookup.GetString(163296)].Visible = true;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163340)].ChildRows[StringTable.StringLookup.GetString(163370)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163398)].ChildRows[StringTable.StringLookup.GetString(163428)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163456)].ChildRows[StringTable.StringLookup.GetString(163486)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163520)].ChildRows[StringTable.StringLookup.GetString(163550)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163598)].ChildRows[StringTable.StringLookup.GetString(163628)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163670)].ChildRows[StringTable.StringLookup.GetString(163700)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163736)].ChildRows[StringTable.StringLookup.GetString(163766)].Visible = false;
                // This is the second of the five rows this tab shows. Every row named between the
                // first shown row and this one is hidden.
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163808)].ChildRows[StringTable.StringLookup.GetString(163838)].Visible = true;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163884)].ChildRows[StringTable.StringLookup.GetString(163914)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163940)].ChildRows[StringTable.StringLookup.GetString(163970)].Visible = false;
                // This is the third shown row for this tab. The long run of hidden rows after it
                // makes up most of this layout.
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(163998)].ChildRows[StringTable.StringLookup.GetString(164028)].Visible = true;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164056)].ChildRows[StringTable.StringLookup.GetString(164086)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164128)].ChildRows[StringTable.StringLookup.GetString(164158)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164208)].ChildRows[StringTable.StringLookup.GetString(164238)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164278)].ChildRows[StringTable.StringLookup.GetString(164308)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164342)].ChildRows[StringTable.StringLookup.GetString(164370)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164414)].ChildRows[StringTable.StringLookup.GetString(164442)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164482)].ChildRows[StringTable.StringLookup.GetString(164510)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164548)].ChildRows[StringTable.StringLookup.GetString(164576)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164618)].ChildRows[StringTable.StringLookup.GetString(164646)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164676)].ChildRows[StringTable.StringLookup.GetString(164704)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164738)].ChildRows[StringTable.StringLookup.GetString(164766)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164802)].ChildRows[StringTable.StringLookup.GetString(164830)].Visible = false;
                // This is the fourth shown row for this tab. It is followed by two more hidden
                // rows.
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164854)].ChildRows[StringTable.StringLookup.GetString(164882)].Visible = true;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(164926)].ChildRows[StringTable.StringLookup.GetString(164954)].Visible = false;
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(165032)].ChildRows[StringTable.StringLookup.GetString(165060)].Visible = false;
                // This is the last of the five shown rows. The return that follows keeps the
                // shape-mode layouts below from overwriting what this branch just set.
                this.propertyGrid.Rows[StringTable.StringLookup.GetString(165126)].ChildRows[StringTable.StringLookup.GetString(165156)].Visible = true;
                return;
            }
            // The shape mode is consulted only when the tab test above failed. For example, on any
            // other tab with MappableTerminal passed in, control skips the tab layout and lands in
            // the second case below.
            ShapeModes shapeModes = shapeMode;
            switch (shapeModes)
            {
                // Stock shapes get the widest layout. Of 29 statements, 25 show a row, 3 hide one
                // and 1 changes a caption.
                case ShapeModes.StockShape:
                    // This is one of the three rows hidden in this mode. The other two come later
                    // in this case, one near the middle and one near the end.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165186)].ChildRows[StringTable.StringLookup.GetString(165216)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165260)].ChildRows[StringTable.StringLookup.GetString(165290)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165318)].ChildRows[StringTable.StringLookup.GetString(165348)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165376)].ChildRows[StringTable.StringLookup.GetString(165406)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165440)].ChildRows[StringTable.StringLookup.GetString(165470)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165518)].ChildRows[StringTable.StringLookup.GetString(165548)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165590)].ChildRows[StringTable.StringLookup.GetString(165620)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165656)].ChildRows[StringTable.StringLookup.GetString(165686)].Visible = true;
                    // This is the second row hidden for stock shapes. The rows around it are all
                    // shown.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165728)].ChildRows[StringTable.StringLookup.GetString(165758)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165804)].ChildRows[StringTable.StringLookup.GetString(165834)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165860)].ChildRows[StringTable.StringLookup.GetString(165890)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165918)].ChildRows[StringTable.StringLookup.GetString(165948)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(165976)].ChildRows[StringTable.StringLookup.GetString(166006)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166048)].ChildRows[StringTable.StringLookup.GetString(166078)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166128)].ChildRows[StringTable.StringLookup.GetString(166158)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166192)].ChildRows[StringTable.StringLookup.GetString(166222)].Visible = true;
                    // Rather than toggling visibility, this statement relabels a child row. The
                    // new caption is whatever Translation.xlate.TR returns for a string-table
                    // entry. This statement does not set the row's Visible flag.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166262)].ChildRows[StringTable.StringLookup.GetString(166292)].Properties.Caption = Translation.xlate.TR(StringTable.StringLookup.GetString(166322));
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166366)].ChildRows[StringTable.StringLookup.GetString(166394)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166438)].ChildRows[StringTable.StringLookup.GetString(166466)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166506)].ChildRows[StringTable.StringLookup.GetString(166534)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166572)].ChildRows[StringTable.StringLookup.GetString(166600)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166642)].ChildRows[StringTable.StringLookup.GetString(166670)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166700)].ChildRows[StringTable.StringLookup.GetString(166728)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166762)].ChildRows[StringTable.StringLookup.GetString(166790)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166826)].ChildRows[StringTable.StringLookup.GetString(166854)].Visible = true;
                    // This is the third and last row hidden for stock shapes. The three statements
                    // after it all show rows.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166878)].ChildRows[StringTable.StringLookup.GetString(166906)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(166950)].ChildRows[StringTable.StringLookup.GetString(166978)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167056)].ChildRows[StringTable.StringLookup.GetString(167084)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167150)].ChildRows[StringTable.StringLookup.GetString(167180)].Visible = true;
                    // The return ends the case. C# does not allow falling through into the next
                    // case, so each mode's layout stays separate.
                    return;
                // Mappable terminals get the narrowest layout. Of 28 statements, 26 hide a row and
                // only 2 show one, and no caption is changed.
                case ShapeModes.MappableTerminal:
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167210)].ChildRows[StringTable.StringLookup.GetString(167240)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167284)].ChildRows[StringTable.StringLookup.GetString(167314)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167342)].ChildRows[StringTable.StringLookup.GetString(167372)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167400)].ChildRows[StringTable.StringLookup.GetString(167430)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167464)].ChildRows[StringTable.StringLookup.GetString(167494)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167542)].ChildRows[StringTable.StringLookup.GetString(167572)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167614)].ChildRows[StringTable.StringLookup.GetString(167644)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167680)].ChildRows[StringTable.StringLookup.GetString(167710)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167752)].ChildRows[StringTable.StringLookup.GetString(167782)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167828)].ChildRows[StringTable.StringLookup.GetString(167858)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167884)].ChildRows[StringTable.StringLookup.GetString(167914)].Visible = false;
                    // This is the first of the two rows left visible for mappable terminals. All
                    // eleven rows named before it in this case are hidden.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(167942)].ChildRows[StringTable.StringLookup.GetString(167972)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168000)].ChildRows[StringTable.StringLookup.GetString(168030)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168072)].ChildRows[StringTable.StringLookup.GetString(168102)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168152)].ChildRows[StringTable.StringLookup.GetString(168182)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168222)].ChildRows[StringTable.StringLookup.GetString(168252)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168286)].ChildRows[StringTable.StringLookup.GetString(168314)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168358)].ChildRows[StringTable.StringLookup.GetString(168386)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168426)].ChildRows[StringTable.StringLookup.GetString(168454)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168492)].ChildRows[StringTable.StringLookup.GetString(168520)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168562)].ChildRows[StringTable.StringLookup.GetString(168590)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168620)].ChildRows[StringTable.StringLookup.GetString(168648)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168682)].ChildRows[StringTable.StringLookup.GetString(168710)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168746)].ChildRows[StringTable.StringLookup.GetString(168774)].Visible = false;
                    // This is the second and last row shown for mappable terminals. Everything
                    // after it in this case is hidden.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168798)].ChildRows[StringTable.StringLookup.GetString(168826)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168870)].ChildRows[StringTable.StringLookup.GetString(168898)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(168976)].ChildRows[StringTable.StringLookup.GetString(169004)].Visible = false;
                    // This is the final hidden row of this case, after which the method returns.
                    // Unlike the stock-shape case, no caption is relabelled here, so captions keep
                    // whatever text an earlier call gave them.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169070)].ChildRows[StringTable.StringLookup.GetString(169100)].Visible = false;
                    return;
                // Custom shapes get a mixed layout across 30 statements: 8 rows shown, 20 hidden
                // and 2 captions changed. This is the only case that relabels more than one row.
                case ShapeModes.CustomShape:
                    // The first three rows in this case are shown, and the fourth is hidden.
                    // Visibility then alternates irregularly, so each row's flag has to be read
                    // one by one.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169130)].ChildRows[StringTable.StringLookup.GetString(169160)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169204)].ChildRows[StringTable.StringLookup.GetString(169234)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169262)].ChildRows[StringTable.StringLookup.GetString(169292)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169320)].ChildRows[StringTable.StringLookup.GetString(169350)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169384)].ChildRows[StringTable.StringLookup.GetString(169414)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169462)].ChildRows[StringTable.StringLookup.GetString(169492)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169534)].ChildRows[StringTable.StringLookup.GetString(169564)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169600)].ChildRows[StringTable.StringLookup.GetString(169630)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169672)].ChildRows[StringTable.StringLookup.GetString(169702)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169748)].ChildRows[StringTable.StringLookup.GetString(169778)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169804)].ChildRows[StringTable.StringLookup.GetString(169834)].Visible = false;
                    // After six hidden rows in a row, this one is shown. It is followed by
                    // alternating hidden and shown rows.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169862)].ChildRows[StringTable.StringLookup.GetString(169892)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169920)].ChildRows[StringTable.StringLookup.GetString(169950)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(169992)].ChildRows[StringTable.StringLookup.GetString(170022)].Visible = true;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170072)].ChildRows[StringTable.StringLookup.GetString(170102)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170136)].ChildRows[StringTable.StringLookup.GetString(170166)].Visible = true;
                    // This is the first caption change for custom shapes, built the same way as
                    // the stock-shape one: Translation.xlate.TR applied to a string-table entry.
                    // It leaves the row's Visible flag alone.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170206)].ChildRows[StringTable.StringLookup.GetString(170236)].Properties.Caption = Translation.xlate.TR(StringTable.StringLookup.GetString(170266));
                    // Nine consecutive rows are hidden here. That block makes up most of the
                    // hidden rows in this mode.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170320)].ChildRows[StringTable.StringLookup.GetString(170348)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170392)].ChildRows[StringTable.StringLookup.GetString(170420)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170460)].ChildRows[StringTable.StringLookup.GetString(170488)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170526)].ChildRows[StringTable.StringLookup.GetString(170554)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170596)].ChildRows[StringTable.StringLookup.GetString(170624)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170654)].ChildRows[StringTable.StringLookup.GetString(170682)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170716)].ChildRows[StringTable.StringLookup.GetString(170744)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170780)].ChildRows[StringTable.StringLookup.GetString(170808)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170832)].ChildRows[StringTable.StringLookup.GetString(170860)].Visible = false;
                    // This is the second caption change for custom shapes. Like the first, it does
                    // not set the row's visibility.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(170904)].ChildRows[StringTable.StringLookup.GetString(170934)].Properties.Caption = Translation.xlate.TR(StringTable.StringLookup.GetString(170964));
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(171008)].ChildRows[StringTable.StringLookup.GetString(171036)].Visible = false;
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(171114)].ChildRows[StringTable.StringLookup.GetString(171142)].Visible = false;
                    // This is the last of the 8 rows shown for custom shapes. The return after it
                    // ends the case.
                    this.propertyGrid.Rows[StringTable.StringLookup.GetString(171208)].ChildRows[StringTable.StringLookup.GetString(171238)].Visible = true;
                    return;
                // Any ShapeModes value other than the three handled above returns with no grid
                // changes. Rows then stay as the designer or the previous call left them, so a new
                // mode shows a mix of old layouts until it gets its own case here.
                default:
                    return;
            }
        }
        
    }
}
