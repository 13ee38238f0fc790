/*
 * A drop-down color editor for a vdColor, with two tabs. The first tab picks a palette index from
 * three palette grids, or a ByLayer, ByBlock or foreground mode. The second tab edits a true color
 * through a hue/saturation picker and hue, saturation, luminance, alpha and RGB fields. Every
 * control writes straight into currentColor as it changes, and originalColor keeps a snapshot that
 * Cancel copies back. The updating flag stops handlers from reacting while the code sets control
 * values itself. OK, Cancel and palette double-clicks close the editor service drop-down and raise
 * ColorSelected with the current index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
namespace ColorPicker
{
    /// <summary>
    /// Summary description for ColorEditor.
    /// </summary>
	internal class ColorEditor : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Alpha value shown in numAlpha; it is seeded from the color's AlphaBlending and used to
		/// refill numAlpha each time the true color tab is shown.
		/// </summary>
		private byte alpha;
		private System.Windows.Forms.Button btnByBlock;
		private System.Windows.Forms.Button btnByLayer;
		private System.Windows.Forms.Button btnTrueColorCancel;
		private System.Windows.Forms.Button btnStandardCancel;
		private System.Windows.Forms.Button btnForeground;
		private System.Windows.Forms.Button btnTrueColorOk;
		private System.Windows.Forms.Button btnStandardOk;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components=null;
		/// <summary>
		/// Editor service whose drop-down is closed on OK, Cancel or a palette double-click; it may
		/// be null, so every use is checked.
		/// </summary>
		private System.Windows.Forms.Design.IWindowsFormsEditorService editorService;
		/// <summary>
		/// Set while the code itself writes to text boxes and numeric fields, so their change
		/// handlers skip their work and do not write back into currentColor.
		/// </summary>
		private bool updating;

		/// <summary>
		/// Palette grids are created in Initialize, not in InitializeComponent, and placed over the
		/// invisible host panels.
		/// </summary>
		PaletteControls.PaletteGridControl continuousPalette;
		HueSaturationPicker huePicker;           
		private System.Windows.Forms.Label lblIndexCaption;
		private System.Windows.Forms.Label lblBlue;
		private System.Windows.Forms.Label lblColorCaption;
		private System.Windows.Forms.Label lblHue;
		private System.Windows.Forms.Label lblLuminance;
		private System.Windows.Forms.Label lblSaturation;
		private System.Windows.Forms.Label lblTrueColorCaption;
		private System.Windows.Forms.Label lblAlpha;
		private System.Windows.Forms.Label lblRed;
		private System.Windows.Forms.Label lblGreen;
		private System.Windows.Forms.Label lblPreview;
		private System.Windows.Forms.Label lblContinuous;
		private System.Windows.Forms.TextBox txtColor;
		private System.Windows.Forms.Label lblHoverIndex;
		private System.Windows.Forms.Label lblStandard;
		private System.Windows.Forms.Label lblHoverColor;
		private System.Windows.Forms.Label lblRgb;
		private System.Windows.Forms.Label lblFile;
		/// <summary>
		/// Color being edited; all handlers change it directly as the user acts.
		/// </summary>
		private VectorDraw.Professional.vdObjects.vdColor currentColor;
		private System.Windows.Forms.NumericUpDown numAlpha;
		private System.Windows.Forms.NumericUpDown numHue;
		private System.Windows.Forms.NumericUpDown numLuminance;
		private System.Windows.Forms.NumericUpDown numSaturation;
		private PaletteControls.PaletteGridControl standardPalette;
		/// <summary>
		/// Invisible placeholder panels whose Bounds give the position and size of the grids and
		/// picker built in Initialize.
		/// </summary>
		private System.Windows.Forms.Panel standardPaletteHost;
		private System.Windows.Forms.Panel continuousPaletteHost;
		private System.Windows.Forms.Panel huePickerHost;
		private System.Windows.Forms.Panel filePaletteHost;
		/// <summary>
		/// Snapshot of the color as passed in, copied back into currentColor by either Cancel
		/// button.
		/// </summary>
		private VectorDraw.Professional.vdObjects.vdColor originalColor;
		private PaletteControls.PaletteGridControl filePalette;

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabStandard;
		private System.Windows.Forms.TabPage tabTrueColor;
		private System.Windows.Forms.TextBox txtBlue;
		private System.Windows.Forms.TextBox txtGreen;
		private System.Windows.Forms.TextBox txtRed;
		/// <summary>
		/// Starts as Cancel and becomes OK only through an OK button, so closing any other way
		/// reports Cancel.
		/// </summary>
		public System.Windows.Forms.DialogResult dialogResult;
		/// <summary>
		/// This class constructor
		/// </summary>
		/// <param name="color"></param>
        /// <param name="service"></param>
		public ColorEditor(VectorDraw.Professional.vdObjects.vdColor color, System.Windows.Forms.Design.IWindowsFormsEditorService service)
		{
			// This overload hides both Cancel buttons, so only OK, a double-click or closing the
			// drop-down ends editing.
			originalColor=new vdColor();
			alpha=255;
			dialogResult=DialogResult.Cancel;
			this.Initialize( color, service );
			btnTrueColorCancel.Visible=false;
			btnStandardCancel.Visible=false;
		}
		/// <summary>
		/// This class constructor
		/// </summary>
		/// <param name="color"></param>
		/// <param name="service"></param>
		/// <param name="disableByLayerBlock"></param>
		public ColorEditor(VectorDraw.Professional.vdObjects.vdColor color, System.Windows.Forms.Design.IWindowsFormsEditorService service,bool disableByLayerBlock)
		{
			originalColor=new vdColor();
			alpha=255;
			dialogResult=DialogResult.Cancel;
			this.Initialize( color, service );
			// The ByLayer and ByBlock buttons are disabled, but the typed text in ApplyColorText
			// can still select those modes.
			if (disableByLayerBlock) 
			{
				btnByLayer.Enabled=false;
				btnByBlock.Enabled=false;
			}
		}
		/// <summary>
		/// This class constructor
		/// </summary>
		/// <param name="color"></param>
		/// <param name="service"></param>
		/// <param name="disableByLayerBlock"></param>
		/// <param name="disableForeground"></param>
		public ColorEditor(VectorDraw.Professional.vdObjects.vdColor color,System.Windows.Forms.Design.IWindowsFormsEditorService service,bool disableByLayerBlock,bool disableForeground)
		{
			originalColor=new vdColor();
			alpha=255;
			dialogResult=DialogResult.Cancel;
			this.Initialize( color, service );
			if (disableByLayerBlock) 
			{
				btnByLayer.Enabled=false;
				btnByBlock.Enabled=false;
			}
			if(disableForeground)
			{
				btnForeground.Enabled=false;
			}
		}
		/// <summary>
		/// updating is not set here, so assigning txtColor.Text raises OnColorTextChanged and runs
		/// ApplyColorText before ByBlock is set on the next line.
		/// </summary>
		private void OnByBlockClick(object sender,System.EventArgs e)
		{
		
			this.filePalette.ClearSelection();
			this.continuousPalette.ClearSelection();
			this.standardPalette.ClearSelection();
			this.txtColor.Text= StringLookup.StringTable.Get(934842);
			this.currentColor.ByBlock=true;
		}
		private void OnByLayerClick(object sender,System.EventArgs e)
		{
			this.filePalette.ClearSelection();
			this.continuousPalette.ClearSelection();
			this.standardPalette.ClearSelection();
			this.txtColor.Text= StringLookup.StringTable.Get(934862);
			this.currentColor.ByLayer=true;
		}
		private void OnTrueColorCancelClick(object sender,System.EventArgs e)
		{
			// Restores the snapshot taken in Initialize and still raises ColorSelected, so
			// listeners receive the original index.
			this.currentColor.CopyFrom(this.originalColor);
			if(this.editorService!=null)
			{
				this.editorService.CloseDropDown();
			}
			this.dialogResult=DialogResult.Cancel;
			this.RaiseColorSelected(this.currentColor.ColorIndex);
		}





		private void OnStandardCancelClick(object  sender,System.EventArgs e)
		{
			this.currentColor.CopyFrom(this.originalColor);
			if(this.editorService!=null)
			{
				this.editorService.CloseDropDown();
			}
			this.dialogResult=DialogResult.Cancel;
			this.RaiseColorSelected(this.currentColor.ColorIndex);
		}
		private void OnForegroundClick(object sender,System.EventArgs e)
		{
			this.filePalette.ClearSelection();
			this.continuousPalette.ClearSelection();
			this.standardPalette.ClearSelection();
			this.txtColor.Text= StringLookup.StringTable.Get(934882);
			this.currentColor.IsForGround=true;
		}
		/// <summary>
		/// dialogResult is set to OK and the drop-down is closed before the RGB text is parsed.
		/// </summary>
		private void OnTrueColorOkClick(object sender,System.EventArgs e)
		{
			if(this.editorService!=null)
			{
				this.editorService.CloseDropDown();
			}
			this.dialogResult=DialogResult.OK;
			try
			{
				// Each channel is parsed on its own, so text that is not a byte (for example "300"
				// or an empty box) leaves only that channel unchanged.
				currentColor.Red=byte.Parse(txtRed.Text);
			}
			catch{}
			try
			{
				currentColor.Blue=byte.Parse(txtBlue.Text);
			}
			catch{}
			try
			{
				currentColor.Green=byte.Parse(txtGreen.Text);
			}
			catch{}
			this.RaiseColorSelected(this.currentColor.ColorIndex);
		}





		private void OnStandardOkClick(object sender,System.EventArgs e)
		{
			if(this.editorService!=null)
			{
				this.editorService.CloseDropDown();
			}

			this.dialogResult=DialogResult.OK;
			this.RaiseColorSelected(this.currentColor.ColorIndex);
		}

		/// <summary>
		/// InitializeComponent must run first because the host panels it creates give the bounds
		/// for the grids and picker. The three grids go on tab 0 and the picker on tab 1. Then the
		/// handlers are attached, and the index box is filled from the color's mode.
		/// </summary>
		private void Initialize(VectorDraw.Professional.vdObjects.vdColor color,System.Windows.Forms.Design.IWindowsFormsEditorService service)
		{
			InitializeComponent();

			this.tabStandard.Text= StringLookup.StringTable.Get(934906);      

			this.btnForeground.Text= StringLookup.StringTable.Get(934932);    

			this.btnStandardCancel.Text= StringLookup.StringTable.Get(934956);           

			this.btnStandardOk.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(934972)];
			this.lblColorCaption.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(934980)];                      
			this.lblIndexCaption.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935010)];
			this.btnByBlock.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935042)];
			this.btnByLayer.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935062)];
			this.lblContinuous.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935082)];
			this.lblFile.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935108)];
			this.lblStandard.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935142)];
			this.tabTrueColor.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935160)];  
			this.btnTrueColorCancel.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935184)];           
			this.btnTrueColorOk.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935200)];     
			this.lblTrueColorCaption.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935208)];    
			this.lblSaturation.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935240)];  
			this.lblLuminance.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935264)];
			this.lblHue.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935286)];     
			this.lblAlpha.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935296)];
			this.lblRed.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935324)];
			this.lblGreen.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935332)];
			this.lblBlue.Text= VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935340)];
			

			// Taken before any handler is attached, so the snapshot matches the color as it was
			// passed in.
			originalColor.CopyFrom(color);
			
			currentColor=color;
			alpha=currentColor.AlphaBlending;
			standardPalette=new PaletteControls.PaletteGridControl(this.currentColor.Palette,PaletteSlot.PaletteKind.Standard);
			standardPalette.Bounds=standardPaletteHost.Bounds;
			this.tabControl.TabPages[0].Controls.Add(standardPalette);
			standardPalette.Show();

			filePalette=new PaletteControls.PaletteGridControl(this.currentColor.Palette,PaletteSlot.PaletteKind.File);
			filePalette.Bounds=filePaletteHost.Bounds;
			this.tabControl.TabPages[0].Controls.Add(filePalette);
			filePalette.Show();

			continuousPalette=new PaletteControls.PaletteGridControl(this.currentColor.Palette,PaletteSlot.PaletteKind.Continuous);
			continuousPalette.Bounds=continuousPaletteHost.Bounds;
			this.tabControl.TabPages[0].Controls.Add(continuousPalette);
			continuousPalette.Show();
			huePicker=new HueSaturationPicker(this.currentColor.SystemColor);
			huePicker.Bounds=huePickerHost.Bounds;
			this.tabControl.TabPages[1].Controls.Add(huePicker);
			huePicker.Show();
			editorService=service;
	
			standardPalette.ColorClicked+=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnStandardColorClicked);
			standardPalette.ColorHovered+=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnPaletteColorHovered);
			standardPalette.DoubleClick+=new EventHandler(this.OnPaletteDoubleClick);

			filePalette.ColorClicked+=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnFileColorClicked);
			filePalette.ColorHovered+=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnPaletteColorHovered);
			filePalette.DoubleClick+=new EventHandler(this.OnPaletteDoubleClick);

			continuousPalette.ColorClicked+=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnContinuousColorClicked);
			continuousPalette.ColorHovered+=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnPaletteColorHovered);
			continuousPalette.DoubleClick+=new EventHandler(this.OnPaletteDoubleClick);

			huePicker.ColorChanged+=new HueSaturationPicker.ColorChangedHandler(this.OnHuePickerColorChanged);
			// The mode flags are tested in a fixed order, so the first true one decides the text.
			// A plain index color selects that index in all three grids.
			if(this.currentColor.ByLayer)
			{
				this.txtColor.Text=VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935348)];
			}
			else if(this.currentColor.ByBlock)
			{
				this.txtColor.Text=VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935368)];
			}
			else if(this.currentColor.IsBackGround)
			{
				this.txtColor.Text=VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935388)];
			}
			else if(this.currentColor.IsForGround)
			{
				this.txtColor.Text=VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935412)];
			}
			else
			{
				standardPalette.selectedIndex=currentColor.ColorIndex;
				filePalette.selectedIndex=currentColor.ColorIndex;
				continuousPalette.selectedIndex=currentColor.ColorIndex;
				// Guards the text assignment so OnColorTextChanged does not apply the same index
				// back to the color.
				updating=true;
				this.txtColor.Text=currentColor.ColorIndex.ToString();
				updating=false;
			}
		}
		/// <summary>
		/// Dispose routine
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Detaches every handler attached in Initialize, each with a delegate that matches the
			// one added.
			if( disposing )
			{
				standardPalette.ColorClicked-=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnStandardColorClicked);
				filePalette.ColorClicked-=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnFileColorClicked);
				continuousPalette.ColorClicked-=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnContinuousColorClicked);
				huePicker.ColorChanged-=new HueSaturationPicker.ColorChangedHandler(this.OnHuePickerColorChanged);
				standardPalette.DoubleClick-=new EventHandler(this.OnPaletteDoubleClick);
				filePalette.DoubleClick-=new EventHandler(this.OnPaletteDoubleClick);
				continuousPalette.DoubleClick-=new EventHandler(this.OnPaletteDoubleClick);
				standardPalette.ColorHovered-=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnPaletteColorHovered);  
				filePalette.ColorHovered-=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnPaletteColorHovered);
				continuousPalette.ColorHovered-=new PaletteControls.PaletteGridControl.ColorIndexHandler(this.OnPaletteColorHovered);
				 
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Turns the index box text into a color. The text is compared without case against four
		/// looked-up mode names, in the order ByLayer, ByBlock, background, foreground. Any other
		/// text is parsed as a short and kept only if it is between 0 and 255. For example, "7"
		/// sets index 7, while "300", "-1" or "abc" leave the color unchanged.
		/// </summary>
		private void ApplyColorText()
		{
			string text=this.txtColor.Text;
			if (this.txtColor.Text.ToLower() ==VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935436)].ToLower() )
			{
				this.currentColor.ByLayer=true;
			}
			else if(this.txtColor.Text.ToLower()==VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935456)].ToLower())
			{
				this.currentColor.ByBlock=true;
			}
			else if(this.txtColor.Text.ToLower()==VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935476)].ToLower())
			{
				this.currentColor.IsBackGround=true;
			}
			else if(this.txtColor.Text.ToLower()==VectorDraw.Serialize.GlobalizedDictionary.Dictionary[StringLookup.StringTable.Get(935500)].ToLower())
			{
				this.currentColor.IsForGround=true;
			}
			else
            {
                try
                {
                   
                    short index = short.Parse(text);
                    // The parsed value is applied only from 0 through 255; values out of range are
                    // dropped without a message.
                    if (index > -1 && index < 256)
                        this.currentColor.ColorIndex = index;
                }
                catch 
                {

                }
			}
		}

		

		/// <summary>
		/// Clears the other two grids so only one selection shows. The text assignment runs
		/// ApplyColorText, and the next line sets the index again whatever the text check decided.
		/// </summary>
		private void OnContinuousColorClicked(int index)
		{
			this.filePalette.ClearSelection();
			this.standardPalette.ClearSelection();
			this.txtColor.Text=index.ToString();
			this.currentColor.ColorIndex=(short)index;
		}
		/// <summary>
		/// Copies the picker's new color into the numeric fields, RGB boxes, preview and
		/// currentColor. It runs under updating so those controls' handlers do not feed the values
		/// back into the picker.
		/// </summary>
		private void OnHuePickerColorChanged(System.Drawing.Color newColor)
		{

			updating=true;
			this.numHue.Value=(decimal) huePicker.Hue;
			this.numSaturation.Value=(decimal)huePicker.Saturation;
			this.numLuminance.Value=(decimal) huePicker.Luminance;
			this.numAlpha.Value=(decimal) alpha;
			this.lblPreview.BackColor=huePicker.GetSelectedColor();
			this.lblRgb.Text=string.Format(StringLookup.StringTable.Get(935524),huePicker.GetSelectedColor().R.ToString(),huePicker.GetSelectedColor().G.ToString(),huePicker.GetSelectedColor().B.ToString());
			txtRed.Text=huePicker.GetSelectedColor().R.ToString();
			txtGreen.Text=huePicker.GetSelectedColor().G.ToString();
			txtBlue.Text=huePicker.GetSelectedColor().B.ToString();
			currentColor.FromSystemColor(huePicker.GetSelectedColor());
			// numAlpha was just set from alpha, so this reads back the same value.
			alpha=(byte)numAlpha.Value;
			updating=false;
		}
		/// <summary>
		/// Builds the layout of both tabs and attaches handlers for the index box, buttons, RGB
		/// boxes and numeric fields. numHue allows 0 to 360, and numAlpha allows 0 to 255 in steps
		/// of 5.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabStandard = new System.Windows.Forms.TabPage();
			this.txtColor = new System.Windows.Forms.TextBox();
			this.btnForeground = new System.Windows.Forms.Button();
			this.btnStandardCancel = new System.Windows.Forms.Button();
			this.btnStandardOk = new System.Windows.Forms.Button();
			this.lblHoverColor = new System.Windows.Forms.Label();
			this.lblColorCaption = new System.Windows.Forms.Label();
			this.lblHoverIndex = new System.Windows.Forms.Label();
			this.lblIndexCaption = new System.Windows.Forms.Label();
			this.btnByBlock = new System.Windows.Forms.Button();
			this.btnByLayer = new System.Windows.Forms.Button();
			this.continuousPaletteHost = new System.Windows.Forms.Panel();
			this.lblContinuous = new System.Windows.Forms.Label();
			this.filePaletteHost = new System.Windows.Forms.Panel();
			this.lblFile = new System.Windows.Forms.Label();
			this.standardPaletteHost = new System.Windows.Forms.Panel();
			this.lblStandard = new System.Windows.Forms.Label();
			this.tabTrueColor = new System.Windows.Forms.TabPage();
			this.txtBlue = new System.Windows.Forms.TextBox();
			this.txtGreen = new System.Windows.Forms.TextBox();
			this.txtRed = new System.Windows.Forms.TextBox();
			this.lblBlue = new System.Windows.Forms.Label();
			this.lblGreen = new System.Windows.Forms.Label();
			this.lblRed = new System.Windows.Forms.Label();
			this.lblAlpha = new System.Windows.Forms.Label();
			this.numAlpha = new System.Windows.Forms.NumericUpDown();
			this.btnTrueColorCancel = new System.Windows.Forms.Button();
			this.btnTrueColorOk = new System.Windows.Forms.Button();
			this.lblRgb = new System.Windows.Forms.Label();
			this.lblTrueColorCaption = new System.Windows.Forms.Label();
			this.lblPreview = new System.Windows.Forms.Label();
			this.lblSaturation = new System.Windows.Forms.Label();
			this.numLuminance = new System.Windows.Forms.NumericUpDown();
			this.numSaturation = new System.Windows.Forms.NumericUpDown();
			this.numHue = new System.Windows.Forms.NumericUpDown();
			this.lblLuminance = new System.Windows.Forms.Label();
			this.lblHue = new System.Windows.Forms.Label();
			this.huePickerHost = new System.Windows.Forms.Panel();
			this.tabControl.SuspendLayout();
			this.tabStandard.SuspendLayout();
			this.tabTrueColor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAlpha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numLuminance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numHue)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabStandard);
			this.tabControl.Controls.Add(this.tabTrueColor);
			this.tabControl.Location = new System.Drawing.Point(3, 3);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(264, 310);
			this.tabControl.TabIndex = 4;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.OnTabChanged);
			// 
			// tabStandard
			// 
			this.tabStandard.Controls.Add(this.txtColor);
			this.tabStandard.Controls.Add(this.btnForeground);
			this.tabStandard.Controls.Add(this.btnStandardCancel);
			this.tabStandard.Controls.Add(this.btnStandardOk);
			this.tabStandard.Controls.Add(this.lblHoverColor);
			this.tabStandard.Controls.Add(this.lblColorCaption);
			this.tabStandard.Controls.Add(this.lblHoverIndex);
			this.tabStandard.Controls.Add(this.lblIndexCaption);
			this.tabStandard.Controls.Add(this.btnByBlock);
			this.tabStandard.Controls.Add(this.btnByLayer);
			this.tabStandard.Controls.Add(this.continuousPaletteHost);
			this.tabStandard.Controls.Add(this.lblContinuous);
			this.tabStandard.Controls.Add(this.filePaletteHost);
			this.tabStandard.Controls.Add(this.lblFile);
			this.tabStandard.Controls.Add(this.standardPaletteHost);
			this.tabStandard.Controls.Add(this.lblStandard);
			this.tabStandard.Location = new System.Drawing.Point(4, 22);
			this.tabStandard.Name = "tabStandard";
			this.tabStandard.Padding = new System.Windows.Forms.Padding(3);
			this.tabStandard.Size = new System.Drawing.Size(256, 284);
			this.tabStandard.TabIndex = 0;
			this.tabStandard.UseVisualStyleBackColor = true;
			// 
			// txtColor
			// 
			this.txtColor.BackColor = System.Drawing.SystemColors.Control;
			this.txtColor.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.txtColor.Location = new System.Drawing.Point(174, 10);
			this.txtColor.Name = "txtColor";
			this.txtColor.Size = new System.Drawing.Size(72, 18);
			this.txtColor.TabIndex = 0;
			this.txtColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtColor.TextChanged += new System.EventHandler(this.OnColorTextChanged);
			this.txtColor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnColorTextKeyUp);
			// 
			// btnForeground
			// 
			this.btnForeground.AutoSize = true;
			this.btnForeground.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnForeground.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnForeground.Location = new System.Drawing.Point(132, 206);
			this.btnForeground.Name = "btnForeground";
			this.btnForeground.Size = new System.Drawing.Size(110, 20);
			this.btnForeground.TabIndex = 17;
			this.btnForeground.UseVisualStyleBackColor = true;
			this.btnForeground.Click += new System.EventHandler(this.OnForegroundClick);
			// 
			// btnStandardCancel
			// 
			this.btnStandardCancel.AutoSize = true;
			this.btnStandardCancel.Location = new System.Drawing.Point(190, 255);
			this.btnStandardCancel.Name = "btnStandardCancel";
			this.btnStandardCancel.Size = new System.Drawing.Size(52, 23);
			this.btnStandardCancel.TabIndex = 16;
			this.btnStandardCancel.UseVisualStyleBackColor = true;
			this.btnStandardCancel.Click += new System.EventHandler(this.OnStandardCancelClick);
			// 
			// btnStandardOk
			// 
			this.btnStandardOk.AutoSize = true;
			this.btnStandardOk.Location = new System.Drawing.Point(132, 255);
			this.btnStandardOk.Name = "btnStandardOk";
			this.btnStandardOk.Size = new System.Drawing.Size(52, 23);
			this.btnStandardOk.TabIndex = 15;
			this.btnStandardOk.UseVisualStyleBackColor = true;
			this.btnStandardOk.Click += new System.EventHandler(this.OnStandardOkClick);
			// 
			// lblHoverColor
			// 
			this.lblHoverColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHoverColor.Location = new System.Drawing.Point(46, 233);
			this.lblHoverColor.Name = "lblHoverColor";
			this.lblHoverColor.Size = new System.Drawing.Size(196, 17);
			this.lblHoverColor.TabIndex = 14;
			this.lblHoverColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblColorCaption
			// 
			this.lblColorCaption.AutoSize = true;
			this.lblColorCaption.Location = new System.Drawing.Point(3, 216);
			this.lblColorCaption.Name = "lblColorCaption";
			this.lblColorCaption.Size = new System.Drawing.Size(0, 13);
			this.lblColorCaption.TabIndex = 13;
			// 
			// lblHoverIndex
			// 
			this.lblHoverIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHoverIndex.Location = new System.Drawing.Point(6, 233);
			this.lblHoverIndex.Name = "lblHoverIndex";
			this.lblHoverIndex.Size = new System.Drawing.Size(34, 17);
			this.lblHoverIndex.TabIndex = 12;
			this.lblHoverIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblIndexCaption
			// 
			this.lblIndexCaption.AutoSize = true;
			this.lblIndexCaption.Location = new System.Drawing.Point(81, 12);
			this.lblIndexCaption.Name = "lblIndexCaption";
			this.lblIndexCaption.Size = new System.Drawing.Size(0, 13);
			this.lblIndexCaption.TabIndex = 10;
			// 
			// btnByBlock
			// 
			this.btnByBlock.AutoSize = true;
			this.btnByBlock.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnByBlock.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnByBlock.Location = new System.Drawing.Point(132, 180);
			this.btnByBlock.Name = "btnByBlock";
			this.btnByBlock.Size = new System.Drawing.Size(52, 20);
			this.btnByBlock.TabIndex = 9;
			this.btnByBlock.UseVisualStyleBackColor = true;
			this.btnByBlock.Click += new System.EventHandler(this.OnByBlockClick);
			// 
			// btnByLayer
			// 
			this.btnByLayer.AutoSize = true;
			this.btnByLayer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnByLayer.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnByLayer.Location = new System.Drawing.Point(190, 180);
			this.btnByLayer.Name = "btnByLayer";
			this.btnByLayer.Size = new System.Drawing.Size(52, 20);
			this.btnByLayer.TabIndex = 8;
			this.btnByLayer.UseVisualStyleBackColor = true;
			this.btnByLayer.Click += new System.EventHandler(this.OnByLayerClick);
			// 
			// continuousPaletteHost
			// 
			this.continuousPaletteHost.Location = new System.Drawing.Point(6, 191);
			this.continuousPaletteHost.Name = "continuousPaletteHost";
			this.continuousPaletteHost.Size = new System.Drawing.Size(120, 20);
			this.continuousPaletteHost.TabIndex = 7;
			this.continuousPaletteHost.Visible = false;
			// 
			// lblContinuous
			// 
			this.lblContinuous.AutoSize = true;
			this.lblContinuous.BackColor = System.Drawing.Color.Transparent;
			this.lblContinuous.Location = new System.Drawing.Point(3, 174);
			this.lblContinuous.Name = "lblContinuous";
			this.lblContinuous.Size = new System.Drawing.Size(0, 13);
			this.lblContinuous.TabIndex = 6;
			// 
			// filePaletteHost
			// 
			this.filePaletteHost.Location = new System.Drawing.Point(6, 150);
			this.filePaletteHost.Name = "filePaletteHost";
			this.filePaletteHost.Size = new System.Drawing.Size(180, 20);
			this.filePaletteHost.TabIndex = 5;
			this.filePaletteHost.Visible = false;
			// 
			// lblFile
			// 
			this.lblFile.AutoSize = true;
			this.lblFile.BackColor = System.Drawing.Color.Transparent;
			this.lblFile.Location = new System.Drawing.Point(3, 133);
			this.lblFile.Name = "lblFile";
			this.lblFile.Size = new System.Drawing.Size(0, 13);
			this.lblFile.TabIndex = 4;
			// 
			// standardPaletteHost
			// 
			this.standardPaletteHost.Location = new System.Drawing.Point(6, 29);
			this.standardPaletteHost.Name = "standardPaletteHost";
			this.standardPaletteHost.Size = new System.Drawing.Size(240, 100);
			this.standardPaletteHost.TabIndex = 3;
			this.standardPaletteHost.Visible = false;
			// 
			// lblStandard
			// 
			this.lblStandard.AutoSize = true;
			this.lblStandard.BackColor = System.Drawing.Color.Transparent;
			this.lblStandard.Location = new System.Drawing.Point(3, 12);
			this.lblStandard.Name = "lblStandard";
			this.lblStandard.Size = new System.Drawing.Size(0, 13);
			this.lblStandard.TabIndex = 2;
			// 
			// tabTrueColor
			// 
			this.tabTrueColor.Controls.Add(this.txtBlue);
			this.tabTrueColor.Controls.Add(this.txtGreen);
			this.tabTrueColor.Controls.Add(this.txtRed);
			this.tabTrueColor.Controls.Add(this.lblBlue);
			this.tabTrueColor.Controls.Add(this.lblGreen);
			this.tabTrueColor.Controls.Add(this.lblRed);
			this.tabTrueColor.Controls.Add(this.lblAlpha);
			this.tabTrueColor.Controls.Add(this.numAlpha);
			this.tabTrueColor.Controls.Add(this.btnTrueColorCancel);
			this.tabTrueColor.Controls.Add(this.btnTrueColorOk);
			this.tabTrueColor.Controls.Add(this.lblRgb);
			this.tabTrueColor.Controls.Add(this.lblTrueColorCaption);
			this.tabTrueColor.Controls.Add(this.lblPreview);
			this.tabTrueColor.Controls.Add(this.lblSaturation);
			this.tabTrueColor.Controls.Add(this.numLuminance);
			this.tabTrueColor.Controls.Add(this.numSaturation);
			this.tabTrueColor.Controls.Add(this.numHue);
			this.tabTrueColor.Controls.Add(this.lblLuminance);
			this.tabTrueColor.Controls.Add(this.lblHue);
			this.tabTrueColor.Controls.Add(this.huePickerHost);
			this.tabTrueColor.Location = new System.Drawing.Point(4, 22);
			this.tabTrueColor.Name = "tabTrueColor";
			this.tabTrueColor.Padding = new System.Windows.Forms.Padding(3);
			this.tabTrueColor.Size = new System.Drawing.Size(256, 284);
			this.tabTrueColor.TabIndex = 1;
			this.tabTrueColor.UseVisualStyleBackColor = true;
			// 
			// txtBlue
			// 
			this.txtBlue.Location = new System.Drawing.Point(203, 231);
			this.txtBlue.Name = "txtBlue";
			this.txtBlue.Size = new System.Drawing.Size(41, 20);
			this.txtBlue.TabIndex = 25;
			this.txtBlue.TextChanged += new System.EventHandler(this.OnBlueTextChanged);
			// 
			// txtGreen
			// 
			this.txtGreen.Location = new System.Drawing.Point(133, 231);
			this.txtGreen.Name = "txtGreen";
			this.txtGreen.Size = new System.Drawing.Size(41, 20);
			this.txtGreen.TabIndex = 24;
			this.txtGreen.TextChanged += new System.EventHandler(this.OnGreenTextChanged);
			// 
			// txtRed
			// 
			this.txtRed.Location = new System.Drawing.Point(69, 232);
			this.txtRed.Name = "txtRed";
			this.txtRed.Size = new System.Drawing.Size(41, 20);
			this.txtRed.TabIndex = 23;
			this.txtRed.TextChanged += new System.EventHandler(this.OnRedTextChanged);
			// 
			// lblBlue
			// 
			this.lblBlue.AutoSize = true;
			this.lblBlue.Location = new System.Drawing.Point(180, 234);
			this.lblBlue.Name = "lblBlue";
			this.lblBlue.Size = new System.Drawing.Size(17, 13);
			this.lblBlue.TabIndex = 22;
			this.lblBlue.Text = "B:";
			// 
			// lblGreen
			// 
			this.lblGreen.AutoSize = true;
			this.lblGreen.Location = new System.Drawing.Point(116, 235);
			this.lblGreen.Name = "lblGreen";
			this.lblGreen.Size = new System.Drawing.Size(18, 13);
			this.lblGreen.TabIndex = 21;
			this.lblGreen.Text = "G:";
			// 
			// lblRed
			// 
			this.lblRed.AutoSize = true;
			this.lblRed.Location = new System.Drawing.Point(51, 235);
			this.lblRed.Name = "lblRed";
			this.lblRed.Size = new System.Drawing.Size(18, 13);
			this.lblRed.TabIndex = 20;
			this.lblRed.Text = "R:";
			// 
			// lblAlpha
			// 
			this.lblAlpha.AutoEllipsis = true;
			this.lblAlpha.AutoSize = true;
			this.lblAlpha.Font = new System.Drawing.Font("Arial Black", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAlpha.Location = new System.Drawing.Point(120, 6);
			this.lblAlpha.Name = "lblAlpha";
			this.lblAlpha.Size = new System.Drawing.Size(0, 13);
			this.lblAlpha.TabIndex = 19;
			// 
			// numAlpha
			// 
			this.numAlpha.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.numAlpha.Location = new System.Drawing.Point(129, 22);
			this.numAlpha.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numAlpha.Name = "numAlpha";
			this.numAlpha.Size = new System.Drawing.Size(51, 20);
			this.numAlpha.TabIndex = 5;
			this.numAlpha.ValueChanged += new System.EventHandler(this.OnAlphaChanged);
			// 
			// btnTrueColorCancel
			// 
			this.btnTrueColorCancel.AutoSize = true;
			this.btnTrueColorCancel.Location = new System.Drawing.Point(190, 255);
			this.btnTrueColorCancel.Name = "btnTrueColorCancel";
			this.btnTrueColorCancel.Size = new System.Drawing.Size(52, 23);
			this.btnTrueColorCancel.TabIndex = 18;
			this.btnTrueColorCancel.UseVisualStyleBackColor = true;
			this.btnTrueColorCancel.Click += new System.EventHandler(this.OnTrueColorCancelClick);
			// 
			// btnTrueColorOk
			// 
			this.btnTrueColorOk.AutoSize = true;
			this.btnTrueColorOk.Location = new System.Drawing.Point(132, 255);
			this.btnTrueColorOk.Name = "btnTrueColorOk";
			this.btnTrueColorOk.Size = new System.Drawing.Size(52, 23);
			this.btnTrueColorOk.TabIndex = 17;
			this.btnTrueColorOk.UseVisualStyleBackColor = true;
            this.btnTrueColorOk.Click += new System.EventHandler(this.OnTrueColorOkClick);
			// 
			// lblRgb
			// 
			this.lblRgb.AutoSize = true;
			this.lblRgb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblRgb.Location = new System.Drawing.Point(55, 218);
			this.lblRgb.Name = "lblRgb";
			this.lblRgb.Size = new System.Drawing.Size(37, 15);
			this.lblRgb.TabIndex = 9;
			this.lblRgb.Text = "label1";
			this.lblRgb.Visible = false;
			// 
			// lblTrueColorCaption
			// 
			this.lblTrueColorCaption.AutoSize = true;
			this.lblTrueColorCaption.Location = new System.Drawing.Point(3, 218);
			this.lblTrueColorCaption.Name = "lblTrueColorCaption";
			this.lblTrueColorCaption.Size = new System.Drawing.Size(0, 13);
			this.lblTrueColorCaption.TabIndex = 8;
			// 
			// lblPreview
			// 
			this.lblPreview.Location = new System.Drawing.Point(6, 232);
			this.lblPreview.Name = "lblPreview";
			this.lblPreview.Size = new System.Drawing.Size(43, 27);
			this.lblPreview.TabIndex = 7;
			// 
			// lblSaturation
			// 
			this.lblSaturation.AutoEllipsis = true;
			this.lblSaturation.AutoSize = true;
			this.lblSaturation.Font = new System.Drawing.Font("Arial Black", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSaturation.Location = new System.Drawing.Point(60, 6);
			this.lblSaturation.Name = "lblSaturation";
			this.lblSaturation.Size = new System.Drawing.Size(0, 13);
			this.lblSaturation.TabIndex = 6;
			// 
			// numLuminance
			// 
			this.numLuminance.Location = new System.Drawing.Point(197, 22);
			this.numLuminance.Name = "numLuminance";
			this.numLuminance.Size = new System.Drawing.Size(51, 20);
			this.numLuminance.TabIndex = 5;
			this.numLuminance.ValueChanged += new System.EventHandler(this.OnLuminanceChanged);
			// 
			// numSaturation
			// 
			this.numSaturation.Location = new System.Drawing.Point(63, 22);
			this.numSaturation.Name = "numSaturation";
			this.numSaturation.Size = new System.Drawing.Size(51, 20);
			this.numSaturation.TabIndex = 4;
			this.numSaturation.ValueChanged += new System.EventHandler(this.OnSaturationChanged);
			// 
			// numHue
			// 
			this.numHue.Location = new System.Drawing.Point(6, 22);
			this.numHue.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.numHue.Name = "numHue";
			this.numHue.Size = new System.Drawing.Size(51, 20);
			this.numHue.TabIndex = 3;
			this.numHue.ValueChanged += new System.EventHandler(this.OnHueChanged);
			// 
			// lblLuminance
			// 
			this.lblLuminance.AutoEllipsis = true;
			this.lblLuminance.AutoSize = true;
			this.lblLuminance.Font = new System.Drawing.Font("Arial Black", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLuminance.Location = new System.Drawing.Point(194, 6);
			this.lblLuminance.Name = "lblLuminance";
			this.lblLuminance.Size = new System.Drawing.Size(0, 13);
			this.lblLuminance.TabIndex = 2;
			// 
			// lblHue
			// 
			this.lblHue.AutoSize = true;
			this.lblHue.Location = new System.Drawing.Point(3, 6);
			this.lblHue.Name = "lblHue";
			this.lblHue.Size = new System.Drawing.Size(0, 13);
			this.lblHue.TabIndex = 1;
			// 
			// huePickerHost
			// 
			this.huePickerHost.Location = new System.Drawing.Point(6, 53);
			this.huePickerHost.Name = "huePickerHost";
			this.huePickerHost.Size = new System.Drawing.Size(245, 162);
			this.huePickerHost.TabIndex = 0;
			this.huePickerHost.Visible = false;
			// 
			// ColorEditor
			// 
			this.Controls.Add(this.tabControl);
			this.Name = "ColorEditor";
			this.Size = new System.Drawing.Size(271, 316);
			this.tabControl.ResumeLayout(false);
			this.tabStandard.ResumeLayout(false);
			this.tabStandard.PerformLayout();
			this.tabTrueColor.ResumeLayout(false);
			this.tabTrueColor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAlpha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numLuminance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numHue)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Enter applies the text again whatever the updating flag says, so a value can be forced
		/// even after a code update.
		/// </summary>
		private void OnColorTextKeyUp(object sender,System.Windows.Forms.KeyEventArgs e)
		{	
			if(e.KeyCode==System.Windows.Forms.Keys.Return)
			{
				this.ApplyColorText();
			}
		}
		/// <summary>
		/// Applies the text on every keystroke typed by the user; updates made by code are skipped
		/// through updating.
		/// </summary>
		private void OnColorTextChanged(object sender,System.EventArgs e)
		{
			if(!updating)
			{
				this.ApplyColorText();
			}
		}


		/// <summary>
		/// The picker's color is written first, then alpha is stored both in the field and in the
		/// color's AlphaBlending.
		/// </summary>
		private void OnAlphaChanged(object sender,System.EventArgs e)
		{
			if(!updating)
			{
				currentColor.FromSystemColor(huePicker.GetSelectedColor());
				alpha=(byte)  this.numAlpha.Value;
				currentColor.AlphaBlending = (byte) this.numAlpha.Value;
			}
		}
		/// <summary>
		/// Pushes the new hue into the picker and then takes the picker's resulting color. The
		/// luminance and saturation handlers follow the same pattern.
		/// </summary>
		private void OnHueChanged(object sender,System.EventArgs e)
		{
			if(!updating)
			{
				huePicker.Hue=(int) numHue.Value;
				this.lblPreview.BackColor=huePicker.GetSelectedColor();
				this.lblRgb.Text=string.Format(StringLookup.StringTable.Get(936812),huePicker.GetSelectedColor().R.ToString(),huePicker.GetSelectedColor().G.ToString(),huePicker.GetSelectedColor().B.ToString());
				currentColor.FromSystemColor(huePicker.GetSelectedColor());
			}
		}
		private void OnLuminanceChanged(object sender,System.EventArgs e)
		{
			if(!updating)
			{
				huePicker.Luminance=(int) numLuminance.Value;
				this.lblPreview.BackColor=huePicker.GetSelectedColor();
				this.lblRgb.Text=string.Format(StringLookup.StringTable.Get(936850),huePicker.GetSelectedColor().R.ToString(),huePicker.GetSelectedColor().G.ToString(),huePicker.GetSelectedColor().B.ToString());
				currentColor.FromSystemColor(huePicker.GetSelectedColor());
			}
		}
		private void OnSaturationChanged(object sender,System.EventArgs e)
		{
			if(!updating)
			{
				huePicker.Saturation=(int) numSaturation.Value;
				this.lblPreview.BackColor=huePicker.GetSelectedColor();
				this.lblRgb.Text=string.Format(StringLookup.StringTable.Get(936888),huePicker.GetSelectedColor().R.ToString(),huePicker.GetSelectedColor().G.ToString(),huePicker.GetSelectedColor().B.ToString());
				currentColor.FromSystemColor(huePicker.GetSelectedColor());
			}
		}
		/// <summary>
		/// When the color's flag value is 194, the editor opens on the second tab. That change
		/// raises OnTabChanged, which fills the true color fields.
		/// </summary>
		protected override void OnLoad( System.EventArgs e )
		{
			base.OnLoad(e);
			if((int)this.currentColor.ColorFlag==194)
			{
				this.tabControl.SelectedIndex=1;
			}
		}
		/// <summary>
		/// ColorSelected may have no subscribers, so it is invoked only when not null.
		/// </summary>
		private void RaiseColorSelected(int index)
		{
			if(this.ColorSelected!=null)
				this.ColorSelected(index);
		}

		/// <summary>
		/// Closes the drop-down and reports the current index but leaves dialogResult unchanged.
		/// </summary>
		private void OnPaletteDoubleClick(object sender,System.EventArgs e)
		{
			if(this.editorService!=null)
			{
				this.editorService.CloseDropDown();
			}
			this.RaiseColorSelected(this.currentColor.ColorIndex);
		}

		private void OnStandardColorClicked(int index)
		{
			this.filePalette.ClearSelection();
			this.continuousPalette.ClearSelection();
			this.txtColor.Text=index.ToString();
			this.currentColor.ColorIndex=(short)index;
		}

		/// <summary>
		/// Shows the hovered index and the text form of that palette entry in the two hover labels.
		/// </summary>
		private void OnPaletteColorHovered(int index)
		{
			this.lblHoverIndex.Text=index.ToString();
			this.lblHoverColor.Text=this.currentColor.Palette[index].ToString();
		}

		private void OnFileColorClicked(int index)
		{
			this.continuousPalette.ClearSelection();
			this.standardPalette.ClearSelection();
			this.txtColor.Text=index.ToString();
			this.currentColor.ColorIndex=(short)index;
		}

		public event PaletteControls.PaletteGridControl.ColorIndexHandler ColorSelected;

		/// <summary>
		/// Tab 0 selects, in each grid, the palette entry closest to the color; this also shows a
		/// nearby entry when a true color was set. Tab 1 fills the picker and every field from the
		/// color under updating, so none of their handlers write back.
		/// </summary>
		private void OnTabChanged(object sender,System.EventArgs e)
		{
			switch(this.tabControl.SelectedIndex)
			{
				case 0:
					this.standardPalette.ClearSelection();
					this.filePalette.ClearSelection();
					this.continuousPalette.ClearSelection();
					// FindNearestIndex runs once per grid; each call does the same full palette
					// scan.
					standardPalette.selectedIndex=FindNearestIndex(currentColor);
					filePalette.selectedIndex=FindNearestIndex(currentColor);
					continuousPalette.selectedIndex=FindNearestIndex(currentColor);
					break;
				case 1:
					updating=true;
					huePicker.SetColor(currentColor.SystemColor);
					this.numHue.Value=(decimal) huePicker.Hue;
					this.numSaturation.Value=(decimal)huePicker.Saturation;
					this.numLuminance.Value=(decimal) huePicker.Luminance;
					this.numAlpha.Value=(decimal) alpha;
					this.lblPreview.BackColor=huePicker.GetSelectedColor();
					this.lblRgb.Text=string.Format(StringLookup.StringTable.Get(936926),huePicker.GetSelectedColor().R.ToString(),huePicker.GetSelectedColor().G.ToString(),huePicker.GetSelectedColor().B.ToString());
					txtRed.Text=huePicker.GetSelectedColor().R.ToString();
					txtGreen.Text=huePicker.GetSelectedColor().G.ToString();
					txtBlue.Text=huePicker.GetSelectedColor().B.ToString();
					updating=false;
					break;
			}
		}

		/// <summary>
		/// Returns 0 when there is no palette. Otherwise it starts with index 6 and the distance to
		/// the palette's foreground color, then scans every entry and keeps the first one that is
		/// strictly closer. Example: foreground distance 10, entry 3 at 4, entry 7 at 2 gives 7. If
		/// no entry is closer than 10, the result stays 6.
		/// </summary>
		private short FindNearestIndex(VectorDraw.Professional.vdObjects.vdColor color)
		{
			if(color.Palette==null)
				return 0;
			double minDistance=0;
			short i=6;
			System.Drawing.Color target=color.AsSystemColor();
			minDistance=VectorDraw.Render.vdRender.ColorDistance(color.Palette.Forground,target);
			double dista=0;
			short index=i;
			for( i= 0; i< color.Palette.Count;i++)
			{
				dista=VectorDraw.Render.vdRender.ColorDistance(color.Palette[i].AsSystemColor (),target);
				if(dista<minDistance)
				{
					index=i;
					minDistance=dista;
				}
			}
			
			return index;
		}

		/// <summary>
		/// Handles each change of the blue text. Text that does not parse becomes -1, so only
		/// values from 0 through 255 go on. The picker is rebuilt with its own alpha, red and green
		/// plus the new blue, and the HSL fields are refreshed. Then red and green are read again
		/// from their boxes, and a box that does not parse keeps its old channel.
		/// </summary>
		private void OnBlueTextChanged(object sender,System.EventArgs e)
		{
			if(!updating)
			{
				int value=0;
				try
				{
					value=int.Parse(txtBlue.Text);
				}
				catch
				{
					value=-1;		
				}
				if(value>=0 && value<=255)
				{
					huePicker.SetColor(System.Drawing.Color.FromArgb(huePicker.GetSelectedColor().A,huePicker.GetSelectedColor().R,huePicker.GetSelectedColor().G,value));
					this.lblPreview.BackColor=huePicker.GetSelectedColor();
					// updating is not set, so these assignments can raise the hue, luminance and
					// saturation handlers, which push the same values back into the picker and
					// currentColor.
					this.numHue.Value=(decimal) huePicker.Hue;
					this.numLuminance.Value=(decimal) huePicker.Luminance;
					this.numSaturation.Value=(decimal)huePicker.Saturation;
					this.currentColor.Blue=(byte)value;
					try
					{
						this.currentColor.Red=byte.Parse(txtRed.Text);
					}
					catch{}
					try
					{
						this.currentColor.Green=byte.Parse(txtGreen.Text);
					}
					catch{}
				}
			}
		}


		/// <summary>
		/// Same flow as the blue handler, with green as the channel that changed.
		/// </summary>
		private void OnGreenTextChanged(object sender,System.EventArgs e)
		{
			if(!updating)
			{
				int value=0;
				try
				{
					value=int.Parse(txtGreen.Text);
				}
				catch
				{
					value=-1;		
				}
				if(value>=0 && value<=255)
				{
					huePicker.SetColor(System.Drawing.Color.FromArgb(huePicker.GetSelectedColor().A,huePicker.GetSelectedColor().R,value,huePicker.GetSelectedColor().B));
					this.lblPreview.BackColor=huePicker.GetSelectedColor();
					this.numHue.Value=(decimal) huePicker.Hue;
					this.numLuminance.Value=(decimal) huePicker.Luminance;
					this.numSaturation.Value=(decimal)huePicker.Saturation;
					this.currentColor.Green=(byte)value;
					try
					{
						this.currentColor.Red=byte.Parse(txtRed.Text);
					}
					catch{}
					try
					{
						this.currentColor.Blue=byte.Parse(txtBlue.Text);
					}
					catch{}
				}
			}
		}

		/// <summary>
		/// Same flow as the blue handler, with red as the channel that changed.
		/// </summary>
		private void OnRedTextChanged(object sender,System.EventArgs e)
		{
			if(!updating)
			{
				int value=0;
				try
				{
					value=int.Parse(txtRed.Text);
				}
				catch
				{
					value=-1;		
				}
				if(value>=0 && value<=255)
				{
					huePicker.SetColor(System.Drawing.Color.FromArgb(huePicker.GetSelectedColor().A,value,huePicker.GetSelectedColor().G,huePicker.GetSelectedColor().B));
					this.lblPreview.BackColor=huePicker.GetSelectedColor();
					this.numHue.Value=(decimal) huePicker.Hue;
					this.numLuminance.Value=(decimal) huePicker.Luminance;
					this.numSaturation.Value=(decimal)huePicker.Saturation;
					this.currentColor.Red=(byte)value;
					try
					{
						this.currentColor.Blue=byte.Parse(txtBlue.Text);
					}
					catch{}
					try
					{
						this.currentColor.Green=byte.Parse(txtGreen.Text);
					}
					catch{}
				}
			}
		}

		public VectorDraw.Professional.vdObjects.vdColor GetCurrentColor(){return this.currentColor;}
		/// <summary>
		/// Only replaces the field; the palettes, picker, text boxes and originalColor snapshot are
		/// not refreshed.
		/// </summary>
		public void SetCurrentColor(VectorDraw.Professional.vdObjects.vdColor color){currentColor=color;}
	}
}
