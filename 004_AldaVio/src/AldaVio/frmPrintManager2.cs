/*
 * Runs a page-setup dialog that edits a VectorDraw vdPrint object: paper, margins, orientation,
 * scale, print area and colour options, with a bitmap preview. PrinterToForm copies printer state
 * into the editors, and FormToPrinter parses the editors back into the printer; many control
 * handlers call FormToPrinter and then RefreshPreview. The IsPrinterToForm and mFireChangedEvent
 * flags stop handlers that PrinterToForm itself triggers from writing half-loaded values back, and
 * isShown keeps several handlers passive until the Shown event. Callers use the static Show, which
 * binds the printer through InitializeExtra before LoadDialog fills the form. Printer lengths are
 * hundredths of an inch, shown in mm or inches according to mplot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using VectorDraw.Geometry;
using VectorDraw.Professional.Dialogs;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using LUnits = VectorDraw.Geometry.LUnits;

namespace AldaVio
{
	public class frmPrintManager2 : XtraForm
	{
		/// <summary>
		/// Which region is printed: Extends makes FormToPrinter call PrintExtents, and Window
		/// leaves the printer's own window and enables the Properties button.
		/// </summary>
		public enum PrintArea
		{
			Extends,
			Window
		}

		public enum Orientation
		{
			Portrait,
			Landscape
		}

		/// <summary>
		/// Display unit for every length editor; the stored printer values stay in hundredths of an
		/// inch either way.
		/// </summary>
		public enum Plot
		{
			mm,
			inches
		}

		/// <summary>
		/// Backing store for Area, and read directly by PrinterToForm and FormToPrinter; the
		/// constructor starts it at Window.
		/// </summary>
		internal PrintArea currentArea;

		/// <summary>
		/// Stays false until the Shown event, so handlers fired while LoadDialog fills the controls
		/// skip unit conversion and printer updates.
		/// </summary>
		private bool isShown;

		/// <summary>
		/// Static, so every instance of the dialog shares it; a zero width or height turns off the
		/// matching clamp in the paper-size TextChanged handlers.
		/// </summary>
		private static Rectangle maximumPaperSize;

		private IContainer components;

		private DevExpress.XtraLayout.LayoutControl layoutControl1;

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;

		private DevExpress.XtraEditors.CheckEdit chkScaleToFit;

		private DevExpress.XtraEditors.SpinEdit spinScaleDenominator;

		private DevExpress.XtraEditors.SpinEdit spinScaleNumerator;

		private DevExpress.XtraEditors.SpinEdit spinPaperHeight;

		private DevExpress.XtraEditors.SpinEdit spinPaperWidth;

		private DevExpress.XtraEditors.CheckEdit chkUserDefined;

		private DevExpress.XtraEditors.ComboBoxEdit cmbPaperName;

		private DevExpress.XtraEditors.CheckEdit chkInches;

		private DevExpress.XtraEditors.CheckEdit chkMM;

		private DevExpress.XtraEditors.SimpleButton btnSwapWidthHeight;

		private DevExpress.XtraEditors.SpinEdit spinRightMargin;

		private DevExpress.XtraEditors.SpinEdit spinLeftMargin;

		private DevExpress.XtraEditors.SpinEdit spinBottomMargin;

		private DevExpress.XtraEditors.SpinEdit spinTopMargin;

		private System.Windows.Forms.PictureBox pctPreview;

		private DevExpress.XtraLayout.LayoutControlItem lciPreview;

		private DevExpress.XtraLayout.LayoutControlItem lciSwapWidthHeight;

		private DevExpress.XtraLayout.LayoutControlItem lciLeftMargin;

		private DevExpress.XtraLayout.LayoutControlItem lciRightMargin;

		private DevExpress.XtraLayout.LayoutControlItem lciBottomMargin;

		private DevExpress.XtraLayout.LayoutControlItem lciTopMargin;

		private DevExpress.XtraLayout.LayoutControlItem lciMM;

		private DevExpress.XtraLayout.LayoutControlItem lciInches;

		private DevExpress.XtraLayout.LayoutControlItem lciPaperName;

		private DevExpress.XtraLayout.LayoutControlItem lciUserDefined;

		private DevExpress.XtraLayout.LayoutControlItem lciPaperWidth;

		private DevExpress.XtraLayout.LayoutControlItem lciPaperHeight;

		private DevExpress.XtraLayout.SplitterItem splitterItem1;

		private DevExpress.XtraEditors.CheckEdit chkCenterOnPaper;

		private DevExpress.XtraEditors.CheckEdit chkFit;

		private DevExpress.XtraLayout.LayoutControlItem lciScaleToFit;

		private DevExpress.XtraLayout.LayoutControlItem lciScaleDenominator;

		private DevExpress.XtraLayout.LayoutControlItem lciScaleNumerator;

		private DevExpress.XtraEditors.CheckEdit chkLandscape;

		private DevExpress.XtraEditors.CheckEdit chkPortrait;

		private DevExpress.XtraLayout.LayoutControlGroup grpMargins;

		private DevExpress.XtraLayout.LayoutControlGroup grpOrientation;

		private DevExpress.XtraLayout.LayoutControlItem lciLandscape;

		private DevExpress.XtraLayout.LayoutControlItem lciPortrait;

		private DevExpress.XtraEditors.SimpleButton btnPenWidth;

		private DevExpress.XtraEditors.CheckEdit chkPlotApi;

		private DevExpress.XtraEditors.CheckEdit chkBlackWhite;

		private DevExpress.XtraLayout.LayoutControlGroup grpPaperSize;

		private DevExpress.XtraLayout.SimpleLabelItem lblPaperSizeUnits;

		private DevExpress.XtraLayout.LayoutControlItem lciBlackWhite;

		private DevExpress.XtraLayout.LayoutControlItem lciPlotApi;

		private DevExpress.XtraLayout.LayoutControlItem lciPenWidth;

		private DevExpress.XtraLayout.LayoutControlGroup grpPlotScale;

		private DevExpress.XtraEditors.SimpleButton btnProperties;

		private DevExpress.XtraEditors.SimpleButton btnCancel;

		private DevExpress.XtraEditors.SimpleButton btnPrinterSetup;

		private DevExpress.XtraEditors.SimpleButton btnPlot;

		private DevExpress.XtraEditors.SimpleButton btnPreview;

		private DevExpress.XtraEditors.CheckEdit chkLimits;

		private DevExpress.XtraEditors.CheckEdit chkExtents;

		private DevExpress.XtraLayout.LayoutControlGroup grpOptions;

		private DevExpress.XtraLayout.LayoutControlItem lciPreviewButton;

		private DevExpress.XtraLayout.LayoutControlItem lciPlot;

		private DevExpress.XtraLayout.LayoutControlItem lciPrinterSetup;

		private DevExpress.XtraLayout.LayoutControlItem lciCancel;

		private DevExpress.XtraLayout.LayoutControlGroup grpPlotOptions;

		private DevExpress.XtraLayout.LayoutControlItem lciExtents;

		private DevExpress.XtraLayout.LayoutControlItem lciLimits;

		private DevExpress.XtraLayout.LayoutControlItem lciProperties;

		private DevExpress.XtraLayout.LayoutControlItem lciCenterOnPaper;

		private DevExpress.XtraLayout.LayoutControlItem lciFit;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

		private DevExpress.XtraLayout.SimpleLabelItem lblScaleUnits;

		private DevExpress.XtraEditors.SpinEdit spinCopies;

		private DevExpress.XtraLayout.LayoutControlItem lciCopies;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

		private DevExpress.XtraEditors.CheckButton btnCentered;

		private DevExpress.XtraLayout.LayoutControlItem lciCentered;

		private DevExpress.XtraEditors.SimpleButton btnResetScale;

		private DevExpress.XtraLayout.LayoutControlItem lciResetScale;

		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

		/// <summary>
		/// The printer being edited. It is set by InitializeExtra, and nearly every method
		/// dereferences it, so it must be assigned before LoadDialog runs.
		/// </summary>
		public vdPrint mprinter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// While false, cmbPaperName_SelectedIndexChanged returns at once. It defaults to false and
		/// first becomes true partway through PrinterToForm, after the paper list has been rebuilt.
		/// </summary>
		public bool mFireChangedEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Orientation that FormToPrinter pushes to the printer's LandScape flag; it is kept in
		/// step with the radio buttons by PrinterToForm and chkLandscape_CheckedChanged.
		/// </summary>
		public Orientation morientation
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Passed to DrawToBitmap for the preview; it is the inverse of chkFit, so it is true when
		/// Center On Paper is the selected radio.
		/// </summary>
		public bool mPartial
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set;
		}

		public Plot mplot
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// When true, FormToPrinter asks the printer for a fitted scale and writes it into the
		/// scale editors instead of reading them.
		/// </summary>
		public bool mScaleToFit
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Only the size is kept: the setter rebuilds the rectangle at origin 0,0, discarding any X
		/// or Y passed in.
		/// </summary>
		public static Rectangle FormMaximumPaperSize
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return maximumPaperSize;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				maximumPaperSize = new Rectangle(0, 0, value.Width, value.Height);
			}
		}

		/// <summary>
		/// Set by RefreshPreview and cleared by the Paint handler, so the expensive bitmap is built
		/// once per change rather than on every repaint.
		/// </summary>
		public bool mNeedNewImage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// True for the duration of PrinterToForm; FormToPrinter checks it and does nothing,
		/// because the CheckedChanged events raised while loading would otherwise push partly
		/// filled editors into the printer.
		/// </summary>
		public bool IsPrinterToForm
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set;
		}

		/// <summary>
		/// Setting the area also checks the matching radio button and enables Properties only for
		/// the Window area, so the field and the UI cannot drift apart through this path.
		/// </summary>
		internal PrintArea Area
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return currentArea;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				currentArea = value;
				if (value == PrintArea.Extends)
				{
					chkExtents.Checked = true;
					btnProperties.Enabled = false;
				}
				else
				{
					chkLimits.Checked = true;
					btnProperties.Enabled = true;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public frmPrintManager2()
		{
			// Assigned before InitializeComponent so the field already holds Window if any
			// designer-set value raises a handler during construction.
			currentArea = PrintArea.Window;
			InitializeComponent();
			base.Icon = Program.MainWorkSpace.ProgramIcon;
		}

		/// <summary>
		/// Locks the manual numerator and denominator while fitting is on. Before the form is shown
		/// it only records the flag, which FormToPrinter reads later.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkScaleToFit_CheckedChanged(object sender, EventArgs e)
		{
			spinScaleDenominator.Enabled = !chkScaleToFit.Checked;
			spinScaleNumerator.Enabled = !chkScaleToFit.Checked;
			mScaleToFit = chkScaleToFit.Checked;
			if (isShown)
			{
				FormToPrinter();
				RefreshPreview();
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkLimits_CheckedChanged(object sender, EventArgs e)
		{
			btnProperties.Enabled = chkLimits.Checked;
		}

		/// <summary>
		/// Closes with DialogResult.Ignore rather than OK or Cancel, so the caller of Show can tell
		/// a request for window properties from a print or a cancel.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnProperties_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Ignore;
			base.Close();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void spinPaperHeight_EditValueChanged(object sender, EventArgs e)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnPreview_Click(object sender, EventArgs e)
		{
			UpdatePicture();
		}

		/// <summary>
		/// Public entry that pushes the editors to the printer and then schedules a new preview;
		/// the order matters, because the preview draws from printer state.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void UpdatePicture()
		{
			FormToPrinter();
			RefreshPreview();
		}

		/// <summary>
		/// The editors are pushed first so the printout uses what is on screen, then the dialog
		/// closes with OK.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnPlot_Click(object sender, EventArgs e)
		{
			FormToPrinter();
			mprinter.PrintOut();
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		/// <summary>
		/// Sequence matters: the current editor values go to the printer before the system setup
		/// dialog opens, and whatever that dialog changed is read back before the title and preview
		/// refresh.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnPrinterSetup_Click(object sender, EventArgs e)
		{
			FormToPrinter();
			mprinter.PrinterSetup();
			PrinterToForm();
			base.Text = "Page Setup - " + GlobalizedDictionary.Dictionary["Plotter"] + mprinter.PrinterName + " ";
			RefreshPreview();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Fills every editor from the printer. Writing to check boxes raises their CheckedChanged
		/// handlers, which is why IsPrinterToForm is raised for the whole method and
		/// mFireChangedEvent stays false while the paper list is rebuilt.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void PrinterToForm()
		{
			if (mprinter != null)
			{
				IsPrinterToForm = true;
				mFireChangedEvent = false;
				StringArray papers = mprinter.GetPapers();
				// An empty paper list leaves the combo and its current selection untouched.
				if (papers.Count > 0)
				{
					cmbPaperName.Properties.Items.Clear();
					string paper = mprinter.GetPaper();
					int selectedPaperIndex = 0;
					int paperIndex = 0;
					// Finds the printer's current paper by exact string match; if it appears twice
					// the last index wins, and if it is absent the index stays 0, the first paper.
					foreach (string item in papers)
					{
						cmbPaperName.Properties.Items.Add(item);
						if (paper == item)
						{
							selectedPaperIndex = paperIndex;
						}
						paperIndex++;
					}
					// A "User Defined" paper only ticks the check box, whose handler disables the
					// combo; the combo selection is left as it was.
					if (paper == "User Defined")
					{
						chkUserDefined.Checked = true;
					}
					else
					{
						if (selectedPaperIndex > cmbPaperName.Properties.Items.Count)
						{
							selectedPaperIndex = 0;
						}
						cmbPaperName.SelectedIndex = selectedPaperIndex;
					}
				}
				mFireChangedEvent = true;
				// A stored copy count of 0 is shown as 1.
				if (mprinter.Copies == 0)
				{
					spinCopies.EditValue = 1;
				}
				else
				{
					spinCopies.EditValue = mprinter.Copies;
				}
				// Conversion from hundredths of an inch: a margin of 39 shows as 39 × 25.4 / 100 =
				// 9.906 mm, or as 0.39 in the inch branch below.
				if (mplot == Plot.mm)
				{
					spinTopMargin.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.margins.Top * 25.4 / 100.0);
					spinBottomMargin.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.margins.Bottom * 25.4 / 100.0);
					spinLeftMargin.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.margins.Left * 25.4 / 100.0);
					spinRightMargin.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.margins.Right * 25.4 / 100.0);
					spinScaleNumerator.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Numerator);
					spinScaleDenominator.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Denumerator);
					spinPaperWidth.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Width * 25.4 / 100.0);
					spinPaperHeight.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Height * 25.4 / 100.0);
					chkMM.Checked = true;
					lciPreview.Text = string.Format("<b>mm Printable Area Of {0}X{1}</b>", (mprinter.PrintableAreaMM.Width / 100).ToString(), (mprinter.PrintableAreaMM.Height / 100).ToString());
				}
				else
				{
					spinTopMargin.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.margins.Top / 100.0);
					spinBottomMargin.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.margins.Bottom / 100.0);
					spinLeftMargin.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.margins.Left / 100.0);
					spinRightMargin.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.margins.Right / 100.0);
					spinScaleNumerator.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Numerator);
					// The inch branch shows the denominator multiplied by 25.4, and FormToPrinter
					// divides by 25.4 when reading it back; a stored 2 displays as 50.8.
					spinScaleDenominator.Text = InchesToMM(LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Denumerator));
					spinPaperWidth.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Width / 100.0);
					spinPaperHeight.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Height / 100.0);
					chkInches.Checked = true;
				}
				chkBlackWhite.Checked = mprinter.OutInBlackWhite;
				if (mprinter.LandScape)
				{
					chkLandscape.Checked = true;
					morientation = Orientation.Landscape;
				}
				else
				{
					chkPortrait.Checked = true;
					morientation = Orientation.Portrait;
				}
				if (currentArea == PrintArea.Extends)
				{
					chkExtents.Checked = true;
				}
				else
				{
					chkLimits.Checked = true;
				}
				if (mPartial)
				{
					chkCenterOnPaper.Checked = true;
				}
				else
				{
					chkFit.Checked = true;
				}
				if (mScaleToFit)
				{
					chkScaleToFit.Checked = true;
				}
				else
				{
					chkScaleToFit.Checked = false;
				}
				// Called by hand because index changes above happened while mFireChangedEvent was
				// false; this fills the paper width, height and printable-area label for the
				// selected paper.
				cmbPaperName_SelectedIndexChanged(null, null);
				IsPrinterToForm = false;
			}
		}

		/// <summary>
		/// Parses the editors into the printer in a fixed order: orientation, copies, paper,
		/// margins, colour, area, property update, then scale. Any editor that fails to parse falls
		/// back to a default or, for the scale, leaves the printer's value unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FormToPrinter()
		{
			if (mprinter != null && !IsPrinterToForm)
			{
				if (morientation == Orientation.Landscape)
				{
					mprinter.LandScape = true;
				}
				else
				{
					mprinter.LandScape = false;
				}
				bool flag = false;
				if (!string.IsNullOrEmpty(spinCopies.Text))
				{
					mprinter.Copies = short.Parse(spinCopies.EditValue.ToString());
				}
				// A disabled combo means User Defined is on, so the size comes from the width and
				// height editors instead of a paper name.
				if (!cmbPaperName.Enabled)
				{
					int paperWidth = 0;
					int paperHeight = 0;
					try
					{
						// 100 / 25.4, turning millimetres into hundredths of an inch; 210 mm gives
						// 826.77, plus 0.5 is 827.27, which Convert.ToInt32 rounds to 827.
						double hundredthsPerUnit = 3.937007874015748;
						if (mplot == Plot.inches)
						{
							hundredthsPerUnit = 100.0;
						}
						paperWidth = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(spinPaperWidth.Text) * hundredthsPerUnit + 0.5);
					}
					catch
					{
						// On a parse failure the raw number 210 is stored, in the same hundredths
						// units as the converted value.
						paperWidth = 210;
					}
					try
					{
						double hundredthsPerUnit = 3.937007874015748;
						if (mplot == Plot.inches)
						{
							hundredthsPerUnit = 100.0;
						}
						paperHeight = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(spinPaperHeight.Text) * hundredthsPerUnit + 0.5);
					}
					catch
					{
						paperHeight = 297;
					}
					mprinter.paperSize = new Rectangle(0, 0, paperWidth, paperHeight);
					flag = true;
				}
				// Only when no custom size was set is the paper chosen by name; an empty or null
				// selection leaves the printer's paper as it is.
				if (!flag)
				{
					string text = (string)cmbPaperName.SelectedItem;
					if (text != null && text != "")
					{
						mprinter.SelectPaper(text);
					}
				}
				Update();
				MARGINS margins = new MARGINS();
				try
				{
					double hundredthsPerUnit = 3.937007874015748;
					if (mplot == Plot.inches)
					{
						hundredthsPerUnit = 100.0;
					}
					// Margins add 0.49 before rounding: 10 mm gives 39.37 + 0.49 = 39.86, stored
					// as 40. An unreadable margin becomes 0.
					margins.Left = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(spinLeftMargin.Text) * hundredthsPerUnit + 0.49);
				}
				catch
				{
					margins.Left = 0;
				}
				try
				{
					double hundredthsPerUnit = 3.937007874015748;
					if (mplot == Plot.inches)
					{
						hundredthsPerUnit = 100.0;
					}
					margins.Right = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(spinRightMargin.Text) * hundredthsPerUnit + 0.49);
				}
				catch
				{
					margins.Right = 0;
				}
				try
				{
					double hundredthsPerUnit = 3.937007874015748;
					if (mplot == Plot.inches)
					{
						hundredthsPerUnit = 100.0;
					}
					margins.Top = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(spinTopMargin.Text) * hundredthsPerUnit + 0.49);
				}
				catch
				{
					margins.Top = 0;
				}
				try
				{
					double hundredthsPerUnit = 3.937007874015748;
					if (mplot == Plot.inches)
					{
						hundredthsPerUnit = 100.0;
					}
					margins.Bottom = Convert.ToInt32(LUnits.DefaultTypeConverter.LengthFromString(spinBottomMargin.Text) * hundredthsPerUnit + 0.49);
				}
				catch
				{
					margins.Bottom = 0;
				}
				mprinter.margins = margins;
				if (chkBlackWhite.Checked)
				{
					mprinter.OutInBlackWhite = true;
				}
				else
				{
					mprinter.OutInBlackWhite = false;
				}
				// Extents are applied before UpdatePrinterFromProperties so the fit scale computed
				// below measures the chosen area.
				if (currentArea == PrintArea.Extends)
				{
					mprinter.PrintExtents();
				}
				mprinter.UpdatePrinterFromProperties();
				if (mScaleToFit)
				{
					// After fitting, the computed scale is written back so the disabled editors
					// show it; the denominator is multiplied by 25.4 in the inch branch, matching
					// PrinterToForm.
					mprinter.PrintScaleToFit();
					spinScaleNumerator.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Numerator);
					if (mplot == Plot.mm)
					{
						spinScaleDenominator.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Denumerator);
					}
					else
					{
						spinScaleDenominator.Text = InchesToMM(LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Denumerator));
					}
				}
				else
				{
					// An unreadable numerator or denominator is ignored and the printer keeps its
					// previous value.
					try
					{
						mprinter.PrintScale.Numerator = LUnits.DefaultTypeConverter.LengthFromString(spinScaleNumerator.Text);
					}
					catch
					{
					}
					try
					{
						if (mplot == Plot.mm)
						{
							mprinter.PrintScale.Denumerator = LUnits.DefaultTypeConverter.LengthFromString(spinScaleDenominator.Text);
						}
						else
						{
							// In inch mode the displayed denominator is divided by 25.4 before
							// storing, the inverse of the InchesToMM used for display.
							mprinter.PrintScale.Denumerator = LUnits.DefaultTypeConverter.LengthFromString(MMToInches(spinScaleDenominator.Text));
						}
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Divides a parsed length by 25.4 and formats it, so "25.4" becomes "1" in the converter's
		/// format. Unparsable text yields "0.00"; a null argument throws before the try is reached.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string MMToInches(string value)
		{
			string result = value.Clone() as string;
			try
			{
				double length = LUnits.DefaultTypeConverter.LengthFromString(result) / 25.4;
				return LUnits.DefaultTypeConverter.FormatLength(length);
			}
			catch
			{
				return "0.00";
			}
		}

		/// <summary>
		/// The reverse of MMToInches: multiplies a parsed length by 25.4, with the same "0.00"
		/// result for unparsable text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string InchesToMM(string value)
		{
			string result = value.Clone() as string;
			try
			{
				double length = LUnits.DefaultTypeConverter.LengthFromString(result) * 25.4;
				return LUnits.DefaultTypeConverter.FormatLength(length);
			}
			catch
			{
				return "0.00";
			}
		}

		/// <summary>
		/// Only marks the bitmap as stale and invalidates the picture box; the drawing itself
		/// happens in pctPreview_Paint. While the form is hidden, the flag stays set for the first
		/// paint.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RefreshPreview()
		{
			mNeedNewImage = true;
			if (base.Visible && mprinter != null)
			{
				pctPreview.Invalidate();
			}
		}

		/// <summary>
		/// chkMM and chkInches share radio group 0 and only chkMM has a handler, so switching to
		/// inches runs the else branch when chkMM becomes unchecked.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkMM_CheckedChanged(object sender, EventArgs e)
		{
			if (chkMM.Checked)
			{
				mplot = Plot.mm;
				lblPaperSizeUnits.Text = GlobalizedDictionary.Dictionary["Margins(mm)"];
				lblScaleUnits.Text = GlobalizedDictionary.Dictionary["PaperSize(mm)"];
				// Before the form is shown, the editors already hold values in the unit
				// PrinterToForm chose, so converting them again would scale them twice; only the
				// unit and labels are updated.
				if (!isShown)
				{
					return;
				}
				// Margins are converted from their current text (inches times 25.4), while paper
				// size and the scale denominator are re-read from the printer.
				spinTopMargin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(spinTopMargin.Text) * 25.4);
				spinBottomMargin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(spinBottomMargin.Text) * 25.4);
				spinLeftMargin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(spinLeftMargin.Text) * 25.4);
				spinRightMargin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(spinRightMargin.Text) * 25.4);
				spinScaleDenominator.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Denumerator);
				spinPaperWidth.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Width * 25.4 / 100.0);
				spinPaperHeight.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Height * 25.4 / 100.0);
			}
			else
			{
				mplot = Plot.inches;
				lblPaperSizeUnits.Text = GlobalizedDictionary.Dictionary["Margins(inch)"];
				lblScaleUnits.Text = GlobalizedDictionary.Dictionary["PaperSize(inch)"];
				if (!isShown)
				{
					return;
				}
				spinTopMargin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(spinTopMargin.Text) / 25.4);
				spinBottomMargin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(spinBottomMargin.Text) / 25.4);
				spinLeftMargin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(spinLeftMargin.Text) / 25.4);
				spinRightMargin.Text = LUnits.DefaultTypeConverter.FormatLength(LUnits.DefaultTypeConverter.LengthFromString(spinRightMargin.Text) / 25.4);
				spinScaleDenominator.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Denumerator * 25.4);
				spinPaperWidth.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Width / 100.0);
				spinPaperHeight.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Height / 100.0);
			}
			// Refreshes the paper size and printable-area label in the new unit, then pushes the
			// converted values to the printer.
			cmbPaperName_SelectedIndexChanged(null, null);
			FormToPrinter();
			RefreshPreview();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmPrintManager2_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Renders only when the bitmap is stale, at the paint surface's vertical DPI and the box's
		/// display rectangle. Clearing the flag matters because assigning Image makes the picture
		/// box repaint, and that second paint must not render again.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void pctPreview_Paint(object sender, PaintEventArgs e)
		{
			if (mprinter != null && mNeedNewImage)
			{
				base.Cursor = Cursors.WaitCursor;
				try
				{
					// A failed render is swallowed; the previous image stays, and the flag is
					// still cleared so failures do not retry on every paint.
					pctPreview.Image = mprinter.DrawToBitmap(e.Graphics.DpiY, pctPreview.DisplayRectangle, mPartial);
				}
				catch
				{
				}
				base.Cursor = Cursors.Default;
				mNeedNewImage = false;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			RefreshPreview();
			// The Paint handler is attached here rather than in InitializeComponent, after the
			// first RefreshPreview has set the stale flag.
			pctPreview.Paint += pctPreview_Paint;
		}

		/// <summary>
		/// chkExtents and chkLimits share radio group 2, so this runs for either choice; the Area
		/// setter then syncs the Properties button.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkExtents_CheckedChanged(object sender, EventArgs e)
		{
			if (isShown)
			{
				if (chkExtents.Checked)
				{
					Area = PrintArea.Extends;
				}
				else
				{
					Area = PrintArea.Window;
				}
				FormToPrinter();
				RefreshPreview();
			}
		}

		/// <summary>
		/// No isShown guard here: when PrinterToForm sets orientation, FormToPrinter returns at
		/// once because IsPrinterToForm is true, and only the preview flag is set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkLandscape_CheckedChanged(object sender, EventArgs e)
		{
			if (chkLandscape.Checked)
			{
				morientation = Orientation.Landscape;
			}
			else
			{
				morientation = Orientation.Portrait;
			}
			FormToPrinter();
			RefreshPreview();
		}

		/// <summary>
		/// chkCenterOnPaper shares radio group 3 and has no handler of its own, so selecting it
		/// unchecks chkFit and lands here with mPartial true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkFit_CheckedChanged(object sender, EventArgs e)
		{
			mPartial = !chkFit.Checked;
			if (isShown)
			{
				FormToPrinter();
				RefreshPreview();
			}
		}

		/// <summary>
		/// Creates, binds and fills a dialog in that order, then shows it modally through
		/// VectorDraw's helper against the printer's document; the result is OK after a print,
		/// Cancel, or Ignore for Properties.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static DialogResult Show(vdPrint printer)
		{
			frmPrintManager2 frmPrintManager = new frmPrintManager2();
			frmPrintManager.InitializeExtra(printer);
			frmPrintManager.LoadDialog();
			return VdrawDialogs.ShowDialog(frmPrintManager, printer.Document, printer.Document.ActionControl);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InitializeExtra(vdPrint printer)
		{
			mprinter = printer;
			DoubleArray doubleArray = new DoubleArray(mprinter.Penwidth.Count);
		}

		/// <summary>
		/// An empty denominator editor is seeded from the printer first; PrinterToForm then
		/// overwrites every editor, and the later calls apply the User Defined enable states.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void LoadDialog()
		{
			if (spinScaleDenominator.Text == "")
			{
				spinScaleDenominator.Text = LUnits.DefaultTypeConverter.FormatLength(mprinter.PrintScale.Denumerator);
			}
			PrinterToForm();
			RefreshPreview();
			base.Text = "Page Setup - " + GlobalizedDictionary.Dictionary["Plotter"] + mprinter.PrinterName + " ";
			btnPlot.Text = GlobalizedDictionary.Dictionary["Plot"];
			btnPrinterSetup.Visible = true;
			chkUserDefined_CheckedChanged(null, null);
			chkExtents_CheckedChanged(null, null);
		}

		/// <summary>
		/// Applies the chosen paper, refreshes the preview, then shows the paper size converted
		/// from hundredths of an inch. In mm mode it also records the printable area as the shared
		/// maximum used by the size clamps.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cmbPaperName_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Returns until PrinterToForm enables events, so the SelectedIndex changes made while
			// filling the combo do not each select a paper.
			if (!mFireChangedEvent)
			{
				return;
			}
			string text = (string)cmbPaperName.SelectedItem;
			if (text != null && text != "")
			{
				mprinter.SelectPaper(text);
			}
			UpdatePicture();
			if (mplot == Plot.mm)
			{
				spinPaperWidth.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Width * 25.4 / 100.0);
				spinPaperHeight.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Height * 25.4 / 100.0);
				lciPreview.Text = string.Format("<b>mm Printable Area Of {0}X{1} </b>", (mprinter.PrintableAreaMM.Width / 100).ToString(), (mprinter.PrintableAreaMM.Height / 100).ToString());
				FormMaximumPaperSize = new Rectangle(0, 0, mprinter.PrintableAreaMM.Width, mprinter.PrintableAreaMM.Height);
			}
			else
			{
				spinPaperWidth.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Width / 100.0);
				spinPaperHeight.Text = LUnits.DefaultTypeConverter.FormatLength((double)mprinter.paperSize.Height / 100.0);
				lciPreview.Text = string.Format("<b>mm Printable Area Of {0}X{1} </b>", MMToInches((mprinter.PrintableAreaMM.Width / 100).ToString()), MMToInches((mprinter.PrintableAreaMM.Height / 100).ToString()));
			}
		}

		/// <summary>
		/// The preview is scheduled before isShown turns true, so from here on the guarded handlers
		/// convert units and push changes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void frmPrintManager2_Shown(object sender, EventArgs e)
		{
			RefreshPreview();
			isShown = true;
		}

		/// <summary>
		/// The printer swaps its own dimensions; PrinterToForm then reloads every editor so they
		/// show the swapped values.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnSwapWidthHeight_Click(object sender, EventArgs e)
		{
			mprinter.UpsideDown();
			PrinterToForm();
			RefreshPreview();
		}

		/// <summary>
		/// Margins are zeroed and pushed first so centring starts from a blank margin set;
		/// PrinterToForm then shows whatever margins the printer holds after centring.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnCenterOnPaper_Click(object sender, EventArgs e)
		{
			spinTopMargin.Text = "0";
			spinBottomMargin.Text = "0";
			spinLeftMargin.Text = "0";
			spinRightMargin.Text = "0";
			FormToPrinter();
			mprinter.CenterDrawingToPaper();
			PrinterToForm();
			RefreshPreview();
		}

		/// <summary>
		/// The pen dialog edits the printer directly; the editors are pushed again afterwards so
		/// the preview reflects both.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnPenWidth_Click(object sender, EventArgs e)
		{
			frmPenAsigment.Show(mprinter, this);
			FormToPrinter();
			RefreshPreview();
		}

		/// <summary>
		/// Clamps a typed width: the text is converted to hundredths of an inch (truncated after
		/// adding 0.5) and, if it exceeds the stored maximum, replaced by that maximum read as
		/// hundredths of an inch. Parse failures are ignored.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void spinPaperWidth_TextChanged(object sender, EventArgs e)
		{
			if (maximumPaperSize.Width != 0)
			{
				try
				{
					double hundredthsPerUnit = 3.937007874015748;
					if (mplot == Plot.inches)
					{
						hundredthsPerUnit = 100.0;
					}
					int paperWidth = (int)(LUnits.DefaultTypeConverter.LengthFromString(spinPaperWidth.Text) * hundredthsPerUnit + 0.5);
					if (mplot == Plot.inches)
					{
						if (paperWidth > maximumPaperSize.Width)
						{
							spinPaperWidth.Text = ((double)maximumPaperSize.Width / 100.0).ToString();
						}
					}
					else if (paperWidth > maximumPaperSize.Width)
					{
						spinPaperWidth.Text = ((double)maximumPaperSize.Width * 25.4 / 100.0).ToString();
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Same clamp as the width handler, applied to the height against the stored maximum
		/// height.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void spinPaperHeight_TextChanged(object sender, EventArgs e)
		{
			if (maximumPaperSize.Height != 0)
			{
				try
				{
					double hundredthsPerUnit = 3.937007874015748;
					if (mplot == Plot.inches)
					{
						hundredthsPerUnit = 100.0;
					}
					int paperHeight = (int)(LUnits.DefaultTypeConverter.LengthFromString(spinPaperHeight.Text) * hundredthsPerUnit + 0.5);
					if (mplot == Plot.inches)
					{
						if (paperHeight > maximumPaperSize.Height)
						{
							spinPaperHeight.Text = ((double)maximumPaperSize.Height / 100.0).ToString();
						}
					}
					else if (paperHeight > maximumPaperSize.Height)
					{
						spinPaperHeight.Text = ((double)maximumPaperSize.Height * 25.4 / 100.0).ToString();
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Exactly one source of paper size is editable: the combo when unchecked, the width and
		/// height editors when checked; FormToPrinter reads the combo's Enabled state to decide
		/// which applies.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkUserDefined_CheckedChanged(object sender, EventArgs e)
		{
			cmbPaperName.Enabled = !chkUserDefined.Checked;
			spinPaperWidth.Enabled = chkUserDefined.Checked;
			spinPaperHeight.Enabled = chkUserDefined.Checked;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkBlackWhite_CheckedChanged(object sender, EventArgs e)
		{
			mprinter.OutInBlackWhite = chkBlackWhite.Checked;
			FormToPrinter();
			RefreshPreview();
		}

		/// <summary>
		/// The check box is inverted: ticking "Plot Using Plotting API" sets PrintAsAPIWhenPossible
		/// to false.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void chkPlotApi_CheckedChanged(object sender, EventArgs e)
		{
			mprinter.PrintAsAPIWhenPossible = !chkPlotApi.Checked;
			FormToPrinter();
			RefreshPreview();
		}

		/// <summary>
		/// Reads the radio button, not mplot. Setting it updates mplot and both radios, and the
		/// chkMM change runs its handler, which converts the editor values if the form is already
		/// shown.
		/// </summary>
		public bool IsMM
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return chkMM.Checked;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				if (value)
				{
					mplot = Plot.mm;
				}
				else
				{
					mplot = Plot.inches;
				}
				chkMM.Checked = value;
				chkInches.Checked = !value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnCentered_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Toggles between centred and fixed margins. While checked, bottom and right margins are
		/// locked because centring decides them; margins are zeroed and pushed before centring,
		/// then reloaded from the printer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnCentered_CheckedChanged(object sender, EventArgs e)
		{
			spinTopMargin.Text = "0";
			spinBottomMargin.Text = "0";
			spinLeftMargin.Text = "0";
			spinRightMargin.Text = "0";
			if (btnCentered.Checked)
			{
				btnCentered.Text = "Fixed";
			}
			else
			{
				btnCentered.Text = "Centered";
			}
			spinBottomMargin.Enabled = !btnCentered.Checked;
			spinRightMargin.Enabled = !btnCentered.Checked;
			FormToPrinter();
			if (btnCentered.Checked)
			{
				mprinter.CenterDrawingToPaper();
			}
			PrinterToForm();
			RefreshPreview();
		}

		/// <summary>
		/// Sets a 1:1 scale. With Scale To Fit checked, FormToPrinter recomputes the fitted scale
		/// and overwrites these ones.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnResetScale_Click(object sender, EventArgs e)
		{
			spinScaleNumerator.Text = "1";
			spinScaleDenominator.Text = "1";
			FormToPrinter();
			RefreshPreview();
		}

		/// <summary>
		/// Disposes the designer container's components only when called from Dispose, not from a
		/// finalizer, then defers to the base form.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the DevExpress layout: a preview picture box on the left and grouped editors on
		/// the right. Radio group indexes pair the choices: 0 for units, 1 for orientation, 2 for
		/// extents or limits, 3 for fit or centre; pctPreview's Paint handler is not wired here.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			btnResetScale = new DevExpress.XtraEditors.SimpleButton();
			btnCentered = new DevExpress.XtraEditors.CheckButton();
			spinCopies = new DevExpress.XtraEditors.SpinEdit();
			btnProperties = new DevExpress.XtraEditors.SimpleButton();
			btnCancel = new DevExpress.XtraEditors.SimpleButton();
			btnPrinterSetup = new DevExpress.XtraEditors.SimpleButton();
			btnPlot = new DevExpress.XtraEditors.SimpleButton();
			btnPreview = new DevExpress.XtraEditors.SimpleButton();
			chkLimits = new DevExpress.XtraEditors.CheckEdit();
			chkExtents = new DevExpress.XtraEditors.CheckEdit();
			btnPenWidth = new DevExpress.XtraEditors.SimpleButton();
			chkPlotApi = new DevExpress.XtraEditors.CheckEdit();
			chkBlackWhite = new DevExpress.XtraEditors.CheckEdit();
			chkLandscape = new DevExpress.XtraEditors.CheckEdit();
			chkPortrait = new DevExpress.XtraEditors.CheckEdit();
			chkCenterOnPaper = new DevExpress.XtraEditors.CheckEdit();
			chkFit = new DevExpress.XtraEditors.CheckEdit();
			chkScaleToFit = new DevExpress.XtraEditors.CheckEdit();
			spinScaleDenominator = new DevExpress.XtraEditors.SpinEdit();
			spinScaleNumerator = new DevExpress.XtraEditors.SpinEdit();
			spinPaperHeight = new DevExpress.XtraEditors.SpinEdit();
			chkUserDefined = new DevExpress.XtraEditors.CheckEdit();
			cmbPaperName = new DevExpress.XtraEditors.ComboBoxEdit();
			chkInches = new DevExpress.XtraEditors.CheckEdit();
			btnSwapWidthHeight = new DevExpress.XtraEditors.SimpleButton();
			spinPaperWidth = new DevExpress.XtraEditors.SpinEdit();
			spinRightMargin = new DevExpress.XtraEditors.SpinEdit();
			spinLeftMargin = new DevExpress.XtraEditors.SpinEdit();
			chkMM = new DevExpress.XtraEditors.CheckEdit();
			spinBottomMargin = new DevExpress.XtraEditors.SpinEdit();
			spinTopMargin = new DevExpress.XtraEditors.SpinEdit();
			pctPreview = new System.Windows.Forms.PictureBox();
			layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
			lciPreview = new DevExpress.XtraLayout.LayoutControlItem();
			splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			grpMargins = new DevExpress.XtraLayout.LayoutControlGroup();
			lciMM = new DevExpress.XtraLayout.LayoutControlItem();
			lciBottomMargin = new DevExpress.XtraLayout.LayoutControlItem();
			lciInches = new DevExpress.XtraLayout.LayoutControlItem();
			lciRightMargin = new DevExpress.XtraLayout.LayoutControlItem();
			lciLeftMargin = new DevExpress.XtraLayout.LayoutControlItem();
			lciTopMargin = new DevExpress.XtraLayout.LayoutControlItem();
			lciSwapWidthHeight = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			lciCentered = new DevExpress.XtraLayout.LayoutControlItem();
			grpOrientation = new DevExpress.XtraLayout.LayoutControlGroup();
			lciLandscape = new DevExpress.XtraLayout.LayoutControlItem();
			lciPortrait = new DevExpress.XtraLayout.LayoutControlItem();
			grpPaperSize = new DevExpress.XtraLayout.LayoutControlGroup();
			lciPaperName = new DevExpress.XtraLayout.LayoutControlItem();
			lciPaperWidth = new DevExpress.XtraLayout.LayoutControlItem();
			lciPaperHeight = new DevExpress.XtraLayout.LayoutControlItem();
			lciUserDefined = new DevExpress.XtraLayout.LayoutControlItem();
			lblPaperSizeUnits = new DevExpress.XtraLayout.SimpleLabelItem();
			grpPlotScale = new DevExpress.XtraLayout.LayoutControlGroup();
			lciScaleToFit = new DevExpress.XtraLayout.LayoutControlItem();
			lciScaleDenominator = new DevExpress.XtraLayout.LayoutControlItem();
			lciScaleNumerator = new DevExpress.XtraLayout.LayoutControlItem();
			lblScaleUnits = new DevExpress.XtraLayout.SimpleLabelItem();
			emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			lciResetScale = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			grpOptions = new DevExpress.XtraLayout.LayoutControlGroup();
			lciBlackWhite = new DevExpress.XtraLayout.LayoutControlItem();
			lciPlotApi = new DevExpress.XtraLayout.LayoutControlItem();
			lciPenWidth = new DevExpress.XtraLayout.LayoutControlItem();
			lciCopies = new DevExpress.XtraLayout.LayoutControlItem();
			lciPreviewButton = new DevExpress.XtraLayout.LayoutControlItem();
			lciPlot = new DevExpress.XtraLayout.LayoutControlItem();
			lciPrinterSetup = new DevExpress.XtraLayout.LayoutControlItem();
			lciCancel = new DevExpress.XtraLayout.LayoutControlItem();
			grpPlotOptions = new DevExpress.XtraLayout.LayoutControlGroup();
			lciExtents = new DevExpress.XtraLayout.LayoutControlItem();
			lciLimits = new DevExpress.XtraLayout.LayoutControlItem();
			lciProperties = new DevExpress.XtraLayout.LayoutControlItem();
			lciCenterOnPaper = new DevExpress.XtraLayout.LayoutControlItem();
			lciFit = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)spinCopies.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkLimits.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkExtents.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkPlotApi.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkBlackWhite.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkLandscape.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkPortrait.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkCenterOnPaper.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkFit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkScaleToFit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinScaleDenominator.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinScaleNumerator.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinPaperHeight.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkUserDefined.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmbPaperName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkInches.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinPaperWidth.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinRightMargin.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinLeftMargin.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkMM.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinBottomMargin.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)spinTopMargin.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)pctPreview).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroupRoot).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPreview).BeginInit();
			((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpMargins).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciMM).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciBottomMargin).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciInches).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciRightMargin).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciLeftMargin).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciTopMargin).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciSwapWidthHeight).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciCentered).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpOrientation).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciLandscape).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPortrait).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpPaperSize).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPaperName).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPaperWidth).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPaperHeight).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciUserDefined).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblPaperSizeUnits).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpPlotScale).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciScaleToFit).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciScaleDenominator).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciScaleNumerator).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblScaleUnits).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciResetScale).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpOptions).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciBlackWhite).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPlotApi).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPenWidth).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciCopies).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPreviewButton).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPlot).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciPrinterSetup).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciCancel).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpPlotOptions).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciExtents).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciLimits).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciCenterOnPaper).BeginInit();
			((System.ComponentModel.ISupportInitialize)lciFit).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			SuspendLayout();
			layoutControl1.Controls.Add(btnResetScale);
			layoutControl1.Controls.Add(btnCentered);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)spinCopies);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)btnProperties);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)btnCancel);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)btnPrinterSetup);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)btnPlot);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)btnPreview);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkLimits);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkExtents);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)btnPenWidth);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkPlotApi);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkBlackWhite);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkLandscape);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkPortrait);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkCenterOnPaper);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkFit);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkScaleToFit);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)spinScaleDenominator);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)spinScaleNumerator);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)spinPaperHeight);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkUserDefined);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)cmbPaperName);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkInches);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)btnSwapWidthHeight);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)spinPaperWidth);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)spinRightMargin);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)spinLeftMargin);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)chkMM);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)spinBottomMargin);
			layoutControl1.Controls.Add((System.Windows.Forms.Control)spinTopMargin);
			layoutControl1.Controls.Add(pctPreview);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = layoutControlGroupRoot;
			layoutControl1.Size = new Size(786, 568);
			layoutControl1.TabIndex = 0;
			layoutControl1.Text = "layoutControl1";
			btnResetScale.Location = new Point(738, 343);
			btnResetScale.Name = "simpleButton1";
			btnResetScale.Size = new Size(31, 22);
			btnResetScale.StyleController = layoutControl1;
			btnResetScale.TabIndex = 36;
			btnResetScale.Text = "*";
			btnResetScale.Click += btnResetScale_Click;
			btnCentered.Location = new Point(521, 108);
			btnCentered.Name = "checkButton1";
			btnCentered.Size = new Size(122, 22);
			btnCentered.StyleController = layoutControl1;
			btnCentered.TabIndex = 35;
			btnCentered.Text = "Centered";
			btnCentered.Click += btnCentered_Click;
			btnCentered.CheckedChanged += btnCentered_CheckedChanged;
			spinCopies.EditValue = new decimal(new int[4]);
			spinCopies.Location = new Point(696, 425);
			spinCopies.Name = "spinEdit7";
			spinCopies.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinCopies.Properties.MaxValue = new decimal(new int[4]
			{
				65000,
				0,
				0,
				0
			});
			spinCopies.Size = new Size(73, 20);
			spinCopies.StyleController = layoutControl1;
			spinCopies.TabIndex = 34;
			btnProperties.Location = new Point(679, 479);
			btnProperties.Name = "simpleButton5";
			btnProperties.Size = new Size(90, 22);
			btnProperties.StyleController = layoutControl1;
			btnProperties.TabIndex = 33;
			btnProperties.Text = "Properties";
			btnProperties.Click += btnProperties_Click;
			btnCancel.Location = new Point(728, 534);
			btnCancel.Name = "simpleButton4";
			btnCancel.Size = new Size(46, 22);
			btnCancel.StyleController = layoutControl1;
			btnCancel.TabIndex = 32;
			btnCancel.Text = "Cancel";
			btnCancel.Click += btnCancel_Click;
			btnPrinterSetup.Location = new Point(647, 534);
			btnPrinterSetup.Name = "simpleButton3";
			btnPrinterSetup.Size = new Size(77, 22);
			btnPrinterSetup.StyleController = layoutControl1;
			btnPrinterSetup.TabIndex = 31;
			btnPrinterSetup.Text = "Printer Setup";
			btnPrinterSetup.Click += btnPrinterSetup_Click;
			btnPlot.Location = new Point(580, 534);
			btnPlot.Name = "simpleButton2";
			btnPlot.Size = new Size(63, 22);
			btnPlot.StyleController = layoutControl1;
			btnPlot.TabIndex = 30;
			btnPlot.Text = "Save";
			btnPlot.Click += btnPlot_Click;
			btnPreview.Location = new Point(487, 534);
			btnPreview.Name = "simpleButton1";
			btnPreview.Size = new Size(89, 22);
			btnPreview.StyleController = layoutControl1;
			btnPreview.TabIndex = 29;
			btnPreview.Text = "Preview >>>>";
			btnPreview.Click += btnPreview_Click;
			chkLimits.Location = new Point(609, 479);
			chkLimits.Name = "checkEdit2";
			chkLimits.Properties.Caption = "Limits";
			chkLimits.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkLimits.Properties.RadioGroupIndex = 2;
			chkLimits.Size = new Size(66, 19);
			chkLimits.StyleController = layoutControl1;
			chkLimits.TabIndex = 28;
			chkLimits.TabStop = false;
			chkLimits.CheckedChanged += chkLimits_CheckedChanged;
			chkExtents.Location = new Point(521, 479);
			chkExtents.Name = "checkEdit3";
			chkExtents.Properties.Caption = "Extensions";
			chkExtents.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkExtents.Properties.RadioGroupIndex = 2;
			chkExtents.Size = new Size(84, 19);
			chkExtents.StyleController = layoutControl1;
			chkExtents.TabIndex = 27;
			chkExtents.TabStop = false;
			chkExtents.CheckedChanged += chkExtents_CheckedChanged;
			btnPenWidth.Location = new Point(640, 399);
			btnPenWidth.Name = "simpleButton3";
			btnPenWidth.Size = new Size(129, 22);
			btnPenWidth.StyleController = layoutControl1;
			btnPenWidth.TabIndex = 26;
			btnPenWidth.Text = "Configure Pen Width";
			btnPenWidth.Click += btnPenWidth_Click;
			chkPlotApi.Location = new Point(521, 425);
			chkPlotApi.Name = "checkEdit8";
			chkPlotApi.Properties.Caption = "Plot Using Plotting API";
			chkPlotApi.Size = new Size(116, 19);
			chkPlotApi.StyleController = layoutControl1;
			chkPlotApi.TabIndex = 25;
			chkPlotApi.CheckedChanged += chkPlotApi_CheckedChanged;
			chkBlackWhite.Location = new Point(521, 399);
			chkBlackWhite.Name = "checkEdit7";
			chkBlackWhite.Properties.Caption = "Output In Black And White";
			chkBlackWhite.Size = new Size(115, 19);
			chkBlackWhite.StyleController = layoutControl1;
			chkBlackWhite.TabIndex = 24;
			chkBlackWhite.CheckedChanged += chkBlackWhite_CheckedChanged;
			chkLandscape.Location = new Point(644, 164);
			chkLandscape.Name = "chkLandscape";
			chkLandscape.Properties.Caption = "Landscape";
			chkLandscape.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkLandscape.Properties.RadioGroupIndex = 1;
			chkLandscape.Size = new Size(125, 19);
			chkLandscape.StyleController = layoutControl1;
			chkLandscape.TabIndex = 23;
			chkLandscape.TabStop = false;
			chkLandscape.CheckedChanged += chkLandscape_CheckedChanged;
			chkPortrait.Location = new Point(521, 164);
			chkPortrait.Name = "chkPortrait";
			chkPortrait.Properties.Caption = "Portrait";
			chkPortrait.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkPortrait.Properties.RadioGroupIndex = 1;
			chkPortrait.Size = new Size(119, 19);
			chkPortrait.StyleController = layoutControl1;
			chkPortrait.TabIndex = 22;
			chkPortrait.TabStop = false;
			chkCenterOnPaper.Location = new Point(96, 534);
			chkCenterOnPaper.Name = "chkCenterOnPaper";
			chkCenterOnPaper.Properties.Caption = "Center On Paper";
			chkCenterOnPaper.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkCenterOnPaper.Properties.RadioGroupIndex = 3;
			chkCenterOnPaper.Size = new Size(97, 19);
			chkCenterOnPaper.StyleController = layoutControl1;
			chkCenterOnPaper.TabIndex = 21;
			chkCenterOnPaper.TabStop = false;
			chkFit.Location = new Point(12, 534);
			chkFit.Name = "chkFit";
			chkFit.Properties.Caption = "ROP(fit in Paper)";
			chkFit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkFit.Properties.RadioGroupIndex = 3;
			chkFit.Size = new Size(80, 19);
			chkFit.StyleController = layoutControl1;
			chkFit.TabIndex = 20;
			chkFit.TabStop = false;
			chkFit.CheckedChanged += chkFit_CheckedChanged;
			chkScaleToFit.Location = new Point(521, 343);
			chkScaleToFit.Name = "chkScaleToFit";
			chkScaleToFit.Properties.Caption = "Scale To Fit Paper";
			chkScaleToFit.Size = new Size(122, 19);
			chkScaleToFit.StyleController = layoutControl1;
			chkScaleToFit.TabIndex = 19;
			chkScaleToFit.CheckedChanged += chkScaleToFit_CheckedChanged;
			spinScaleDenominator.EditValue = new decimal(new int[4]);
			spinScaleDenominator.Location = new Point(591, 319);
			spinScaleDenominator.Name = "spinEdit6";
			spinScaleDenominator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinScaleDenominator.Properties.MaxValue = new decimal(new int[4]
			{
				650000,
				0,
				0,
				0
			});
			spinScaleDenominator.Size = new Size(142, 20);
			spinScaleDenominator.StyleController = layoutControl1;
			spinScaleDenominator.TabIndex = 18;
			spinScaleNumerator.EditValue = new decimal(new int[4]);
			spinScaleNumerator.Location = new Point(591, 295);
			spinScaleNumerator.Name = "spinEdit5";
			spinScaleNumerator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinScaleNumerator.Properties.MaxValue = new decimal(new int[4]
			{
				650000,
				0,
				0,
				0
			});
			spinScaleNumerator.Size = new Size(142, 20);
			spinScaleNumerator.StyleController = layoutControl1;
			spinScaleNumerator.TabIndex = 17;
			spinPaperHeight.EditValue = new decimal(new int[4]);
			spinPaperHeight.Location = new Point(680, 241);
			spinPaperHeight.Name = "spinEdit4";
			spinPaperHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinPaperHeight.Properties.MaxValue = new decimal(new int[4]
			{
				65000,
				0,
				0,
				0
			});
			spinPaperHeight.Size = new Size(53, 20);
			spinPaperHeight.StyleController = layoutControl1;
			spinPaperHeight.TabIndex = 16;
			spinPaperHeight.EditValueChanged += spinPaperHeight_EditValueChanged;
			spinPaperHeight.TextChanged += spinPaperHeight_TextChanged;
			chkUserDefined.Location = new Point(521, 241);
			chkUserDefined.Name = "checkEdit1";
			chkUserDefined.Properties.Caption = "User Defined";
			chkUserDefined.Size = new Size(83, 19);
			chkUserDefined.StyleController = layoutControl1;
			chkUserDefined.TabIndex = 14;
			chkUserDefined.CheckedChanged += chkUserDefined_CheckedChanged;
			cmbPaperName.Location = new Point(554, 217);
			cmbPaperName.Name = "cmbPaperName";
			cmbPaperName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			cmbPaperName.Size = new Size(215, 20);
			cmbPaperName.StyleController = layoutControl1;
			cmbPaperName.TabIndex = 13;
			cmbPaperName.SelectedIndexChanged += cmbPaperName_SelectedIndexChanged;
			chkInches.Location = new Point(661, 37);
			chkInches.Name = "checkEdit5";
			chkInches.Properties.Caption = "Inches(Default)";
			chkInches.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkInches.Properties.RadioGroupIndex = 0;
			chkInches.Size = new Size(98, 19);
			chkInches.StyleController = layoutControl1;
			chkInches.TabIndex = 12;
			chkInches.TabStop = false;
			btnSwapWidthHeight.Location = new Point(647, 108);
			btnSwapWidthHeight.Name = "simpleButton6";
			btnSwapWidthHeight.Size = new Size(122, 22);
			btnSwapWidthHeight.StyleController = layoutControl1;
			btnSwapWidthHeight.TabIndex = 10;
			btnSwapWidthHeight.Text = "Swap Width/Heigth";
			btnSwapWidthHeight.Click += btnSwapWidthHeight_Click;
			spinPaperWidth.EditValue = new decimal(new int[4]);
			spinPaperWidth.Location = new Point(608, 241);
			spinPaperWidth.Name = "spinEdit1";
			spinPaperWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinPaperWidth.Properties.MaxValue = new decimal(new int[4]
			{
				65000,
				0,
				0,
				0
			});
			spinPaperWidth.Size = new Size(51, 20);
			spinPaperWidth.StyleController = layoutControl1;
			spinPaperWidth.TabIndex = 15;
			spinPaperWidth.TextChanged += spinPaperWidth_TextChanged;
			spinRightMargin.EditValue = new decimal(new int[4]);
			spinRightMargin.Location = new Point(715, 84);
			spinRightMargin.Name = "spinEdit3";
			spinRightMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinRightMargin.Properties.MaxValue = new decimal(new int[4]
			{
				65000,
				0,
				0,
				0
			});
			spinRightMargin.Size = new Size(54, 20);
			spinRightMargin.StyleController = layoutControl1;
			spinRightMargin.TabIndex = 8;
			spinLeftMargin.EditValue = new decimal(new int[4]);
			spinLeftMargin.Location = new Point(576, 84);
			spinLeftMargin.Name = "spinEdit2";
			spinLeftMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinLeftMargin.Properties.MaxValue = new decimal(new int[4]
			{
				65000,
				0,
				0,
				0
			});
			spinLeftMargin.Size = new Size(80, 20);
			spinLeftMargin.StyleController = layoutControl1;
			spinLeftMargin.TabIndex = 7;
			chkMM.Location = new Point(521, 37);
			chkMM.Name = "chkmm";
			chkMM.Properties.Caption = "MM(International)";
			chkMM.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			chkMM.Properties.RadioGroupIndex = 0;
			chkMM.Size = new Size(136, 19);
			chkMM.StyleController = layoutControl1;
			chkMM.TabIndex = 11;
			chkMM.TabStop = false;
			chkMM.CheckedChanged += chkMM_CheckedChanged;
			spinBottomMargin.EditValue = new decimal(new int[4]);
			spinBottomMargin.Location = new Point(715, 60);
			spinBottomMargin.Name = "spinEdit4";
			spinBottomMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinBottomMargin.Properties.MaxValue = new decimal(new int[4]
			{
				65000,
				0,
				0,
				0
			});
			spinBottomMargin.Size = new Size(54, 20);
			spinBottomMargin.StyleController = layoutControl1;
			spinBottomMargin.TabIndex = 6;
			spinTopMargin.EditValue = new decimal(new int[4]);
			spinTopMargin.Location = new Point(576, 60);
			spinTopMargin.Name = "spinEdit1";
			spinTopMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			spinTopMargin.Properties.MaxValue = new decimal(new int[4]
			{
				65000,
				0,
				0,
				0
			});
			spinTopMargin.Size = new Size(80, 20);
			spinTopMargin.StyleController = layoutControl1;
			spinTopMargin.TabIndex = 5;
			pctPreview.Location = new Point(12, 30);
			pctPreview.Name = "pctPreview";
			pctPreview.Size = new Size(494, 500);
			pctPreview.TabIndex = 4;
			pctPreview.TabStop = false;
			layoutControlGroupRoot.CustomizationFormText = "Root";
			layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroupRoot.GroupBordersVisible = false;
			layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[16]
			{
				lciPreview,
				splitterItem1,
				grpMargins,
				grpOrientation,
				grpPaperSize,
				grpPlotScale,
				grpOptions,
				lciPreviewButton,
				lciPlot,
				lciPrinterSetup,
				lciCancel,
				grpPlotOptions,
				lciCenterOnPaper,
				lciFit,
				emptySpaceItem2,
				emptySpaceItem1
			});
			layoutControlGroupRoot.Location = new Point(0, 0);
			layoutControlGroupRoot.Name = "Root";
			layoutControlGroupRoot.Size = new Size(786, 568);
			layoutControlGroupRoot.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroupRoot.Text = "Root";
			layoutControlGroupRoot.TextVisible = false;
			lciPreview.Control = pctPreview;
			lciPreview.CustomizationFormText = "layoutControlItem12";
			lciPreview.Location = new Point(0, 0);
			lciPreview.Name = "layoutControlItem12";
			lciPreview.Size = new Size(498, 522);
			lciPreview.Text = "Preview";
			lciPreview.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			lciPreview.TextLocation = DevExpress.Utils.Locations.Top;
			lciPreview.TextSize = new Size(38, 13);
			lciPreview.TextToControlDistance = 5;
			splitterItem1.AllowHotTrack = true;
			splitterItem1.CustomizationFormText = "splitterItem1";
			splitterItem1.Location = new Point(498, 0);
			splitterItem1.Name = "splitterItem1";
			splitterItem1.Size = new Size(6, 522);
			grpMargins.CustomizationFormText = "layoutControlGroup1";
			grpMargins.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[9]
			{
				lciMM,
				lciBottomMargin,
				lciInches,
				lciRightMargin,
				lciLeftMargin,
				lciTopMargin,
				lciSwapWidthHeight,
				emptySpaceItem3,
				lciCentered
			});
			grpMargins.Location = new Point(504, 0);
			grpMargins.Name = "grpMargins";
			grpMargins.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			grpMargins.Size = new Size(262, 127);
			grpMargins.Text = "Margins(mm)";
			lciMM.Control = chkMM;
			lciMM.CustomizationFormText = "layoutControlItem1";
			lciMM.Location = new Point(0, 0);
			lciMM.Name = "layoutControlItem1";
			lciMM.Size = new Size(140, 23);
			lciMM.Text = "layoutControlItem1";
			lciMM.TextSize = new Size(0, 0);
			lciMM.TextToControlDistance = 0;
			lciMM.TextVisible = false;
			lciBottomMargin.Control = spinBottomMargin;
			lciBottomMargin.CustomizationFormText = "lciBottomMargin";
			lciBottomMargin.Location = new Point(139, 23);
			lciBottomMargin.Name = "lciBottomMargin";
			lciBottomMargin.Size = new Size(113, 24);
			lciBottomMargin.Text = "Top and Bottom of paper";
			lciBottomMargin.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			lciBottomMargin.TextSize = new Size(50, 20);
			lciBottomMargin.TextToControlDistance = 5;
			lciInches.Control = chkInches;
			lciInches.CustomizationFormText = "layoutControlItem5";
			lciInches.Location = new Point(140, 0);
			lciInches.Name = "layoutControlItem5";
			lciInches.Size = new Size(102, 23);
			lciInches.Text = "layoutControlItem5";
			lciInches.TextSize = new Size(0, 0);
			lciInches.TextToControlDistance = 0;
			lciInches.TextVisible = false;
			lciRightMargin.Control = spinRightMargin;
			lciRightMargin.CustomizationFormText = "lciRightMargin";
			lciRightMargin.Location = new Point(139, 47);
			lciRightMargin.Name = "lciRightMargin";
			lciRightMargin.Size = new Size(113, 24);
			lciRightMargin.Text = "Right Margin of paper";
			lciRightMargin.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			lciRightMargin.TextSize = new Size(50, 20);
			lciRightMargin.TextToControlDistance = 5;
			lciLeftMargin.Control = spinLeftMargin;
			lciLeftMargin.CustomizationFormText = "lciLeftMargin";
			lciLeftMargin.Location = new Point(0, 47);
			lciLeftMargin.Name = "lciLeftMargin";
			lciLeftMargin.Size = new Size(139, 24);
			lciLeftMargin.Text = "Left Margin of paper";
			lciLeftMargin.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			lciLeftMargin.TextSize = new Size(50, 20);
			lciLeftMargin.TextToControlDistance = 5;
			lciTopMargin.Control = spinTopMargin;
			lciTopMargin.CustomizationFormText = "lciTopMargin";
			lciTopMargin.Location = new Point(0, 23);
			lciTopMargin.Name = "lciTopMargin";
			lciTopMargin.Size = new Size(139, 24);
			lciTopMargin.Text = "Top Margin of paper";
			lciTopMargin.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			lciTopMargin.TextSize = new Size(50, 20);
			lciTopMargin.TextToControlDistance = 5;
			lciSwapWidthHeight.Control = btnSwapWidthHeight;
			lciSwapWidthHeight.CustomizationFormText = "lciSwapWidthHeight";
			lciSwapWidthHeight.Location = new Point(126, 71);
			lciSwapWidthHeight.Name = "lciSwapWidthHeight";
			lciSwapWidthHeight.Size = new Size(126, 26);
			lciSwapWidthHeight.Text = "Swap Paper Width/Height";
			lciSwapWidthHeight.TextSize = new Size(0, 0);
			lciSwapWidthHeight.TextToControlDistance = 0;
			lciSwapWidthHeight.TextVisible = false;
			emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
			emptySpaceItem3.Location = new Point(242, 0);
			emptySpaceItem3.Name = "emptySpaceItem3";
			emptySpaceItem3.Size = new Size(10, 23);
			emptySpaceItem3.Text = "emptySpaceItem3";
			emptySpaceItem3.TextSize = new Size(0, 0);
			lciCentered.Control = btnCentered;
			lciCentered.CustomizationFormText = "lciCentered";
			lciCentered.Location = new Point(0, 71);
			lciCentered.Name = "lciCentered";
			lciCentered.Size = new Size(126, 26);
			lciCentered.Text = "Center on Paper";
			lciCentered.TextSize = new Size(0, 0);
			lciCentered.TextToControlDistance = 0;
			lciCentered.TextVisible = false;
			grpOrientation.CustomizationFormText = "layoutControlGroup3";
			grpOrientation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[2]
			{
				lciLandscape,
				lciPortrait
			});
			grpOrientation.Location = new Point(504, 127);
			grpOrientation.Name = "grpOrientation";
			grpOrientation.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			grpOrientation.Size = new Size(262, 53);
			grpOrientation.Text = "Orientation";
			lciLandscape.Control = chkLandscape;
			lciLandscape.CustomizationFormText = "layoutControlItem4";
			lciLandscape.Location = new Point(123, 0);
			lciLandscape.Name = "layoutControlItem4";
			lciLandscape.Size = new Size(129, 23);
			lciLandscape.Text = "layoutControlItem4";
			lciLandscape.TextSize = new Size(0, 0);
			lciLandscape.TextToControlDistance = 0;
			lciLandscape.TextVisible = false;
			lciPortrait.Control = chkPortrait;
			lciPortrait.CustomizationFormText = "lciPortrait";
			lciPortrait.Location = new Point(0, 0);
			lciPortrait.Name = "lciPortrait";
			lciPortrait.Size = new Size(123, 23);
			lciPortrait.Text = "layoutControlItem7";
			lciPortrait.TextSize = new Size(0, 0);
			lciPortrait.TextToControlDistance = 0;
			lciPortrait.TextVisible = false;
			grpPaperSize.CustomizationFormText = "Scale";
			grpPaperSize.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[5]
			{
				lciPaperName,
				lciPaperWidth,
				lciPaperHeight,
				lciUserDefined,
				lblPaperSizeUnits
			});
			grpPaperSize.Location = new Point(504, 180);
			grpPaperSize.Name = "grpPaperSize";
			grpPaperSize.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			grpPaperSize.Size = new Size(262, 78);
			grpPaperSize.Text = "Selected Plot Scale";
			lciPaperName.Control = cmbPaperName;
			lciPaperName.CustomizationFormText = "lciPaperName";
			lciPaperName.Location = new Point(0, 0);
			lciPaperName.Name = "lciPaperName";
			lciPaperName.Size = new Size(252, 24);
			lciPaperName.Text = "Paper size:";
			lciPaperName.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			lciPaperName.TextSize = new Size(28, 13);
			lciPaperName.TextToControlDistance = 5;
			lciPaperWidth.Control = spinPaperWidth;
			lciPaperWidth.CustomizationFormText = "lciPaperWidth";
			lciPaperWidth.Location = new Point(87, 24);
			lciPaperWidth.Name = "lciPaperWidth";
			lciPaperWidth.Size = new Size(55, 24);
			lciPaperWidth.Text = "spinHeight";
			lciPaperWidth.TextSize = new Size(0, 0);
			lciPaperWidth.TextToControlDistance = 0;
			lciPaperWidth.TextVisible = false;
			lciPaperHeight.Control = spinPaperHeight;
			lciPaperHeight.CustomizationFormText = "lciPaperHeight";
			lciPaperHeight.Location = new Point(142, 24);
			lciPaperHeight.Name = "lciPaperHeight";
			lciPaperHeight.Size = new Size(74, 24);
			lciPaperHeight.Text = "spinWidth";
			lciPaperHeight.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			lciPaperHeight.TextSize = new Size(12, 13);
			lciPaperHeight.TextToControlDistance = 5;
			lciUserDefined.Control = chkUserDefined;
			lciUserDefined.CustomizationFormText = "lciUserDefined";
			lciUserDefined.Location = new Point(0, 24);
			lciUserDefined.Name = "lciUserDefined";
			lciUserDefined.Size = new Size(87, 24);
			lciUserDefined.Text = "chkUserD";
			lciUserDefined.TextSize = new Size(0, 0);
			lciUserDefined.TextToControlDistance = 0;
			lciUserDefined.TextVisible = false;
			lblPaperSizeUnits.CustomizationFormText = "Size";
			lblPaperSizeUnits.Location = new Point(216, 24);
			lblPaperSizeUnits.MaxSize = new Size(36, 17);
			lblPaperSizeUnits.MinSize = new Size(36, 17);
			lblPaperSizeUnits.Name = "lblPaperSizeUnits";
			lblPaperSizeUnits.Size = new Size(36, 24);
			lblPaperSizeUnits.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lblPaperSizeUnits.Text = "size:";
			lblPaperSizeUnits.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			lblPaperSizeUnits.TextSize = new Size(32, 13);
			grpPlotScale.CustomizationFormText = "Plot Scale";
			grpPlotScale.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[7]
			{
				lciScaleToFit,
				lciScaleDenominator,
				lciScaleNumerator,
				lblScaleUnits,
				emptySpaceItem4,
				lciResetScale,
				emptySpaceItem5
			});
			grpPlotScale.Location = new Point(504, 258);
			grpPlotScale.Name = "grpPlotScale";
			grpPlotScale.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			grpPlotScale.Size = new Size(262, 104);
			grpPlotScale.Text = "Plot Scale";
			lciScaleToFit.Control = chkScaleToFit;
			lciScaleToFit.CustomizationFormText = "lciScaleToFit";
			lciScaleToFit.Location = new Point(0, 48);
			lciScaleToFit.Name = "lciScaleToFit";
			lciScaleToFit.Size = new Size(126, 26);
			lciScaleToFit.Text = "Scale to Fit";
			lciScaleToFit.TextSize = new Size(0, 0);
			lciScaleToFit.TextToControlDistance = 0;
			lciScaleToFit.TextVisible = false;
			lciScaleDenominator.Control = spinScaleDenominator;
			lciScaleDenominator.CustomizationFormText = "lciScaleDenominator";
			lciScaleDenominator.Location = new Point(0, 24);
			lciScaleDenominator.Name = "lciScaleDenominator";
			lciScaleDenominator.Size = new Size(216, 24);
			lciScaleDenominator.Text = "[drawing Units] scale to drawing units\t[mm or inches]";
			lciScaleDenominator.TextSize = new Size(66, 13);
			lciScaleNumerator.Control = spinScaleNumerator;
			lciScaleNumerator.CustomizationFormText = "lciScaleNumerator";
			lciScaleNumerator.Location = new Point(0, 0);
			lciScaleNumerator.Name = "lciScaleNumerator";
			lciScaleNumerator.Size = new Size(216, 24);
			lciScaleNumerator.Text = "1 plot\t[mapping, 1 indicate paper scale]";
			lciScaleNumerator.TextSize = new Size(66, 13);
			lblScaleUnits.CustomizationFormText = "mm";
			lblScaleUnits.Location = new Point(216, 0);
			lblScaleUnits.MaxSize = new Size(36, 17);
			lblScaleUnits.MinSize = new Size(36, 17);
			lblScaleUnits.Name = "lblScaleUnits";
			lblScaleUnits.Size = new Size(36, 24);
			lblScaleUnits.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lblScaleUnits.Text = "mm";
			lblScaleUnits.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			lblScaleUnits.TextSize = new Size(32, 13);
			emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
			emptySpaceItem4.Location = new Point(216, 24);
			emptySpaceItem4.MaxSize = new Size(36, 0);
			emptySpaceItem4.MinSize = new Size(36, 10);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.Size = new Size(36, 24);
			emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem4.Text = "emptySpaceItem4";
			emptySpaceItem4.TextSize = new Size(0, 0);
			lciResetScale.Control = btnResetScale;
			lciResetScale.CustomizationFormText = "lciResetScale";
			lciResetScale.Location = new Point(217, 48);
			lciResetScale.Name = "lciResetScale";
			lciResetScale.Size = new Size(35, 26);
			lciResetScale.Text = "justUse1: to compensate result";
			lciResetScale.TextSize = new Size(0, 0);
			lciResetScale.TextToControlDistance = 0;
			lciResetScale.TextVisible = false;
			emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
			emptySpaceItem5.Location = new Point(126, 48);
			emptySpaceItem5.Name = "emptySpaceItem5";
			emptySpaceItem5.Size = new Size(91, 26);
			emptySpaceItem5.Text = "emptySpaceItem5";
			emptySpaceItem5.TextSize = new Size(0, 0);
			grpOptions.CustomizationFormText = "Options";
			grpOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[4]
			{
				lciBlackWhite,
				lciPlotApi,
				lciPenWidth,
				lciCopies
			});
			grpOptions.Location = new Point(504, 362);
			grpOptions.Name = "grpOptions";
			grpOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			grpOptions.Size = new Size(262, 80);
			grpOptions.Text = "Options";
			lciBlackWhite.Control = chkBlackWhite;
			lciBlackWhite.CustomizationFormText = "lciBlackWhite";
			lciBlackWhite.Location = new Point(0, 0);
			lciBlackWhite.Name = "lciBlackWhite";
			lciBlackWhite.Size = new Size(119, 26);
			lciBlackWhite.Text = "[0 or 1] black and white";
			lciBlackWhite.TextSize = new Size(0, 0);
			lciBlackWhite.TextToControlDistance = 0;
			lciBlackWhite.TextVisible = false;
			lciPlotApi.Control = chkPlotApi;
			lciPlotApi.CustomizationFormText = "lciPlotApi";
			lciPlotApi.Location = new Point(0, 26);
			lciPlotApi.Name = "lciPlotApi";
			lciPlotApi.Size = new Size(120, 24);
			lciPlotApi.Text = "[0 or 1] Ascii Text";
			lciPlotApi.TextSize = new Size(0, 0);
			lciPlotApi.TextToControlDistance = 0;
			lciPlotApi.TextVisible = false;
			lciPenWidth.Control = btnPenWidth;
			lciPenWidth.CustomizationFormText = "lciPenWidth";
			lciPenWidth.Location = new Point(119, 0);
			lciPenWidth.Name = "lciPenWidth";
			lciPenWidth.Size = new Size(133, 26);
			lciPenWidth.Text = "Pen width ConfigDlg";
			lciPenWidth.TextSize = new Size(0, 0);
			lciPenWidth.TextToControlDistance = 0;
			lciPenWidth.TextVisible = false;
			lciCopies.Control = spinCopies;
			lciCopies.CustomizationFormText = "lciCopies";
			lciCopies.Location = new Point(120, 26);
			lciCopies.Name = "lciCopies";
			lciCopies.Size = new Size(132, 24);
			lciCopies.Text = "CopyCount";
			lciCopies.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			lciCopies.TextSize = new Size(50, 20);
			lciCopies.TextToControlDistance = 5;
			lciPreviewButton.Control = btnPreview;
			lciPreviewButton.CustomizationFormText = "lciPreviewButton";
			lciPreviewButton.Location = new Point(475, 522);
			lciPreviewButton.Name = "lciPreviewButton";
			lciPreviewButton.Size = new Size(93, 26);
			lciPreviewButton.Text = "Preview";
			lciPreviewButton.TextSize = new Size(0, 0);
			lciPreviewButton.TextToControlDistance = 0;
			lciPreviewButton.TextVisible = false;
			lciPlot.Control = btnPlot;
			lciPlot.CustomizationFormText = "lciPlot";
			lciPlot.Location = new Point(568, 522);
			lciPlot.Name = "lciPlot";
			lciPlot.Size = new Size(67, 26);
			lciPlot.Text = "Plot";
			lciPlot.TextSize = new Size(0, 0);
			lciPlot.TextToControlDistance = 0;
			lciPlot.TextVisible = false;
			lciPrinterSetup.Control = btnPrinterSetup;
			lciPrinterSetup.CustomizationFormText = "lciPrinterSetup";
			lciPrinterSetup.Location = new Point(635, 522);
			lciPrinterSetup.Name = "lciPrinterSetup";
			lciPrinterSetup.Size = new Size(81, 26);
			lciPrinterSetup.Text = "PrintSetup";
			lciPrinterSetup.TextSize = new Size(0, 0);
			lciPrinterSetup.TextToControlDistance = 0;
			lciPrinterSetup.TextVisible = false;
			lciCancel.Control = btnCancel;
			lciCancel.CustomizationFormText = "lciCancel";
			lciCancel.Location = new Point(716, 522);
			lciCancel.Name = "lciCancel";
			lciCancel.Size = new Size(50, 26);
			lciCancel.Text = "Cancel";
			lciCancel.TextSize = new Size(0, 0);
			lciCancel.TextToControlDistance = 0;
			lciCancel.TextVisible = false;
			grpPlotOptions.CustomizationFormText = "Plot Options";
			grpPlotOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[3]
			{
				lciExtents,
				lciLimits,
				lciProperties
			});
			grpPlotOptions.Location = new Point(504, 442);
			grpPlotOptions.Name = "grpPlotOptions";
			grpPlotOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			grpPlotOptions.Size = new Size(262, 56);
			grpPlotOptions.Text = "Plot Options";
			lciExtents.Control = chkExtents;
			lciExtents.CustomizationFormText = "lciExtents";
			lciExtents.Location = new Point(0, 0);
			lciExtents.Name = "lciExtents";
			lciExtents.Size = new Size(88, 26);
			lciExtents.Text = "lciExtents";
			lciExtents.TextSize = new Size(0, 0);
			lciExtents.TextToControlDistance = 0;
			lciExtents.TextVisible = false;
			lciLimits.Control = chkLimits;
			lciLimits.CustomizationFormText = "lciLimits";
			lciLimits.Location = new Point(88, 0);
			lciLimits.Name = "lciLimits";
			lciLimits.Size = new Size(70, 26);
			lciLimits.Text = "lciLimits";
			lciLimits.TextSize = new Size(0, 0);
			lciLimits.TextToControlDistance = 0;
			lciLimits.TextVisible = false;
			lciProperties.Control = btnProperties;
			lciProperties.CustomizationFormText = "lciProperties";
			lciProperties.Location = new Point(158, 0);
			lciProperties.Name = "lciProperties";
			lciProperties.Size = new Size(94, 26);
			lciProperties.Text = "lciProperties";
			lciProperties.TextSize = new Size(0, 0);
			lciProperties.TextToControlDistance = 0;
			lciProperties.TextVisible = false;
			lciCenterOnPaper.Control = chkCenterOnPaper;
			lciCenterOnPaper.CustomizationFormText = "lciCenterOnPaper";
			lciCenterOnPaper.Location = new Point(84, 522);
			lciCenterOnPaper.Name = "lciCenterOnPaper";
			lciCenterOnPaper.Size = new Size(101, 26);
			lciCenterOnPaper.Text = "lciCenterOnPaper";
			lciCenterOnPaper.TextSize = new Size(0, 0);
			lciCenterOnPaper.TextToControlDistance = 0;
			lciCenterOnPaper.TextVisible = false;
			lciFit.Control = chkFit;
			lciFit.CustomizationFormText = "lciFit";
			lciFit.Location = new Point(0, 522);
			lciFit.MaxSize = new Size(84, 23);
			lciFit.MinSize = new Size(84, 23);
			lciFit.Name = "lciFit";
			lciFit.Size = new Size(84, 26);
			lciFit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			lciFit.Text = "lciFit";
			lciFit.TextSize = new Size(0, 0);
			lciFit.TextToControlDistance = 0;
			lciFit.TextVisible = false;
			emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
			emptySpaceItem2.Location = new Point(185, 522);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new Size(290, 26);
			emptySpaceItem2.Text = "emptySpaceItem2";
			emptySpaceItem2.TextSize = new Size(0, 0);
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new Point(504, 498);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(262, 24);
			emptySpaceItem1.Text = "emptySpaceItem1";
			emptySpaceItem1.TextSize = new Size(0, 0);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(786, 568);
			base.Controls.Add(layoutControl1);
			base.Name = "frmPlotterManager2";
			Text = "Page Setup";
			base.Load += frmPrintManager2_Load;
			base.Shown += frmPrintManager2_Shown;
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)spinCopies.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkLimits.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkExtents.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkPlotApi.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkBlackWhite.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkLandscape.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkPortrait.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkCenterOnPaper.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkFit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkScaleToFit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)spinScaleDenominator.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)spinScaleNumerator.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)spinPaperHeight.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkUserDefined.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cmbPaperName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkInches.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)spinPaperWidth.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)spinRightMargin.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)spinLeftMargin.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)chkMM.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)spinBottomMargin.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)spinTopMargin.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)pctPreview).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroupRoot).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPreview).EndInit();
			((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)grpMargins).EndInit();
			((System.ComponentModel.ISupportInitialize)lciMM).EndInit();
			((System.ComponentModel.ISupportInitialize)lciBottomMargin).EndInit();
			((System.ComponentModel.ISupportInitialize)lciInches).EndInit();
			((System.ComponentModel.ISupportInitialize)lciRightMargin).EndInit();
			((System.ComponentModel.ISupportInitialize)lciLeftMargin).EndInit();
			((System.ComponentModel.ISupportInitialize)lciTopMargin).EndInit();
			((System.ComponentModel.ISupportInitialize)lciSwapWidthHeight).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)lciCentered).EndInit();
			((System.ComponentModel.ISupportInitialize)grpOrientation).EndInit();
			((System.ComponentModel.ISupportInitialize)lciLandscape).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPortrait).EndInit();
			((System.ComponentModel.ISupportInitialize)grpPaperSize).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPaperName).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPaperWidth).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPaperHeight).EndInit();
			((System.ComponentModel.ISupportInitialize)lciUserDefined).EndInit();
			((System.ComponentModel.ISupportInitialize)lblPaperSizeUnits).EndInit();
			((System.ComponentModel.ISupportInitialize)grpPlotScale).EndInit();
			((System.ComponentModel.ISupportInitialize)lciScaleToFit).EndInit();
			((System.ComponentModel.ISupportInitialize)lciScaleDenominator).EndInit();
			((System.ComponentModel.ISupportInitialize)lciScaleNumerator).EndInit();
			((System.ComponentModel.ISupportInitialize)lblScaleUnits).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)lciResetScale).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)grpOptions).EndInit();
			((System.ComponentModel.ISupportInitialize)lciBlackWhite).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPlotApi).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPenWidth).EndInit();
			((System.ComponentModel.ISupportInitialize)lciCopies).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPreviewButton).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPlot).EndInit();
			((System.ComponentModel.ISupportInitialize)lciPrinterSetup).EndInit();
			((System.ComponentModel.ISupportInitialize)lciCancel).EndInit();
			((System.ComponentModel.ISupportInitialize)grpPlotOptions).EndInit();
			((System.ComponentModel.ISupportInitialize)lciExtents).EndInit();
			((System.ComponentModel.ISupportInitialize)lciLimits).EndInit();
			((System.ComponentModel.ISupportInitialize)lciProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)lciCenterOnPaper).EndInit();
			((System.ComponentModel.ISupportInitialize)lciFit).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			ResumeLayout(false);
		}
	}
}
