/*
 * Lets the user choose a sura and an aya, and returns them as strings. Load reads the sura list
 * from the Jet database file system.dat in the startup folder and binds it to the first combo box.
 * Each change of sura refills the aya list with the numbers 1 to that sura's SuratCount. OK stores
 * the chosen SuratNo and the aya text and sets bOK. Cancel leaves bOK false and both strings
 * unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace WindowsApplication1
{
    public class frmBookMark : System.Windows.Forms.Form
    {
        public bool bOK = false;
        public string sSurah = "";
        public string sAya = "";

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSurah;
        private System.Windows.Forms.ComboBox cmbAya;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

        public frmBookMark()
        {
            InitializeComponent();
        }

        #region WindowsFormDesignerGeneratedCode
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSurah = new System.Windows.Forms.ComboBox();
            this.cmbAya = new System.Windows.Forms.ComboBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 12, 17 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 32, 13 );
            this.label1.TabIndex = 0;
            this.label1.Text = "Sura:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 12, 47 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 32, 13 );
            this.label2.TabIndex = 2;
            this.label2.Text = "Aya:";
            // 
            // cmbSurah
            // 
            this.cmbSurah.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSurah.Location = new System.Drawing.Point( 60, 14 );
            this.cmbSurah.Name = "cmbSurah";
            this.cmbSurah.Size = new System.Drawing.Size( 180, 21 );
            this.cmbSurah.TabIndex = 1;
            this.cmbSurah.SelectedIndexChanged += new System.EventHandler( this.cmbSurah_SelectedIndexChanged );
            // 
            // cmbAya
            // 
            this.cmbAya.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAya.Location = new System.Drawing.Point( 60, 44 );
            this.cmbAya.Name = "cmbAya";
            this.cmbAya.Size = new System.Drawing.Size( 80, 21 );
            this.cmbAya.TabIndex = 3;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point( 84, 80 );
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size( 75, 28 );
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler( this.cmdOK_Click );
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point( 165, 80 );
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size( 75, 28 );
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmBookMark
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size( 254, 121 );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.cmbSurah );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.cmbAya );
            this.Controls.Add( this.cmdOK );
            this.Controls.Add( this.cmdCancel );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBookMark";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bookmark";
            this.Load += new System.EventHandler( this.frmBookMark_Load );
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

        private void frmBookMark_Load(object sender, EventArgs e)
        {
            string sConnection = null;
            string sPath = null;
            string pass = null;
            pass = "DATABASE_PASSWORD";
            sPath = Application.StartupPath + @"\system.dat";  // Path to database
            sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
            // Any failure to open or read the database is swallowed and leaves both lists empty.
            // OK then returns empty strings, because Convert.ToString of a null SelectedValue
            // gives "".
            try
            {
                OleDbConnection objConn = new OleDbConnection(sConnection);
                objConn.Open();
                // Ordering by SuratNo makes the list position follow the sura number.
                OleDbDataAdapter objDataAdapter = new OleDbDataAdapter("SELECT SuratNo, SuratName, SuratCount FROM SuratDetails ORDER BY SuratNo", objConn);
                System.Data.DataSet objDataset = new System.Data.DataSet();
                objDataAdapter.Fill(objDataset);
                objConn.Close();

                // DisplayMember and ValueMember are set before DataSource, so the list shows names
                // as soon as it is bound and SelectedValue yields SuratNo.
                cmbSurah.DisplayMember = "SuratName";
                cmbSurah.ValueMember = "SuratNo";
                cmbSurah.DataSource = objDataset.Tables[0];
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when binding selects a row and whenever the user picks another sura. The list is
        /// cleared first so that aya numbers do not pile up. With no row selected it stays empty.
        /// </summary>
        private void cmbSurah_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbAya.Items.Clear();
            DataRowView drv = cmbSurah.SelectedItem as DataRowView;
            if (drv == null)
                return;
            // For example, a SuratCount of 7 adds the strings "1" to "7".
            for (int x = 1; x <= Convert.ToInt32(drv["SuratCount"]); x++)
                cmbAya.Items.Add(Convert.ToString(x));
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            bOK = true;
            sSurah = Convert.ToString(cmbSurah.SelectedValue);
            // This is "" if no aya has been picked, because the drop-down list starts with no
            // selection.
            sAya = cmbAya.Text;
            this.Close();
        }
    }
}
