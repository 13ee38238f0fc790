using System;
namespace AldaVio
{
	partial class frmManuGrid
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // frmManuGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 264);
            this.Name = "frmManuGrid";
            this.Text = "Manufacturers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region INeedsRefresh Members

		void INeedsRefresh.NeedsRefresh()
		{
            if (this.Text.Contains(AldaVio.Translation.xlate.TR(" (Project updates, need refresh)")))
            {
                return;
            }
            this.Text += AldaVio.Translation.xlate.TR(" (Project updates, need refresh)");
		}

		#endregion
     
	}
}
