/*
 * Asks for one whole number from 1 to 286 through miAyaNo. The caller sets it before showing the
 * form, Load copies it into the spin box, and OK copies the box's value back before closing.
 * Cancel leaves miAyaNo as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public class frmAyatInput : System.Windows.Forms.Form
    {
        public int miAyaNo = 1;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numAyaNo;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

        public frmAyatInput()
        {
            InitializeComponent();
        }

        #region WindowsFormDesignerGeneratedCode
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.numAyaNo = new System.Windows.Forms.NumericUpDown();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ( (System.ComponentModel.ISupportInitialize)( this.numAyaNo ) ).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 12, 17 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 120, 13 );
            this.label1.TabIndex = 0;
            this.label1.Text = "Ayas on each page:";
            // 
            // numAyaNo
            // 
            this.numAyaNo.Location = new System.Drawing.Point( 140, 14 );
            this.numAyaNo.Maximum = new decimal( new int[] { 286, 0, 0, 0 } );
            this.numAyaNo.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
            this.numAyaNo.Name = "numAyaNo";
            this.numAyaNo.Size = new System.Drawing.Size( 60, 20 );
            this.numAyaNo.TabIndex = 1;
            this.numAyaNo.Value = new decimal( new int[] { 1, 0, 0, 0 } );
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point( 44, 50 );
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size( 75, 28 );
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler( this.cmdOK_Click );
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point( 125, 50 );
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size( 75, 28 );
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmAyatInput
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size( 214, 91 );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.numAyaNo );
            this.Controls.Add( this.cmdOK );
            this.Controls.Add( this.cmdCancel );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAyatInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fixed Aya";
            this.Load += new System.EventHandler( this.frmAyatInput_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.numAyaNo ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

        private void frmAyatInput_Load(object sender, EventArgs e)
        {
            try
            {
                // A value outside 1 to 286 throws and is ignored, so the box stays at 1.
                numAyaNo.Value = miAyaNo;
            }
            catch
            {
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            miAyaNo = Convert.ToInt32(numAyaNo.Value);
            this.Close();
        }
    }
}
