/*
 * Sets up the backbone settings panel and the backbone cable grid on a form that also implements
 * INeedsRefresh. Each editor gets its starting value, range, look and change handler. Many drawing
 * options are bound two ways through projectSettingsBindingSource to named settings properties, so
 * a change in the editor reaches the bound settings object. Some editors keep only their own
 * state: the radio choice, search depth, iterations, the offsets and the colours. The system
 * picker and the grid read rows through binding sources that are given only their collection
 * types, so the method sets up schema and behaviour but fills in no data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using AldaVio;
using AldaVio.ProjectFile;
using AldaVio.ProjectFile.DAL;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using AldaVio.BaseForms;
using AldaVio.Interfaces;
using AldaVio.Translation;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;

namespace AldaVio.MIBETO.CMS
{
	public partial class frmBackBoneGrid : AldaVio.BaseForms.FormBase, INeedsRefresh
	{
/// <summary>
/// Builds the editor and grid setup in one pass, with no return value. It reads fields such as
/// projectSettingsBindingSource, barManager1, layoutControl1 and every named editor and column, so
/// all of them must already be constructed when it runs; otherwise the first member access on a
/// null field throws NullReferenceException. Objects that are filled in step by step, the tooltip
/// and the two row rules, are created as locals first and attached only once they are complete.
/// </summary>
void InitializeComponentSettingsAndGrid()
{
	// The tooltip is built from a title item and a body item. It is attached to beTextFormat only
	// after both items are added, further down.
	DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
	DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
	DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
	// The two row-colouring rules for gvBackBone. They are filled in after the view's column list
	// is built and then attached together through FormatConditions.AddRange.
	DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
	DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
	
	
	// lueSysNames
	this.lueSysNames.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
							new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sysname", "Sysname", 53, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
							new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Location", "Location", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
							new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Elevation", "Elevation", 54, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
							new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Alias", "Alias", 32, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
							new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Manufacturer", "Manufacturer", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
							new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EquipmentName", "Equipment Name", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
	// The drop-down shows six columns for each system row. The closed editor shows
	// SysNameLocationPair, while EditValue holds the row's SysNameGUID, so code that reads
	// EditValue gets the GUID, not the displayed text. systemsCollectionBindingSource is given
	// only the SystemsCollection type. The lookup therefore knows the member names but has no rows
	// until a list is placed in that binding source.
	this.lueSysNames.Properties.DataSource = this.systemsCollectionBindingSource;
	this.lueSysNames.Properties.DisplayMember = "SysNameLocationPair";
	// An empty NullText, together with NullValuePromptShowForEmptyValue, makes an unset picker
	// show the grey prompt. This happens for a null EditValue and for an empty one alike.
	this.lueSysNames.Properties.NullText = "";
	this.lueSysNames.Properties.NullValuePrompt = "Select a SysName";
	this.lueSysNames.Properties.NullValuePromptShowForEmptyValue = true;
	this.lueSysNames.Properties.ValueMember = "SysNameGUID";
	this.lueSysNames.Size = new System.Drawing.Size(860, 20);
	// StyleController takes the appearance from layoutControl1, and MenuManager routes the
	// editor's context menu through barManager1. Most editors below set the same pair.
	this.lueSysNames.StyleController = this.layoutControl1;
	this.lueSysNames.TabIndex = 43;
	// Every change of the selected GUID goes through lueSysNames_EditValueChanged, including a
	// change back to empty.
	this.lueSysNames.EditValueChanged += new System.EventHandler(this.lueSysNames_EditValueChanged);
	// 
	// systemsCollectionBindingSource
	// 
	this.systemsCollectionBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.SystemsCollection);
	// 
	// cboLocations
	// 
	this.cboLocations.Location = new System.Drawing.Point(752, 100);
	this.cboLocations.MenuManager = this.barManager1;
	this.cboLocations.Name = "cboLocations";
	// A single Combo button gives the usual drop-down arrow. No items are added in this method, so
	// the list stays empty until code fills it.
	this.cboLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	// DropDownRows 50 lets the open list show up to fifty entries before it scrolls.
	this.cboLocations.Properties.DropDownRows = 50;
	this.cboLocations.Size = new System.Drawing.Size(211, 20);
	this.cboLocations.StyleController = this.layoutControl1;
	this.cboLocations.TabIndex = 42;
	// 
	// ceLocations
	// 
	this.ceLocations.Location = new System.Drawing.Point(604, 100);
	this.ceLocations.MenuManager = this.barManager1;
	this.ceLocations.Name = "ceLocations";
	this.ceLocations.Properties.Caption = "Locations";
	// The Radio check style with RadioGroupIndex 20 makes ceLocations, ceCurrentRecord and ceAll
	// one exclusive choice. Checking any of them clears whichever other member of group 20 was
	// checked.
	this.ceLocations.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
	this.ceLocations.Properties.RadioGroupIndex = 20;
	this.ceLocations.Size = new System.Drawing.Size(144, 19);
	this.ceLocations.StyleController = this.layoutControl1;
	this.ceLocations.TabIndex = 41;
	// TabStop false keeps this radio item out of keyboard tab order. ceAll and ceCurrentRecord do
	// the same, so Tab skips all three.
	this.ceLocations.TabStop = false;
	// ceLocations shares ceAll_CheckedChanged with ceAll. The one handler therefore sees a change
	// on either item, including the unchecking caused when another member of the group is picked.
	this.ceLocations.CheckedChanged += new System.EventHandler(this.ceAll_CheckedChanged);
	// 
	// ceShowCenterLabel
	// 
	this.ceShowCenterLabel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbShowCenterLabel", true));
	// The binding just above ties EditValue to cmsbbShowCenterLabel with formatting enabled. The
	// other bound check editors use Checked instead, so here the value travels as an object and
	// the binding converts it.
	this.ceShowCenterLabel.Location = new System.Drawing.Point(742, 216);
	this.ceShowCenterLabel.MenuManager = this.barManager1;
	this.ceShowCenterLabel.Name = "ceShowCenterLabel";
	this.ceShowCenterLabel.Properties.Caption = "Show Center Label";
	this.ceShowCenterLabel.Size = new System.Drawing.Size(221, 19);
	this.ceShowCenterLabel.StyleController = this.layoutControl1;
	this.ceShowCenterLabel.TabIndex = 39;
	// Beyond the binding, each toggle also runs ceShowCenterLabel_CheckedChanged.
	this.ceShowCenterLabel.CheckedChanged += new System.EventHandler(this.ceShowCenterLabel_CheckedChanged);
	// 
	// cboStartingSys
	// 
	this.cboStartingSys.Location = new System.Drawing.Point(204, 100);
	this.cboStartingSys.MenuManager = this.barManager1;
	this.cboStartingSys.Name = "cboStartingSys";
	// Like cboLocations, this is a combo with only a drop-down button. It gets no items, binding
	// or handler in this method.
	this.cboStartingSys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	this.cboStartingSys.Size = new System.Drawing.Size(149, 20);
	this.cboStartingSys.StyleController = this.layoutControl1;
	this.cboStartingSys.TabIndex = 38;
	// 
	// ceCurrentRecord
	// 
	this.ceCurrentRecord.Location = new System.Drawing.Point(103, 100);
	this.ceCurrentRecord.MenuManager = this.barManager1;
	this.ceCurrentRecord.Name = "ceCurrentRecord";
	this.ceCurrentRecord.Properties.Caption = "Current Record";
	this.ceCurrentRecord.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
	// The third member of radio group 20. No CheckedChanged is attached to it here. Picking it is
	// seen only through ceAll_CheckedChanged, which fires on ceAll or ceLocations when one of them
	// was checked and is now cleared.
	this.ceCurrentRecord.Properties.RadioGroupIndex = 20;
	this.ceCurrentRecord.Size = new System.Drawing.Size(97, 19);
	this.ceCurrentRecord.StyleController = this.layoutControl1;
	this.ceCurrentRecord.TabIndex = 37;
	this.ceCurrentRecord.TabStop = false;
	// 
	// ceIgnoreSameLocations
	// 
	this.ceIgnoreSameLocations.EditValue = true;
	// Starts checked through the EditValue true just above and has no binding. Its state lives
	// only in this editor and is set to true again for every new form instance.
	this.ceIgnoreSameLocations.Location = new System.Drawing.Point(554, 216);
	this.ceIgnoreSameLocations.MenuManager = this.barManager1;
	this.ceIgnoreSameLocations.Name = "ceIgnoreSameLocations";
	this.ceIgnoreSameLocations.Properties.Caption = "Ignore Same Locations";
	this.ceIgnoreSameLocations.Size = new System.Drawing.Size(184, 19);
	this.ceIgnoreSameLocations.StyleController = this.layoutControl1;
	this.ceIgnoreSameLocations.TabIndex = 36;
	// 
	// ceAll
	// 
	this.ceAll.Location = new System.Drawing.Point(36, 100);
	this.ceAll.MenuManager = this.barManager1;
	this.ceAll.Name = "ceAll";
	// No starting value is set on ceAll or the other two radio items in this method, so the
	// group's first choice depends on what is set later.
	this.ceAll.Properties.Caption = "Show All";
	this.ceAll.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
	this.ceAll.Properties.RadioGroupIndex = 20;
	this.ceAll.Size = new System.Drawing.Size(63, 19);
	this.ceAll.StyleController = this.layoutControl1;
	this.ceAll.TabIndex = 35;
	this.ceAll.TabStop = false;
	this.ceAll.CheckedChanged += new System.EventHandler(this.ceAll_CheckedChanged);
	// 
	// spinMaxIterations
	// 
	this.spinMaxIterations.EditValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	// The decimal(int[]) form above is lo, mid, hi, flags. For example, {1,0,0,0} means lo 1 with
	// scale 0, which is the value 1, so the iteration limit starts at 1.
	this.spinMaxIterations.Location = new System.Drawing.Point(550, 100);
	this.spinMaxIterations.MenuManager = this.barManager1;
	this.spinMaxIterations.Name = "spinMaxIterations";
	// IsFloatValue is not turned off here, unlike on the text-height spins. Fractional entries
	// such as 2.5 are therefore not blocked by the mask.
	this.spinMaxIterations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
	this.spinMaxIterations.Properties.MaxValue = new decimal(new int[] {
						  1000,
						  0,
						  0,
						  0});
	// MinValue 1 and MaxValue 1000 bound the iteration limit, so a reader of this editor gets a
	// value from 1 to 1000 and never zero.
	this.spinMaxIterations.Properties.MinValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	this.spinMaxIterations.Size = new System.Drawing.Size(50, 20);
	this.spinMaxIterations.StyleController = this.layoutControl1;
	this.spinMaxIterations.TabIndex = 34;
	// 
	// spinSearchDepth
	// 
	this.spinSearchDepth.EditValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	// Set up like spinMaxIterations: it starts at 1, accepts 1 to 1000, and has no binding to
	// settings.
	this.spinSearchDepth.Location = new System.Drawing.Point(427, 100);
	this.spinSearchDepth.MenuManager = this.barManager1;
	this.spinSearchDepth.Name = "spinSearchDepth";
	this.spinSearchDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
	this.spinSearchDepth.Properties.MaxValue = new decimal(new int[] {
						  1000,
						  0,
						  0,
						  0});
	this.spinSearchDepth.Properties.MinValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	this.spinSearchDepth.Size = new System.Drawing.Size(50, 20);
	this.spinSearchDepth.StyleController = this.layoutControl1;
	this.spinSearchDepth.TabIndex = 33;
	// 
	// butReset
	// 
	this.butReset.Location = new System.Drawing.Point(521, 550);
	this.butReset.Name = "butReset";
	this.butReset.Size = new System.Drawing.Size(454, 22);
	this.butReset.StyleController = this.layoutControl1;
	this.butReset.TabIndex = 31;
	this.butReset.Text = "Reset Defaults";
	// The Reset Defaults button is routed to butReset_Click.
	this.butReset.Click += new System.EventHandler(this.butReset_Click);
	// 
	// spinBBTxtHeight
	// 
	this.spinBBTxtHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbCenterLabelTextHeight", true));
	this.spinBBTxtHeight.EditValue = new decimal(new int[] {
						  25,
						  0,
						  0,
						  0});
	// {25,0,0,0} is the whole number 25. The binding above reads and writes
	// cmsbbCenterLabelTextHeight through this same EditValue.
	this.spinBBTxtHeight.Location = new System.Drawing.Point(643, 192);
	this.spinBBTxtHeight.MenuManager = this.barManager1;
	this.spinBBTxtHeight.Name = "spinBBTxtHeight";
	this.spinBBTxtHeight.Properties.Appearance.Options.UseTextOptions = true;
	this.spinBBTxtHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
	this.spinBBTxtHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
	// IsFloatValue false together with the N00 mask keeps the value whole. The spin steps by
	// integers and the text shows no decimal places.
	this.spinBBTxtHeight.Properties.IsFloatValue = false;
	this.spinBBTxtHeight.Properties.Mask.EditMask = "N00";
	// The range is 1 to 65000. MinValue 1 stops a text height of 0 from reaching the bound setting
	// through this editor.
	this.spinBBTxtHeight.Properties.MaxValue = new decimal(new int[] {
						  65000,
						  0,
						  0,
						  0});
	this.spinBBTxtHeight.Properties.MinValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	this.spinBBTxtHeight.Size = new System.Drawing.Size(320, 20);
	this.spinBBTxtHeight.StyleController = this.layoutControl1;
	this.spinBBTxtHeight.TabIndex = 30;
	// 
	// spinJuncDotRad
	// 
	this.spinJuncDotRad.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbJunctionDotRadius", true));
	this.spinJuncDotRad.EditValue = new decimal(new int[] {
						  12,
						  0,
						  0,
						  0});
	// Starts at 12 and is bound to cmsbbJunctionDotRadius. It follows the same integer-only 1 to
	// 65000 rules as the text heights.
	this.spinJuncDotRad.Location = new System.Drawing.Point(230, 192);
	this.spinJuncDotRad.MenuManager = this.barManager1;
	this.spinJuncDotRad.Name = "spinJuncDotRad";
	this.spinJuncDotRad.Properties.Appearance.Options.UseTextOptions = true;
	this.spinJuncDotRad.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
	this.spinJuncDotRad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
	this.spinJuncDotRad.Properties.IsFloatValue = false;
	this.spinJuncDotRad.Properties.Mask.EditMask = "N00";
	this.spinJuncDotRad.Properties.MaxValue = new decimal(new int[] {
						  65000,
						  0,
						  0,
						  0});
	this.spinJuncDotRad.Properties.MinValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	this.spinJuncDotRad.Size = new System.Drawing.Size(215, 20);
	this.spinJuncDotRad.StyleController = this.layoutControl1;
	this.spinJuncDotRad.TabIndex = 29;
	// 
	// speTitleOffset
	// 
	this.speTitleOffset.Location = new System.Drawing.Point(218, 394);
	this.speTitleOffset.MenuManager = this.barManager1;
	this.speTitleOffset.Name = "speTitleOffset";
	// A combo-button editor that gets no items, binding or handler in this method.
	// speCenterLabelOffset, speSysNameOffset and spotTitlePosition are set up the same way.
	this.speTitleOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	this.speTitleOffset.Size = new System.Drawing.Size(252, 20);
	this.speTitleOffset.StyleController = this.layoutControl1;
	this.speTitleOffset.TabIndex = 28;
	// 
	// spinTitleTextHeight
	// 
	this.spinTitleTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbTitleTextHeight", true));
	this.spinTitleTextHeight.EditValue = new decimal(new int[] {
						  50,
						  0,
						  0,
						  0});
	// Starts at 50, twice the other text-height defaults of 25, and is bound to
	// cmsbbTitleTextHeight. It follows the same whole-number 1 to 65000 rules.
	this.spinTitleTextHeight.Location = new System.Drawing.Point(218, 370);
	this.spinTitleTextHeight.MenuManager = this.barManager1;
	this.spinTitleTextHeight.Name = "spinTitleTextHeight";
	this.spinTitleTextHeight.Properties.Appearance.Options.UseTextOptions = true;
	this.spinTitleTextHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
	this.spinTitleTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
	this.spinTitleTextHeight.Properties.IsFloatValue = false;
	this.spinTitleTextHeight.Properties.Mask.EditMask = "N00";
	this.spinTitleTextHeight.Properties.MaxValue = new decimal(new int[] {
						  65000,
						  0,
						  0,
						  0});
	this.spinTitleTextHeight.Properties.MinValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	this.spinTitleTextHeight.Size = new System.Drawing.Size(252, 20);
	this.spinTitleTextHeight.StyleController = this.layoutControl1;
	this.spinTitleTextHeight.TabIndex = 27;
	// 
	// speCenterLabelOffset
	// 
	this.speCenterLabelOffset.Location = new System.Drawing.Point(230, 168);
	this.speCenterLabelOffset.MenuManager = this.barManager1;
	this.speCenterLabelOffset.Name = "speCenterLabelOffset";
	this.speCenterLabelOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	this.speCenterLabelOffset.Size = new System.Drawing.Size(215, 20);
	this.speCenterLabelOffset.StyleController = this.layoutControl1;
	this.speCenterLabelOffset.TabIndex = 25;
	// 
	// speSysNameOffset
	// 
	this.speSysNameOffset.Location = new System.Drawing.Point(230, 240);
	this.speSysNameOffset.MenuManager = this.barManager1;
	this.speSysNameOffset.Name = "speSysNameOffset";
	this.speSysNameOffset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	this.speSysNameOffset.Size = new System.Drawing.Size(215, 20);
	this.speSysNameOffset.StyleController = this.layoutControl1;
	this.speSysNameOffset.TabIndex = 24;
	// 
	// spotTitlePosition
	// 
	this.spotTitlePosition.Location = new System.Drawing.Point(218, 323);
	this.spotTitlePosition.MenuManager = this.barManager1;
	this.spotTitlePosition.Name = "spotTitlePosition";
	this.spotTitlePosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	this.spotTitlePosition.Size = new System.Drawing.Size(252, 20);
	this.spotTitlePosition.StyleController = this.layoutControl1;
	this.spotTitlePosition.TabIndex = 23;
	// 
	// reSysNameRotationAngle
	// 
	this.reSysNameRotationAngle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbSysNameTextRotationAngle", true));
	this.reSysNameRotationAngle.EditValue = "45";
	// EditValue here is the string "45", not a number. Because the binding to
	// cmsbbSysNameTextRotationAngle has formatting enabled, it converts between that text and the
	// setting's own type.
	this.reSysNameRotationAngle.Location = new System.Drawing.Point(230, 216);
	this.reSysNameRotationAngle.MenuManager = this.barManager1;
	this.reSysNameRotationAngle.Name = "reSysNameRotationAngle";
	this.reSysNameRotationAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	this.reSysNameRotationAngle.Size = new System.Drawing.Size(215, 20);
	this.reSysNameRotationAngle.StyleController = this.layoutControl1;
	this.reSysNameRotationAngle.TabIndex = 22;
	// 
	// ceTimeStamp
	// 
	this.ceTimeStamp.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.projectSettingsBindingSource, "cmsbbShowTimeStamp", true));
	this.ceTimeStamp.EditValue = true;
	// Bound through Checked to cmsbbShowTimeStamp and starts true. It has no handler of its own,
	// so a change reaches other code only through the bound setting.
	this.ceTimeStamp.Location = new System.Drawing.Point(24, 347);
	this.ceTimeStamp.MenuManager = this.barManager1;
	this.ceTimeStamp.Name = "ceTimeStamp";
	this.ceTimeStamp.Properties.Caption = "Show Time Stamp";
	this.ceTimeStamp.Size = new System.Drawing.Size(446, 19);
	this.ceTimeStamp.StyleController = this.layoutControl1;
	this.ceTimeStamp.TabIndex = 20;
	// 
	// ceColorBySignal
	// 
	this.ceColorBySignal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.projectSettingsBindingSource, "cmsbbColorBySignal", true));
	this.ceColorBySignal.Location = new System.Drawing.Point(24, 500);
	this.ceColorBySignal.MenuManager = this.barManager1;
	this.ceColorBySignal.Name = "ceColorBySignal";
	this.ceColorBySignal.Properties.Caption = "Backbone Color by Signal Type";
	this.ceColorBySignal.Size = new System.Drawing.Size(194, 19);
	this.ceColorBySignal.StyleController = this.layoutControl1;
	this.ceColorBySignal.TabIndex = 18;
	// Bound to cmsbbColorBySignal, and each toggle also runs ceColorBySignal_CheckedChanged. No
	// starting value is set, so it shows whatever the binding supplies.
	this.ceColorBySignal.CheckedChanged += new System.EventHandler(this.ceColorBySignal_CheckedChanged);
	// 
	// spinSysNameTextHeight
	// 
	this.spinSysNameTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbSysNameTextHeight", true));
	this.spinSysNameTextHeight.EditValue = new decimal(new int[] {
						  25,
						  0,
						  0,
						  0});
	// Starts at 25 and is bound to cmsbbSysNameTextHeight, with whole numbers from 1 to 65000
	// only.
	this.spinSysNameTextHeight.Location = new System.Drawing.Point(643, 239);
	this.spinSysNameTextHeight.MenuManager = this.barManager1;
	this.spinSysNameTextHeight.Name = "spinSysNameTextHeight";
	this.spinSysNameTextHeight.Properties.Appearance.Options.UseTextOptions = true;
	this.spinSysNameTextHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
	this.spinSysNameTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
	this.spinSysNameTextHeight.Properties.IsFloatValue = false;
	this.spinSysNameTextHeight.Properties.Mask.EditMask = "N00";
	this.spinSysNameTextHeight.Properties.MaxValue = new decimal(new int[] {
						  65000,
						  0,
						  0,
						  0});
	this.spinSysNameTextHeight.Properties.MinValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	this.spinSysNameTextHeight.Size = new System.Drawing.Size(320, 20);
	this.spinSysNameTextHeight.StyleController = this.layoutControl1;
	this.spinSysNameTextHeight.TabIndex = 17;
	// 
	// spinMarkerTextHeight
	// 
	this.spinMarkerTextHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbLocationMarkerTextHeight", true));
	this.spinMarkerTextHeight.EditValue = new decimal(new int[] {
						  25,
						  0,
						  0,
						  0});
	// Starts at 25 and is bound to cmsbbLocationMarkerTextHeight, under the same integer-only 1 to
	// 65000 rules.
	this.spinMarkerTextHeight.Location = new System.Drawing.Point(218, 526);
	this.spinMarkerTextHeight.MenuManager = this.barManager1;
	this.spinMarkerTextHeight.Name = "spinMarkerTextHeight";
	this.spinMarkerTextHeight.Properties.Appearance.Options.UseTextOptions = true;
	this.spinMarkerTextHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
	this.spinMarkerTextHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
	this.spinMarkerTextHeight.Properties.IsFloatValue = false;
	this.spinMarkerTextHeight.Properties.Mask.EditMask = "N00";
	this.spinMarkerTextHeight.Properties.MaxValue = new decimal(new int[] {
						  65000,
						  0,
						  0,
						  0});
	this.spinMarkerTextHeight.Properties.MinValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	this.spinMarkerTextHeight.Size = new System.Drawing.Size(51, 20);
	this.spinMarkerTextHeight.StyleController = this.layoutControl1;
	this.spinMarkerTextHeight.TabIndex = 16;
	// 
	// ceDirectionalColoring
	// 
	this.ceDirectionalColoring.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.projectSettingsBindingSource, "cmsbbShowDirectionalColor", true));
	this.ceDirectionalColoring.EditValue = true;
	// Bound through Checked to cmsbbShowDirectionalColor and starts true. With no handler
	// attached, its effect travels only through the setting.
	this.ceDirectionalColoring.Location = new System.Drawing.Point(504, 500);
	this.ceDirectionalColoring.MenuManager = this.barManager1;
	this.ceDirectionalColoring.Name = "ceDirectionalColoring";
	this.ceDirectionalColoring.Properties.Caption = "Show Directional Coloring";
	this.ceDirectionalColoring.Size = new System.Drawing.Size(471, 19);
	this.ceDirectionalColoring.StyleController = this.layoutControl1;
	this.ceDirectionalColoring.TabIndex = 15;
	// 
	// ceShowSysNames
	// 
	this.ceShowSysNames.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.projectSettingsBindingSource, "cmsbbShowSysNames", true));
	this.ceShowSysNames.EditValue = true;
	this.ceShowSysNames.Location = new System.Drawing.Point(449, 216);
	this.ceShowSysNames.MenuManager = this.barManager1;
	this.ceShowSysNames.Name = "ceShowSysNames";
	this.ceShowSysNames.Properties.Caption = "Show SysNames";
	this.ceShowSysNames.Size = new System.Drawing.Size(101, 19);
	this.ceShowSysNames.StyleController = this.layoutControl1;
	this.ceShowSysNames.TabIndex = 14;
	// Bound to cmsbbShowSysNames, and each toggle also runs ceShowSysNames_CheckedChanged.
	this.ceShowSysNames.CheckedChanged += new System.EventHandler(this.ceShowSysNames_CheckedChanged);
	// 
	// ceShowTitleBlock
	// 
	this.ceShowTitleBlock.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.projectSettingsBindingSource, "cmsbbShowTitle", true));
	this.ceShowTitleBlock.EditValue = true;
	this.ceShowTitleBlock.Location = new System.Drawing.Point(24, 300);
	this.ceShowTitleBlock.MenuManager = this.barManager1;
	this.ceShowTitleBlock.Name = "ceShowTitleBlock";
	this.ceShowTitleBlock.Properties.Caption = "Show Title";
	this.ceShowTitleBlock.Size = new System.Drawing.Size(446, 19);
	this.ceShowTitleBlock.StyleController = this.layoutControl1;
	this.ceShowTitleBlock.TabIndex = 11;
	// Bound to cmsbbShowTitle, and each toggle also runs ceShowTitleBlock_CheckedChanged.
	this.ceShowTitleBlock.CheckedChanged += new System.EventHandler(this.ceShowTitleBlock_CheckedChanged);
	// 
	// spinHSpace
	// 
	this.spinHSpace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbLocationMarkerSpacing", true));
	this.spinHSpace.EditValue = new decimal(new int[] {
						  5,
						  0,
						  0,
						  0});
	// Starts at 5 and is bound to cmsbbLocationMarkerSpacing. It accepts whole numbers from 1 to
	// 65000.
	this.spinHSpace.Location = new System.Drawing.Point(230, 144);
	this.spinHSpace.MenuManager = this.barManager1;
	this.spinHSpace.Name = "spinHSpace";
	this.spinHSpace.Properties.Appearance.Options.UseTextOptions = true;
	this.spinHSpace.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
	this.spinHSpace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
	this.spinHSpace.Properties.IsFloatValue = false;
	this.spinHSpace.Properties.Mask.EditMask = "N00";
	this.spinHSpace.Properties.MaxValue = new decimal(new int[] {
						  65000,
						  0,
						  0,
						  0});
	this.spinHSpace.Properties.MinValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	this.spinHSpace.Size = new System.Drawing.Size(215, 20);
	this.spinHSpace.StyleController = this.layoutControl1;
	this.spinHSpace.TabIndex = 9;
	// 
	// spinVSpace
	// 
	this.spinVSpace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbVerticalBBSpacing", true));
	this.spinVSpace.EditValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	// Starts at 1 and is bound to cmsbbVerticalBBSpacing. IsFloatValue stays at its default and no
	// N00 mask is set, so unlike spinHSpace it accepts fractional spacing such as 1.5 within 1 to
	// 65000.
	this.spinVSpace.Location = new System.Drawing.Point(643, 144);
	this.spinVSpace.MenuManager = this.barManager1;
	this.spinVSpace.Name = "spinVSpace";
	this.spinVSpace.Properties.Appearance.Options.UseTextOptions = true;
	this.spinVSpace.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
	this.spinVSpace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
	this.spinVSpace.Properties.MaxValue = new decimal(new int[] {
						  65000,
						  0,
						  0,
						  0});
	this.spinVSpace.Properties.MinValue = new decimal(new int[] {
						  1,
						  0,
						  0,
						  0});
	this.spinVSpace.Size = new System.Drawing.Size(320, 20);
	this.spinVSpace.StyleController = this.layoutControl1;
	this.spinVSpace.TabIndex = 8;
	// 
	// butCopytoClip
	// 
	this.butCopytoClip.Location = new System.Drawing.Point(515, 584);
	this.butCopytoClip.Name = "butCopytoClip";
	this.butCopytoClip.Size = new System.Drawing.Size(460, 22);
	this.butCopytoClip.StyleController = this.layoutControl1;
	this.butCopytoClip.TabIndex = 7;
	this.butCopytoClip.Text = "Copy To Clipboard";
	// Copy To Clipboard is routed to butCopytoClip_Click.
	this.butCopytoClip.Click += new System.EventHandler(this.butCopytoClip_Click);
	// 
	// butExport
	// 
	this.butExport.Location = new System.Drawing.Point(339, 584);
	this.butExport.Name = "butExport";
	this.butExport.Size = new System.Drawing.Size(172, 22);
	this.butExport.StyleController = this.layoutControl1;
	this.butExport.TabIndex = 6;
	this.butExport.Text = "Export";
	// Export is routed to butExport_Click.
	this.butExport.Click += new System.EventHandler(this.butExport_Click);
	// 
	// wcScrollableControl1
	// 
	this.wcScrollableControl1.Location = new System.Drawing.Point(24, 46);
	// Takes its own Sharp Plus skin through LookAndFeel rather than a style controller, and hides
	// its layout tabs and vertical scrollbar.
	this.wcScrollableControl1.LookAndFeel.SkinName = "Sharp Plus";
	this.wcScrollableControl1.Name = "wcScrollableControl1";
	this.wcScrollableControl1.ShowLayoutTabs = false;
	this.wcScrollableControl1.ShowVerticalScrollbar = false;
	this.wcScrollableControl1.Size = new System.Drawing.Size(951, 534);
	this.wcScrollableControl1.TabIndex = 5;
	// 
	// beTitle
	// 
	this.beTitle.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbTitleText", true));
	this.beTitle.EditValue = "All Backbones\r\n\r\nLegend:\r\nBackbone # (Strand Count \\ Available Strands \\ Dead Strands)\r\nDead Strands Show in Available Strand Count";
	// Bound to cmsbbTitleText. The default text contains \r\n pairs, so it spans several lines: a
	// heading, a blank line, a Legend line and two lines about the label. The Legend's count,
	// available and dead order matches the {0} ({1}\{2}\{3}) preset of beTextFormat. The tall
	// 174-pixel size leaves room for those lines.
	this.beTitle.Location = new System.Drawing.Point(499, 300);
	this.beTitle.MenuManager = this.barManager1;
	this.beTitle.Name = "beTitle";
	this.beTitle.Size = new System.Drawing.Size(476, 174);
	this.beTitle.StyleController = this.layoutControl1;
	this.beTitle.TabIndex = 10;
	// 
	// beTextFormat
	// 
	this.beTextFormat.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectSettingsBindingSource, "cmsbbCenterLabelFormatString", true));
	this.beTextFormat.EditValue = "{0} SM({4}\\{5}\\{6})\\nMM({7}\\{8}\\{9})";
	// Bound to cmsbbCenterLabelFormatString. In C# source, \\ yields one backslash, so the stored
	// default is {0} SM({4}\{5}\{6})\nMM({7}\{8}\{9}). Its \n is a literal backslash followed by
	// n, not a line break.
	this.beTextFormat.Location = new System.Drawing.Point(643, 168);
	this.beTextFormat.MenuManager = this.barManager1;
	this.beTextFormat.Name = "beTextFormat";
	this.beTextFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	// The presets share one placeholder numbering. The last preset names {0} as the backbone and
	// {1}, {2} and {3} as count, available and dead. For example, under standard composite
	// formatting, arguments BB1, 12, 8 and 2 turn the third preset into BB1 (12\8\2). The combo
	// still accepts typed patterns that are not in this list.
	this.beTextFormat.Properties.Items.AddRange(new object[] {
							  "{0}",
							  "{0} SM({4}\\{5}\\{6})\\nMM({7}\\{8}\\{9})",
							  "{0} ({1}\\{2}\\{3})",
							  "Backbone: {0} Count: {1} Available: {2} Dead: {3}"});
	this.beTextFormat.Size = new System.Drawing.Size(320, 20);
	this.beTextFormat.StyleController = this.layoutControl1;
	// Only the title gets text. toolTipItem1 is indented by 6 but receives no text in this method.
	toolTipTitleItem1.Text = "Center Label Format String";
	toolTipItem1.LeftIndent = 6;
	superToolTip1.Items.Add(toolTipTitleItem1);
	superToolTip1.Items.Add(toolTipItem1);
	this.beTextFormat.SuperTip = superToolTip1;
	this.beTextFormat.TabIndex = 12;
	// 
	// beMarkerColor
	// 
	this.beMarkerColor.Location = new System.Drawing.Point(382, 526);
	this.beMarkerColor.MenuManager = this.barManager1;
	this.beMarkerColor.Name = "beMarkerColor";
	this.beMarkerColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	this.beMarkerColor.Size = new System.Drawing.Size(135, 20);
	this.beMarkerColor.StyleController = this.layoutControl1;
	this.beMarkerColor.TabIndex = 13;
	// 
	// beBackboneColor
	// 
	this.beBackboneColor.EditValue = "(0,0,255)";
	// beBackboneColor starts with the text (0,0,255) and has no binding. beMarkerColor above gets
	// no starting text at all.
	this.beBackboneColor.Location = new System.Drawing.Point(301, 500);
	this.beBackboneColor.MenuManager = this.barManager1;
	this.beBackboneColor.Name = "beBackboneColor";
	this.beBackboneColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
	this.beBackboneColor.Size = new System.Drawing.Size(199, 20);
	this.beBackboneColor.StyleController = this.layoutControl1;
	this.beBackboneColor.TabIndex = 26;
	// 
	// gridBackBones
	// 
	this.gridBackBones.DataSource = this.cablesCollectionBindingSource;
	// 
	// gridBackBones.EmbeddedNavigator
	// 
	this.gridBackBones.EmbeddedNavigator.Buttons.Append.Visible = false;
	// Append is hidden above, and CancelEdit, Edit, EndEdit and Remove here. The embedded
	// navigator therefore keeps its record-moving buttons but offers no way to add, edit or delete
	// cables.
	this.gridBackBones.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
	this.gridBackBones.EmbeddedNavigator.Buttons.Edit.Visible = false;
	this.gridBackBones.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
	this.gridBackBones.EmbeddedNavigator.Buttons.Remove.Visible = false;
	this.gridBackBones.Location = new System.Drawing.Point(24, 86);
	// gvBackBone is both the MainView and the only entry in ViewCollection, and its GridControl is
	// set back to gridBackBones below, so grid and view point at each other.
	this.gridBackBones.MainView = this.gvBackBone;
	this.gridBackBones.MenuManager = this.barManager1;
	this.gridBackBones.Name = "gridBackBones";
	// These repository items are registered so columns can use them as in-place editors. None of
	// the columns set up in this method assigns one as its ColumnEdit.
	this.gridBackBones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
						this.ricboStatus,
						this.repositoryItemHyperLinkEdit1,
						this.repositoryItemButtonEdit1});
	this.gridBackBones.Size = new System.Drawing.Size(951, 520);
	this.gridBackBones.TabIndex = 4;
	// UseEmbeddedNavigator true is what makes the trimmed navigator appear at all.
	this.gridBackBones.UseEmbeddedNavigator = true;
	// Rows come through cablesCollectionBindingSource, which below is given only the
	// CablesCollection type. Column FieldNames resolve against that type's properties, and rows
	// appear once a list is placed in the binding source.
	this.gridBackBones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
						this.gvBackBone});
	// 
	// cablesCollectionBindingSource
	// 
	this.cablesCollectionBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.CablesCollection);
	// 
	// gvBackBone
	// 
	this.gvBackBone.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
	// While the grid lacks focus, the selected row keeps the pale yellow (255,255,128) set through
	// HideSelectionRow above. Columns join the view in this list's order, but screen order follows
	// each VisibleIndex set below. Columns never made Visible stay hidden, yet they remain bound
	// to their fields.
	this.gvBackBone.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
						this.colCktNo,
						this.colCableGUID,
						this.colCableID,
						this.colStatus,
						this.colCableTypeManu,
						this.colCableType,
						this.colCableNoPrefix,
						this.colCableMask,
						this.colCableNo,
						this.colCableNoSuffix,
						this.colSRCSys,
						this.colDestSys,
						this.colSRCPin,
						this.colDestPin,
						this.colSRCLoc,
						this.colSRCEl,
						this.colDestLoc,
						this.colDestEl,
						this.colSRCConn,
						this.colDestConn,
						this.colIntegrator,
						this.colSheet,
						this.colSRCAlias,
						this.colDSTAlias,
						this.colAvailable,
						this.colSignalType,
						this.colLength,
						this.colReplacedBY,
						this.colMultiCore,
						this.colAvailableCores,
						this.colDateOriginated,
						this.colDateModified,
						this.colProjectRevision,
						this.colOwner,
						this.colCreatedBy,
						this.colUser1,
						this.colUser2,
						this.colUser3,
						this.colUser4,
						this.colIsSDReversed,
						this.colIsVirtual,
						this.colIsJumper,
						this.colIsHorizontal,
						this.colIsRiser,
						this.colIsBackbone,
						this.colIsLockDelete,
						this.colFiberMode,
						this.colNamedPath,
						this.colCktStrandNumber,
						this.colCktOrdinal,
						this.colCktSrc,
						this.colCktDst,
						this.colCktID,
						this.colCreatedOn,
						this.colModifiedOn,
						this.colRepGUID,
						this.colUser5,
						this.colUser6,
						this.colUser7,
						this.colUser8,
						this.colUser9,
						this.colUser10,
						this.colUser11,
						this.colUser12,
						this.colUserInt1,
						this.colUserInt2,
						this.colUserInt3,
						this.colUserInt4,
						this.colUserInt5,
						this.colUserInt6,
						this.colUserInt7,
						this.colUserInt8,
						this.colUserInt9,
						this.colUserInt10,
						this.colUserInt11,
						this.colUserInt12,
						this.colUserBool1,
						this.colUserBool2,
						this.colUserBool3,
						this.colUserBool4,
						this.colUserBool5,
						this.colUserBool6,
						this.colUserBool7,
						this.colUserBool8,
						this.colUserBool9,
						this.colUserBool10,
						this.colUserBool11,
						this.colUserBool12,
						this.colCoreNumber,
						this.colHandle,
						this.colDBRef,
						this.colCoreDataString});
	// Rows whose Status equals DEAD get a ForwardDiagonal gradient from (255,192,192) to
	// (255,255,128). ApplyToRow paints the whole row, not just the Status cell.
	styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
	styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
	styleFormatCondition1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
	styleFormatCondition1.Appearance.Options.UseBackColor = true;
	styleFormatCondition1.ApplyToRow = true;
	styleFormatCondition1.Column = this.colStatus;
	styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
	styleFormatCondition1.Value1 = "DEAD";
	// The second rule paints the whole row SeaShell when CktID is NotEqual to Value1. Value1 is
	// not assigned here, so the test compares against the condition's default value.
	styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.SeaShell;
	styleFormatCondition2.Appearance.Options.UseBackColor = true;
	styleFormatCondition2.ApplyToRow = true;
	styleFormatCondition2.Column = this.colCktID;
	styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
	this.gvBackBone.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
						       styleFormatCondition1,
						       styleFormatCondition2});
	this.gvBackBone.GridControl = this.gridBackBones;
	this.gvBackBone.Name = "gvBackBone";
	// MultiSelect in CellSelect mode lets a selection span blocks of individual cells across rows
	// and columns rather than whole rows only.
	this.gvBackBone.OptionsSelection.MultiSelect = true;
	this.gvBackBone.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
	// With ColumnAutoWidth off, each column keeps its own width and the view scrolls sideways
	// instead of squeezing every visible column into the grid's width. ShowAutoFilterRow adds a
	// filter row above the data.
	this.gvBackBone.OptionsView.ColumnAutoWidth = false;
	this.gvBackBone.OptionsView.ShowAutoFilterRow = true;
	// 
	// colCktNo
	// 
	this.colCktNo.FieldName = "CktNo";
	this.colCktNo.Name = "colCktNo";
	// Most columns below follow one pattern. FieldName names the cable property, AllowEdit false
	// plus ReadOnly true stop in-place editing, and Visible with VisibleIndex sets the
	// left-to-right position; CktNo takes position 0.
	this.colCktNo.OptionsColumn.AllowEdit = false;
	this.colCktNo.OptionsColumn.ReadOnly = true;
	this.colCktNo.Visible = true;
	this.colCktNo.VisibleIndex = 0;
	// 
	// colCableGUID
	// 
	this.colCableGUID.FieldName = "CableGUID";
	this.colCableGUID.Name = "colCableGUID";
	// CableGUID and CableID are read-only and never made visible. They stay hidden unless shown
	// through column customization or code.
	this.colCableGUID.OptionsColumn.AllowEdit = false;
	this.colCableGUID.OptionsColumn.ReadOnly = true;
	// 
	// colCableID
	// 
	this.colCableID.FieldName = "CableID";
	this.colCableID.Name = "colCableID";
	this.colCableID.OptionsColumn.AllowEdit = false;
	this.colCableID.OptionsColumn.ReadOnly = true;
	// 
	// colCableTypeManu
	// 
	this.colCableTypeManu.FieldName = "CableTypeManu";
	this.colCableTypeManu.Name = "colCableTypeManu";
	this.colCableTypeManu.OptionsColumn.AllowEdit = false;
	this.colCableTypeManu.OptionsColumn.ReadOnly = true;
	// Visible positions run in sequence from here: CableTypeManu 1, CableType 2, CableNoPrefix 3
	// and CableNo 4.
	this.colCableTypeManu.Visible = true;
	this.colCableTypeManu.VisibleIndex = 1;
	// 
	// colCableType
	// 
	this.colCableType.FieldName = "CableType";
	this.colCableType.Name = "colCableType";
	this.colCableType.OptionsColumn.AllowEdit = false;
	this.colCableType.OptionsColumn.ReadOnly = true;
	this.colCableType.Visible = true;
	this.colCableType.VisibleIndex = 2;
	// 
	// colCableNoPrefix
	// 
	this.colCableNoPrefix.FieldName = "CableNoPrefix";
	this.colCableNoPrefix.Name = "colCableNoPrefix";
	this.colCableNoPrefix.OptionsColumn.AllowEdit = false;
	this.colCableNoPrefix.OptionsColumn.ReadOnly = true;
	this.colCableNoPrefix.Visible = true;
	this.colCableNoPrefix.VisibleIndex = 3;
	// 
	// colCableMask
	// 
	this.colCableMask.FieldName = "CableMask";
	this.colCableMask.Name = "colCableMask";
	this.colCableMask.OptionsColumn.AllowEdit = false;
	// CableMask, like CableNoSuffix below, is read-only and hidden. Of the cable-number parts,
	// only the prefix and the number are shown.
	this.colCableMask.OptionsColumn.ReadOnly = true;
	// 
	// colCableNo
	// 
	this.colCableNo.FieldName = "CableNo";
	this.colCableNo.Name = "colCableNo";
	this.colCableNo.OptionsColumn.AllowEdit = false;
	this.colCableNo.OptionsColumn.ReadOnly = true;
	this.colCableNo.Visible = true;
	this.colCableNo.VisibleIndex = 4;
	// 
	// colCableNoSuffix
	// 
	this.colCableNoSuffix.FieldName = "CableNoSuffix";
	this.colCableNoSuffix.Name = "colCableNoSuffix";
	this.colCableNoSuffix.OptionsColumn.AllowEdit = false;
	this.colCableNoSuffix.OptionsColumn.ReadOnly = true;
	// 
	// colSRCSys
	// 
	this.colSRCSys.FieldName = "SRCSys";
	this.colSRCSys.Name = "colSRCSys";
	this.colSRCSys.OptionsColumn.AllowEdit = false;
	this.colSRCSys.OptionsColumn.ReadOnly = true;
	// Source and destination fields sit in adjacent positions: systems at 5 and 6, pins at 7 and
	// 8, location and elevation at 9 to 12, and connectors at 13 and 14.
	this.colSRCSys.Visible = true;
	this.colSRCSys.VisibleIndex = 5;
	// 
	// colDestSys
	// 
	this.colDestSys.FieldName = "DestSys";
	this.colDestSys.Name = "colDestSys";
	this.colDestSys.OptionsColumn.AllowEdit = false;
	this.colDestSys.OptionsColumn.ReadOnly = true;
	this.colDestSys.Visible = true;
	this.colDestSys.VisibleIndex = 6;
	// 
	// colSRCPin
	// 
	this.colSRCPin.FieldName = "SRCPin";
	this.colSRCPin.Name = "colSRCPin";
	this.colSRCPin.OptionsColumn.AllowEdit = false;
	this.colSRCPin.OptionsColumn.ReadOnly = true;
	this.colSRCPin.Visible = true;
	this.colSRCPin.VisibleIndex = 7;
	// 
	// colDestPin
	// 
	this.colDestPin.FieldName = "DestPin";
	this.colDestPin.Name = "colDestPin";
	this.colDestPin.OptionsColumn.AllowEdit = false;
	this.colDestPin.OptionsColumn.ReadOnly = true;
	this.colDestPin.Visible = true;
	this.colDestPin.VisibleIndex = 8;
	// 
	// colSRCLoc
	// 
	this.colSRCLoc.FieldName = "SRCLoc";
	this.colSRCLoc.Name = "colSRCLoc";
	this.colSRCLoc.OptionsColumn.AllowEdit = false;
	this.colSRCLoc.OptionsColumn.ReadOnly = true;
	this.colSRCLoc.Visible = true;
	this.colSRCLoc.VisibleIndex = 9;
	// 
	// colSRCEl
	// 
	this.colSRCEl.FieldName = "SRCEl";
	this.colSRCEl.Name = "colSRCEl";
	this.colSRCEl.OptionsColumn.AllowEdit = false;
	this.colSRCEl.OptionsColumn.ReadOnly = true;
	this.colSRCEl.Visible = true;
	this.colSRCEl.VisibleIndex = 10;
	// 
	// colDestLoc
	// 
	this.colDestLoc.FieldName = "DestLoc";
	this.colDestLoc.Name = "colDestLoc";
	this.colDestLoc.OptionsColumn.AllowEdit = false;
	this.colDestLoc.OptionsColumn.ReadOnly = true;
	this.colDestLoc.Visible = true;
	this.colDestLoc.VisibleIndex = 11;
	// 
	// colDestEl
	// 
	this.colDestEl.FieldName = "DestEl";
	this.colDestEl.Name = "colDestEl";
	this.colDestEl.OptionsColumn.AllowEdit = false;
	this.colDestEl.OptionsColumn.ReadOnly = true;
	this.colDestEl.Visible = true;
	this.colDestEl.VisibleIndex = 12;
	// 
	// colSRCConn
	// 
	this.colSRCConn.FieldName = "SRCConn";
	this.colSRCConn.Name = "colSRCConn";
	this.colSRCConn.OptionsColumn.AllowEdit = false;
	this.colSRCConn.OptionsColumn.ReadOnly = true;
	this.colSRCConn.Visible = true;
	this.colSRCConn.VisibleIndex = 13;
	// 
	// colDestConn
	// 
	this.colDestConn.FieldName = "DestConn";
	this.colDestConn.Name = "colDestConn";
	this.colDestConn.OptionsColumn.AllowEdit = false;
	this.colDestConn.OptionsColumn.ReadOnly = true;
	this.colDestConn.Visible = true;
	this.colDestConn.VisibleIndex = 14;
	// 
	// colIntegrator
	// 
	this.colIntegrator.FieldName = "Integrator";
	this.colIntegrator.Name = "colIntegrator";
	this.colIntegrator.OptionsColumn.AllowEdit = false;
	// Integrator, Sheet, the two aliases, Available and SignalType are read-only and hidden.
	this.colIntegrator.OptionsColumn.ReadOnly = true;
	// 
	// colSheet
	// 
	this.colSheet.FieldName = "Sheet";
	this.colSheet.Name = "colSheet";
	this.colSheet.OptionsColumn.AllowEdit = false;
	this.colSheet.OptionsColumn.ReadOnly = true;
	// 
	// colSRCAlias
	// 
	this.colSRCAlias.FieldName = "SRCAlias";
	this.colSRCAlias.Name = "colSRCAlias";
	this.colSRCAlias.OptionsColumn.AllowEdit = false;
	this.colSRCAlias.OptionsColumn.ReadOnly = true;
	// 
	// colDSTAlias
	// 
	this.colDSTAlias.FieldName = "DSTAlias";
	this.colDSTAlias.Name = "colDSTAlias";
	this.colDSTAlias.OptionsColumn.AllowEdit = false;
	this.colDSTAlias.OptionsColumn.ReadOnly = true;
	// 
	// colAvailable
	// 
	this.colAvailable.FieldName = "Available";
	this.colAvailable.Name = "colAvailable";
	this.colAvailable.OptionsColumn.AllowEdit = false;
	this.colAvailable.OptionsColumn.ReadOnly = true;
	// 
	// colSignalType
	// 
	this.colSignalType.FieldName = "SignalType";
	this.colSignalType.Name = "colSignalType";
	this.colSignalType.OptionsColumn.AllowEdit = false;
	this.colSignalType.OptionsColumn.ReadOnly = true;
	// 
	// colLength
	// 
	this.colLength.FieldName = "Length";
	// colLength sets only FieldName and Name, so it keeps the grid defaults. It is not visible,
	// and it carries no read-only flags, so it could be edited if shown.
	this.colLength.Name = "colLength";
	// 
	// colReplacedBY
	// 
	this.colReplacedBY.FieldName = "ReplacedBY";
	this.colReplacedBY.Name = "colReplacedBY";
	this.colReplacedBY.OptionsColumn.AllowEdit = false;
	this.colReplacedBY.OptionsColumn.ReadOnly = true;
	// 
	// colMultiCore
	// 
	this.colMultiCore.FieldName = "MultiCore";
	this.colMultiCore.Name = "colMultiCore";
	this.colMultiCore.OptionsColumn.AllowEdit = false;
	this.colMultiCore.OptionsColumn.ReadOnly = true;
	// MultiCore and AvailableCores close the read-only visible run at positions 15 and 16.
	this.colMultiCore.Visible = true;
	this.colMultiCore.VisibleIndex = 15;
	// 
	// colAvailableCores
	// 
	this.colAvailableCores.FieldName = "AvailableCores";
	this.colAvailableCores.Name = "colAvailableCores";
	this.colAvailableCores.OptionsColumn.AllowEdit = false;
	this.colAvailableCores.OptionsColumn.ReadOnly = true;
	this.colAvailableCores.Visible = true;
	this.colAvailableCores.VisibleIndex = 16;
	// 
	// colDateOriginated
	// 
	this.colDateOriginated.FieldName = "DateOriginated";
	this.colDateOriginated.Name = "colDateOriginated";
	this.colDateOriginated.OptionsColumn.AllowEdit = false;
	// DateOriginated, DateModified, ProjectRevision and CreatedBy are read-only and hidden.
	this.colDateOriginated.OptionsColumn.ReadOnly = true;
	// 
	// colDateModified
	// 
	this.colDateModified.FieldName = "DateModified";
	this.colDateModified.Name = "colDateModified";
	this.colDateModified.OptionsColumn.AllowEdit = false;
	this.colDateModified.OptionsColumn.ReadOnly = true;
	// 
	// colProjectRevision
	// 
	this.colProjectRevision.FieldName = "ProjectRevision";
	this.colProjectRevision.Name = "colProjectRevision";
	this.colProjectRevision.OptionsColumn.AllowEdit = false;
	this.colProjectRevision.OptionsColumn.ReadOnly = true;
	// 
	// colOwner
	// 
	this.colOwner.FieldName = "Owner";
	this.colOwner.Name = "colOwner";
	// colOwner is visible at position 18 and, like colLength, has no read-only flags. That makes
	// it the only visible column set up in this method that users can edit in place.
	this.colOwner.Visible = true;
	this.colOwner.VisibleIndex = 18;
	// 
	// colCreatedBy
	// 
	this.colCreatedBy.FieldName = "CreatedBy";
	this.colCreatedBy.Name = "colCreatedBy";
	this.colCreatedBy.OptionsColumn.AllowEdit = false;
	this.colCreatedBy.OptionsColumn.ReadOnly = true;
	// 
	// colUser1
	// 
	this.colUser1.FieldName = "User1";
	this.colUser1.Name = "colUser1";
	this.colUser1.OptionsColumn.AllowEdit = false;
	// User1 to User4 are read-only and hidden.
	this.colUser1.OptionsColumn.ReadOnly = true;
	// 
	// colUser2
	// 
	this.colUser2.FieldName = "User2";
	this.colUser2.Name = "colUser2";
	this.colUser2.OptionsColumn.AllowEdit = false;
	this.colUser2.OptionsColumn.ReadOnly = true;
	// 
	// colUser3
	// 
	this.colUser3.FieldName = "User3";
	this.colUser3.Name = "colUser3";
	this.colUser3.OptionsColumn.AllowEdit = false;
	this.colUser3.OptionsColumn.ReadOnly = true;
	// 
	// colUser4
	// 
	this.colUser4.FieldName = "User4";
	this.colUser4.Name = "colUser4";
	this.colUser4.OptionsColumn.AllowEdit = false;
	this.colUser4.OptionsColumn.ReadOnly = true;
	// 
	// colIsSDReversed
	// 
	this.colIsSDReversed.FieldName = "IsSDReversed";
	this.colIsSDReversed.Name = "colIsSDReversed";
	this.colIsSDReversed.OptionsColumn.AllowEdit = false;
	// IsSDReversed is read-only and hidden.
	this.colIsSDReversed.OptionsColumn.ReadOnly = true;
	// 
	// colIsVirtual
	// 
	this.colIsVirtual.FieldName = "IsVirtual";
	this.colIsVirtual.Name = "colIsVirtual";
	// colIsVirtual sets AllowEdit false without ReadOnly. AllowEdit false alone already stops an
	// editor from opening in its cells.
	this.colIsVirtual.OptionsColumn.AllowEdit = false;
}
		}
}
