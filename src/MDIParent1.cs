/*
 * Main window of a verse reader. At construction it copies every verse row from a Jet database
 * file beside the executable into an in-memory DataTable, decrypting two text columns. It also
 * builds a sura index tree and a para index tree from the same file. Navigation handlers update
 * shared state and then call a renderer that writes Arabic, Urdu and/or English text into the
 * viewer rich text box. That state is the current serial (igSerial), sura (giSuraNo), para
 * (giParaNo), view mode (miViewMode: 1 sura, 2 fixed aya, 3 para) and a DataTable.Select filter
 * (sCondition). Search runs LIKE filters over the in-memory table and writes the hits into a
 * second box, where clicking a blue "(sura:aya)" reference jumps back to the viewer.
 * CreateRecordset must finish before anything selects from dS.Tables[0], and both trees must be
 * filled before any node is selected by index.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO; 
using System.Data;
using System.Data.OleDb;
using System.Text; 
using System.Drawing.Printing; 
using System.Diagnostics;  

namespace WindowsApplication1
{
    public class MDIParent1 : System.Windows.Forms.Form
    {
        #region WindowsFormDesignerVariables
        /// <summary>
        /// Set to true around a SelectedNode change made in code, so TV_AfterSelect_1 returns at
        /// once instead of re-rendering the text and recomputing igSerial from the tree tag.
        /// </summary>
        private bool bDontdisplayTree = false; 
        private System.Windows.Forms.ToolTip ToolTip;
        /// <summary>
        /// One-based sura number of the current sura. It is used as TV.Nodes[giSuraNo - 1], so it
        /// must stay within the node count, and the next/previous handlers keep it between 1 and
        /// 114.
        /// </summary>
        private int giSuraNo = 1;
        /// <summary>
        /// One-based para number, used as TVPara.Nodes[giParaNo - 1]. The next/previous handlers
        /// keep it between 1 and 30.
        /// </summary>
        private int giParaNo = 1;
        /// <summary>
        /// When true, ShowSurat frames a sura name with the PicSurah image instead of the green "="
        /// text rules. The menu toggles it, and the change shows on the next render.
        /// </summary>
        bool bSuraHeading = false;
        /// <summary>
        /// Counter used only for child window titles. It is post-incremented, so the first title
        /// ends in 0.
        /// </summary>
        private int childFormNumber;
        /// <summary>
        /// Serial of the first verse on the current fixed aya page. GetSerialNo, the page buttons
        /// and the sajda navigation update it, and ShowTextOnRTFFixedAyat reads it.
        /// </summary>
        private int igSerial = 1;
        /// <summary>
        /// CreateRecordset replaces this instance with a new DataSet whose only table holds every
        /// verse row. All Select calls in the form run against Tables[0] of that set.
        /// </summary>
        System.Data.DataSet dS = new DataSet();

        /// <summary>
        /// Shared DataTable.Select filter such as "SuratNo = 2" or "Serial&gt;=1 and
        /// Serial&lt;=148". Handlers set it and then call ShowTextOnRTF or GetSerialNo. Several
        /// methods declare a local variable with the same name, which hides this field inside them.
        /// </summary>
        private string sCondition;
     
        /// <summary>
        /// "sura:aya" text of igSerial, refreshed after each tree selection.
        /// </summary>
        private string gsSuratAyat = ""; 
        /// <summary>
        /// The three language flags decide which columns a render writes. cmbLangTool_DDClose sets
        /// them from the combo box, and the Load handler starts them as Arabic plus Urdu.
        /// </summary>
        private bool bArabic = false;
        private bool bUrdu = false;
        private bool bEnglish = false;
        /// <summary>
        /// Number of verses per page in fixed aya mode. It is read from the settings table at
        /// startup and can be changed in the fixed aya dialog. A page covers serials igSerial to
        /// igSerial + miAyaCount - 1.
        /// </summary>
        private int miAyaCount = 1;
        /// <summary>
        /// 1 = whole sura, 2 = fixed number of verses, 3 = whole para. The starting value 2 matches
        /// the "FIXED AYA" status text set in the constructor and the checked fixed aya menu item.
        /// </summary>
        private int miViewMode = 2;

        /// <summary>
        /// These defaults are replaced in the constructor by rows 1 to 4 of the fontdetail table.
        /// </summary>
        public Font fontUrduText = new Font("Nafees Web Naskh",12);
        public System.Drawing.Font fontEnglishText = new System.Drawing.Font("Times New Roman", 12 );
        public Font fontArabicText = new System.Drawing.Font("_PDMS_Saleem_QuranFont", 18);
        public Font fontSuraIndex = new System.Drawing.Font("Times New Roman", 18);
        
        /// <summary>
        /// Index of the last visited sajda entry. 0 means none has been visited yet, so the first
        /// "next" goes to 1; "next" stops at 15 and "previous" stops at 1.
        /// </summary>
        private int      giSajdaNo = 0;

        
         
        #endregion
        /// <summary>
        /// Builds the controls, loads the data and the indexes while a splash form is shown,
        /// applies the stored fonts and page size, and then closes the splash.
        /// </summary>
        public MDIParent1()
        {
            // Must run first, because every later step touches controls it creates.
            InitializeComponent();

            frmSplash x = new frmSplash();
            x.Show();
            
            // Loads the whole verse table into dS. It must come before anything that selects from
            // dS.Tables[0], including tree selection events.
            CreateRecordset();

            // Assigning Text in code does not raise DropDownClosed, so the matching language flags
            // are set separately in MDIParent1_Load.
            cmbLangTool.Text = "ARABIC+URDU";
            cmbScript.Text = "Simple Text";
            // Both trees are filled here so the Load handler and the navigation code can index
            // into their Nodes collections.
            LoadTreeView();
            LoadParaTreeView();
 
            // GetField returns an empty string when no row matches, and Convert.ToInt32 then
            // throws. This means rows with id 1 to 4 must exist in fontdetail for construction to
            // succeed.
            string g = GetField("Select FontName from fontdetail where id=1");
            int ii = Convert.ToInt32(GetField("Select Fontsize from fontdetail where id=1"));

            // Id 1 is the Urdu font, 2 English, 3 Arabic and 4 the index tree font.
            fontUrduText = new Font(g, ii );

            g = GetField("Select FontName from fontdetail where id=2");
            ii = Convert.ToInt32(GetField("Select Fontsize from fontdetail where id=2"));

            fontEnglishText = new Font(g, ii);

            g = GetField("Select FontName from fontdetail where id=3");
            ii = Convert.ToInt32(GetField("Select Fontsize from fontdetail where id=3"));

            fontArabicText = new Font(g, ii);

            g = GetField("Select FontName from fontdetail where id=4");
            ii = Convert.ToInt32(GetField("Select Fontsize from fontdetail where id=4"));
            fontSuraIndex = new Font(g, ii);

            // Both index trees use the font stored under id 4, so the sura and para lists look the
            // same.
            TV.Font = fontSuraIndex;
            TVPara.Font = fontSuraIndex;
            TSViewMode.Text = "View Mode: FIXED AYA"; 
            
            // Page size for fixed aya mode. It must parse as an integer, or construction throws.
            miAyaCount = Convert.ToInt32(GetField("select fixedaya from settings"));
            // Places the help box just below the help tab's tool strip.
            RTBHelp.Left = 0;
            RTBHelp.Top = 25;
            x.Close();
            

        }
        #region WindowsFormDesignerGeneratedCode
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStripStatusLabel TSCount;
        private System.Windows.Forms.ToolStripStatusLabel TSRevelation;
        private System.Windows.Forms.ToolStripStatusLabel tsDescent;
        private System.Windows.Forms.ToolStripStatusLabel TSPara;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar11;

        #endregion

        private System.Windows.Forms.TabControl TB;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private MonoRichTextBox richTextBox1;
        private System.Windows.Forms.TabControl TB2;
        private System.Windows.Forms.TabPage Surat;
        private System.Windows.Forms.TreeView TV;
        private System.Windows.Forms.TabPage Para;
        private System.Windows.Forms.TreeView TVPara;
        private System.Windows.Forms.ToolStrip toolStripNext11;
        private System.Windows.Forms.ToolStripButton toolStripNext;
        private System.Windows.Forms.ToolStripButton toolStripPrev;
        private System.Windows.Forms.ToolStripComboBox cmbLanguage;
        private System.Windows.Forms.ToolStripSplitButton cmdView;
        private System.Windows.Forms.ToolStripMenuItem cmdwholeSura;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem fixedAyaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton2;
        private System.Windows.Forms.ToolStripMenuItem addBookarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem editBookmarkToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem deleteBookmarkToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripButton toolStripPrev1;
        private System.Windows.Forms.ToolStripButton toolStripNext1;
        private System.Windows.Forms.ToolStripComboBox cmbLangTool;
        private System.Windows.Forms.ToolStripButton tsFirst;
        private System.Windows.Forms.ToolStripButton tsLast;
        private System.Windows.Forms.StatusStrip statusStripNo;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel TSPara1;
        private System.Windows.Forms.ToolStripStatusLabel TSRevelation1;
        private System.Windows.Forms.ToolStripStatusLabel TSCount1;
        private System.Windows.Forms.ToolStripStatusLabel TSName1;
        private System.Windows.Forms.ToolStripStatusLabel TSNo1;
        private System.Windows.Forms.ToolStripStatusLabel TSPlace;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripStatusLabel TSViewMode;
 
        private System.Windows.Forms.PictureBox PicSurah;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem TSFontSelection;

        private ImageList imageList1;
        private Button cmdSearch;
        internal TextBox txtSearch1;
        internal Label label1;
        private MonoRichTextBox RTSearch;
        private Label label2;
        private ComboBox cmbLang;
        private ToolStripDropDownButton TSSajda;
        private ToolStripMenuItem TSNextSajda;
        private ToolStripMenuItem TSPrevSajda;
        private ToolStripDropDownButton tsView;
        private ToolStripMenuItem paraToolStripMenuItem;
        private ToolStripMenuItem suraToolStripMenuItem;
        private ToolStripMenuItem fixedAyaToolStripMenuItem;
        private ImageList imageList2;
        private PictureBox Pic1;
        private PictureBox Pic2;
        private PictureBox Pic3;
        private PictureBox Pic4;
        private Button cmdOSK;
        private ToolStripMenuItem TSAbout;
        private TabPage tabPage3;
        private RichTextBox RTBHelp;
        private ToolStripMenuItem TSBookMark;
        private ToolStripComboBox cmbZoom;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripDropDownButton toolStripSplitButton4;
        private ToolStripMenuItem ToolStripMenuItemurdu;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem displaySuraHeadingToolStripMenuItem;
        private ToolStripComboBox cmbScript;

        /// <summary>
        /// Disposes the designer component container, which owns the tooltips and image lists, and
        /// then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    #region WindowsFormDesignerGeneratedCode
        /// <summary>
        /// Designer-built layout. Besides setting positions, it wires each control event to the
        /// handler methods below, so renaming a handler means updating the wiring here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIParent1));
            this.TSCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSRevelation = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsDescent = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSPara = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar11 = new System.Windows.Forms.ToolStripProgressBar();
            this.ToolTip = new System.Windows.Forms.ToolTip( this.components );
            this.TB = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Pic4 = new System.Windows.Forms.PictureBox();
            this.Pic3 = new System.Windows.Forms.PictureBox();
            this.Pic2 = new System.Windows.Forms.PictureBox();
            this.Pic1 = new System.Windows.Forms.PictureBox();
            this.TB2 = new System.Windows.Forms.TabControl();
            this.Surat = new System.Windows.Forms.TabPage();
            this.TV = new System.Windows.Forms.TreeView();
            this.Para = new System.Windows.Forms.TabPage();
            this.TVPara = new System.Windows.Forms.TreeView();
            this.imageList2 = new System.Windows.Forms.ImageList( this.components );
            this.richTextBox1 = new MonoRichTextBox();
            this.toolStripNext11 = new System.Windows.Forms.ToolStrip();
            this.tsView = new System.Windows.Forms.ToolStripDropDownButton();
            this.paraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fixedAyaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFirst = new System.Windows.Forms.ToolStripButton();
            this.tsLast = new System.Windows.Forms.ToolStripButton();
            this.cmbLangTool = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TSSajda = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSNextSajda = new System.Windows.Forms.ToolStripMenuItem();
            this.TSPrevSajda = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSBookMark = new System.Windows.Forms.ToolStripMenuItem();
            this.TSFontSelection = new System.Windows.Forms.ToolStripMenuItem();
            this.TSAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbZoom = new System.Windows.Forms.ToolStripComboBox();
            this.displaySuraHeadingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripPrev1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripNext1 = new System.Windows.Forms.ToolStripButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmdOSK = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLang = new System.Windows.Forms.ComboBox();
            this.RTSearch = new MonoRichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch1 = new System.Windows.Forms.TextBox();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton4 = new System.Windows.Forms.ToolStripDropDownButton();
            this.ToolStripMenuItemurdu = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.RTBHelp = new System.Windows.Forms.RichTextBox();
            this.imageList1 = new System.Windows.Forms.ImageList( this.components );
            this.cmbLanguage = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip( this.components );
            this.statusStripNo = new System.Windows.Forms.StatusStrip();
            this.TSNo1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSName1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSCount1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSRevelation1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSPlace = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSPara1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TSViewMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.PicSurah = new System.Windows.Forms.PictureBox();
            this.toolStripNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripPrev = new System.Windows.Forms.ToolStripButton();
            this.cmdView = new System.Windows.Forms.ToolStripSplitButton();
            this.cmdwholeSura = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.fixedAyaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.addBookarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.editBookmarkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteBookmarkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.cmbScript = new System.Windows.Forms.ToolStripComboBox();
            this.TB.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.Pic4 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Pic3 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Pic2 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Pic1 ) ).BeginInit();
            this.TB2.SuspendLayout();
            this.Surat.SuspendLayout();
            this.Para.SuspendLayout();
            this.toolStripNext11.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStripNo.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PicSurah ) ).BeginInit();
            this.SuspendLayout();
            // 
            // TSCount
            // 
            this.TSCount.BackColor = System.Drawing.SystemColors.Control;
            this.TSCount.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSCount.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.TSCount.Name = "TSCount";
            this.TSCount.Size = new System.Drawing.Size( 4, 17 );
            // 
            // TSRevelation
            // 
            this.TSRevelation.BackColor = System.Drawing.SystemColors.Control;
            this.TSRevelation.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSRevelation.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.TSRevelation.Name = "TSRevelation";
            this.TSRevelation.Size = new System.Drawing.Size( 4, 17 );
            // 
            // tsDescent
            // 
            this.tsDescent.BackColor = System.Drawing.SystemColors.Control;
            this.tsDescent.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.tsDescent.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tsDescent.Name = "tsDescent";
            this.tsDescent.Size = new System.Drawing.Size( 4, 17 );
            // 
            // TSPara
            // 
            this.TSPara.BackColor = System.Drawing.SystemColors.Control;
            this.TSPara.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSPara.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.TSPara.Name = "TSPara";
            this.TSPara.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TSPara.Size = new System.Drawing.Size( 4, 17 );
            // 
            // toolStripProgressBar11
            // 
            this.toolStripProgressBar11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripProgressBar11.Name = "toolStripProgressBar11";
            this.toolStripProgressBar11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripProgressBar11.RightToLeftLayout = true;
            this.toolStripProgressBar11.Size = new System.Drawing.Size( 100, 18 );
            this.toolStripProgressBar11.Visible = false;
            this.toolStripProgressBar11.Click += new System.EventHandler( this.toolStripProgressBar1_Click );
            // 
            // TB
            // 
            this.TB.Controls.Add( this.tabPage1 );
            this.TB.Controls.Add( this.tabPage2 );
            this.TB.Controls.Add( this.tabPage3 );
            this.TB.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.TB.HotTrack = true;
            this.TB.ImageList = this.imageList1;
            this.TB.Location = new System.Drawing.Point( 12, 43 );
            this.TB.Name = "TB";
            this.TB.SelectedIndex = 0;
            this.TB.Size = new System.Drawing.Size( 842, 454 );
            this.TB.TabIndex = 4;
            this.TB.Selected += new System.Windows.Forms.TabControlEventHandler( this.TB_Selected );
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add( this.Pic4 );
            this.tabPage1.Controls.Add( this.Pic3 );
            this.tabPage1.Controls.Add( this.Pic2 );
            this.tabPage1.Controls.Add( this.Pic1 );
            this.tabPage1.Controls.Add( this.TB2 );
            this.tabPage1.Controls.Add( this.richTextBox1 );
            this.tabPage1.Controls.Add( this.toolStripNext11 );
            this.tabPage1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point( 4, 27 );
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage1.Size = new System.Drawing.Size( 834, 423 );
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Viewer     ";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler( this.tabPage1_Click );
            // 
            // Pic4
            // 
            this.Pic4.Image = global::WindowsApplication1.Properties.Resources.divider_j;
            this.Pic4.Location = new System.Drawing.Point( 386, -737 );
            this.Pic4.Name = "Pic4";
            this.Pic4.Size = new System.Drawing.Size( 8, 1896 );
            this.Pic4.TabIndex = 30;
            this.Pic4.TabStop = false;
            this.Pic4.Visible = false;
            // 
            // Pic3
            // 
            this.Pic3.Image = global::WindowsApplication1.Properties.Resources.divider_j;
            this.Pic3.Location = new System.Drawing.Point( 0, 44 );
            this.Pic3.Name = "Pic3";
            this.Pic3.Size = new System.Drawing.Size( 8, 1896 );
            this.Pic3.TabIndex = 28;
            this.Pic3.TabStop = false;
            this.Pic3.Visible = false;
            // 
            // Pic2
            // 
            this.Pic2.Image = global::WindowsApplication1.Properties.Resources.h_divider1;
            this.Pic2.Location = new System.Drawing.Point( -4, 190 );
            this.Pic2.Name = "Pic2";
            this.Pic2.Size = new System.Drawing.Size( 1869, 8 );
            this.Pic2.TabIndex = 9;
            this.Pic2.TabStop = false;
            this.Pic2.Visible = false;
            // 
            // Pic1
            // 
            this.Pic1.Image = global::WindowsApplication1.Properties.Resources.h_divider1;
            this.Pic1.Location = new System.Drawing.Point( 6, 30 );
            this.Pic1.Name = "Pic1";
            this.Pic1.Size = new System.Drawing.Size( 1869, 8 );
            this.Pic1.TabIndex = 8;
            this.Pic1.TabStop = false;
            this.Pic1.Visible = false;
            // 
            // TB2
            // 
            this.TB2.Controls.Add( this.Surat );
            this.TB2.Controls.Add( this.Para );
            this.TB2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.TB2.HotTrack = true;
            this.TB2.ImageList = this.imageList2;
            this.TB2.Location = new System.Drawing.Point( 636, 3 );
            this.TB2.Name = "TB2";
            this.TB2.RightToLeftLayout = true;
            this.TB2.SelectedIndex = 0;
            this.TB2.Size = new System.Drawing.Size( 198, 399 );
            this.TB2.TabIndex = 13;
            this.TB2.Visible = false;
            this.TB2.Selected += new System.Windows.Forms.TabControlEventHandler( this.TB2_Selected );
            this.TB2.TabIndexChanged += new System.EventHandler( this.TB2_TabIndexChanged );
            // 
            // Surat
            // 
            this.Surat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Surat.Controls.Add( this.TV );
            this.Surat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Surat.ImageIndex = 2;
            this.Surat.Location = new System.Drawing.Point( 4, 23 );
            this.Surat.Name = "Surat";
            this.Surat.Padding = new System.Windows.Forms.Padding( 3 );
            this.Surat.Size = new System.Drawing.Size( 190, 372 );
            this.Surat.TabIndex = 0;
            this.Surat.Text = "Sura Index";
            this.Surat.UseVisualStyleBackColor = true;
            // 
            // TV
            // 
            this.TV.BackColor = System.Drawing.Color.SeaShell;
            this.TV.Font = new System.Drawing.Font( "Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.TV.HotTracking = true;
            this.TV.LineColor = System.Drawing.Color.RoyalBlue;
            this.TV.Location = new System.Drawing.Point( -2, 0 );
            this.TV.Name = "TV";
            this.TV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TV.RightToLeftLayout = true;
            this.TV.Size = new System.Drawing.Size( 189, 371 );
            this.TV.TabIndex = 14;
            this.TV.AfterSelect += new System.Windows.Forms.TreeViewEventHandler( this.TV_AfterSelect_1 );
            // 
            // Para
            // 
            this.Para.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Para.Controls.Add( this.TVPara );
            this.Para.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Para.ImageIndex = 6;
            this.Para.Location = new System.Drawing.Point( 4, 23 );
            this.Para.Name = "Para";
            this.Para.Padding = new System.Windows.Forms.Padding( 3 );
            this.Para.Size = new System.Drawing.Size( 190, 372 );
            this.Para.TabIndex = 1;
            this.Para.Text = "Para Index";
            this.Para.UseVisualStyleBackColor = true;
            // 
            // TVPara
            // 
            this.TVPara.BackColor = System.Drawing.Color.SeaShell;
            this.TVPara.Font = new System.Drawing.Font( "Times New Roman", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.TVPara.HotTracking = true;
            this.TVPara.LineColor = System.Drawing.Color.RoyalBlue;
            this.TVPara.Location = new System.Drawing.Point( -1, 0 );
            this.TVPara.Name = "TVPara";
            this.TVPara.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TVPara.RightToLeftLayout = true;
            this.TVPara.Size = new System.Drawing.Size( 188, 511 );
            this.TVPara.TabIndex = 15;
            this.TVPara.AfterSelect += new System.Windows.Forms.TreeViewEventHandler( this.TVPara_AfterSelect );
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imageList2.ImageStream" ) ) );
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName( 0, "Para.bmp" );
            this.imageList2.Images.SetKeyName( 1, "Sura.bmp" );
            this.imageList2.Images.SetKeyName( 2, "apds_219.ico" );
            this.imageList2.Images.SetKeyName( 3, "FXSRESM_2128.ico" );
            this.imageList2.Images.SetKeyName( 4, "OUTLLIBR_9705.ico" );
            this.imageList2.Images.SetKeyName( 5, "MAPIR_15601.ico" );
            this.imageList2.Images.SetKeyName( 6, "ResourceCache_91.ico" );
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 208 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
            this.richTextBox1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 11F );
            this.richTextBox1.Location = new System.Drawing.Point( 6, 35 );
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.richTextBox1.Size = new System.Drawing.Size( 23, 10 );
            this.richTextBox1.TabIndex = 12;
            this.richTextBox1.Text = "";
            // 
            // toolStripNext11
            // 
            this.toolStripNext11.BackColor = System.Drawing.Color.White;
            this.toolStripNext11.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsView,
            this.tsFirst,
            this.tsLast,
            this.cmbLangTool,
            this.toolStripSeparator7,
            this.cmbScript,
            this.TSSajda,
            this.toolStripSeparator8,
            this.toolStripDropDownButton1,
            this.toolStripPrev1,
            this.toolStripNext1} );
            this.toolStripNext11.Location = new System.Drawing.Point( 3, 3 );
            this.toolStripNext11.Name = "toolStripNext11";
            this.toolStripNext11.Size = new System.Drawing.Size( 828, 25 );
            this.toolStripNext11.TabIndex = 27;
            this.toolStripNext11.Text = "View";
            // 
            // tsView
            // 
            this.tsView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsView.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.paraToolStripMenuItem,
            this.suraToolStripMenuItem,
            this.fixedAyaToolStripMenuItem} );
            this.tsView.Image = ( (System.Drawing.Image)( resources.GetObject( "tsView.Image" ) ) );
            this.tsView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsView.Name = "tsView";
            this.tsView.Size = new System.Drawing.Size( 61, 22 );
            this.tsView.Text = "View";
            // 
            // paraToolStripMenuItem
            // 
            this.paraToolStripMenuItem.Name = "paraToolStripMenuItem";
            this.paraToolStripMenuItem.Size = new System.Drawing.Size( 124, 22 );
            this.paraToolStripMenuItem.Text = "Para";
            this.paraToolStripMenuItem.Click += new System.EventHandler( this.paraToolStripMenuItem_Click );
            // 
            // suraToolStripMenuItem
            // 
            this.suraToolStripMenuItem.Name = "suraToolStripMenuItem";
            this.suraToolStripMenuItem.Size = new System.Drawing.Size( 124, 22 );
            this.suraToolStripMenuItem.Text = "Sura";
            this.suraToolStripMenuItem.Click += new System.EventHandler( this.suraToolStripMenuItem_Click );
            // 
            // fixedAyaToolStripMenuItem
            // 
            this.fixedAyaToolStripMenuItem.Checked = true;
            this.fixedAyaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fixedAyaToolStripMenuItem.Name = "fixedAyaToolStripMenuItem";
            this.fixedAyaToolStripMenuItem.Size = new System.Drawing.Size( 124, 22 );
            this.fixedAyaToolStripMenuItem.Text = "Fixed Aya";
            this.fixedAyaToolStripMenuItem.Click += new System.EventHandler( this.fixedAyaToolStripMenuItem_Click );
            // 
            // tsFirst
            // 
            this.tsFirst.Image = ( (System.Drawing.Image)( resources.GetObject( "tsFirst.Image" ) ) );
            this.tsFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFirst.Name = "tsFirst";
            this.tsFirst.Size = new System.Drawing.Size( 79, 22 );
            this.tsFirst.Text = "Prev Page";
            this.tsFirst.Click += new System.EventHandler( this.tsFirst_Click );
            // 
            // tsLast
            // 
            this.tsLast.Image = ( (System.Drawing.Image)( resources.GetObject( "tsLast.Image" ) ) );
            this.tsLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsLast.Name = "tsLast";
            this.tsLast.Size = new System.Drawing.Size( 80, 22 );
            this.tsLast.Text = "Next Page";
            this.tsLast.Click += new System.EventHandler( this.tsLast_Click );
            // 
            // cmbLangTool
            // 
            this.cmbLangTool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLangTool.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbLangTool.Items.AddRange( new object[] {
            "ARABIC",
            "URDU",
            "ENGLISH",
            "ARABIC+URDU",
            "ARABIC+ENGLISH",
            "ARABIC+URDU+ENGLISH",
            ""} );
            this.cmbLangTool.Name = "cmbLangTool";
            this.cmbLangTool.Size = new System.Drawing.Size( 120, 25 );
            this.cmbLangTool.DropDownClosed += new System.EventHandler( this.cmbLangTool_DDClose );
            this.cmbLangTool.Click += new System.EventHandler( this.cmbLangTool_Click );
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size( 6, 25 );
            // 
            // TSSajda
            // 
            this.TSSajda.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.TSNextSajda,
            this.TSPrevSajda} );
            this.TSSajda.Image = ( (System.Drawing.Image)( resources.GetObject( "TSSajda.Image" ) ) );
            this.TSSajda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSSajda.Name = "TSSajda";
            this.TSSajda.Size = new System.Drawing.Size( 64, 22 );
            this.TSSajda.Text = "Sajda";
            // 
            // TSNextSajda
            // 
            this.TSNextSajda.Name = "TSNextSajda";
            this.TSNextSajda.Size = new System.Drawing.Size( 150, 22 );
            this.TSNextSajda.Text = "Next Sajda";
            this.TSNextSajda.Click += new System.EventHandler( this.TSNextSajda_Click );
            // 
            // TSPrevSajda
            // 
            this.TSPrevSajda.Name = "TSPrevSajda";
            this.TSPrevSajda.Size = new System.Drawing.Size( 150, 22 );
            this.TSPrevSajda.Text = "Previous Sajda";
            this.TSPrevSajda.Click += new System.EventHandler( this.TSPrevSajda_Click );
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size( 6, 25 );
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.TSBookMark,
            this.TSFontSelection,
            this.TSAbout,
            this.cmbZoom,
            this.displaySuraHeadingToolStripMenuItem} );
            this.toolStripDropDownButton1.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripDropDownButton1.Image" ) ) );
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size( 65, 22 );
            this.toolStripDropDownButton1.Text = "Tools";
            // 
            // TSBookMark
            // 
            this.TSBookMark.Name = "TSBookMark";
            this.TSBookMark.Size = new System.Drawing.Size( 186, 22 );
            this.TSBookMark.Text = "Bookmark";
            this.TSBookMark.Click += new System.EventHandler( this.TSBookMark_Click );
            // 
            // TSFontSelection
            // 
            this.TSFontSelection.Name = "TSFontSelection";
            this.TSFontSelection.Size = new System.Drawing.Size( 186, 22 );
            this.TSFontSelection.Text = "Fonts";
            this.TSFontSelection.Click += new System.EventHandler( this.TSFontSelection_Click );
            // 
            // TSAbout
            // 
            this.TSAbout.Name = "TSAbout";
            this.TSAbout.Size = new System.Drawing.Size( 186, 22 );
            this.TSAbout.Text = "Help";
            this.TSAbout.Visible = false;
            this.TSAbout.Click += new System.EventHandler( this.TSAbout_Click );
            // 
            // cmbZoom
            // 
            this.cmbZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoom.Items.AddRange( new object[] {
            "50%",
            "75%",
            "100%",
            "150%",
            "200%",
            "300%",
            "400%"} );
            this.cmbZoom.Name = "cmbZoom";
            this.cmbZoom.Size = new System.Drawing.Size( 75, 23 );
            this.cmbZoom.Visible = false;
            this.cmbZoom.DropDownClosed += new System.EventHandler( this.cmbZoom_DropDownClosed );
            this.cmbZoom.TextChanged += new System.EventHandler( this.cmbZoom_TextChanged );
            this.cmbZoom.Click += new System.EventHandler( this.toolStripComboBox2_Click );
            // 
            // displaySuraHeadingToolStripMenuItem
            // 
            this.displaySuraHeadingToolStripMenuItem.Name = "displaySuraHeadingToolStripMenuItem";
            this.displaySuraHeadingToolStripMenuItem.Size = new System.Drawing.Size( 186, 22 );
            this.displaySuraHeadingToolStripMenuItem.Text = "Display Sura Heading";
            this.displaySuraHeadingToolStripMenuItem.Click += new System.EventHandler( this.displaySuraHeadingToolStripMenuItem_Click );
            // 
            // toolStripPrev1
            // 
            this.toolStripPrev1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPrev1.Image = global::WindowsApplication1.Properties.Resources.Prev;
            this.toolStripPrev1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPrev1.Name = "toolStripPrev1";
            this.toolStripPrev1.Size = new System.Drawing.Size( 23, 22 );
            this.toolStripPrev1.Text = "Prev";
            this.toolStripPrev1.Visible = false;
            // 
            // toolStripNext1
            // 
            this.toolStripNext1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripNext1.Image = global::WindowsApplication1.Properties.Resources.Icon1;
            this.toolStripNext1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripNext1.Name = "toolStripNext1";
            this.toolStripNext1.Size = new System.Drawing.Size( 23, 22 );
            this.toolStripNext1.Text = "Next";
            this.toolStripNext1.Visible = false;
            this.toolStripNext1.Click += new System.EventHandler( this.toolStripNext1_Click );
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add( this.cmdOSK );
            this.tabPage2.Controls.Add( this.label2 );
            this.tabPage2.Controls.Add( this.cmbLang );
            this.tabPage2.Controls.Add( this.RTSearch );
            this.tabPage2.Controls.Add( this.label1 );
            this.tabPage2.Controls.Add( this.txtSearch1 );
            this.tabPage2.Controls.Add( this.cmdSearch );
            this.tabPage2.ImageIndex = 5;
            this.tabPage2.Location = new System.Drawing.Point( 4, 27 );
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage2.Size = new System.Drawing.Size( 834, 423 );
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Search        ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cmdOSK
            // 
            this.cmdOSK.Location = new System.Drawing.Point( 6, 7 );
            this.cmdOSK.Name = "cmdOSK";
            this.cmdOSK.Size = new System.Drawing.Size( 92, 28 );
            this.cmdOSK.TabIndex = 0;
            this.cmdOSK.Text = "Keyboard";
            this.cmdOSK.UseVisualStyleBackColor = true;
            this.cmdOSK.Click += new System.EventHandler( this.cmdOSK_Click );
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 104, 12 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 76, 17 );
            this.label2.TabIndex = 21;
            this.label2.Text = "Language:";
            // 
            // cmbLang
            // 
            this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLang.FormattingEnabled = true;
            this.cmbLang.Items.AddRange( new object[] {
            "URDU",
            "ENGLISH"} );
            this.cmbLang.Location = new System.Drawing.Point( 190, 9 );
            this.cmbLang.Name = "cmbLang";
            this.cmbLang.Size = new System.Drawing.Size( 121, 24 );
            this.cmbLang.TabIndex = 1;
            // 
            // RTSearch
            // 
            this.RTSearch.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 208 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
            this.RTSearch.Font = new System.Drawing.Font( "Alvi Nastaleeq v1.0.0", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.RTSearch.Location = new System.Drawing.Point( 84, 101 );
            this.RTSearch.Name = "RTSearch";
            this.RTSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RTSearch.Size = new System.Drawing.Size( 538, 277 );
            this.RTSearch.TabIndex = 19;
            this.RTSearch.Text = "";
            this.RTSearch.MouseClick += new System.Windows.Forms.MouseEventHandler( this.RTSearch_MouseClick );
            this.RTSearch.TextChanged += new System.EventHandler( this.RTSearch_TextChanged_1 );
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point( 562, 16 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 500, 13 );
            this.label1.TabIndex = 18;
            // 
            // txtSearch1
            // 
            this.txtSearch1.Font = new System.Drawing.Font( "Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.txtSearch1.Location = new System.Drawing.Point( 327, 9 );
            this.txtSearch1.MaxLength = 20;
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.Size = new System.Drawing.Size( 147, 26 );
            this.txtSearch1.TabIndex = 2;
            this.txtSearch1.Tag = "";
            this.txtSearch1.Text = "نماز";
            this.txtSearch1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Location = new System.Drawing.Point( 481, 8 );
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size( 75, 28 );
            this.cmdSearch.TabIndex = 3;
            this.cmdSearch.Text = "Search";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler( this.cmdSearch_Click );
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add( this.toolStrip1 );
            this.tabPage3.Controls.Add( this.RTBHelp );
            this.tabPage3.ImageIndex = 4;
            this.tabPage3.Location = new System.Drawing.Point( 4, 27 );
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size( 834, 423 );
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "About Software";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton4,
            this.toolStripButton5,
            this.toolStripButton6} );
            this.toolStrip1.Location = new System.Drawing.Point( 0, 0 );
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size( 834, 26 );
            this.toolStrip1.TabIndex = 27;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSplitButton4
            // 
            this.toolStripSplitButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton4.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemurdu,
            this.englishToolStripMenuItem} );
            this.toolStripSplitButton4.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripSplitButton4.Image" ) ) );
            this.toolStripSplitButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton4.Name = "toolStripSplitButton4";
            this.toolStripSplitButton4.Size = new System.Drawing.Size( 102, 23 );
            this.toolStripSplitButton4.Text = "About Software";
            // 
            // ToolStripMenuItemurdu
            // 
            this.ToolStripMenuItemurdu.Checked = true;
            this.ToolStripMenuItemurdu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItemurdu.Name = "ToolStripMenuItemurdu";
            this.ToolStripMenuItemurdu.Size = new System.Drawing.Size( 112, 22 );
            this.ToolStripMenuItemurdu.Text = "اردو";
            this.ToolStripMenuItemurdu.Click += new System.EventHandler( this.ToolStripMenuItemurdu_Click_1 );
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size( 112, 22 );
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler( this.englishToolStripMenuItem_Click_2 );
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripButton5.Image" ) ) );
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size( 82, 23 );
            this.toolStripButton5.Text = "Urdu Support";
            this.toolStripButton5.Click += new System.EventHandler( this.toolStripButton5_Click_4 );
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Font = new System.Drawing.Font( "Segoe UI", 10F, ( (System.Drawing.FontStyle)( ( System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline ) ) ) );
            this.toolStripButton6.ForeColor = System.Drawing.Color.MediumBlue;
            this.toolStripButton6.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripButton6.Image" ) ) );
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size( 337, 23 );
            this.toolStripButton6.Text = "SOFTWARE DEVELOPED BY SAMPLE AUTHOR";
            this.toolStripButton6.Click += new System.EventHandler( this.toolStripButton6_Click );
            // 
            // RTBHelp
            // 
            this.RTBHelp.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 208 ) ) ) ), ( (int)( ( (byte)( 248 ) ) ) ), ( (int)( ( (byte)( 216 ) ) ) ) );
            this.RTBHelp.Font = new System.Drawing.Font( "Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.RTBHelp.Location = new System.Drawing.Point( 0, 29 );
            this.RTBHelp.Name = "RTBHelp";
            this.RTBHelp.ReadOnly = true;
            this.RTBHelp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RTBHelp.Size = new System.Drawing.Size( 831, 391 );
            this.RTBHelp.TabIndex = 20;
            this.RTBHelp.Text = "";
            this.RTBHelp.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "imageList1.ImageStream" ) ) );
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName( 0, "Quran.ico" );
            this.imageList1.Images.SetKeyName( 1, "Search.jpg" );
            this.imageList1.Images.SetKeyName( 2, "search.bmp" );
            this.imageList1.Images.SetKeyName( 3, "apds_208.ico" );
            this.imageList1.Images.SetKeyName( 4, "help.ico" );
            this.imageList1.Images.SetKeyName( 5, "find.ICO" );
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.BackColor = System.Drawing.Color.White;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Items.AddRange( new object[] {
            "ARABIC",
            "URDU",
            "ENGLISH",
            "ARABIC+URDU",
            "ARABIC+ENGLISH",
            "ARABIC+URDU+ENGLISH"} );
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size( 121, 23 );
            this.cmbLanguage.DropDownClosed += new System.EventHandler( this.cmbLangTool_DDClose );
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.BackColor = System.Drawing.Color.White;
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Items.AddRange( new object[] {
            "ARABIC",
            "URDU",
            "ENGLISH",
            "ARABIC+URDU",
            "ARABIC+ENGLISH",
            "ARABIC+URDU+ENGLISH"} );
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size( 121, 23 );
            // 
            // statusStripNo
            // 
            this.statusStripNo.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.TSNo1,
            this.TSName1,
            this.TSCount1,
            this.TSRevelation1,
            this.TSPlace,
            this.TSPara1,
            this.TSViewMode,
            this.toolStripProgressBar1} );
            this.statusStripNo.Location = new System.Drawing.Point( 0, 532 );
            this.statusStripNo.Name = "statusStripNo";
            this.statusStripNo.Size = new System.Drawing.Size( 921, 22 );
            this.statusStripNo.TabIndex = 6;
            this.statusStripNo.Text = "statusStrip1";
            this.statusStripNo.Visible = false;
            // 
            // TSNo1
            // 
            this.TSNo1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TSNo1.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSNo1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.TSNo1.Name = "TSNo1";
            this.TSNo1.Size = new System.Drawing.Size( 4, 17 );
            // 
            // TSName1
            // 
            this.TSName1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TSName1.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSName1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.TSName1.Name = "TSName1";
            this.TSName1.Size = new System.Drawing.Size( 4, 17 );
            // 
            // TSCount1
            // 
            this.TSCount1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TSCount1.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSCount1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.TSCount1.Name = "TSCount1";
            this.TSCount1.Size = new System.Drawing.Size( 4, 17 );
            // 
            // TSRevelation1
            // 
            this.TSRevelation1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TSRevelation1.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSRevelation1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.TSRevelation1.Name = "TSRevelation1";
            this.TSRevelation1.Size = new System.Drawing.Size( 4, 17 );
            // 
            // TSPlace
            // 
            this.TSPlace.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TSPlace.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSPlace.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.TSPlace.Name = "TSPlace";
            this.TSPlace.Size = new System.Drawing.Size( 4, 17 );
            // 
            // TSPara1
            // 
            this.TSPara1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TSPara1.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSPara1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.TSPara1.Name = "TSPara1";
            this.TSPara1.Size = new System.Drawing.Size( 4, 17 );
            // 
            // TSViewMode
            // 
            this.TSViewMode.BackColor = System.Drawing.SystemColors.Control;
            this.TSViewMode.BorderSides = ( (System.Windows.Forms.ToolStripStatusLabelBorderSides)( ( (System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom ) );
            this.TSViewMode.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.TSViewMode.Name = "TSViewMode";
            this.TSViewMode.Size = new System.Drawing.Size( 4, 17 );
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size( 100, 16 );
            // 
            // PicSurah
            // 
            this.PicSurah.Image = global::WindowsApplication1.Properties.Resources.SurahBorder1;
            this.PicSurah.Location = new System.Drawing.Point( 307, 18 );
            this.PicSurah.Name = "PicSurah";
            this.PicSurah.Size = new System.Drawing.Size( 400, 19 );
            this.PicSurah.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PicSurah.TabIndex = 8;
            this.PicSurah.TabStop = false;
            this.PicSurah.Visible = false;
            // 
            // toolStripNext
            // 
            this.toolStripNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripNext.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripNext.Image" ) ) );
            this.toolStripNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripNext.Name = "toolStripNext";
            this.toolStripNext.Size = new System.Drawing.Size( 23, 22 );
            this.toolStripNext.Text = "Next";
            this.toolStripNext.Click += new System.EventHandler( this.toolStripNext_Click_1 );
            // 
            // toolStripPrev
            // 
            this.toolStripPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPrev.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripPrev.Image" ) ) );
            this.toolStripPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPrev.Name = "toolStripPrev";
            this.toolStripPrev.Size = new System.Drawing.Size( 23, 22 );
            this.toolStripPrev.Text = "Prev";
            this.toolStripPrev.Click += new System.EventHandler( this.toolStripPrev_Click_1 );
            // 
            // cmdView
            // 
            this.cmdView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdView.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.cmdwholeSura,
            this.toolStripSeparator6,
            this.fixedAyaToolStripMenuItem1} );
            this.cmdView.Image = ( (System.Drawing.Image)( resources.GetObject( "cmdView.Image" ) ) );
            this.cmdView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdView.Name = "cmdView";
            this.cmdView.Size = new System.Drawing.Size( 48, 22 );
            this.cmdView.Text = "View";
            this.cmdView.ButtonClick += new System.EventHandler( this.cmdView_ButtonClick );
            // 
            // cmdwholeSura
            // 
            this.cmdwholeSura.Checked = true;
            this.cmdwholeSura.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmdwholeSura.Name = "cmdwholeSura";
            this.cmdwholeSura.Size = new System.Drawing.Size( 134, 22 );
            this.cmdwholeSura.Text = "Whole Sura";
            this.cmdwholeSura.Click += new System.EventHandler( this.wholeSuraToolStripMenuItem1_Click );
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size( 131, 6 );
            // 
            // fixedAyaToolStripMenuItem1
            // 
            this.fixedAyaToolStripMenuItem1.Name = "fixedAyaToolStripMenuItem1";
            this.fixedAyaToolStripMenuItem1.Size = new System.Drawing.Size( 134, 22 );
            this.fixedAyaToolStripMenuItem1.Text = "Fixed Aya";
            // 
            // toolStripSplitButton2
            // 
            this.toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton2.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.addBookarkToolStripMenuItem,
            this.toolStripSeparator4,
            this.editBookmarkToolStripMenuItem,
            this.toolStripSeparator5,
            this.deleteBookmarkToolStripMenuItem1} );
            this.toolStripSplitButton2.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripSplitButton2.Image" ) ) );
            this.toolStripSplitButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            this.toolStripSplitButton2.Size = new System.Drawing.Size( 77, 22 );
            this.toolStripSplitButton2.Text = "Bookmark";
            // 
            // addBookarkToolStripMenuItem
            // 
            this.addBookarkToolStripMenuItem.Name = "addBookarkToolStripMenuItem";
            this.addBookarkToolStripMenuItem.Size = new System.Drawing.Size( 164, 22 );
            this.addBookarkToolStripMenuItem.Text = "Add Bookark";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size( 161, 6 );
            // 
            // editBookmarkToolStripMenuItem
            // 
            this.editBookmarkToolStripMenuItem.Name = "editBookmarkToolStripMenuItem";
            this.editBookmarkToolStripMenuItem.Size = new System.Drawing.Size( 164, 22 );
            this.editBookmarkToolStripMenuItem.Text = "Edit Bookmark";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size( 161, 6 );
            // 
            // deleteBookmarkToolStripMenuItem1
            // 
            this.deleteBookmarkToolStripMenuItem1.Name = "deleteBookmarkToolStripMenuItem1";
            this.deleteBookmarkToolStripMenuItem1.Size = new System.Drawing.Size( 164, 22 );
            this.deleteBookmarkToolStripMenuItem1.Text = "Delete Bookmark";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripButton1.Image" ) ) );
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size( 53, 22 );
            this.toolStripButton1.Text = "Options";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripButton2.Image" ) ) );
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size( 23, 22 );
            this.toolStripButton2.Text = "Next";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripButton3.Image" ) ) );
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size( 23, 22 );
            this.toolStripButton3.Text = "Prev";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.toolStripMenuItem2} );
            this.toolStripSplitButton1.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripSplitButton1.Image" ) ) );
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size( 48, 22 );
            this.toolStripSplitButton1.Text = "View";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Checked = true;
            this.toolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size( 134, 22 );
            this.toolStripMenuItem1.Text = "Whole Sura";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size( 131, 6 );
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size( 134, 22 );
            this.toolStripMenuItem2.Text = "Fixed Aya";
            // 
            // toolStripSplitButton3
            // 
            this.toolStripSplitButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton3.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripSeparator2,
            this.toolStripMenuItem4,
            this.toolStripSeparator3,
            this.toolStripMenuItem5} );
            this.toolStripSplitButton3.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripSplitButton3.Image" ) ) );
            this.toolStripSplitButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton3.Name = "toolStripSplitButton3";
            this.toolStripSplitButton3.Size = new System.Drawing.Size( 77, 22 );
            this.toolStripSplitButton3.Text = "Bookmark";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size( 164, 22 );
            this.toolStripMenuItem3.Text = "Add Bookark";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size( 161, 6 );
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size( 164, 22 );
            this.toolStripMenuItem4.Text = "Edit Bookmark";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size( 161, 6 );
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size( 164, 22 );
            this.toolStripMenuItem5.Text = "Delete Bookmark";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Image = ( (System.Drawing.Image)( resources.GetObject( "toolStripButton4.Image" ) ) );
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size( 53, 22 );
            this.toolStripButton4.Text = "Options";
            // 
            // cmbScript
            // 
            this.cmbScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScript.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbScript.Items.AddRange( new object[] {
            "Simple Text",
            "Usmani Text"} );
            this.cmbScript.Name = "cmbScript";
            this.cmbScript.Size = new System.Drawing.Size( 90, 25 );
            this.cmbScript.DropDownClosed += new System.EventHandler( this.cmbScript_DropDownClosed );
            // 
            // MDIParent1
            // 
            this.AcceptButton = this.cmdSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 921, 554 );
            this.Controls.Add( this.PicSurah );
            this.Controls.Add( this.statusStripNo );
            this.Controls.Add( this.TB );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "MDIParent1";
            this.Text = "Quran Majeed with Search 1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler( this.MDIParent1_Load );
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.MDIParent1_FormClosing );
            this.TB.ResumeLayout( false );
            this.tabPage1.ResumeLayout( false );
            this.tabPage1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.Pic4 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Pic3 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Pic2 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.Pic1 ) ).EndInit();
            this.TB2.ResumeLayout( false );
            this.Surat.ResumeLayout( false );
            this.Para.ResumeLayout( false );
            this.toolStripNext11.ResumeLayout( false );
            this.toolStripNext11.PerformLayout();
            this.tabPage2.ResumeLayout( false );
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout( false );
            this.tabPage3.PerformLayout();
            this.toolStrip1.ResumeLayout( false );
            this.toolStrip1.PerformLayout();
            this.statusStripNo.ResumeLayout( false );
            this.statusStripNo.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.PicSurah ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Creates an empty child window parented to this form and titles it from childFormNumber.
        /// </summary>
        void ShowNewForm(object sender, EventArgs e)
        {
            // Create a new instance of the child form.
            Form childForm = new Form();
            // Make it a child of this MDI form before showing it.
            childForm.MdiParent = this;

            // Post-increment, so the first window is "Window 0" and the next one "Window 1".
            childForm.Text = "Window " + childFormNumber++;

            childForm.Show();
        }

        /// <summary>
        /// Shows a text file picker that opens in the user's documents folder. The chosen path is
        /// only copied into a local variable.
        /// </summary>
        void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            
            // SpecialFolder.Personal resolves to the current user's documents folder.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Shows a save dialog set up the same way as OpenFile and reads the chosen path into a
        /// local variable.
        /// </summary>
        void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the message loop for the whole application, not just this form.
            Application.Exit();
        }

        void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The four layout handlers pass a different MdiLayout value to LayoutMdi, which arranges
        /// the child windows.
        /// </summary>
        void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes each child window in turn. A child can cancel its own close in its
            // FormClosing event.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Sizes and places the viewer controls relative to the form, sets the starting languages,
        /// and makes the viewer controls visible once they are positioned.
        /// </summary>
        public void MDIParent1_Load(object sender, System.EventArgs e)
        {
            try
            { 
              // These values match the "ARABIC+URDU" text set on cmbLangTool in the constructor.
              bArabic = true;
              bUrdu = true;
              bEnglish = false;

              TB.Left = 0;
              TB.Top = 0;


              // TB fills the form, leaving room for the status strip at the bottom.
              TB.Width = this.Width - 10 ;
              TB.Height = this.Height - statusStripNo.Height  - 35;

              richTextBox1.Left = 9;
              // The text box takes the tab width minus the index panel TB2 and a margin, so TB2
              // can sit to its right.
              richTextBox1.Width = TB.Width - TB2.Width - 28;

             

              // Pic1 to Pic4 are divider images that frame the text box: Pic1 on top, Pic2 at the
              // bottom, Pic3 on the left and Pic4 on the right.
              Pic1.Left = 8;
              Pic1.Width = richTextBox1.Width;
              Pic1.Top = richTextBox1.Top - 8;

              
              // The index panel is 20 pixels shorter than the outer tab, and each tree is 30
              // pixels shorter than the panel, leaving room for the panel's own tab headers.
              TB2.Height = TB.Height - 20;
              TV.Height = TB2.Height  - 30 ;
              TVPara.Height = TB2.Height - 30;
              
              TB2.Left = richTextBox1.Width + 20;
              
              // Height is the index panel height minus the toolbar, the bottom divider and fixed
              // gaps of 10, 6 and 5 pixels. The bottom divider is then placed just below this
              // height.
              richTextBox1.Height = TB2.Height - toolStripNext11.Height - 10 - Pic2.Height - 6 - 5;

              Pic2.Left = 8;
              Pic2.Width = richTextBox1.Width;
              Pic2.Top = richTextBox1.Height + toolStripNext11.Height + 5 + 5;

              Pic3.Left = 0;
              Pic3.Top = richTextBox1.Top - 8;
              // The side dividers run from just above the text box down to the bottom divider.
              Pic3.Height = Pic2.Top; 

               
              Pic4.Left = richTextBox1.Width + 9;
              Pic4.Top = richTextBox1.Top - 8;
               Pic4.Height = Pic2.Top;
                               
              // Nodes is zero-based while giSuraNo is one-based, so sura 1 is node 0.
              TV.SelectedNode = TV.Nodes[giSuraNo - 1];

                // The search results box fills the search tab below the row of search controls.
                RTSearch.Left = TB.Left;              RTSearch.Width = TB.Width - 15;              RTSearch.Height = TB.Height - 70 ;              RTSearch.Top = TB.Top + 40 ;
              cmbLang.Text = "Urdu";
              // The frame, index panel and status strip start hidden in the designer and are only
              // shown after they have their final positions.
              statusStripNo.Visible = true;
              Pic1.Visible = true;
              Pic2.Visible = true;
              Pic3.Visible = true;
              Pic4.Visible = true;
              TB2.Visible = true;
              richTextBox1.Visible = true;
              RTBHelp.Width = TB.Width - 15;              RTBHelp.Height = TB.Height - 55;

              
              cmbZoom.Text = "100%";
            }
            catch
            { 
            }


        }
 
        /// <summary>
        /// Returns the para numbers that contain the given sura as a comma-separated list with a
        /// trailing comma, for example "1,2," for a sura spanning two paras. It returns an empty
        /// string when no rows match.
        /// </summary>
        private string GetSuratParaDetail(int iSuratNo)
        {
             string sConnection = null;
        string sPath = null;
        string pass = null;
        pass = "DATABASE_PASSWORD";
        // Every database method in this form builds this same connection string for system.dat in
        // the startup folder, using the Jet 4.0 OLE DB provider.
        sPath = Application.StartupPath + @"\system.dat";
        sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
        OleDbConnection objConn = new OleDbConnection(sConnection);
        string sQuery = "SELECT * FROM ParaSuraDetail where SuratNo=" + iSuratNo.ToString();
        objConn.Open();
        OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
        System.Data.DataSet objDataset = new System.Data.DataSet();
        // Processes pending window messages so the interface can repaint while the query runs.
        Application.DoEvents();
        objDataAdapter.Fill(objDataset);
        objConn.Close();

        string sRet= "" ;
        // Rows are appended in the order the query returns them. The query has no ORDER BY.
        foreach (System.Data.DataRow dr in objDataset.Tables[0].Rows)
        {
            sRet = sRet + dr["Parano"].ToString() + ",";
                    
        }
        return sRet;
 
        }


        /// <summary>
        /// Looks up the sura of igSerial in the database, moves the sura tree to that sura without
        /// re-rendering, and refreshes the status bar. The page buttons and the language/script
        /// handlers call it after a fixed aya render.
        /// </summary>
        private void ShowSuratDetailFromSerial()
        {
            string sQuery = "Select Suratno from data where serial=" + igSerial;
            string sSuratNo =GetField(sQuery);
            // An empty result means igSerial has no row in the data table, and the status bar is
            // left as it is.
            if (sSuratNo == "")
                return;
            giSuraNo = Convert.ToInt32(sSuratNo);

            // Without this flag, changing SelectedNode would run TV_AfterSelect_1, which resets
            // igSerial to the sura's first verse and re-renders. That would undo the page that was
            // just shown.
            bDontdisplayTree = true;
            TV.SelectedNode = TV.Nodes[giSuraNo - 1];
            bDontdisplayTree = false;
            ShowSuratDetail(sSuratNo);
        }

        /// <summary>
        /// Fills the status bar labels with a sura's number, name, verse count, revelation and
        /// place, plus the list of paras it spans. It returns at once for an empty sura number.
        /// </summary>
        private void ShowSuratDetail(string sSuratno)
        {
            if (sSuratno == "") 
                return;

            //  Display Surat Details;
            string sConnection = null;
            string sPath = null;
            string pass = null;
            pass = "DATABASE_PASSWORD"; 
            sPath = Application.StartupPath + @"\system.dat"; // Path to database
            sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
            OleDbConnection objConn = new OleDbConnection(sConnection);
            string sQuery = "SELECT * FROM SuratDetails where SuratNo=" + Convert.ToInt32(sSuratno);
            objConn.Open();
            OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
            System.Data.DataSet dsSuratDetail = new System.Data.DataSet();
            Application.DoEvents();
            objDataAdapter.Fill(dsSuratDetail);
            objConn.Close();

            string sTotalAyat = "" ;
            string sSuratName = "";
            string sDescent = "" ;
            string sRevelation = ""; 
            string sParano = ""; 
            // Only the last returned row's values are kept. The sura number is expected to
            // identify one row.
            foreach (System.Data.DataRow dr in dsSuratDetail.Tables[0].Rows)
            {

                sParano = "Para:" + dr["Para"].ToString();
                sRevelation = "Revelation:" + dr["Revelation"].ToString();
                sDescent = dr["Descent"].ToString();
                sDescent = "Place:" + sDescent.Trim();
                sTotalAyat = "Total Aya:" + dr["SuratCount"].ToString();
                sSuratName = dr["SuratName"].ToString();
                sSuratName = sSuratName.Trim();
                    
            }

            // Replaces the single Para column with the full list from ParaSuraDetail.
            sParano = "Para: " + GetSuratParaDetail(Convert.ToInt32(sSuratno));

            // Drops the trailing comma, so "Para: 1,2," becomes "Para: 1,2". If the list is empty,
            // this removes the space after "Para:" instead.
            TSPara1.Text = sParano.Substring(0,sParano.Length-1);
            TSRevelation1.Text = sRevelation ; 
            TSCount1.Text = sTotalAyat;
            TSName1.Text = "Sura Name:" + sSuratName;
            TSNo1.Text = "Sura No: " + sSuratno;
            TSPlace.Text = sDescent; 

            // ShowParaDetail and TB_Selected hide some of these labels, so each sura display shows
            // them again.
            TSPara1.Visible = true;
            TSRevelation1.Visible = true;
            TSPlace.Visible = true;
            TSNo1.Visible = true;
            TSName1.Visible = true;
            TSCount1.Visible = true;
            TSViewMode.Visible = true; 
            Application.DoEvents();
        }

        /// <summary>
        /// Fills the shared number, name and count labels with para data, and hides the labels that
        /// only apply to a sura.
        /// </summary>
        private void ShowParaDetail(string sParaNo)
        {
            string sConnection = null;
            string sPath = null;
            string pass = null;
            pass = "DATABASE_PASSWORD"; 
            sPath = Application.StartupPath + @"\system.dat";  
            sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
            OleDbConnection objConn = new OleDbConnection(sConnection);
            string sQuery = "SELECT * FROM ParaDetail where ParaNo=" + Convert.ToInt32(sParaNo);
            objConn.Open();
            OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
            System.Data.DataSet objDataset = new System.Data.DataSet();
            Application.DoEvents();
            objDataAdapter.Fill(objDataset);
            objConn.Close();

            string sTotalAyat = "";
            string sParaName = "";
            // As in ShowSuratDetail, the last returned row wins.
            foreach (System.Data.DataRow dr in objDataset.Tables[0].Rows)
            {
                
                sTotalAyat = "Total Aya:" + dr["ParaAyats"].ToString();
                sParaName = dr["ParaName"].ToString();
            }
            // Revelation, place and the para list have no meaning for a para, so they are hidden
            // rather than cleared.
            TSPara1.Visible = false; 
            TSRevelation1.Visible = false;
            TSPlace.Visible = false;
           
            TSCount1.Text = sTotalAyat;
            TSName1.Text = "Para Name:" + sParaName;
            TSNo1.Text = "Para No: " + sParaNo; 
            Application.DoEvents();
        }
        /// <summary>
        /// Defines an in-memory table whose column names are the ones the Select filters elsewhere
        /// use. It then copies every row of the database's data table into it in Serial order.
        /// field2 and EnglishText are decrypted on the way in, and the other columns are copied as
        /// they are.
        /// </summary>
        private void CreateRecordset()
        {

            string sConnection = null;
            string sPath = null;
            string pass = null;
            pass = "DATABASE_PASSWORD";  
            sPath = Application.StartupPath + @"\system.dat";  // Path to database
            sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
         
            System.Data.DataTable dT;
            System.Data.DataColumn dC;
            System.Data.DataRow dR;

            // DataTable column lookups ignore case, so later code can use "ayatno", "AyatNO" or
            // "Field2" for these columns.
            dT = new System.Data.DataTable("Data");


            dC = null;
            dR = null;

            dC = new DataColumn();
            dC.DataType = System.Type.GetType("System.String");
            dC.ColumnName = "field2";
            dC.ReadOnly = false;
            dC.Unique = false;
            
            dT.Columns.Add(dC);

            dC = new DataColumn();
            dC.DataType = System.Type.GetType("System.String");
            dC.ColumnName = "field3";
            dC.ReadOnly = false;
            dC.Unique = false;
            // Add the Column to the DataColumnCollection.
            dT.Columns.Add(dC);

            dC = new DataColumn();
            dC.DataType = System.Type.GetType("System.String");
            dC.ColumnName = "field1";
            dC.ReadOnly = false;
            dC.Unique = false;
            // Add the Column to the DataColumnCollection.
            dT.Columns.Add(dC);


            dC = new DataColumn();
            dC.DataType = System.Type.GetType("System.Int32");
            dC.ColumnName = "serial";
            dC.ReadOnly = false;
            dC.Unique = false;
            // Add the Column to the DataColumnCollection.
            dT.Columns.Add(dC);

            
            dC = new DataColumn();
            dC.DataType = System.Type.GetType("System.Int32");
            dC.ColumnName = "SuratNo";
            dC.ReadOnly = false;
            dC.Unique = false;
            // Add the Column to the DataColumnCollection.
            dT.Columns.Add(dC);

            dC = new DataColumn();
            dC.DataType = System.Type.GetType("System.Int32");
            dC.ColumnName = "AyatNo";
            dC.ReadOnly = false;
            dC.Unique = false;
            // Add the Column to the DataColumnCollection.
            dT.Columns.Add(dC);

            dC = new DataColumn();
            dC.DataType = System.Type.GetType("System.String");
            dC.ColumnName = "ArabicText";
            dC.ReadOnly = false;
            dC.Unique = false;
            // Add the Column to the DataColumnCollection.
            dT.Columns.Add(dC);

            dC = new DataColumn();
            dC.DataType = System.Type.GetType("System.String");
            dC.ColumnName = "EnglishText";
            dC.ReadOnly = false;
            dC.Unique = false;
            // Add the Column to the DataColumnCollection.
            dT.Columns.Add(dC);

            dC = new DataColumn();
            dC.DataType = System.Type.GetType("System.String");
            dC.ColumnName = "ArabicSimple";
            dC.ReadOnly = false;
            dC.Unique = false;
            // Add the Column to the DataColumnCollection.
            dT.Columns.Add(dC);


            // Replaces the DataSet created by the field initializer, so dS.Tables[0] is this
            // table.
            dS = new System.Data.DataSet();
            dS.Tables.Add(dT);

            
            OleDbConnection objConn = new OleDbConnection(sConnection);
            string sQuery = "SELECT * FROM data order by Serial";
            objConn.Open();
            OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
            System.Data.DataSet objDataset = new System.Data.DataSet();
            objDataAdapter.Fill(objDataset);
            objConn.Close();
           
            foreach (System.Data.DataRow dr in objDataset.Tables[0].Rows)
            {
                // Processing messages once per row lets the splash form repaint during a load that
                // walks the whole table.
                Application.DoEvents();
                dR = dT.NewRow();
                dR["field1"] = dr["field1"].ToString();
                // Decryption happens once here, so search and display work on plain text.
                dR["field2"] = DecryptData( dr["field2"].ToString());
                dR["field3"] = dr["field3"].ToString();
                dR["serial"] = dr["serial"];
                dR["SuratNo"] = dr["SuratNo"];
                dR["AyatNO"] = dr["AyatNO"];
                dR["ArabicText"] = dr["ArabicText"];
                dR["EnglishText"] = DecryptData(dr["EnglishText"].ToString());
                dR["ArabicSimple"] = dr["ArabicSimple"];

                dT.Rows.Add(dR);   
            }

        }


        /// <summary>
        /// Builds a new EnctDec with a fixed key string on every call and returns its DecryptData
        /// result. It is called twice per row during CreateRecordset.
        /// </summary>
        string DecryptData(string sText)
        {
            string sKey = "DECRYPTION_KEY" ;
            EnctDec enc = new EnctDec(sKey);
            return enc.DecryptData(sText);

        }


        /// <summary>
        /// Inserts an image at the caret by putting it on the clipboard and pasting. Any clipboard
        /// content the user had before is lost. Clipboard calls need the STA thread that WinForms
        /// runs on.
        /// </summary>
        public void InsertImageIntoRtb(RichTextBox rtb, System.Drawing.Image img)
        {
            Clipboard.Clear();
            Clipboard.SetDataObject(img);
            rtb.Paste();
            Clipboard.SetDataObject("");
            Clipboard.Clear();
        }

        /// <summary>
        /// Loads the image file into a Bitmap and passes it to the clipboard-based overload.
        /// </summary>
        public void InsertImageIntoRtb(RichTextBox rtb, string imgPath)
        {
            System.Drawing.Bitmap bmpPic = new Bitmap(imgPath);
            InsertImageIntoRtb(rtb, bmpPic);
        }
        /// <summary>
        /// Fills the sura tree with one node per SuratDetails row, tagged with the sura number.
        /// Each sura node gets one child per verse, 1 to SuratCount, tagged "sura-aya" (for example
        /// "2-5"). TV_AfterSelect_1 splits that tag on the dash.
        /// </summary>
        private void LoadTreeView()
        {
             string sConnection = null;
            string sPath = null;
            string pass = null;
            pass = "DATABASE_PASSWORD";  
            sPath = Application.StartupPath + @"\system.dat"; 
            sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
         
            //
            // Add the Content of the Database to the treeview control
            //

            OleDbConnection objConn = new OleDbConnection(sConnection);
            string sQuery = "SELECT * FROM SuratDetails";
            objConn.Open();
            OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
            System.Data.DataSet objDataset = new System.Data.DataSet();
            objDataAdapter.Fill(objDataset);
            objConn.Close();

             Application.DoEvents();
            foreach(System.Data.DataRow dr in objDataset.Tables[0].Rows)
            {
                // The node text uses the database order and names; the tree does not sort them.
                TreeNode tn = new TreeNode(dr["SuratNo"].ToString() +  " - " +  dr["SuratName"].ToString() );
                tn.Tag = dr["SuratNo"].ToString() ;
                for( int x=1;x<=Convert.ToInt32(dr["SuratCount"]);x++)
                {

                    // Image index 0 of imageList2 is used for both the normal and the selected
                    // state of verse nodes.
                    TreeNode sNode = new TreeNode(Convert.ToString(x),0,0);
                    sNode.Tag = dr["SuratNo"].ToString() + "-" + Convert.ToString(x);
                    tn.Nodes.Add(sNode);
                    // The node for sura "114" is collapsed and then expanded once its fifth child
                    // is added. No other node gets this treatment.
                    if(dr["SuratNo"].ToString() =="114" && x == 5)
                    {
                        tn.Collapse(); 
                        tn.Expand();
                    }
                }
                TV.Nodes.Add(tn);
            }            
            // On a tree that already has a handle, assigning SelectedNode raises AfterSelect,
            // which goes through TV_AfterSelect_1.
            TV.SelectedNode = TV.Nodes[0];
        }

        /// <summary>
        /// Fills the para tree with one node per ParaDetail row, tagged with the para number. Each
        /// para node gets one child per sura it contains, tagged "para-sura" (for example "1-2").
        /// TVPara_AfterSelect relies on that layout.
        /// </summary>
        private void LoadParaTreeView()
        {
            string sConnection = null;
            string sPath = null;
            string pass = null;
            pass = "DATABASE_PASSWORD"; 
            sPath = Application.StartupPath + @"\system.dat"; // Path to database

            sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
   
            //
            // Add the Content of the Database to the treeview control
            //

            OleDbConnection objConn = new OleDbConnection(sConnection);
            string sQuery = "SELECT * FROM ParaDetail";
            objConn.Open();
            OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
            System.Data.DataSet objDataset = new System.Data.DataSet();
            objDataAdapter.Fill(objDataset);
            objConn.Close();

            Application.DoEvents();
            foreach (System.Data.DataRow dr in objDataset.Tables[0].Rows)
            {
                TreeNode tn = new TreeNode(dr["ParaNo"].ToString() + " - " + dr["ParaName"].ToString());
                tn.Tag = dr["ParaNo"].ToString();

                // Joins the three tables so each child can show the sura name, and filters the
                // result to the current para.
                sQuery = "SELECT ParaDetail.ParaNo, ParaDetail.ParaName, SuratDetails.SuratName, ParaSuraDetail.SuratNo";
                sQuery += " FROM SuratDetails INNER JOIN (ParaSuraDetail INNER JOIN ParaDetail ON ParaSuraDetail.ParaNo = ParaDetail.ParaNo) ON SuratDetails.SuratNo = ParaSuraDetail.SuratNo";
                sQuery = sQuery + " where ParaDetail.ParaNo=" + Convert.ToInt32(dr["ParaNo"]);
                sQuery += " ORDER BY ParaDetail.ParaNo, ParaSuraDetail.SuratNo;";

                // The connection was closed after the first fill. DataAdapter.Fill opens a closed
                // connection itself and closes it again afterwards, so each per-para query still
                // runs.
                OleDbDataAdapter objDataAdapter1 = new OleDbDataAdapter(sQuery, objConn);
                System.Data.DataSet objDataset1 = new System.Data.DataSet();
                Application.DoEvents();
                objDataAdapter1.Fill(objDataset1);

                foreach (System.Data.DataRow dr1 in objDataset1.Tables[0].Rows)
                { 
                    TreeNode sNode = new TreeNode(Convert.ToString(dr1["SuratNo"] + " - " + dr1["SuratName"]), 0, 0);
                    sNode.Tag = dr1["parano"].ToString() + "-" + dr1["Suratno"].ToString();
                    tn.Nodes.Add(sNode);
                   
                }
                TVPara.Nodes.Add(tn);
            }  
        }




        /// <summary>
        /// Writes one verse's Arabic text followed by a small "(sura:aya)" reference. Setting
        /// Selection* properties before assigning SelectedText styles the inserted text, and the
        /// caret moves past it, so the calls build the text in order.
        /// </summary>
        public void ShowArabicText(string sArabicText, string sAyatNo, string sSuratNo)
        {
            // For verse 1 of any sura except 1 and 9, the first 38 characters are centred on their
            // own line and the rest is right-aligned. Text shorter than 38 characters makes
            // Substring throw.
            if (sAyatNo == "1" && sSuratNo != "1" && sSuratNo != "9")
            {
                richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
                richTextBox1.SelectionFont = fontArabicText;
                richTextBox1.SelectedText = sArabicText.Substring(0, 38);
                richTextBox1.SelectedText = "\n";
                richTextBox1.SelectionAlignment = HorizontalAlignment.Right;
                richTextBox1.SelectionFont = fontArabicText;
                richTextBox1.SelectedText = sArabicText.Substring(38, sArabicText.Length - 38);
                richTextBox1.SelectionFont = new System.Drawing.Font("Times New Roman", 8);
                // This "(sura:aya)" reference format is what the Find-based highlighting in the
                // sajda, search and bookmark handlers looks for.
                richTextBox1.SelectedText = " (" + sSuratNo + ":" + sAyatNo + ")";
                richTextBox1.SelectedText = "\n";
            }
            else
            {
                richTextBox1.SelectionAlignment = HorizontalAlignment.Right;
                richTextBox1.SelectionFont = fontArabicText;
                richTextBox1.SelectedText = sArabicText;
                richTextBox1.SelectionFont = new System.Drawing.Font("Times New Roman", 8);
                richTextBox1.SelectedText = " (" + sSuratNo + ":" + sAyatNo + ")";
                richTextBox1.SelectedText = "\n";
            }

        }

        /// <summary>
        /// Writes one verse's English text on a SeaShell background. The last character of the
        /// stored text is dropped, so an empty string makes Substring throw.
        /// </summary>
        public void ShowEnglishText(string sEngText, string sAyatNo, string sSuratNo)
        {

            richTextBox1.SelectionFont = fontEnglishText;
            richTextBox1.SelectionBackColor = System.Drawing.Color.SeaShell;
            sEngText = sEngText.Substring(0, sEngText.Length - 1);
            // U+200E is the Unicode left-to-right mark. It keeps the trailing punctuation of the
            // English sentence in left-to-right order inside a right-to-left box.
            richTextBox1.SelectedText = sEngText + "\u200E";
            richTextBox1.SelectionFont = new System.Drawing.Font("Times New Roman", 8);
            richTextBox1.SelectedText = " (" + sSuratNo + ":" + sAyatNo + ")";
            richTextBox1.SelectedText = "\n";

        }

        /// <summary>
        /// Writes a centred green rule, then a 4-point blank line as spacing. It resets the colour
        /// to black and the alignment to right for the next verse.
        /// </summary>
        public void ShowLine()
        {
            richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
            richTextBox1.SelectionFont = new System.Drawing.Font("Times New Roman", 8, FontStyle.Bold);
            richTextBox1.SelectionColor = System.Drawing.Color.LimeGreen;
            richTextBox1.SelectedText = "________________________________________________" + "\n";
            richTextBox1.SelectionAlignment = HorizontalAlignment.Right;
            richTextBox1.SelectionFont = new System.Drawing.Font("Times New Roman", 4, FontStyle.Bold);
            richTextBox1.SelectionColor = System.Drawing.Color.Black;
            richTextBox1.SelectedText = "\n";
        }
        #region Display Text


        /// <summary>
        /// Writes a sura name centred, framed above and below by either the PicSurah image or green
        /// "=" rules, depending on bSuraHeading.
        /// </summary>
        public void ShowSurat(string sSuraName)
        {
            richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
            if (!bSuraHeading)
            {
                richTextBox1.SelectionColor = System.Drawing.Color.LimeGreen;
                richTextBox1.SelectedText = "======================" + "\n";
                richTextBox1.SelectionColor = System.Drawing.Color.Black;
            }
            else
            {
                // The image goes in through the clipboard, which replaces whatever the user had
                // copied.
                InsertImageIntoRtb(richTextBox1, PicSurah.Image);
                richTextBox1.SelectedText = "\n";  
            }
            richTextBox1.SelectionFont = fontArabicText;
            richTextBox1.SelectedText = sSuraName;
            richTextBox1.SelectedText = "\n";
            if (!bSuraHeading)
            {
                richTextBox1.SelectionColor = System.Drawing.Color.LimeGreen;
                richTextBox1.SelectedText = "======================" + "\n";
                richTextBox1.SelectionColor = System.Drawing.Color.Black;
            }
            else
            {
                InsertImageIntoRtb(richTextBox1, PicSurah.Image);
                richTextBox1.SelectedText = "\n";  
            }
            
            // Restores right alignment so the verses that follow are not centred.
            richTextBox1.SelectionAlignment = HorizontalAlignment.Right; 
        }


        /// <summary>
        /// Writes one verse's Urdu text on a white background, followed by its reference. Only
        /// verses 1 and 2 are trimmed.
        /// </summary>
        public void ShowUrduText(string sUrduText, string sAyatNo, string sSuratNo)
        {
            if (sAyatNo == "1" || sAyatNo == "2")
            {
                sUrduText = sUrduText.Trim();
            }
            richTextBox1.SelectionFont = fontUrduText;
            richTextBox1.SelectionBackColor = System.Drawing.Color.White;
            richTextBox1.SelectedText = sUrduText;
            richTextBox1.SelectionFont = new System.Drawing.Font("Times New Roman",8);
            richTextBox1.SelectedText = " (" + sSuratNo + ":" + sAyatNo + ")";
            richTextBox1.SelectedText = "\n";
        }
        #endregion
        private void TV_AfterSelect(object sender, TreeViewEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Sets igSerial to the serial of the first row that sCondition matches, for example the
        /// verse itself for "SuratNo = 2 and AyatNo=5". If nothing matches, igSerial keeps its old
        /// value.
        /// </summary>
        private void GetSerialNo()
        {
            System.Data.DataView dataView = new System.Data.DataView(dS.Tables[0]);
            System.Data.DataRow[] objRows = dataView.Table.Select(sCondition);
            for (int x = 0; x < objRows.Length; x++)
            {
                System.Data.DataRow row = objRows[x];
                igSerial = Convert.ToInt32(row["serial"].ToString());
                break;
            }
        }

        /// <summary>
        /// Returns "sura:aya" for the given serial, for example "2:5", or an empty string when no
        /// row has that serial.
        /// </summary>
        private string GetSuratAyat(int iSerialNo)
        {
            string sReturn = "";
            System.Data.DataView dataView = new System.Data.DataView(dS.Tables[0]);
            string sCondition = "serial=" + iSerialNo;
            System.Data.DataRow[] objRows = dataView.Table.Select(sCondition);
            for (int x = 0; x < objRows.Length; x++)
            {
                System.Data.DataRow row = objRows[x];
                sReturn = row["suratno"].ToString() + ":" + row["ayatno"].ToString();
            }
            return sReturn;
        }

        /// <summary>
        /// Same lookup as the overload above, using igSerial.
        /// </summary>
        private string GetSuratAyat()
        {
            string sReturn = "";
            System.Data.DataView dataView = new System.Data.DataView(dS.Tables[0]);
            string sCondition = "serial=" + igSerial;
            System.Data.DataRow[] objRows = dataView.Table.Select(sCondition);
            for (int x = 0; x < objRows.Length; x++)
            {
                System.Data.DataRow row = objRows[x];
                sReturn = row["suratno"].ToString() + ":" + row["ayatno"].ToString();
            }
            return sReturn;
        }

        /// <summary>
        /// Renders every row matching the shared sCondition (a whole sura or a para's serial range)
        /// into the viewer. The box is made writable while writing and set back to read-only at the
        /// end.
        /// </summary>
        private void ShowTextOnRTF()
        {
            System.Data.DataView dataView = new System.Data.DataView(dS.Tables[0]);
            richTextBox1.ReadOnly = false;
            int p = 1;
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.RightToLeft = RightToLeft.No;
            // Clearing first means each render replaces the previous text rather than adding to
            // it.
            richTextBox1.Clear();
            System.Data.DataRow[] objRows = dataView.Table.Select(sCondition);
            foreach (System.Data.DataRow x in objRows)
            {
                // A verse numbered 1 starts a sura, so the sura heading goes in before it. This is
                // how a para render that crosses sura boundaries gets its headings.
                if (x["ayatno"].ToString() == "1")
                {
                    ShowSurat(x["Field1"].ToString());
                }
                // "Simple Text" uses the ArabicSimple column; any other script choice uses
                // ArabicText.
                if (bArabic)
                {
                    //Arabic Text
                    if (cmbScript.Text == "Simple Text")
                        ShowArabicText(x["ArabicSimple"].ToString(), x["ayatno"].ToString(), x["SuratNo"].ToString());
                    else
                        ShowArabicText(x["ArabicText"].ToString(), x["ayatno"].ToString(), x["SuratNo"].ToString());
                }
                //Urdu Text
                if (bUrdu)
                {
                    ShowUrduText(x["Field2"].ToString(), x["ayatno"].ToString(), x["SuratNo"].ToString());
                }
                //English Text
                if (bEnglish)
                {
                    ShowEnglishText(x["EnglishText"].ToString(), x["ayatno"].ToString(), x["SuratNo"].ToString());
                }
                ShowLine();
                // Progress runs from 10 to count + 10, and the value is p + 10 with p counting
                // from 1. For 3 rows the bar reaches 11, 12 and 13. Maximum is set before Value,
                // so Value never exceeds it.
                toolStripProgressBar1.Minimum = 10;
                toolStripProgressBar1.Maximum = dataView.Table.Select(sCondition).Length + 10;
                toolStripProgressBar1.Value = p + 10;
                p++;
            }
            toolStripProgressBar1.Visible = false;

            richTextBox1.ReadOnly = true;
        }
        /// <summary>
        /// Renders one page of miAyaCount consecutive serials starting at igSerial, using the same
        /// per-verse steps as ShowTextOnRTF. The local filter hides the shared sCondition, which
        /// stays unchanged.
        /// </summary>
        private void ShowTextOnRTFFixedAyat()
        {
            System.Data.DataView dataView = new System.Data.DataView(dS.Tables[0]);
            richTextBox1.ReadOnly = false;
            int p = 1;
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.RightToLeft = RightToLeft.No;
            richTextBox1.Clear();
            // With igSerial 10 and miAyaCount 5, the filter is "serial>=10 and serial <=14". A
            // count of 0 gives an empty range and an empty page.
            string sCondition = " serial>=" + igSerial + " and serial <=" + (igSerial + miAyaCount -1);
            System.Data.DataRow[] objRows = dataView.Table.Select(sCondition);
            foreach (System.Data.DataRow x in objRows)
            {
                if (x["ayatno"].ToString() == "1")
                {
                    ShowSurat(x["Field1"].ToString());
                }
                if (bArabic)
                {
                    //Arabic Text
                    if (cmbScript.Text == "Simple Text")
                        ShowArabicText(x["ArabicSimple"].ToString(), x["ayatno"].ToString(), x["SuratNo"].ToString());
                    else
                        ShowArabicText(x["ArabicText"].ToString(), x["ayatno"].ToString(), x["SuratNo"].ToString());
                }
                //Urdu Text
                if (bUrdu)
                {
                    ShowUrduText(x["Field2"].ToString(), x["ayatno"].ToString(), x["SuratNo"].ToString());
                }
                //English Text
                if (bEnglish)
                {
                    ShowEnglishText(x["EnglishText"].ToString(), x["ayatno"].ToString(), x["SuratNo"].ToString());
                }
                ShowLine();
                toolStripProgressBar1.Minimum = 10;
                toolStripProgressBar1.Maximum = dataView.Table.Select(sCondition).Length + 10;
                toolStripProgressBar1.Value = p + 10;
                p++;
            }
            toolStripProgressBar1.Visible = false;

            richTextBox1.ReadOnly = true;
        }

        private void toolStripProgressBar1_Click(object sender, EventArgs e)
        {

        }

        private void cmbLanguage_TxtChanged(object sender, EventArgs e)
        {

        }

        private void cmbLanguage_DropDown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles a sura tree selection. It turns the node tag into a filter, sets igSerial to the
        /// chosen verse or the sura's first verse, shows the sura details, and renders according to
        /// the current view mode.
        /// </summary>
        private void TV_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Set while code moves the selection only to keep the tree in sync.
                if (bDontdisplayTree) return;
                TreeNode tn = e.Node;
               
                string sTag = tn.Tag.ToString();
                string sSuratNo = "";
                string sAyatNo = "";
                // Characters before the dash form the sura number and everything after it the
                // verse number: "2-5" gives "2" and "5", while "2" gives only "2". Assigning 10
                // moves x past the end of any tag shorter than 11 characters, which ends the loop.
                for (int x = 0; x < sTag.Length; x++)
                {
                    if (sTag.Substring(x, 1) == "-")
                    {
                        sAyatNo = sAyatNo + sTag.Substring(x + 1, sTag.Length - x - 1);
                        x = 10;
                    }
                    else
                        sSuratNo = sSuratNo + sTag.Substring(x, 1);
                }

                sCondition = "SuratNo = " + sSuratNo;
                if (sAyatNo != "")
                    sCondition = sCondition + " and AyatNo=" + sAyatNo;
                // Runs before rendering so a fixed aya page starts at the chosen verse, or at the
                // first verse when a sura node was chosen.
                GetSerialNo();

                giSuraNo = Convert.ToInt32(sSuratNo);
                ShowSuratDetail(sSuratNo);
                // Fixed aya mode shows one page starting at igSerial; the other modes render the
                // whole sura through the shared filter.
                if (miViewMode == 2)
                {
                    ShowTextOnRTFFixedAyat();
                }
                else
                    ShowTextOnRTF();
                gsSuratAyat = GetSuratAyat(igSerial);
            }
            catch (Exception ex)
            {
                // Any failure, such as a tag that does not parse, is shown as a message and leaves
                // the previous text in place.
                MessageBox.Show(ex.Message);
            }
          }

        /// <summary>
        /// Handles a para tree selection. It looks up the serial range of either the whole para or
        /// one sura within it, stores that range in sCondition, shows the para details, renders the
        /// range, and points igSerial at the first matching serial.
        /// </summary>
        private void TVPara_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                TreeNode tn = e.Node;

                string sTag = tn.Tag.ToString();
                string sSuratNo = "";
                string sAyatNo = "";

                // Same dash split as the sura tree, but para tags read "para-sura". Here sSuratNo
                // holds the para number and sAyatNo holds the sura number.
                for (int x = 0; x < sTag.Length; x++)
                {
                    if (sTag.Substring(x, 1) == "-")
                    {
                        sAyatNo = sAyatNo + sTag.Substring(x + 1, sTag.Length - x - 1);
                        x = 10;
                    }
                    else
                        sSuratNo = sSuratNo + sTag.Substring(x, 1);
                }

                sCondition = "SuratNo = " + sSuratNo;
                
                string sQuery="";
                if (sAyatNo != "")
                {
                    // A child node narrows the range to one sura inside the para, using that row's
                    // start and end serials.
                    sQuery = "SELECT * FROM ParaSuraDetail where parano=" + Convert.ToInt32(sSuratNo) + " and Suratno=" + Convert.ToInt32(sAyatNo);
                }
                else
                    sQuery = "SELECT * FROM ParaDetail where parano=" + Convert.ToInt32(sTag);
                
                // Records the para so the page buttons and re-renders in para mode know where they
                // are.
                giParaNo = Convert.ToInt32(sSuratNo);

                string sConnection = null;
                string sPath = null;
                string pass = null;
                pass = "DATABASE_PASSWORD";  
                sPath = Application.StartupPath + @"\system.dat";  // Path to database

                sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
                OleDbConnection objConn = new OleDbConnection(sConnection);
                objConn.Open();
                OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
                System.Data.DataSet objDataset = new System.Data.DataSet();
                objDataAdapter.Fill(objDataset);
                objConn.Close();

                // Only the last returned row's range is kept, for example "Serial>=1 and
                // Serial<=148".
                foreach (System.Data.DataRow dr1 in objDataset.Tables[0].Rows)
                {
                    sCondition = "Serial>=" + dr1["StartSerialNO"].ToString() + " and Serial<=" + dr1["EndSerialNO"].ToString();
                }
                ShowParaDetail(sSuratNo);
                // Always renders the whole range, whatever the current view mode.
                ShowTextOnRTF();
                // Runs after rendering, because it reads the same shared range filter to find the
                // first serial.
                GetSerialNo();
                gsSuratAyat = GetSuratAyat(igSerial);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        #region FindWord
        /// <summary>
        /// Calls Find repeatedly from one past the previous hit until it returns -1, and returns
        /// the start of the last whole-word match. It returns 0 when there are no matches.
        /// </summary>
        private int GetStartingTextPos(string sFindText)
        {
            int x = 0;
            int iStartPos = 0;
            do
            {
                x = richTextBox1.Find(sFindText, x + 1, RichTextBoxFinds.WholeWord);
                if (x != -1)
                    iStartPos = x;
            } while (x != -1);
            return iStartPos;
        }

        /// <summary>
        /// Colours blue the text from the start of the line containing iStartPos to the end of the
        /// line holding the last whole-word match of sFindText, then scrolls that text into view.
        /// When the reference occurs once, this is exactly that verse's line.
        /// </summary>
        private void ChangeTextColorBlue(int iStartPos, string sFindText)
        {
            // Walks back to the previous newline, or to position 0 if there is none. A start
            // position of -1 (text not found) makes Substring throw, and the calling handlers
            // catch that.
            int y = iStartPos;
            string b = "";
            do
            {
                b = richTextBox1.Text.Substring(y, 1);
                if (b == "\n")
                {
                    iStartPos = y;
                    break;
                }
                y = y - 1;
            }
            while (y >= 0);
            if (y < 0)
            {
                y = 0;
                iStartPos = y;
            }

            int x = 0;
            int iEndPos = 0;
            do
            {
                x = richTextBox1.Find(sFindText, x + 1, RichTextBoxFinds.WholeWord);
                if (x != -1)
                    iEndPos = x;
            } while (x != -1);

            // Walks forward to the next newline after the last match. If no newline follows,
            // Substring runs past the end and throws.
            do
            {
                b = richTextBox1.Text.Substring(iEndPos, 1);
                if (b == "\n")
                {
                    break;
                }
                iEndPos = iEndPos + 1;
            } while (iEndPos >= 0);

            richTextBox1.Select(iStartPos, iEndPos - iStartPos);
            richTextBox1.SelectionColor = System.Drawing.Color.Blue;
            richTextBox1.ScrollToCaret();
        }
        /// <summary>
        /// Colours black the text from iStartPos to five characters past the last whole-word match
        /// of sFindText.
        /// </summary>
        private void ChangeTextColorBlack(int iStartPos, string sFindText)
        {
            int x = 0;
            int iEndPos = 0;
            do
            {
                x = richTextBox1.Find(sFindText, x + 1, RichTextBoxFinds.WholeWord);
                if (x != -1)
                    iEndPos = x;
            } while (x != -1);

            richTextBox1.Select(iStartPos, iEndPos - iStartPos + 5);
            richTextBox1.SelectionColor = System.Drawing.Color.Black;

        }
        #endregion

        private void button2_Click(object sender, EventArgs e)
        {
        }
 
        private void cmdNext_Click(object sender, EventArgs e)
        {  
             
        }

        private void cmdPrev_Click(object sender, EventArgs e)
        {
             
        }

        private void cmdPrev_Click_1(object sender, EventArgs e)
        {
            
        }
        
        private void cmbLanguage_Click(object sender, EventArgs e)
        {

        }

        private void cmdBookMark_Click(object sender, EventArgs e)
        {

        }


        private void AddToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

      
        private void cmdView_Click(object sender, EventArgs e)
        {
       
        }



        

        private void toolStripNext_Click(object sender, EventArgs e)
        {
            
        }

        private void toolStripPrev_Click(object sender, EventArgs e)
        {
       

        }



        private void toolStripNext_Click_1(object sender, EventArgs e)
        {
           
        }




        private void toolStripPrev_Click_1(object sender, EventArgs e)
        {
        
        }

        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Maps the chosen language combination to the three flags and re-renders the current view.
        /// The empty item at the end of the list leaves the flags as they were.
        /// </summary>
        private void cmbLangTool_DDClose(object sender, EventArgs e)
        {
            if (cmbLangTool.Text == "ARABIC")
            {
                bArabic = true;
                bUrdu = false;
                bEnglish = false;
            }
            else if (cmbLangTool.Text == "URDU")
            {
                bArabic = false;
                bUrdu = true;
                bEnglish = false;
            }
            else if (cmbLangTool.Text == "ENGLISH")
            {
                bArabic = false;
                bUrdu = false;
                bEnglish = true;
            }
            else if (cmbLangTool.Text == "ARABIC+URDU")
            {
                bArabic = true;
                bUrdu = true;
                bEnglish = false;
            }
            else if (cmbLangTool.Text == "ARABIC+ENGLISH")
            {
                bArabic = true;
                bUrdu = false;
                bEnglish = true;
            }
            else if (cmbLangTool.Text == "ARABIC+URDU+ENGLISH")
            {
                bArabic = true;
                bUrdu = true;
                bEnglish = true;
            }
            try
            {
                if (miViewMode == 2)
                {
                    // Fixed aya mode re-renders only while igSerial is below 6236. The forward
                    // page button also uses 6236 as its bound.
                    if (igSerial < 6236)
                    {
                        ShowTextOnRTFFixedAyat();
                        ShowSuratDetailFromSerial();
                    }
                    
                }
                else if (miViewMode == 1)
                {
                    // Rebuilds the sura filter from giSuraNo, because sCondition may still hold
                    // another filter (a para range, for example).
                    sCondition = "SuratNo = " + giSuraNo;
                    TV.Select();
                    ShowTextOnRTF();
                }
                else if (miViewMode == 3)
                {
                    string sQuery = "";
                    // Para mode reads the para's serial range from the database again, rather than
                    // trusting whatever sCondition currently holds.
                    sQuery = "SELECT * FROM ParaDetail where parano=" + giParaNo;

                    string sConnection = null;
                    string sPath = null;
                    string pass = null;
                    pass = "DATABASE_PASSWORD"; 
                    sPath = Application.StartupPath + @"\system.dat"; 
                    sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
                    OleDbConnection objConn = new OleDbConnection(sConnection);
                    objConn.Open();
                    OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
                    System.Data.DataSet objDataset = new System.Data.DataSet();
                    objDataAdapter.Fill(objDataset);
                    objConn.Close();

                    foreach (System.Data.DataRow dr1 in objDataset.Tables[0].Rows)
                    {
                        sCondition = "Serial>=" + dr1["StartSerialNO"].ToString() + " and Serial<=" + dr1["EndSerialNO"].ToString();
                    }

                    // Moves focus to the para tree before rendering.
                    TVPara.Select();
                    ShowTextOnRTF();

                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Only shows a message box. The split button's main click forwards here as well.
        /// </summary>
        private void wholeSuraToolStripMenuItem1_Click(object sender, EventArgs e)
        {
             MessageBox.Show("Whole Sura");
        }

        private void cmdView_ButtonClick(object sender, EventArgs e)
        {
            wholeSuraToolStripMenuItem1_Click(sender, e);
        }

        private void cmbLangTool_Click(object sender, EventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }
        #region Menu View Options
        /// <summary>
        /// Switches to whole-sura mode, updates the check marks, button captions and status text,
        /// and renders the current sura.
        /// </summary>
        private void suraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                miViewMode = 1;
                tsLast.Text = "Next Sura";
                tsFirst.Text = "Prev Sura";
                fixedAyaToolStripMenuItem.Checked = false;
                suraToolStripMenuItem.Checked = true;
                paraToolStripMenuItem.Checked = false;
                TSViewMode.Text = "View Mode: SURA";
                TV.Select();
                // Choosing the sura tab raises TB2_Selected when the tab actually changes, and
                // that handler sets the same mode and captions.
                TB2.SelectedIndex =0;
                if (miViewMode == 2)
                {
                    ShowTextOnRTFFixedAyat();
                }
                else if (miViewMode == 1)
                {
                    // Renders the whole current sura and refreshes its status bar details.
                    sCondition = "SuratNo = " + giSuraNo;
                    ShowSuratDetail(giSuraNo.ToString());
                    ShowTextOnRTF();
                }
            }
            catch 
            { }
            return;
        }
        /// <summary>
        /// Switches to fixed aya mode with the current page size, without asking for a new one, and
        /// renders the page starting at igSerial.
        /// </summary>
        private void FixedAyaToolStripMenuItemClick()
        {
            frmAyatInput frmAyat = new frmAyatInput();
            miViewMode = 2;
            fixedAyaToolStripMenuItem.Checked = true;
            paraToolStripMenuItem.Checked = false;
            suraToolStripMenuItem.Checked = false;
            TSViewMode.Text = "View Mode: FIXED AYA";
            TV.Select();
            if (miViewMode == 2)
            {
                ShowTextOnRTFFixedAyat();
                tsLast.Text = "Next Page";
                tsFirst.Text = "Prev Page";
            }
            else
            {
                ShowTextOnRTF();
            }

        }
        /// <summary>
        /// Asks for the page size in frmAyatInput, pre-filled with the current value, then switches
        /// to fixed aya mode and renders the page starting at igSerial.
        /// </summary>
        private void fixedAyaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                miViewMode = 2;
                frmAyatInput frmAyat = new frmAyatInput();
                frmAyat.miAyaNo = miAyaCount;
                frmAyat.ShowDialog(this);
                // The value is read back however the dialog was closed, so the dialog itself
                // decides what a cancel returns.
                miAyaCount = frmAyat.miAyaNo;
                fixedAyaToolStripMenuItem.Checked = true;
                paraToolStripMenuItem.Checked = false;
                suraToolStripMenuItem.Checked = false;
                TSViewMode.Text = "View Mode: FIXED AYA";
                TV.Select();
                if (miViewMode == 2)
                {
                    ShowTextOnRTFFixedAyat();
                    tsLast.Text = "Next Page";
                    tsFirst.Text = "Prev Page";
                }
                else
                {
                    ShowTextOnRTF();
                }
            }
            catch { }
        }
        /// <summary>
        /// Moves forward one unit in the current mode: a page of verses, a sura or a para. Sura and
        /// para moves select the next tree node and let its AfterSelect handler do the rendering.
        /// </summary>
        private void tsLast_Click(object sender, EventArgs e)
        {
            try
            {
                TV.Select();
                if (miViewMode == 2)
                {
                    // For example, igSerial 1 with a page size of 10 moves to 11. A page whose
                    // first serial would pass 6236 is refused.
                    if (igSerial + miAyaCount <= 6236)
                    {
                        igSerial = igSerial + miAyaCount;
                        ShowTextOnRTFFixedAyat();
                        ShowSuratDetailFromSerial();
                    }
                }
                else if (miViewMode == 1)
                {
                    if (giSuraNo == 114)
                        return;
                    giSuraNo = giSuraNo + 1;
                    sCondition = "SuratNo = " + giSuraNo;
                    // Assigning SelectedNode runs TV_AfterSelect_1, which resets sCondition, shows
                    // the details and renders.
                    TV.SelectedNode = TV.Nodes[giSuraNo - 1];

                }
                else if (miViewMode == 3)
                {
                    if (giParaNo == 30)
                        return;
                    giParaNo = giParaNo + 1;
                    sCondition = "paraNo = " + giParaNo;
                    // Assigning SelectedNode runs TVPara_AfterSelect, which loads the para range
                    // and renders it.
                    TVPara.SelectedNode = TVPara.Nodes[giParaNo - 1];
                    TVPara.Select();

                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Moves back one unit in the current mode. Fixed aya mode has its own if statement, and
        /// sura and para modes share the if/else chain below it.
        /// </summary>
        private void tsFirst_Click(object sender, EventArgs e)
        {
            try
            {
                TV.Select();
                if (miViewMode == 2 && igSerial > 1)
                {
                    // Clamps at serial 1: igSerial 4 with a page size of 10 gives Math.Max(1, -6)
                    // = 1.
                    igSerial = Math.Max(1, igSerial - miAyaCount);
                    ShowTextOnRTFFixedAyat();
                    ShowSuratDetailFromSerial();
                }

                if (miViewMode == 1)
                {
                    if (giSuraNo == 1)
                        return;
                    giSuraNo = giSuraNo - 1;
                    sCondition = "SuratNo = " + giSuraNo;
                    // As in tsLast_Click, the tree selection event renders the sura.
                    TV.SelectedNode = TV.Nodes[giSuraNo - 1];
                }
                else if (miViewMode == 3)
                {
                    if (giParaNo == 1)
                        return;
                    giParaNo = giParaNo - 1;
                    sCondition = "paraNo = " + giParaNo;
                    TVPara.SelectedNode = TVPara.Nodes[giParaNo - 1];
                    TVPara.Select();

                }
            }
            catch 
            {
            }
        }
        #endregion



        private void toolStripButton5_Click(object sender, EventArgs e)
        {
          

        }


        /// <summary>
        /// Passes the four current fonts to FrmFontSelection and always reads the three text fonts
        /// back. The index font and a re-render are applied only when the dialog reports OK.
        /// </summary>
        private void TSFontSelection_Click(object sender, EventArgs e)
        {
            try
            {
                FrmFontSelection frm = new FrmFontSelection();
                frm.mUrduTextFont = fontUrduText;
                frm.mArabicTextFont = fontArabicText;
                frm.mEnglishTextFont = fontEnglishText;
                frm.mSurahIndexFont = fontSuraIndex;
                
                frm.ShowDialog(this);

                
                fontUrduText = frm.mUrduTextFont;
                fontArabicText = frm.mArabicTextFont;
 
                fontEnglishText = frm.mEnglishTextFont;
                TV.Select(); 
                if (frm.mBoolOK)
                {
                    // Font does not overload !=, so this compares references: any new Font object
                    // returned by the dialog causes the trees to be rebuilt.
                    if (fontSuraIndex != frm.mSurahIndexFont)
                    {
                        fontSuraIndex = frm.mSurahIndexFont;
                        TV.Nodes.Clear();
                        TVPara.Nodes.Clear();
                        TV.Font = frm.mSurahIndexFont;
                        TVPara.Font = frm.mSurahIndexFont;
                        // The trees are refilled from the database. LoadTreeView ends by selecting
                        // the first sura node, which goes through TV_AfterSelect_1.
                        LoadTreeView();
                        LoadParaTreeView();
                    }

                    if (miViewMode == 2)
                    {
                        ShowTextOnRTFFixedAyat();
                    }
                    else
                    {
                        ShowTextOnRTF();
                    }
                }
            }
            catch{}
        }

        private void TB2_TabIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Switching the index tab changes the view mode: the sura tab gives mode 1 and the para
        /// tab gives mode 3. No tab returns to fixed aya mode; only the menu does that.
        /// </summary>
        private void TB2_Selected(object sender, TabControlEventArgs e)
        {
            try
            {
                if (e.TabPageIndex == 0)
                {
                    miViewMode = 1;
                    tsLast.Text = "Next Sura";
                    tsFirst.Text = "Prev Sura";
                    TSViewMode.Text = "View Mode: SURA";
                    fixedAyaToolStripMenuItem.Checked = false;
                    suraToolStripMenuItem.Checked = true;
                    paraToolStripMenuItem.Checked = false;
                }
                else if (e.TabPageIndex == 1)
                {
                    miViewMode = 3;
                    tsLast.Text = "Next Para";
                    tsFirst.Text = "Prev Para";
                    TSViewMode.Text = "View Mode: PARA";
                    fixedAyaToolStripMenuItem.Checked = false;
                    suraToolStripMenuItem.Checked = false;
                    paraToolStripMenuItem.Checked = true;
                    // Selecting the stored para's node renders that para through
                    // TVPara_AfterSelect when the selection changes.
                    TVPara.SelectedNode = TVPara.Nodes[giParaNo - 1];
                }
            }
            catch {}
        }

        private void tsView_ButtonClick(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Sets para mode and its captions, and switches to the para tab. TB2_Selected then selects
        /// the current para's node.
        /// </summary>
        private void paraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                miViewMode = 3;
                paraToolStripMenuItem.Checked = true;
                fixedAyaToolStripMenuItem.Checked = false;
                suraToolStripMenuItem.Checked = false;
                TB2.SelectedIndex = 1;
                tsLast.Text = "Next Para";
                tsFirst.Text = "Prev Para";
            }
            catch
            {
            }
            
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

         private void RTSearch_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each call opens its own connection. Callers that convert the result with Convert.ToInt32
        /// throw when the query returns no rows, because the result is then an empty string.
        /// </summary>
        private string GetField(string sQuery)
        {
            string sConnection = null;
            string sPath = null;
            string pass = null;
            pass = "DATABASE_PASSWORD";  
            string sRetVal = "";
            sPath = Application.StartupPath + @"\system.dat";  // Path to database
            sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";


         
            //
            //  Execute Query and return the first column of the last row
            //
            OleDbConnection objConn = new OleDbConnection(sConnection);   
            objConn.Open();
            OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
            System.Data.DataSet objDataset = new System.Data.DataSet();
            objDataAdapter.Fill(objDataset);
            objConn.Close();
            foreach (System.Data.DataRow dr in objDataset.Tables[0].Rows)
            {
                sRetVal = dr[0].ToString();
            }

            return sRetVal;
        }

        /// <summary>
        /// Jumps to the sajda entry numbered giSajdaNo in the current view mode, then colours its
        /// verse line blue by searching the viewer for its "(sura:aya)" reference. For sura 2,
        /// verse 5, the search text is "(2:5)".
        /// </summary>
        void showSajdaDetail()
        {
            TV.Select(); 
            if (miViewMode == 2)
            {
                // In fixed aya mode, the page starts at the sajda verse itself.
                igSerial = Convert.ToInt32(GetField("Select serial from sajdadetail where sajdano=" + giSajdaNo));
                ShowTextOnRTFFixedAyat();

                int iSura = Convert.ToInt32(GetField("Select suratno from sajdadetail where sajdano=" + giSajdaNo));
                int iAya = Convert.ToInt32(GetField("Select ayatno from sajdadetail where sajdano=" + giSajdaNo));

                string sFind = "(" + iSura + ":" + iAya + ")";
                // Find returns the first occurrence of the reference, or -1, in which case
                // ChangeTextColorBlue throws and the calling handler's catch ends the jump.
                int x = richTextBox1.Find(sFind);
                ChangeTextColorBlue(x, sFind);
            }

            else if (miViewMode == 1)
            {
                // In sura mode, selecting the sura's node renders the sura through
                // TV_AfterSelect_1 before the search runs.
                giSuraNo = Convert.ToInt32(GetField("Select suratno from sajdadetail where sajdano=" + giSajdaNo));
                int iAya = Convert.ToInt32(GetField("Select ayatno from sajdadetail where sajdano=" + giSajdaNo));
                sCondition = "SuratNo = " + giSuraNo;
                TV.SelectedNode = TV.Nodes[giSuraNo - 1];
                string sFind = "(" + giSuraNo + ":" + iAya + ")";
                int x = richTextBox1.Find(sFind);
                ChangeTextColorBlue(x, sFind);
            }
            else if (miViewMode == 3)
            {
                int iSerial = Convert.ToInt32(GetField("Select serial from sajdadetail where sajdano=" + giSajdaNo));
                // Finds the para whose serial range contains the sajda verse's serial.
                giParaNo = Convert.ToInt32(GetField("Select parano From paradetail where " + iSerial + ">= StartSerialno and " + iSerial + "<=endserialno"));
                int iSura = Convert.ToInt32(GetField("Select suratno from sajdadetail where sajdano=" + giSajdaNo));
                int iAya = Convert.ToInt32(GetField("Select ayatno from sajdadetail where sajdano=" + giSajdaNo));
                sCondition = "paraNo = " + giParaNo;
                TVPara.SelectedNode = TVPara.Nodes[giParaNo - 1];
                TVPara.Select();
                string sFind = "(" + iSura + ":" + iAya + ")";
                int x = richTextBox1.Find(sFind);
                ChangeTextColorBlue(x, sFind);
            }
        }
        /// <summary>
        /// Advances to the next sajda entry, stopping at 15. From the starting value 0, the first
        /// click goes to entry 1.
        /// </summary>
        private void TSNextSajda_Click(object sender, EventArgs e)
        {
            try
            {
                if (giSajdaNo == 15)
                    return;
                giSajdaNo = giSajdaNo + 1;
                showSajdaDetail();
            }
            catch { }
        }

        /// <summary>
        /// Runs a search over the in-memory table for the text in the search box. Errors are shown
        /// in a message box.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The emptiness check runs before trimming, so text made only of spaces passes it and
            // becomes an empty pattern, which matches every row of the searched column.
            if (String.IsNullOrEmpty(txtSearch1.Text))
            {
                MessageBox.Show("Please Enter some Text.", "Quran Viewer");
                return;
            }
            txtSearch1.Text = txtSearch1.Text.Trim();

            try
            {

                ShowTextOnRTFSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clicking a blue reference in the search results opens that verse in the viewer. The
        /// reference is read from the end of the clicked line, and the jump follows the current
        /// view mode.
        /// </summary>
        private void RTSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                string sText = "";
                string sChar = "";

                // Only the "(sura:aya)" references in the results are written in blue, so other
                // clicks do nothing.
                if (RTSearch.SelectionColor == System.Drawing.Color.Blue)
                {
                    // Collects the clicked line from its first character up to and including the
                    // newline.
                    int x = RTSearch.GetFirstCharIndexOfCurrentLine();
                    do
                    {
                        sChar = RTSearch.Text.Substring(x, 1);
                        sText = sText + sChar;
                        if (sChar == "\n")
                            break;
                        x = x + 1;
                    }
                    while (x >= 0);
                    // Keeps the last 10 characters and drops the newline, leaving 9 characters
                    // that end in ")". A reference of up to nine characters, such as "(123:456)",
                    // fits. A line shorter than 10 characters makes Substring throw, and the catch
                    // below ignores the click.
                    sText = sText.Substring(sText.Length - 10, 10);
                    sText = sText.Substring(0, sText.Length - 1);

                    string sSuraNo = "";
                    string sAyatNo = "";
                    sChar = "";
                    // After "(", digits up to ":" form the sura. The rest, minus its closing ")",
                    // is the verse. " (2:5)" gives "2" and "5". Setting i to 10 and breaking ends
                    // the outer loop, because the text has only 9 characters.
                    for (int i = 0; i < sText.Length; i++)
                    {
                        if (sText.Substring(i, 1) == "(")
                        {
                            i = i + 1;
                            do
                            {
                                if (sText.Substring(i, 1) == ":")
                                {
                                    sAyatNo = sAyatNo + sText.Substring(i + 1, sText.Length - i - 1);
                                    sAyatNo = sAyatNo.Substring(0, sAyatNo.Length - 1);
                                    i = 10;
                                    break;
                                }
                                else
                                    sSuraNo = sSuraNo + sText.Substring(i, 1);
                                i++;
                            } while (true);
                        }
                    }
                    sCondition = "SuratNo = " + sSuraNo;
                    // Switches to the viewer tab. DoEvents lets the switch paint before the
                    // render.
                    TB.SelectedIndex = 0;
                    Application.DoEvents();
                    TV.Select();
                    giSuraNo = Convert.ToInt32(sSuraNo);
                    if (miViewMode == 2)
                    {

                        // Narrows the filter to the verse so GetSerialNo starts the page at it.
                        if (sAyatNo != "")
                            sCondition = sCondition + " and AyatNo=" + sAyatNo;
                        GetSerialNo();
                        TV.Select();
                        ShowTextOnRTFFixedAyat();
                        ShowSuratDetail(sSuraNo);
                    }
                    else if (miViewMode == 1)
                    {
                        // Renders the whole sura and scrolls to the first occurrence of the
                        // reference.
                        ShowTextOnRTF();
                        sText = "(" + sSuraNo + ":" + sAyatNo + ")";
                        richTextBox1.Find(sText);
                        richTextBox1.ScrollToCaret();
                        ShowSuratDetail(sSuraNo);
                    }
                    else if (miViewMode == 3)
                    {
                        string g = "";
                        string sConnection = null;
                        string sPath = null;
                        string pass = null;
                        pass = "DATABASE_PASSWORD";  
                        sPath = Application.StartupPath + @"\system.dat";  // Path to database
                        sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";


                        // Para mode looks up the verse's serial in the database and then the para
                        // whose range contains it. Selecting that para's node renders the para.
                        string sQuery = "Select Serial from Data where SuratNo=" + Convert.ToInt32(sSuraNo) + "  and AyatNo=" + Convert.ToInt32(sAyatNo);
                        
                        OleDbConnection objConn = new OleDbConnection(sConnection);
                        objConn.Open();
                        OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
                        System.Data.DataSet objDataset = new System.Data.DataSet();
                        objDataAdapter.Fill(objDataset);
                        objConn.Close();
                        foreach (System.Data.DataRow dr1 in objDataset.Tables[0].Rows)
                        {
                            g = dr1["Serial"].ToString();
                        }

                        sQuery = "Select ParaNo from ParaDetail where " + g + " >=StartSerialNO and " + g + "<= EndSerialNO";

                        objConn.Open();
                        objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
                        objDataset = new System.Data.DataSet();
                        objDataAdapter.Fill(objDataset);
                        objConn.Close();
                        foreach (System.Data.DataRow dr1 in objDataset.Tables[0].Rows)
                        {
                            giParaNo = Convert.ToInt32(dr1["ParaNo"].ToString());
                        }

                        sCondition = "paraNo = " + giParaNo;
                        TVPara.SelectedNode = TVPara.Nodes[giParaNo - 1];
                        TVPara.Select();
                        ShowParaDetail(Convert.ToString(giParaNo));
                    }
                    // Runs for every mode once the text is in place: it colours the verse's line
                    // blue and scrolls to it.
                    TV.Select();
                    sText = "(" + sSuraNo + ":" + sAyatNo + ")";
                    int x1 = richTextBox1.Find(sText);
                    ChangeTextColorBlue(x1, sText);



                }
            }
            catch
            {
            }
        }

        private void RTSearch_TextChanged_1(object sender, EventArgs e)
        {

        }

        #region Search
        /// <summary>
        /// Escapes text for a DataTable LIKE filter. The wildcards *, % and the brackets are
        /// wrapped in brackets, and single quotes are doubled, so "a*b'c" becomes "a[*]b''c" and
        /// the user's text is matched literally.
        /// </summary>
        private string EscapeLikeValue(string sValue)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in sValue)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append("[").Append(ch).Append("]");
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Finds rows whose chosen language column contains the search text and writes each hit as
        /// Arabic, Urdu and English lines, each with a blue reference, followed by a green rule. It
        /// then reports the count and highlights every occurrence in yellow.
        /// </summary>
        private void ShowTextOnRTFSearch()
        {
            // This local filter hides the shared sCondition, so a search never changes the
            // viewer's filter.
            string sCondition = "";
            string sSearch = EscapeLikeValue(txtSearch1.Text);
            // If no language branch matches, the filter stays empty, and Select with an empty
            // filter returns every row.
            if (cmbLang.Text == "URDU")
            {
                sCondition = "field2 like '%" + sSearch + "%'";
            }
            else if (cmbLang.Text == "ENGLISH")
            {
                sCondition = "Englishtext like '%" + sSearch + "%'";
            }
            else if (cmbLang.Text == "ARABIC")
            {
                if(cmbScript.Text == "Simple Text")
                sCondition = "ArabicSimple like '%" + sSearch + "%'";
                else
                    sCondition = "Arabictext like '%" + sSearch + "%'";
            }
            RTSearch.ReadOnly = false;
            int p = 1;
            RTSearch.Clear();
            System.Data.DataView dataView = new System.Data.DataView(dS.Tables[0]);
            // DataTable LIKE ignores case unless the table's CaseSensitive is set, which it is not
            // here.
            int c = dataView.Table.Select(sCondition).Length;
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Minimum = 10;
            toolStripProgressBar1.Maximum = c + 10;
            System.Data.DataRow[] objRows = dataView.Table.Select(sCondition);
            foreach (System.Data.DataRow x in objRows)
            {
                RTSearch.SelectionFont = fontArabicText;
                if (cmbScript.Text == "Simple Text")
                    RTSearch.SelectedText = x["arabicsimple"].ToString();
                else
                    RTSearch.SelectedText = x["arabictext"].ToString();
                RTSearch.SelectionFont = new System.Drawing.Font("Times New Roman", 8);
                RTSearch.SelectionColor = System.Drawing.Color.Blue;
                // The blue colour marks the references that RTSearch_MouseClick treats as
                // clickable.
                RTSearch.SelectedText = " (" + x["SuratNo"].ToString() + ":" + x["ayatno"].ToString() + ")";
                RTSearch.SelectionColor = System.Drawing.Color.Black;
                RTSearch.SelectedText = "\n";

                //Urdu Text
                RTSearch.SelectionFont = fontUrduText;
                RTSearch.SelectionBackColor = System.Drawing.Color.White;

                RTSearch.SelectedText = x["Field2"].ToString().Trim();
                RTSearch.SelectionFont = new System.Drawing.Font("Times New Roman", 8);
                RTSearch.SelectionColor = System.Drawing.Color.Blue;
                RTSearch.SelectedText = " (" + x["SuratNo"].ToString() + ":" + x["ayatno"].ToString() + ")";
                RTSearch.SelectionColor = System.Drawing.Color.Black;
                RTSearch.SelectedText = "\n";

                //English Text
                RTSearch.SelectionFont = fontEnglishText;
                RTSearch.SelectionBackColor = System.Drawing.Color.SeaShell;
                String sTemp = x["englishtext"].ToString();
                // As in ShowEnglishText, the last character is dropped and a left-to-right mark is
                // added, so empty English text throws.
                sTemp = sTemp.Substring(0, sTemp.Length - 1);
                RTSearch.SelectedText = sTemp + "\u200E";
                RTSearch.SelectionFont = new System.Drawing.Font("Times New Roman", 8);
                RTSearch.SelectionColor = System.Drawing.Color.Blue;
                RTSearch.SelectedText = " (" + x["SuratNo"].ToString() + ":" + x["ayatno"].ToString() + ")";
                RTSearch.SelectionColor = System.Drawing.Color.Black;
                RTSearch.SelectedText = "\n";

                //Add Line

                RTSearch.SelectionAlignment = HorizontalAlignment.Center;
                RTSearch.SelectionFont = new System.Drawing.Font("Times New Roman", 8, FontStyle.Bold);
                RTSearch.SelectionColor = System.Drawing.Color.LimeGreen;
                RTSearch.SelectedText = "\n________________________________________________\n";
                RTSearch.SelectionAlignment = HorizontalAlignment.Right;
                RTSearch.SelectionFont = new System.Drawing.Font("Times New Roman", 4, FontStyle.Bold);
                RTSearch.SelectionColor = System.Drawing.Color.Black;
                RTSearch.SelectedText = "\n";


                toolStripProgressBar1.Value = p + 10;
                p++;
            }
            toolStripProgressBar1.Visible = false;
            // The count is the number of matching verses, not the number of occurrences in the
            // text.
            label1.Text = "The word(s) & '" + txtSearch1.Text + "' appears " + c + " time(s).";

            RTSearch.ReadOnly = true;

            //Format Selected Text
            int iPos;
            int iStartPos = 0;
            // Nothing was written, so there is nothing to highlight.
            if (RTSearch.Text == "")
                return;



            System.Drawing.Font fontSel = new System.Drawing.Font(fontEnglishText, FontStyle.Bold);
            if (cmbLang.Text == "ENGLISH")
            {
                fontSel = new System.Drawing.Font(fontEnglishText, FontStyle.Bold);
            }
            else if (cmbLang.Text == "URDU")
            {
                fontSel = new System.Drawing.Font(fontUrduText, FontStyle.Bold);
            }
            if (cmbLang.Text == "ARABIC")
            {
                fontSel = new System.Drawing.Font(fontArabicText, FontStyle.Bold);
            }







            // Without MatchCase, Find ignores case. Each search starts one past the previous hit,
            // and the method returns when Find gives -1. The raw search text is used here because
            // RichTextBox.Find has no wildcards.
            do
            {
                iPos = RTSearch.Find(txtSearch1.Text, iStartPos + 1, RichTextBoxFinds.None);
                if (iPos == -1)
                    return;
                RTSearch.SelectionStart = iPos;
                RTSearch.SelectionLength = txtSearch1.Text.Length;
                RTSearch.SelectionBackColor = Color.Yellow;
                iStartPos = iPos;
            } while (iPos != -1);
        }
        #endregion
        /// <summary>
        /// Shows the sura status labels only on the viewer tab and hides them on the search and
        /// about tabs. On the first visit to the about tab, it loads the Urdu help file.
        /// </summary>
        private void TB_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex == 0)
            {
                TSPara1.Visible = true;
                TSRevelation1.Visible = true;
                TSCount1.Visible = true;
                TSName1.Visible = true;
                TSNo1.Visible = true;
                TSPlace.Visible = true;
                TSViewMode.Visible = true;
            }
            else if (e.TabPageIndex == 1)
            {
                TSPara1.Visible = false;
                TSRevelation1.Visible = false;
                TSCount1.Visible = false;
                TSName1.Visible = false;
                TSNo1.Visible = false;
                TSPlace.Visible = false;
                TSViewMode.Visible = false;
            }
            if (e.TabPageIndex == 2)
            {
                // The help text loads only once. Later visits keep whatever language the user
                // chose.
                if (RTBHelp.Text == "")
                {
                    try
                    {
                        RTBHelp.Text = "";
                        RTBHelp.RightToLeft = RightToLeft.Yes;
                        // LoadFile reads the file as RTF and throws if the file is missing or not
                        // RTF. The catch leaves the help box hidden in that case.
                        RTBHelp.LoadFile(Application.StartupPath + "\\sys3.dat");
                        RTBHelp.Visible = true;
                    }
                    catch
                    {
                    }
                           
                }
                TSPara1.Visible = false;
                TSRevelation1.Visible = false;
                TSCount1.Visible = false;
                TSName1.Visible = false;
                TSNo1.Visible = false;
                TSPlace.Visible = false;
                TSViewMode.Visible = false;
            }
        }
        /// <summary>
        /// Steps back to the previous sajda entry. Nothing happens at entry 1 or before any jump
        /// has been made.
        /// </summary>
        private void TSPrevSajda_Click(object sender, EventArgs e)
        {
            try
            {
                if (giSajdaNo == 1 || giSajdaNo == 0)
                    return;
                giSajdaNo = giSajdaNo - 1;
                showSajdaDetail();
            }
            catch { }
        }

        private void MDIParent1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Empties LastviewViewer and, in fixed aya mode only, stores the mode, current serial and
        /// page size as a single row. In other modes the table is left empty.
        /// </summary>
        private void SaveInDB()
        {
            string sConnection = null;
            string sPath = null;
            string pass = null;
            pass = "DATABASE_PASSWORD";  
            sPath = Application.StartupPath + @"\system.dat";  
            sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";

            //
            //  Clear and store the last view
            //
            OleDbConnection objConn = new OleDbConnection(sConnection);
            objConn.Open();
            OleDbCommand objCmd = new OleDbCommand("delete * from LastviewViewer", objConn);
            objCmd.ExecuteNonQuery();

            if (miViewMode == 2)
            {
                // OLE DB parameters bind by position, not by name, so the AddWithValue calls below
                // must stay in the column order ViewMode, SerialNo, AyaCount.
                string sQuery = "insert into  LastviewViewer (ViewMode,SerialNo , AyaCount) values (@field1,field2,field3) ";
                OleDbCommand objCmdnew = new OleDbCommand(sQuery, objConn);
                objCmdnew.Parameters.AddWithValue("@field1", miViewMode);
                objCmdnew.Parameters.AddWithValue("@field2", igSerial);
                objCmdnew.Parameters.AddWithValue("@field3", miAyaCount);
                objCmdnew.ExecuteNonQuery();
            }

            objConn.Close();
        }
        private void cmdBookMark_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts the on-screen keyboard from the system folder, then puts focus back in the search
        /// box so the typed keys go there.
        /// </summary>
        private void cmdOSK_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process osk = new System.Diagnostics.Process();
            osk.StartInfo.FileName = System.Environment.SystemDirectory + @"\osk.exe";
            osk.Start();
            txtSearch1.Focus();
        }

        /// <summary>
        /// Shows the help form modally.
        /// </summary>
        private void TSAbout_Click(object sender, EventArgs e)
        {
            frmHelp frm = new frmHelp();
            frm.ShowDialog();
        }

        /// <summary>
        /// Asks for a sura and verse in frmBookMark, then opens that verse in the current view mode
        /// the same way as clicking a search reference. It does nothing when the dialog is
        /// cancelled or no verse is given.
        /// </summary>
        private void TSBookMark_Click(object sender, EventArgs e)
        {
            try
            {
                frmBookMark frm = new frmBookMark();
                frm.ShowDialog(this);
                if (frm.bOK==false)
                    return;
                string sAyat = frm.sAya;
                string sSurah = frm.sSurah;
                if (sAyat == "") return;


                sCondition = "SuratNo = " + sSurah;
                TB.SelectedIndex = 0;

                TV.Select();

                giSuraNo = Convert.ToInt32(sSurah);
                // Fixed aya mode starts the page at the bookmarked verse.
                if (miViewMode == 2)
                {

                    if (sAyat != "")
                        sCondition = sCondition + " and AyatNo=" + sAyat;
                    GetSerialNo();
                    TV.Select();
                    ShowTextOnRTFFixedAyat();
                    ShowSuratDetail(sSurah);
                }
                else if (miViewMode == 1)
                {

                    // This search runs on the text shown before the re-render below. The highlight
                    // after the mode branches repeats it on the new text.
                    string sTxt = "(" + sSurah + ":" + sAyat + ")";
                    richTextBox1.Find(sTxt);
                    richTextBox1.ScrollToCaret();
                    ShowSuratDetail(sSurah);

                    sCondition = "SuratNo = " + sSurah;
                    ShowTextOnRTF();
                }
                else if (miViewMode == 3)
                {
                    string g = "";
                    string sConnection = null;
                    string sPath = null;
                    string pass = null;
                    pass = "DATABASE_PASSWORD"; 
                    sPath = Application.StartupPath + @"\system.dat";  // Path to database
                    sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";


                    // Para mode looks up the verse's serial and then the para containing it, as in
                    // the search click handler.
                    string sQuery = "Select Serial from Data where SuratNo=" + Convert.ToInt32(sSurah) + "  and AyatNo=" + Convert.ToInt32(sAyat);
                    OleDbConnection objConn = new OleDbConnection(sConnection);
                    objConn.Open();
                    OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
                    System.Data.DataSet objDataset = new System.Data.DataSet();
                    objDataAdapter.Fill(objDataset);
                    objConn.Close();
                    foreach (System.Data.DataRow dr1 in objDataset.Tables[0].Rows)
                    {
                        g = dr1["Serial"].ToString();
                    }

                    sQuery = "Select ParaNo from ParaDetail where " + g + " >=StartSerialNO and " + g + "<= EndSerialNO";

                    objConn.Open();
                    objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
                    objDataset = new System.Data.DataSet();
                    objDataAdapter.Fill(objDataset);
                    objConn.Close();
                    foreach (System.Data.DataRow dr1 in objDataset.Tables[0].Rows)
                    {
                        giParaNo = Convert.ToInt32(dr1["ParaNo"].ToString());
                    }

                    sCondition = "paraNo = " + giParaNo;
                    TVPara.SelectedNode = TVPara.Nodes[giParaNo - 1];
                    TVPara.Select();
                    ShowParaDetail(Convert.ToString(giParaNo));
                }
                // Runs for every mode once the text is in place: it colours the verse line blue
                // and scrolls to it.
                TV.Select();
                string sTxt1 = "(" + sSurah +":"+ sAyat+ ")";
                int x1 = richTextBox1.Find(sTxt1);
                ChangeTextColorBlue(x1, sTxt1);





            }
            catch
            { }
        }



        private void toolStripNext1_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void optAbtSoft_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void optInst_CheckedChanged(object sender, EventArgs e)
        {
        }
 
  

        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {

        }
 
        private void toolStripComboBox2_Click(object sender, EventArgs e)
        {

        }
        private void SetZoom()
        {
           
        }
        private void cmbZoom_DropDownClosed(object sender, EventArgs e)
        {
            
        }

        private void cmbZoom_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton5_Click_2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads sys.dat into the help box. Any load error is ignored and the old text stays
        /// cleared.
        /// </summary>
        private void englishToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                RTBHelp.Text = "";
                RTBHelp.LoadFile(Application.StartupPath + "\\sys.dat");
            }
            catch
            {
            }
           
        }

        /// <summary>
        /// Same as above, loading sys3.dat.
        /// </summary>
        private void ToolStripMenuItemurdu_Click(object sender, EventArgs e)
        {
            try
            {
                RTBHelp.Text = "";
                RTBHelp.LoadFile(Application.StartupPath + "\\sys3.dat");
            }
            catch
            {
            }
           
        }

        /// <summary>
        /// Same as above, loading sys2.dat.
        /// </summary>
        private void toolStripButton5_Click_3(object sender, EventArgs e)
        {
            try
            {
                RTBHelp.Text = "";
                RTBHelp.LoadFile(Application.StartupPath + "\\sys2.dat");
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Hands a mailto link to the shell, which opens the default mail program.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:author@mail.example");
        }

        /// <summary>
        /// Shows the Urdu help file right to left and makes the two language items exclusive. The
        /// box is hidden while loading and shown again only if LoadFile succeeds.
        /// </summary>
        private void ToolStripMenuItemurdu_Click_1(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItemurdu.Checked = true;
                RTBHelp.Text = "";
                RTBHelp.Visible = false;
                RTBHelp.RightToLeft = RightToLeft.Yes;

                englishToolStripMenuItem.Checked = false;
                RTBHelp.LoadFile(Application.StartupPath + "\\sys3.dat");
                RTBHelp.Visible = true;
            }
            catch
            {

            }
           
        
        }

        private void toolStripSplitButton4_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// English help: the same steps as the Urdu item, with left-to-right layout and sys.dat.
        /// </summary>
        private void englishToolStripMenuItem_Click_2(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItemurdu.Checked = false;
                englishToolStripMenuItem.Checked = true;

                RTBHelp.Visible = false;
                RTBHelp.Text = "";
                RTBHelp.RightToLeft = RightToLeft.No; 
                RTBHelp.LoadFile(Application.StartupPath + "\\sys.dat");
                RTBHelp.Visible = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads sys2.dat left to right and clears both language check marks, since neither
        /// language item is active.
        /// </summary>
        private void toolStripButton5_Click_4(object sender, EventArgs e)
        {
            try
            {
                englishToolStripMenuItem.Checked = false;
                ToolStripMenuItemurdu.Checked = false;
                RTBHelp.Text = "";
                RTBHelp.Visible = false;
                RTBHelp.RightToLeft = RightToLeft.No; 
                RTBHelp.LoadFile(Application.StartupPath + "\\sys2.dat");
                RTBHelp.Visible = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the heading style and its check mark. Nothing is re-rendered, so the change
        /// shows on the next render.
        /// </summary>
        private void displaySuraHeadingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (displaySuraHeadingToolStripMenuItem.Checked)
            {
                bSuraHeading = false;
                displaySuraHeadingToolStripMenuItem.Checked = false;
            }
            else
            {
                bSuraHeading = true;
                displaySuraHeadingToolStripMenuItem.Checked = true;
            }
        }

        /// <summary>
        /// Re-renders the current view after the script choice changes. The render methods read
        /// cmbScript.Text to choose between ArabicSimple and ArabicText, and the mode branches
        /// match cmbLangTool_DDClose.
        /// </summary>
        private void cmbScript_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                if (miViewMode == 2)
                {
                    if (igSerial < 6236)
                    {
                        ShowTextOnRTFFixedAyat();
                        ShowSuratDetailFromSerial();
                    }

                }
                else if (miViewMode == 1)
                {
                    sCondition = "SuratNo = " + giSuraNo;
                    TV.Select();
                    ShowTextOnRTF();
                }
                else if (miViewMode == 3)
                {
                    string sQuery = "";
                    // Para mode reloads the para's serial range from the database before
                    // rendering.
                    sQuery = "SELECT * FROM ParaDetail where parano=" + giParaNo;

                    string sConnection = null;
                    string sPath = null;
                    string pass = null;
                    pass = "DATABASE_PASSWORD"; 
                    sPath = Application.StartupPath + @"\system.dat";  // Path to database
                    sConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sPath + ";" + "user id=admin;Jet OLEDB:Database Password=" + pass + ";";
                    OleDbConnection objConn = new OleDbConnection(sConnection);
                    objConn.Open();
                    OleDbDataAdapter objDataAdapter = new OleDbDataAdapter(sQuery, objConn);
                    System.Data.DataSet objDataset = new System.Data.DataSet();
                    objDataAdapter.Fill(objDataset);
                    objConn.Close();

                    foreach (System.Data.DataRow dr1 in objDataset.Tables[0].Rows)
                    {
                        sCondition = "Serial>=" + dr1["StartSerialNO"].ToString() + " and Serial<=" + dr1["EndSerialNO"].ToString();
                    }

                    TVPara.Select();
                    ShowTextOnRTF();

                }
            }
            catch
            {
            }

        }
    }
}
