/*
 * Lets the user pick a family and a point size for four fonts (Urdu, Arabic and English text and
 * the sura index) and hands them back through public fields. The caller sets the four Font fields
 * before showing the form. On Load each combo box gets every family name from FontFamily.Families,
 * and each row then shows its current font. OK turns each row back into a Font, keeping the
 * caller's object where the row is unchanged, then sets mBoolOK and closes. Cancel closes without
 * touching the fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public class FrmFontSelection : System.Windows.Forms.Form
    {
        /// <summary>
        /// These four fields are both input and output: the caller sets them before the form loads,
        /// and they are replaced only when OK is pressed.
        /// </summary>
        public Font mUrduTextFont;
        public Font mArabicTextFont;
        public Font mEnglishTextFont;
        public Font mSurahIndexFont;
        /// <summary>
        /// Set only by OK. Closing by Cancel, Escape or the title bar leaves it false and the fonts
        /// as the caller gave them, so the caller reads it to know whether to apply them.
        /// </summary>
        public bool mBoolOK = false;
        private System.Windows.Forms.Label lblUrdu;
        private System.Windows.Forms.ComboBox cmbUrdu;
        private System.Windows.Forms.NumericUpDown numUrdu;
        private System.Windows.Forms.Label lblArabic;
        private System.Windows.Forms.ComboBox cmbArabic;
        private System.Windows.Forms.NumericUpDown numArabic;
        private System.Windows.Forms.Label lblEnglish;
        private System.Windows.Forms.ComboBox cmbEnglish;
        private System.Windows.Forms.NumericUpDown numEnglish;
        private System.Windows.Forms.Label lblSurahIndex;
        private System.Windows.Forms.ComboBox cmbSurahIndex;
        private System.Windows.Forms.NumericUpDown numSurahIndex;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

        public FrmFontSelection()
        {
            InitializeComponent();
        }

        #region WindowsFormDesignerGeneratedCode
        private void InitializeComponent()
        {
            this.lblUrdu = new System.Windows.Forms.Label();
            this.cmbUrdu = new System.Windows.Forms.ComboBox();
            this.numUrdu = new System.Windows.Forms.NumericUpDown();
            this.lblArabic = new System.Windows.Forms.Label();
            this.cmbArabic = new System.Windows.Forms.ComboBox();
            this.numArabic = new System.Windows.Forms.NumericUpDown();
            this.lblEnglish = new System.Windows.Forms.Label();
            this.cmbEnglish = new System.Windows.Forms.ComboBox();
            this.numEnglish = new System.Windows.Forms.NumericUpDown();
            this.lblSurahIndex = new System.Windows.Forms.Label();
            this.cmbSurahIndex = new System.Windows.Forms.ComboBox();
            this.numSurahIndex = new System.Windows.Forms.NumericUpDown();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            ( (System.ComponentModel.ISupportInitialize)( this.numUrdu ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numArabic ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numEnglish ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numSurahIndex ) ).BeginInit();
            this.SuspendLayout();
            // 
            // lblUrdu
            // 
            this.lblUrdu.AutoSize = true;
            this.lblUrdu.Location = new System.Drawing.Point( 12, 17 );
            this.lblUrdu.Name = "lblUrdu";
            this.lblUrdu.Size = new System.Drawing.Size( 80, 13 );
            this.lblUrdu.TabIndex = 0;
            this.lblUrdu.Text = "Urdu Text:";
            // 
            // cmbUrdu
            // 
            this.cmbUrdu.Location = new System.Drawing.Point( 100, 14 );
            this.cmbUrdu.Name = "cmbUrdu";
            this.cmbUrdu.Size = new System.Drawing.Size( 200, 21 );
            this.cmbUrdu.TabIndex = 1;
            // 
            // numUrdu
            // 
            this.numUrdu.Location = new System.Drawing.Point( 306, 14 );
            this.numUrdu.Maximum = new decimal( new int[] { 72, 0, 0, 0 } );
            this.numUrdu.Minimum = new decimal( new int[] { 6, 0, 0, 0 } );
            this.numUrdu.Name = "numUrdu";
            this.numUrdu.Size = new System.Drawing.Size( 50, 20 );
            this.numUrdu.TabIndex = 2;
            this.numUrdu.Value = new decimal( new int[] { 12, 0, 0, 0 } );
            // 
            // lblArabic
            // 
            this.lblArabic.AutoSize = true;
            this.lblArabic.Location = new System.Drawing.Point( 12, 47 );
            this.lblArabic.Name = "lblArabic";
            this.lblArabic.Size = new System.Drawing.Size( 80, 13 );
            this.lblArabic.TabIndex = 3;
            this.lblArabic.Text = "Arabic Text:";
            // 
            // cmbArabic
            // 
            this.cmbArabic.Location = new System.Drawing.Point( 100, 44 );
            this.cmbArabic.Name = "cmbArabic";
            this.cmbArabic.Size = new System.Drawing.Size( 200, 21 );
            this.cmbArabic.TabIndex = 4;
            // 
            // numArabic
            // 
            this.numArabic.Location = new System.Drawing.Point( 306, 44 );
            this.numArabic.Maximum = new decimal( new int[] { 72, 0, 0, 0 } );
            this.numArabic.Minimum = new decimal( new int[] { 6, 0, 0, 0 } );
            this.numArabic.Name = "numArabic";
            this.numArabic.Size = new System.Drawing.Size( 50, 20 );
            this.numArabic.TabIndex = 5;
            this.numArabic.Value = new decimal( new int[] { 12, 0, 0, 0 } );
            // 
            // lblEnglish
            // 
            this.lblEnglish.AutoSize = true;
            this.lblEnglish.Location = new System.Drawing.Point( 12, 77 );
            this.lblEnglish.Name = "lblEnglish";
            this.lblEnglish.Size = new System.Drawing.Size( 80, 13 );
            this.lblEnglish.TabIndex = 6;
            this.lblEnglish.Text = "English Text:";
            // 
            // cmbEnglish
            // 
            this.cmbEnglish.Location = new System.Drawing.Point( 100, 74 );
            this.cmbEnglish.Name = "cmbEnglish";
            this.cmbEnglish.Size = new System.Drawing.Size( 200, 21 );
            this.cmbEnglish.TabIndex = 7;
            // 
            // numEnglish
            // 
            this.numEnglish.Location = new System.Drawing.Point( 306, 74 );
            this.numEnglish.Maximum = new decimal( new int[] { 72, 0, 0, 0 } );
            this.numEnglish.Minimum = new decimal( new int[] { 6, 0, 0, 0 } );
            this.numEnglish.Name = "numEnglish";
            this.numEnglish.Size = new System.Drawing.Size( 50, 20 );
            this.numEnglish.TabIndex = 8;
            this.numEnglish.Value = new decimal( new int[] { 12, 0, 0, 0 } );
            // 
            // lblSurahIndex
            // 
            this.lblSurahIndex.AutoSize = true;
            this.lblSurahIndex.Location = new System.Drawing.Point( 12, 107 );
            this.lblSurahIndex.Name = "lblSurahIndex";
            this.lblSurahIndex.Size = new System.Drawing.Size( 80, 13 );
            this.lblSurahIndex.TabIndex = 9;
            this.lblSurahIndex.Text = "Sura Index:";
            // 
            // cmbSurahIndex
            // 
            this.cmbSurahIndex.Location = new System.Drawing.Point( 100, 104 );
            this.cmbSurahIndex.Name = "cmbSurahIndex";
            this.cmbSurahIndex.Size = new System.Drawing.Size( 200, 21 );
            this.cmbSurahIndex.TabIndex = 10;
            // 
            // numSurahIndex
            // 
            this.numSurahIndex.Location = new System.Drawing.Point( 306, 104 );
            this.numSurahIndex.Maximum = new decimal( new int[] { 72, 0, 0, 0 } );
            this.numSurahIndex.Minimum = new decimal( new int[] { 6, 0, 0, 0 } );
            this.numSurahIndex.Name = "numSurahIndex";
            this.numSurahIndex.Size = new System.Drawing.Size( 50, 20 );
            this.numSurahIndex.TabIndex = 11;
            this.numSurahIndex.Value = new decimal( new int[] { 12, 0, 0, 0 } );
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point( 200, 134 );
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size( 75, 28 );
            this.cmdOK.TabIndex = 12;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler( this.cmdOK_Click );
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point( 281, 134 );
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size( 75, 28 );
            this.cmdCancel.TabIndex = 13;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // FrmFontSelection
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size( 370, 175 );
            this.Controls.Add( this.lblUrdu );
            this.Controls.Add( this.cmbUrdu );
            this.Controls.Add( this.numUrdu );
            this.Controls.Add( this.lblArabic );
            this.Controls.Add( this.cmbArabic );
            this.Controls.Add( this.numArabic );
            this.Controls.Add( this.lblEnglish );
            this.Controls.Add( this.cmbEnglish );
            this.Controls.Add( this.numEnglish );
            this.Controls.Add( this.lblSurahIndex );
            this.Controls.Add( this.cmbSurahIndex );
            this.Controls.Add( this.numSurahIndex );
            this.Controls.Add( this.cmdOK );
            this.Controls.Add( this.cmdCancel );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFontSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fonts";
            this.Load += new System.EventHandler( this.FrmFontSelection_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.numUrdu ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numArabic ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numEnglish ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.numSurahIndex ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// All four lists are filled before ShowFont runs. The combo boxes are editable, so a font
        /// name that is not in the list still shows as text.
        /// </summary>
        private void FrmFontSelection_Load(object sender, EventArgs e)
        {
            foreach (FontFamily ff in FontFamily.Families)
            {
                cmbUrdu.Items.Add(ff.Name);
                cmbArabic.Items.Add(ff.Name);
                cmbEnglish.Items.Add(ff.Name);
                cmbSurahIndex.Items.Add(ff.Name);
            }
            ShowFont(cmbUrdu, numUrdu, mUrduTextFont);
            ShowFont(cmbArabic, numArabic, mArabicTextFont);
            ShowFont(cmbEnglish, numEnglish, mEnglishTextFont);
            ShowFont(cmbSurahIndex, numSurahIndex, mSurahIndexFont);
        }

        /// <summary>
        /// A null font makes fnt.Name throw, and the row keeps the designer defaults: an empty name
        /// and size 12. A size that rounds outside the spin box's 6 to 72 range also throws, after
        /// the name is shown. Both exceptions are swallowed.
        /// </summary>
        private void ShowFont(ComboBox cmb, NumericUpDown num, Font fnt)
        {
            try
            {
                cmb.Text = fnt.Name;
                num.Value = Convert.ToDecimal(Math.Round(fnt.Size));
            }
            catch
            {
            }
        }

        // a font is made anew only where the user changed it
        private Font GetFont(ComboBox cmb, NumericUpDown num, Font fnt)
        {
            // Uses the same rounding as ShowFont, so an untouched row matches its font. For
            // example, a 10.5-point font is shown as 10 (Math.Round takes halves to even). If the
            // box is left at 10, the same 10.5-point object comes back, not a new 10-point font.
            if (fnt != null && cmb.Text == fnt.Name && num.Value == Convert.ToDecimal(Math.Round(fnt.Size)))
                return fnt;
            // Reached for a null input font or a changed name or size. The new Font takes the
            // combo text and the whole-point value.
            return new Font(cmb.Text, (float)num.Value);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            mUrduTextFont = GetFont(cmbUrdu, numUrdu, mUrduTextFont);
            mArabicTextFont = GetFont(cmbArabic, numArabic, mArabicTextFont);
            mEnglishTextFont = GetFont(cmbEnglish, numEnglish, mEnglishTextFont);
            mSurahIndexFont = GetFont(cmbSurahIndex, numSurahIndex, mSurahIndexFont);
            mBoolOK = true;
            this.Close();
        }
    }
}
