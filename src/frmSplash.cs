/*
 * A borderless, topmost window centred on the screen, showing a loading message and no taskbar
 * button. It has no logic of its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public class frmSplash : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblLoading;

        public frmSplash()
        {
            InitializeComponent();
        }

        #region WindowsFormDesignerGeneratedCode
        private void InitializeComponent()
        {
            this.lblLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.Location = new System.Drawing.Point( 12, 60 );
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size( 376, 20 );
            this.lblLoading.TabIndex = 0;
            this.lblLoading.Text = "Loading, please wait...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSplash
            // 
            this.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 208 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
            this.ClientSize = new System.Drawing.Size( 400, 140 );
            this.Controls.Add( this.lblLoading );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSplash";
            this.TopMost = true;
            this.ResumeLayout( false );

        }
        #endregion
    }
}
