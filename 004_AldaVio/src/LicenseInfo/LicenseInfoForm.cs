/*
 * Fills a fixed dialog with product, version and application-mode labels, a list of the modules
 * loaded into the current process, and the license key, machine ID and lease expiry read from the
 * workspace's license form. The constructor fills the labels and the module list as soon as the
 * controls exist. The Load event fills the license tab afterwards and then runs the translation
 * pass over the whole form. The workspace given to the constructor is the one shared state: the
 * labels, the license tab and the send-comment button all read it.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;

using VectorDraw.Geometry;
using VectorDraw.Actions;
using VectorDraw.Render;
using VectorDraw.Professional;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using VectorDraw.Generics;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;
using Microsoft.Win32;



using AldaVio.BaseForms;
using System.Reflection;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace LicenseInfo
{
    internal partial class LicenseInfoForm : DevExpress.XtraEditors.XtraForm
	{
		#region Private variables

		/// <summary>
		/// Set once in the constructor and never replaced; a null workspace makes the constructor
		/// throw when it reads AppMode.
		/// </summary>
		private AldaVio.Workspace workspace;

        #endregion

        #region Constructor      

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseInfoForm(AldaVio.Workspace currentWorkspace)
            : base()
		{
            // Must run first, because the labels assigned below are only created inside
            // InitializeComponent.
            InitializeComponent();
			workspace = currentWorkspace;

			// Set the about information

			lblProduct.Text = StringLookup.StringTable.XZMojP307J9(216428);
			this.Text = string.Format(StringLookup.StringTable.XZMojP307J9(216496), GetAssemblyTitle());
			lblLicenseTo.Text = string.Format(StringLookup.StringTable.XZMojP307J9(216518), System.Windows.Forms.Application.ProductVersion);
			// Depends on workspace having been assigned above.
			lblAppMode.Text = string.Format(AldaVio.Translation.xlate.TR(StringLookup.StringTable.XZMojP307J9(216544)), workspace.AppMode.ToString());		

            // Replaces the text set a few lines earlier, so the label ends up showing only the
            // version number.
            lblProduct.Text = GetVectorDrawVersion();

            // Fill the loaded modules list
            FillLoadedModules();
		}

		#endregion

        #region Private methods

        /// <summary>
        /// Shows the license key, the machine ID, the application mode and the lease expiration.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadLicenseInformation()
        {
            // Returns early when the license form is missing or already disposed, leaving the
            // license fields at their designer values.
            if (workspace.GetLicenseForm() == null)
                return;
            if (workspace.GetLicenseForm().IsDisposed)
                return;

            // Read key information
            txtKey.Text = workspace.GetLicenseForm().Record.Key;
            txtMachineID.Text = workspace.GetLicenseForm().Record.MachineID;
            txtAppMode.Text =workspace.AppMode.ToString();

            if (workspace.GetLicenseForm() != null)
            {
                // Treats the lease value as seconds since 1970-01-01; for example 86400 gives
                // 1970-01-02 00:00:00. The date is built before the special values are checked,
                // but it is only shown when neither of them matches.
                DateTime d = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(workspace.GetLicenseForm().Record.LeasePeriodInSeconds);
                // Zero and int.MaxValue are sentinels that show a translated message instead of a
                // date.
                if (workspace.GetLicenseForm().Record.LeasePeriodInSeconds == 0)
                {
                    txtMessage.Text = AldaVio.Translation.xlate.TR(StringLookup.StringTable.XZMojP307J9(216592));
                    return;
                }
                else if (workspace.GetLicenseForm().Record.LeasePeriodInSeconds == int.MaxValue)
                {
                    txtMessage.Text = AldaVio.Translation.xlate.TR(StringLookup.StringTable.XZMojP307J9(216622));
                    return;
                }

                // Formatted with the current culture's default date and time pattern.
                txtMessage.Text = d.ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetAssemblyTitle()
        {
            // Get title property
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            // An empty title counts the same as a missing attribute.
            if (attributes.Length > 0)
            {
                AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                if (titleAttribute.Title != "")
                {
                    return titleAttribute.Title;
                }
            }
            // Fallback: the assembly's CodeBase stripped of folder and extension, so a CodeBase
            // ending in "/Tool.dll" yields "Tool".
            return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetAssemblyDescription()
        {
            // Get description info
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyDescriptionAttribute)attributes[0]).Description;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetAssemblyProduct()
        {
            // Get product info
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyProductAttribute)attributes[0]).Product;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetAssemblyCopyright()
        {
            // Get copyright info
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string GetAssemblyCompany()
        {
            // Get company info
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (attributes.Length == 0)
            {
                return "";
            }
            return ((AssemblyCompanyAttribute)attributes[0]).Company;
        }

		#region Event handlers
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtDebugInformation_TextChanged(object sender, EventArgs e)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cancel_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it; the designer also makes this button the form's
            // AcceptButton, so Enter does the same.
            Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtErrorList_TextChanged(object sender, EventArgs e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LicenseInfoForm_Load(object sender, EventArgs e)
        {
            // License fields are filled before the translation pass runs over the form's controls.
            LoadLicenseInformation();
            AldaVio.Translation.xlate.xLateForm(this);
        }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetVectorDrawVersion()
        {
            // Reads the version of whichever assembly defines the control type of vd4, by parsing
            // that assembly's full display name.
            System.Reflection.Assembly assembly = vd4.GetType().Assembly;
            System.Reflection.AssemblyName assemblyName = new System.Reflection.AssemblyName(assembly.FullName);
            return assemblyName.Version.ToString();
        }
		
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillLoadedModules()
        {
            // Any failure while enumerating, such as a module whose file information cannot be
            // read, stops the loop. Entries already added stay in the list, and one fallback entry
            // is appended after them.
            try
            {
                System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                foreach (System.Diagnostics.ProcessModule module in currentProcess.Modules)
                {
                    lstLoadedModules.Items.Add(string.Format(StringLookup.StringTable.XZMojP307J9(216636), module.FileName, module.FileVersionInfo.FileVersion));
                }
            }
            catch
            {
                lstLoadedModules.Items.Add(StringLookup.StringTable.XZMojP307J9(216654));
            }

        }

        #endregion

        

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTestException_Click(object sender, EventArgs e)
        {
            int a1= 0;
            // Integer division by zero throws DivideByZeroException here, and the exception leaves
            // the click handler unhandled.
            int y1 = 1 / a1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSendComment_Click(object sender, EventArgs e)
        {
            // Hands off to the workspace; nothing from this form's fields is passed along.
            workspace.SendComment();
        }
    }
}
