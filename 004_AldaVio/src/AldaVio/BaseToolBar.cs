/*
 * Empty WinForms UserControl with font-based auto scaling and a components container that Dispose
 * releases; it holds no toolbar behaviour of its own.
 */
namespace AldaVio
{
   using System.ComponentModel;
   using System.Windows.Forms;
   using VectorDraw.Generics;
  
   public class BaseToolBar : System.Windows.Forms.UserControl
   {
      private System.ComponentModel.IContainer components = null;

      public BaseToolBar()
      {
         InitializeComponent();
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      }
   }
}
