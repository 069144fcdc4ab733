using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public class frmSplash : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblLoading;

        public frmSplash()
        {
            InitializeComponent();
        }

        #region WindowsFormDesignerGeneratedCode
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblLoading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font( "Times New Roman", 20F, System.Drawing.FontStyle.Bold );
            this.lblTitle.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblTitle.Location = new System.Drawing.Point( 12, 30 );
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size( 376, 40 );
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Quran Majeed with Search 1.0";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLoading
            // 
            this.lblLoading.Location = new System.Drawing.Point( 12, 90 );
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size( 376, 20 );
            this.lblLoading.TabIndex = 1;
            this.lblLoading.Text = "Loading, please wait...";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSplash
            // 
            this.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 208 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
            this.ClientSize = new System.Drawing.Size( 400, 140 );
            this.Controls.Add( this.lblTitle );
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
