/*
 * Shows the rich-text file sys.dat from the startup folder in a read-only box that fills the
 * window. If loading fails, for example because the file is missing or is not rich text, the box
 * stays empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public class frmHelp : System.Windows.Forms.Form
    {
        private System.Windows.Forms.RichTextBox RTBHelp;

        public frmHelp()
        {
            InitializeComponent();
        }

        #region WindowsFormDesignerGeneratedCode
        private void InitializeComponent()
        {
            this.RTBHelp = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // RTBHelp
            // 
            this.RTBHelp.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 208 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
            this.RTBHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTBHelp.Font = new System.Drawing.Font( "Times New Roman", 12F );
            this.RTBHelp.Name = "RTBHelp";
            this.RTBHelp.ReadOnly = true;
            this.RTBHelp.TabIndex = 0;
            this.RTBHelp.Text = "";
            // 
            // frmHelp
            // 
            this.ClientSize = new System.Drawing.Size( 600, 400 );
            this.Controls.Add( this.RTBHelp );
            this.Name = "frmHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Help";
            this.Load += new System.EventHandler( this.frmHelp_Load );
            this.ResumeLayout( false );

        }
        #endregion

        private void frmHelp_Load(object sender, EventArgs e)
        {
            try
            {
                RTBHelp.LoadFile(Application.StartupPath + "\\sys.dat");
            }
            catch
            {
            }
        }
    }
}
