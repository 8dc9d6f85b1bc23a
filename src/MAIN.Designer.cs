using System.Windows.Forms;
namespace LoLStudio2
{
    partial class MAIN
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabWelcome;
        private System.Windows.Forms.TabPage tabChampion;
        private System.Windows.Forms.FlowLayoutPanel flpChampion;
        private System.Windows.Forms.TabPage tabItem;
        private System.Windows.Forms.TabPage tabLog;
        private System.Windows.Forms.TextBox tItem;
        private System.Windows.Forms.FlowLayoutPanel flpItem;
        private System.Windows.Forms.TextBox tChampion;
        private System.Windows.Forms.TextBox tLog;
        private System.Windows.Forms.Panel pChampion;
        private System.Windows.Forms.Panel pItem;
        private System.Windows.Forms.TableLayoutPanel tlpInto;
        private System.Windows.Forms.Label lItemText;
        private System.Windows.Forms.Label lItemName;
        private System.Windows.Forms.TableLayoutPanel tlpItem;
        private System.Windows.Forms.TableLayoutPanel tlpFrom;
        private System.Windows.Forms.Label lChampionTitle;
        private System.Windows.Forms.Label lChampionName;
        private System.Windows.Forms.Label lChampionIcon;
        private System.Windows.Forms.ComboBox cbChampionSort;
        private System.Windows.Forms.ComboBox cbItemSort;
        private System.Windows.Forms.Label lChampionTags;
        private Label label1;
        private CheckBox cbSpecial;
        private CheckBox cbStealth;
        private Label lType;
        private CheckBox cbPusher;
        private CheckBox cbFavorite;
        private CheckBox cbEasy;
        private CheckBox cbJungler;
        private CheckBox cbWish;
        private CheckBox cbSupport;
        private CheckBox cbMelee;
        private CheckBox cbFighter;
        private CheckBox cbRanged;
        private CheckBox cbOwned;
        private CheckBox cbMage;
        private CheckBox cbCarry;
        private CheckBox cbTank;
        private CheckBox cbAssassin;
        private Label lOther;
        private Label lDefense;
        private Label lSpells;
        private Label lAttack;
        private CheckBox cbConsume;
        private CheckBox cbMove;
        private CheckBox cbMagicRes;
        private CheckBox cbHealthRegen;
        private CheckBox cbHealth;
        private CheckBox cbArmor;
        private CheckBox cbAbility;
        private CheckBox cbManaReg;
        private CheckBox cbCooldown;
        private CheckBox cbMana;
        private CheckBox cbCrit;
        private CheckBox cbLifeSteal;
        private CheckBox cbDamage;
        private CheckBox cbAS;
        private TabPage tabSetting;
        private GroupBox groupBox2;
        private TextBox tPathLoL;
        private Label label12;
        private CheckBox cbAddOwned;
        private Button bProfile;
        private CheckBox cbAddSpecial;
        private CheckBox cbAddWish;
        private CheckBox cbAddFavorite;
        private Button bLoLPath;
        private GroupBox gbChampion;
        private FolderBrowserDialog fbdFolder;
        private Button bStart;
        private Label label3;
        private Label label2;
        private ProgressBar pbLoad;
        private Label lLoad;
        private Label lWelcome;
        private ToolTip tt;
        private SaveFileDialog sfdUpdate;
        private Button button1;
        private Label label15;
        private Label label11;
        private ComboBox cbChampionSize;
        private ComboBox cbItemSize;
        private CheckBox cbAutoOptions;
        private CheckBox cbAutoStartup;
        private OpenFileDialog ofdUpdate;
        private ContextMenuStrip cmsCategory;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem downToolStripMenuItem;
        private ToolStripMenuItem upToolStripMenuItem;
        private ToolStripMenuItem addToolStripMenuItem;
        private GroupBox gbRecommended;
        private ComboBox cbSet;
        private ComboBox cbMode;
        private Label label17;
        private Label label16;
        private Button bSaveSet;
        private Button bCopySet;
        private FlowLayoutPanel flpGrid;
        private System.Windows.Forms.CheckBox cbVerbose;
        private ContextMenuStrip cmsCopy;
        private ToolStripMenuItem copyToAnyToolStripMenuItem;
        private ToolStripMenuItem copyToProvingGroundToolStripMenuItem;
        private ToolStripMenuItem copyToSummonersRiftToolStripMenuItem;
        private ToolStripMenuItem copyToCrystalScarToolStripMenuItem;
        private ToolStripMenuItem copyToTwistedTreelineToolStripMenuItem;
        private ToolStripMenuItem copyToCustom1ToolStripMenuItem;
        private ToolStripMenuItem copyToCustom2ToolStripMenuItem;
        private ToolStripMenuItem copyToCustom3ToolStripMenuItem;
        private System.Windows.Forms.CheckBox cbDeploy;
        private Label hChampion;
        private System.Windows.Forms.Label label18;
        private Label label19;
        private Label label22;
        private Label hSet;
        private Label label23;
        private Label label8;
        private Label label21;
        private Label label26;
        private Label label25;
        private NumericUpDown nudLiked;
        private NumericUpDown nudWon;
        private Label label24;
        private NumericUpDown nudPlayed;
        private TabPage tabStatistic;
        private TableLayoutPanel tlpStatistic;
        private ComboBox cbStatistics;
        private ContextMenuStrip cmsChampion;
        private Button bCalculator;
        private ColorDialog colorDialog;
        private Label label4;
        private ComboBox cbTheme;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MAIN));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabWelcome = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.lWelcome = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lLoad = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pbLoad = new System.Windows.Forms.ProgressBar();
            this.bStart = new System.Windows.Forms.Button();
            this.tabChampion = new System.Windows.Forms.TabPage();
            this.hChampion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSpecial = new System.Windows.Forms.CheckBox();
            this.cbStealth = new System.Windows.Forms.CheckBox();
            this.lType = new System.Windows.Forms.Label();
            this.cbPusher = new System.Windows.Forms.CheckBox();
            this.cbFavorite = new System.Windows.Forms.CheckBox();
            this.cbEasy = new System.Windows.Forms.CheckBox();
            this.cbJungler = new System.Windows.Forms.CheckBox();
            this.cbWish = new System.Windows.Forms.CheckBox();
            this.cbSupport = new System.Windows.Forms.CheckBox();
            this.cbMelee = new System.Windows.Forms.CheckBox();
            this.cbFighter = new System.Windows.Forms.CheckBox();
            this.cbRanged = new System.Windows.Forms.CheckBox();
            this.cbOwned = new System.Windows.Forms.CheckBox();
            this.cbMage = new System.Windows.Forms.CheckBox();
            this.cbCarry = new System.Windows.Forms.CheckBox();
            this.cbTank = new System.Windows.Forms.CheckBox();
            this.cbAssassin = new System.Windows.Forms.CheckBox();
            this.cbChampionSort = new System.Windows.Forms.ComboBox();
            this.tChampion = new System.Windows.Forms.TextBox();
            this.flpChampion = new System.Windows.Forms.FlowLayoutPanel();
            this.tabItem = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.lOther = new System.Windows.Forms.Label();
            this.lDefense = new System.Windows.Forms.Label();
            this.lSpells = new System.Windows.Forms.Label();
            this.lAttack = new System.Windows.Forms.Label();
            this.cbConsume = new System.Windows.Forms.CheckBox();
            this.cbMove = new System.Windows.Forms.CheckBox();
            this.cbMagicRes = new System.Windows.Forms.CheckBox();
            this.cbHealthRegen = new System.Windows.Forms.CheckBox();
            this.cbHealth = new System.Windows.Forms.CheckBox();
            this.cbArmor = new System.Windows.Forms.CheckBox();
            this.cbAbility = new System.Windows.Forms.CheckBox();
            this.cbManaReg = new System.Windows.Forms.CheckBox();
            this.cbCooldown = new System.Windows.Forms.CheckBox();
            this.cbMana = new System.Windows.Forms.CheckBox();
            this.cbCrit = new System.Windows.Forms.CheckBox();
            this.cbLifeSteal = new System.Windows.Forms.CheckBox();
            this.cbDamage = new System.Windows.Forms.CheckBox();
            this.cbAS = new System.Windows.Forms.CheckBox();
            this.cbItemSort = new System.Windows.Forms.ComboBox();
            this.tItem = new System.Windows.Forms.TextBox();
            this.flpItem = new System.Windows.Forms.FlowLayoutPanel();
            this.tabStatistic = new System.Windows.Forms.TabPage();
            this.cbStatistics = new System.Windows.Forms.ComboBox();
            this.tlpStatistic = new System.Windows.Forms.TableLayoutPanel();
            this.tabSetting = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.cbTheme = new System.Windows.Forms.ComboBox();
            this.cbAutoOptions = new System.Windows.Forms.CheckBox();
            this.cbItemSize = new System.Windows.Forms.ComboBox();
            this.cbChampionSize = new System.Windows.Forms.ComboBox();
            this.cbVerbose = new System.Windows.Forms.CheckBox();
            this.cbAutoStartup = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.bLoLPath = new System.Windows.Forms.Button();
            this.tPathLoL = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.tLog = new System.Windows.Forms.TextBox();
            this.pChampion = new System.Windows.Forms.Panel();
            this.gbRecommended = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbDeploy = new System.Windows.Forms.CheckBox();
            this.bSaveSet = new System.Windows.Forms.Button();
            this.bCopySet = new System.Windows.Forms.Button();
            this.cbSet = new System.Windows.Forms.ComboBox();
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.gbChampion = new System.Windows.Forms.GroupBox();
            this.bCalculator = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.nudPlayed = new System.Windows.Forms.NumericUpDown();
            this.nudLiked = new System.Windows.Forms.NumericUpDown();
            this.nudWon = new System.Windows.Forms.NumericUpDown();
            this.bProfile = new System.Windows.Forms.Button();
            this.cbAddOwned = new System.Windows.Forms.CheckBox();
            this.cbAddFavorite = new System.Windows.Forms.CheckBox();
            this.cbAddSpecial = new System.Windows.Forms.CheckBox();
            this.cbAddWish = new System.Windows.Forms.CheckBox();
            this.lChampionTags = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lChampionTitle = new System.Windows.Forms.Label();
            this.lChampionName = new System.Windows.Forms.Label();
            this.lChampionIcon = new System.Windows.Forms.Label();
            this.pItem = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.tlpItem = new System.Windows.Forms.TableLayoutPanel();
            this.tlpFrom = new System.Windows.Forms.TableLayoutPanel();
            this.tlpInto = new System.Windows.Forms.TableLayoutPanel();
            this.lItemText = new System.Windows.Forms.Label();
            this.lItemName = new System.Windows.Forms.Label();
            this.fbdFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.tt = new System.Windows.Forms.ToolTip(this.components);
            this.sfdUpdate = new System.Windows.Forms.SaveFileDialog();
            this.ofdUpdate = new System.Windows.Forms.OpenFileDialog();
            this.cmsCategory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flpGrid = new System.Windows.Forms.FlowLayoutPanel();
            this.cmsCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToAnyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToProvingGroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToSummonersRiftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToCrystalScarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToTwistedTreelineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToCustom1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToCustom2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToCustom3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hSet = new System.Windows.Forms.Label();
            this.cmsChampion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.tabMain.SuspendLayout();
            this.tabWelcome.SuspendLayout();
            this.tabChampion.SuspendLayout();
            this.tabItem.SuspendLayout();
            this.tabStatistic.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.pChampion.SuspendLayout();
            this.gbRecommended.SuspendLayout();
            this.gbChampion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlayed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLiked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWon)).BeginInit();
            this.pItem.SuspendLayout();
            this.cmsCategory.SuspendLayout();
            this.cmsCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tabWelcome);
            this.tabMain.Controls.Add(this.tabChampion);
            this.tabMain.Controls.Add(this.tabItem);
            this.tabMain.Controls.Add(this.tabStatistic);
            this.tabMain.Controls.Add(this.tabSetting);
            this.tabMain.Controls.Add(this.tabLog);
            this.tabMain.Location = new System.Drawing.Point(12, 12);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(413, 738);
            this.tabMain.TabIndex = 0;
            // 
            // tabWelcome
            // 
            this.tabWelcome.Controls.Add(this.label22);
            this.tabWelcome.Controls.Add(this.lWelcome);
            this.tabWelcome.Controls.Add(this.label3);
            this.tabWelcome.Controls.Add(this.lLoad);
            this.tabWelcome.Controls.Add(this.label2);
            this.tabWelcome.Controls.Add(this.pbLoad);
            this.tabWelcome.Controls.Add(this.bStart);
            this.tabWelcome.Location = new System.Drawing.Point(4, 22);
            this.tabWelcome.Name = "tabWelcome";
            this.tabWelcome.Padding = new System.Windows.Forms.Padding(3);
            this.tabWelcome.Size = new System.Drawing.Size(405, 712);
            this.tabWelcome.TabIndex = 0;
            this.tabWelcome.Text = "Welcome";
            this.tabWelcome.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.Image = global::LoLStudio2.Properties.Resources.info;
            this.label22.Location = new System.Drawing.Point(386, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 16);
            this.label22.TabIndex = 42;
            this.label22.MouseEnter += new System.EventHandler(this.help_welcome);
            // 
            // lWelcome
            // 
            this.lWelcome.Location = new System.Drawing.Point(33, 210);
            this.lWelcome.Name = "lWelcome";
            this.lWelcome.Size = new System.Drawing.Size(339, 467);
            this.lWelcome.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(27, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(345, 33);
            this.label3.TabIndex = 3;
            this.label3.Text = "Welcome to  LoL Studio";
            // 
            // lLoad
            // 
            this.lLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lLoad.Location = new System.Drawing.Point(33, 146);
            this.lLoad.Name = "lLoad";
            this.lLoad.Size = new System.Drawing.Size(334, 21);
            this.lLoad.TabIndex = 2;
            this.lLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Press the Start button to load or reload the data";
            // 
            // pbLoad
            // 
            this.pbLoad.Location = new System.Drawing.Point(33, 124);
            this.pbLoad.Name = "pbLoad";
            this.pbLoad.Size = new System.Drawing.Size(334, 23);
            this.pbLoad.TabIndex = 1;
            // 
            // bStart
            // 
            this.bStart.Location = new System.Drawing.Point(270, 96);
            this.bStart.Name = "bStart";
            this.bStart.Size = new System.Drawing.Size(97, 23);
            this.bStart.TabIndex = 0;
            this.bStart.Text = "Start";
            this.bStart.UseVisualStyleBackColor = true;
            this.bStart.Click += new System.EventHandler(this.bLoad_Click);
            // 
            // tabChampion
            // 
            this.tabChampion.Controls.Add(this.hChampion);
            this.tabChampion.Controls.Add(this.label1);
            this.tabChampion.Controls.Add(this.cbSpecial);
            this.tabChampion.Controls.Add(this.cbStealth);
            this.tabChampion.Controls.Add(this.lType);
            this.tabChampion.Controls.Add(this.cbPusher);
            this.tabChampion.Controls.Add(this.cbFavorite);
            this.tabChampion.Controls.Add(this.cbEasy);
            this.tabChampion.Controls.Add(this.cbJungler);
            this.tabChampion.Controls.Add(this.cbWish);
            this.tabChampion.Controls.Add(this.cbSupport);
            this.tabChampion.Controls.Add(this.cbMelee);
            this.tabChampion.Controls.Add(this.cbFighter);
            this.tabChampion.Controls.Add(this.cbRanged);
            this.tabChampion.Controls.Add(this.cbOwned);
            this.tabChampion.Controls.Add(this.cbMage);
            this.tabChampion.Controls.Add(this.cbCarry);
            this.tabChampion.Controls.Add(this.cbTank);
            this.tabChampion.Controls.Add(this.cbAssassin);
            this.tabChampion.Controls.Add(this.cbChampionSort);
            this.tabChampion.Controls.Add(this.tChampion);
            this.tabChampion.Controls.Add(this.flpChampion);
            this.tabChampion.Location = new System.Drawing.Point(4, 22);
            this.tabChampion.Name = "tabChampion";
            this.tabChampion.Padding = new System.Windows.Forms.Padding(3);
            this.tabChampion.Size = new System.Drawing.Size(405, 712);
            this.tabChampion.TabIndex = 1;
            this.tabChampion.Text = "Champions";
            this.tabChampion.UseVisualStyleBackColor = true;
            // 
            // hChampion
            // 
            this.hChampion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hChampion.Image = global::LoLStudio2.Properties.Resources.info;
            this.hChampion.Location = new System.Drawing.Point(386, 3);
            this.hChampion.Name = "hChampion";
            this.hChampion.Size = new System.Drawing.Size(16, 16);
            this.hChampion.TabIndex = 42;
            this.hChampion.MouseEnter += new System.EventHandler(this.help_champion);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(310, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 15);
            this.label1.TabIndex = 40;
            this.label1.Text = "Custom";
            // 
            // cbSpecial
            // 
            this.cbSpecial.AutoSize = true;
            this.cbSpecial.BackColor = System.Drawing.Color.Transparent;
            this.cbSpecial.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSpecial.Location = new System.Drawing.Point(313, 114);
            this.cbSpecial.Name = "cbSpecial";
            this.cbSpecial.Size = new System.Drawing.Size(61, 17);
            this.cbSpecial.TabIndex = 38;
            this.cbSpecial.Text = "Special";
            this.cbSpecial.UseVisualStyleBackColor = false;
            this.cbSpecial.CheckStateChanged += new System.EventHandler(this.cbSpecial_CheckedChanged);
            this.cbSpecial.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbStealth
            // 
            this.cbStealth.AutoSize = true;
            this.cbStealth.BackColor = System.Drawing.Color.Transparent;
            this.cbStealth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbStealth.Location = new System.Drawing.Point(214, 114);
            this.cbStealth.Name = "cbStealth";
            this.cbStealth.Size = new System.Drawing.Size(59, 17);
            this.cbStealth.TabIndex = 38;
            this.cbStealth.Text = "Stealth";
            this.cbStealth.UseVisualStyleBackColor = false;
            this.cbStealth.CheckStateChanged += new System.EventHandler(this.cbStealth_CheckedChanged);
            this.cbStealth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // lType
            // 
            this.lType.AutoSize = true;
            this.lType.BackColor = System.Drawing.Color.Transparent;
            this.lType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lType.Location = new System.Drawing.Point(23, 17);
            this.lType.Name = "lType";
            this.lType.Size = new System.Drawing.Size(37, 15);
            this.lType.TabIndex = 41;
            this.lType.Text = "Role";
            // 
            // cbPusher
            // 
            this.cbPusher.AutoSize = true;
            this.cbPusher.BackColor = System.Drawing.Color.Transparent;
            this.cbPusher.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbPusher.Location = new System.Drawing.Point(24, 114);
            this.cbPusher.Name = "cbPusher";
            this.cbPusher.Size = new System.Drawing.Size(59, 17);
            this.cbPusher.TabIndex = 36;
            this.cbPusher.Text = "Pusher";
            this.cbPusher.UseVisualStyleBackColor = false;
            this.cbPusher.CheckStateChanged += new System.EventHandler(this.cbPusher_CheckedChanged);
            this.cbPusher.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbFavorite
            // 
            this.cbFavorite.AutoSize = true;
            this.cbFavorite.BackColor = System.Drawing.Color.Transparent;
            this.cbFavorite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbFavorite.Location = new System.Drawing.Point(313, 69);
            this.cbFavorite.Name = "cbFavorite";
            this.cbFavorite.Size = new System.Drawing.Size(64, 17);
            this.cbFavorite.TabIndex = 34;
            this.cbFavorite.Text = "Favorite";
            this.cbFavorite.UseVisualStyleBackColor = false;
            this.cbFavorite.CheckStateChanged += new System.EventHandler(this.cbFavorite_CheckedChanged);
            this.cbFavorite.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbEasy
            // 
            this.cbEasy.AutoSize = true;
            this.cbEasy.BackColor = System.Drawing.Color.Transparent;
            this.cbEasy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbEasy.Location = new System.Drawing.Point(120, 91);
            this.cbEasy.Name = "cbEasy";
            this.cbEasy.Size = new System.Drawing.Size(49, 17);
            this.cbEasy.TabIndex = 39;
            this.cbEasy.Text = "Easy";
            this.cbEasy.UseVisualStyleBackColor = false;
            this.cbEasy.CheckStateChanged += new System.EventHandler(this.cbEasy_CheckedChanged);
            this.cbEasy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbJungler
            // 
            this.cbJungler.AutoSize = true;
            this.cbJungler.BackColor = System.Drawing.Color.Transparent;
            this.cbJungler.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbJungler.Location = new System.Drawing.Point(214, 69);
            this.cbJungler.Name = "cbJungler";
            this.cbJungler.Size = new System.Drawing.Size(60, 17);
            this.cbJungler.TabIndex = 34;
            this.cbJungler.Text = "Jungler";
            this.cbJungler.UseVisualStyleBackColor = false;
            this.cbJungler.CheckStateChanged += new System.EventHandler(this.cbJungler_CheckedChanged);
            this.cbJungler.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbWish
            // 
            this.cbWish.AutoSize = true;
            this.cbWish.BackColor = System.Drawing.Color.Transparent;
            this.cbWish.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbWish.Location = new System.Drawing.Point(313, 91);
            this.cbWish.Name = "cbWish";
            this.cbWish.Size = new System.Drawing.Size(50, 17);
            this.cbWish.TabIndex = 32;
            this.cbWish.Text = "Wish";
            this.cbWish.UseVisualStyleBackColor = false;
            this.cbWish.CheckStateChanged += new System.EventHandler(this.cbWish_CheckedChanged);
            this.cbWish.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbSupport
            // 
            this.cbSupport.AutoSize = true;
            this.cbSupport.BackColor = System.Drawing.Color.Transparent;
            this.cbSupport.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSupport.Location = new System.Drawing.Point(120, 45);
            this.cbSupport.Name = "cbSupport";
            this.cbSupport.Size = new System.Drawing.Size(63, 17);
            this.cbSupport.TabIndex = 37;
            this.cbSupport.Text = "Support";
            this.cbSupport.UseVisualStyleBackColor = false;
            this.cbSupport.CheckStateChanged += new System.EventHandler(this.cbSupport_CheckedChanged);
            this.cbSupport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbMelee
            // 
            this.cbMelee.AutoSize = true;
            this.cbMelee.BackColor = System.Drawing.Color.Transparent;
            this.cbMelee.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMelee.Location = new System.Drawing.Point(214, 91);
            this.cbMelee.Name = "cbMelee";
            this.cbMelee.Size = new System.Drawing.Size(55, 17);
            this.cbMelee.TabIndex = 32;
            this.cbMelee.Text = "Melee";
            this.cbMelee.UseVisualStyleBackColor = false;
            this.cbMelee.CheckStateChanged += new System.EventHandler(this.cbMelee_CheckedChanged);
            this.cbMelee.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbFighter
            // 
            this.cbFighter.AutoSize = true;
            this.cbFighter.BackColor = System.Drawing.Color.Transparent;
            this.cbFighter.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbFighter.Location = new System.Drawing.Point(24, 69);
            this.cbFighter.Name = "cbFighter";
            this.cbFighter.Size = new System.Drawing.Size(58, 17);
            this.cbFighter.TabIndex = 35;
            this.cbFighter.Text = "Fighter";
            this.cbFighter.UseVisualStyleBackColor = false;
            this.cbFighter.CheckStateChanged += new System.EventHandler(this.cbFighter_CheckedChanged);
            this.cbFighter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbRanged
            // 
            this.cbRanged.AutoSize = true;
            this.cbRanged.BackColor = System.Drawing.Color.Transparent;
            this.cbRanged.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbRanged.Location = new System.Drawing.Point(120, 113);
            this.cbRanged.Name = "cbRanged";
            this.cbRanged.Size = new System.Drawing.Size(64, 17);
            this.cbRanged.TabIndex = 29;
            this.cbRanged.Text = "Ranged";
            this.cbRanged.UseVisualStyleBackColor = false;
            this.cbRanged.CheckStateChanged += new System.EventHandler(this.cbRanged_CheckedChanged);
            this.cbRanged.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbOwned
            // 
            this.cbOwned.AutoSize = true;
            this.cbOwned.BackColor = System.Drawing.Color.Transparent;
            this.cbOwned.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbOwned.Location = new System.Drawing.Point(313, 45);
            this.cbOwned.Name = "cbOwned";
            this.cbOwned.Size = new System.Drawing.Size(60, 17);
            this.cbOwned.TabIndex = 31;
            this.cbOwned.Text = "Owned";
            this.cbOwned.UseVisualStyleBackColor = false;
            this.cbOwned.CheckStateChanged += new System.EventHandler(this.cbOwned_CheckedChanged);
            this.cbOwned.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbMage
            // 
            this.cbMage.AutoSize = true;
            this.cbMage.BackColor = System.Drawing.Color.Transparent;
            this.cbMage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMage.Location = new System.Drawing.Point(24, 91);
            this.cbMage.Name = "cbMage";
            this.cbMage.Size = new System.Drawing.Size(53, 17);
            this.cbMage.TabIndex = 33;
            this.cbMage.Text = "Mage";
            this.cbMage.UseVisualStyleBackColor = false;
            this.cbMage.CheckStateChanged += new System.EventHandler(this.cbMage_CheckedChanged);
            this.cbMage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbCarry
            // 
            this.cbCarry.AutoSize = true;
            this.cbCarry.BackColor = System.Drawing.Color.Transparent;
            this.cbCarry.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbCarry.Location = new System.Drawing.Point(214, 45);
            this.cbCarry.Name = "cbCarry";
            this.cbCarry.Size = new System.Drawing.Size(50, 17);
            this.cbCarry.TabIndex = 31;
            this.cbCarry.Text = "Carry";
            this.cbCarry.UseVisualStyleBackColor = false;
            this.cbCarry.CheckStateChanged += new System.EventHandler(this.cbCarry_CheckedChanged);
            this.cbCarry.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbTank
            // 
            this.cbTank.AutoSize = true;
            this.cbTank.BackColor = System.Drawing.Color.Transparent;
            this.cbTank.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbTank.Location = new System.Drawing.Point(120, 68);
            this.cbTank.Name = "cbTank";
            this.cbTank.Size = new System.Drawing.Size(51, 17);
            this.cbTank.TabIndex = 28;
            this.cbTank.Text = "Tank";
            this.cbTank.UseVisualStyleBackColor = false;
            this.cbTank.CheckStateChanged += new System.EventHandler(this.cbTank_CheckedChanged);
            this.cbTank.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbAssassin
            // 
            this.cbAssassin.AutoSize = true;
            this.cbAssassin.BackColor = System.Drawing.Color.Transparent;
            this.cbAssassin.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbAssassin.Location = new System.Drawing.Point(24, 45);
            this.cbAssassin.Name = "cbAssassin";
            this.cbAssassin.Size = new System.Drawing.Size(67, 17);
            this.cbAssassin.TabIndex = 30;
            this.cbAssassin.Text = "Assassin";
            this.cbAssassin.UseVisualStyleBackColor = false;
            this.cbAssassin.CheckStateChanged += new System.EventHandler(this.cbAssassin_CheckedChanged);
            this.cbAssassin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbChampionSort
            // 
            this.cbChampionSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbChampionSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChampionSort.FormattingEnabled = true;
            this.cbChampionSort.Items.AddRange(new object[] {
            "Sort by Name",
            "Sort by Difficulty Rating",
            "Sort by Attack Rating",
            "Sort by Magic Rating",
            "Sort by Defense Rating",
            "Sort by Most Played",
            "Sort by Most Liked",
            "Sort by Most Won",
            "Sort by Most Successfull (ratio played/won)",
            "Sort by Most Fun (ratio played/liked)",
            "Sort by Most Loved (secret formula)"});
            this.cbChampionSort.Location = new System.Drawing.Point(9, 148);
            this.cbChampionSort.Name = "cbChampionSort";
            this.cbChampionSort.Size = new System.Drawing.Size(385, 21);
            this.cbChampionSort.TabIndex = 2;
            this.cbChampionSort.SelectedIndexChanged += new System.EventHandler(this.cbChampionSort_SelectedIndexChanged);
            // 
            // tChampion
            // 
            this.tChampion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tChampion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tChampion.Location = new System.Drawing.Point(9, 168);
            this.tChampion.Name = "tChampion";
            this.tChampion.Size = new System.Drawing.Size(385, 20);
            this.tChampion.TabIndex = 1;
            this.tChampion.TextChanged += new System.EventHandler(this.tChampion_TextChanged);
            // 
            // flpChampion
            // 
            this.flpChampion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpChampion.AutoScroll = true;
            this.flpChampion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpChampion.Location = new System.Drawing.Point(9, 187);
            this.flpChampion.Name = "flpChampion";
            this.flpChampion.Size = new System.Drawing.Size(385, 516);
            this.flpChampion.TabIndex = 0;
            this.flpChampion.MouseEnter += new System.EventHandler(this.focusChampion);
            // 
            // tabItem
            // 
            this.tabItem.Controls.Add(this.label18);
            this.tabItem.Controls.Add(this.lOther);
            this.tabItem.Controls.Add(this.lDefense);
            this.tabItem.Controls.Add(this.lSpells);
            this.tabItem.Controls.Add(this.lAttack);
            this.tabItem.Controls.Add(this.cbConsume);
            this.tabItem.Controls.Add(this.cbMove);
            this.tabItem.Controls.Add(this.cbMagicRes);
            this.tabItem.Controls.Add(this.cbHealthRegen);
            this.tabItem.Controls.Add(this.cbHealth);
            this.tabItem.Controls.Add(this.cbArmor);
            this.tabItem.Controls.Add(this.cbAbility);
            this.tabItem.Controls.Add(this.cbManaReg);
            this.tabItem.Controls.Add(this.cbCooldown);
            this.tabItem.Controls.Add(this.cbMana);
            this.tabItem.Controls.Add(this.cbCrit);
            this.tabItem.Controls.Add(this.cbLifeSteal);
            this.tabItem.Controls.Add(this.cbDamage);
            this.tabItem.Controls.Add(this.cbAS);
            this.tabItem.Controls.Add(this.cbItemSort);
            this.tabItem.Controls.Add(this.tItem);
            this.tabItem.Controls.Add(this.flpItem);
            this.tabItem.Location = new System.Drawing.Point(4, 22);
            this.tabItem.Name = "tabItem";
            this.tabItem.Size = new System.Drawing.Size(405, 712);
            this.tabItem.TabIndex = 2;
            this.tabItem.Text = "Items";
            this.tabItem.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.Image = global::LoLStudio2.Properties.Resources.info;
            this.label18.Location = new System.Drawing.Point(386, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 16);
            this.label18.TabIndex = 42;
            this.label18.MouseEnter += new System.EventHandler(this.help_item);
            // 
            // lOther
            // 
            this.lOther.AutoSize = true;
            this.lOther.BackColor = System.Drawing.Color.Transparent;
            this.lOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOther.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lOther.Location = new System.Drawing.Point(299, 17);
            this.lOther.Name = "lOther";
            this.lOther.Size = new System.Drawing.Size(42, 15);
            this.lOther.TabIndex = 42;
            this.lOther.Text = "Other";
            // 
            // lDefense
            // 
            this.lDefense.AutoSize = true;
            this.lDefense.BackColor = System.Drawing.Color.Transparent;
            this.lDefense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDefense.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lDefense.Location = new System.Drawing.Point(213, 17);
            this.lDefense.Name = "lDefense";
            this.lDefense.Size = new System.Drawing.Size(60, 15);
            this.lDefense.TabIndex = 41;
            this.lDefense.Text = "Defense";
            // 
            // lSpells
            // 
            this.lSpells.AutoSize = true;
            this.lSpells.BackColor = System.Drawing.Color.Transparent;
            this.lSpells.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSpells.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lSpells.Location = new System.Drawing.Point(119, 17);
            this.lSpells.Name = "lSpells";
            this.lSpells.Size = new System.Drawing.Size(40, 15);
            this.lSpells.TabIndex = 44;
            this.lSpells.Text = "Spell";
            // 
            // lAttack
            // 
            this.lAttack.AutoSize = true;
            this.lAttack.BackColor = System.Drawing.Color.Transparent;
            this.lAttack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAttack.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lAttack.Location = new System.Drawing.Point(23, 17);
            this.lAttack.Name = "lAttack";
            this.lAttack.Size = new System.Drawing.Size(45, 15);
            this.lAttack.TabIndex = 43;
            this.lAttack.Text = "Attack";
            // 
            // cbConsume
            // 
            this.cbConsume.AutoSize = true;
            this.cbConsume.BackColor = System.Drawing.Color.Transparent;
            this.cbConsume.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbConsume.Location = new System.Drawing.Point(302, 68);
            this.cbConsume.Name = "cbConsume";
            this.cbConsume.Size = new System.Drawing.Size(84, 17);
            this.cbConsume.TabIndex = 40;
            this.cbConsume.Text = "Consumable";
            this.cbConsume.UseVisualStyleBackColor = false;
            this.cbConsume.CheckStateChanged += new System.EventHandler(this.cbConsume_CheckedChanged);
            this.cbConsume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbMove
            // 
            this.cbMove.AutoSize = true;
            this.cbMove.BackColor = System.Drawing.Color.Transparent;
            this.cbMove.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMove.Location = new System.Drawing.Point(302, 45);
            this.cbMove.Name = "cbMove";
            this.cbMove.Size = new System.Drawing.Size(76, 17);
            this.cbMove.TabIndex = 39;
            this.cbMove.Text = "Movement";
            this.cbMove.UseVisualStyleBackColor = false;
            this.cbMove.CheckStateChanged += new System.EventHandler(this.cbMove_CheckedChanged);
            this.cbMove.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbMagicRes
            // 
            this.cbMagicRes.AutoSize = true;
            this.cbMagicRes.BackColor = System.Drawing.Color.Transparent;
            this.cbMagicRes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMagicRes.Location = new System.Drawing.Point(216, 114);
            this.cbMagicRes.Name = "cbMagicRes";
            this.cbMagicRes.Size = new System.Drawing.Size(87, 17);
            this.cbMagicRes.TabIndex = 38;
            this.cbMagicRes.Text = "Magic Resist";
            this.cbMagicRes.UseVisualStyleBackColor = false;
            this.cbMagicRes.CheckStateChanged += new System.EventHandler(this.cbMagicRes_CheckedChanged);
            this.cbMagicRes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbHealthRegen
            // 
            this.cbHealthRegen.AutoSize = true;
            this.cbHealthRegen.BackColor = System.Drawing.Color.Transparent;
            this.cbHealthRegen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbHealthRegen.Location = new System.Drawing.Point(216, 91);
            this.cbHealthRegen.Name = "cbHealthRegen";
            this.cbHealthRegen.Size = new System.Drawing.Size(80, 17);
            this.cbHealthRegen.TabIndex = 37;
            this.cbHealthRegen.Text = "Health Reg";
            this.cbHealthRegen.UseVisualStyleBackColor = false;
            this.cbHealthRegen.CheckStateChanged += new System.EventHandler(this.cbHealthRegen_CheckedChanged);
            this.cbHealthRegen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbHealth
            // 
            this.cbHealth.AutoSize = true;
            this.cbHealth.BackColor = System.Drawing.Color.Transparent;
            this.cbHealth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbHealth.Location = new System.Drawing.Point(216, 68);
            this.cbHealth.Name = "cbHealth";
            this.cbHealth.Size = new System.Drawing.Size(57, 17);
            this.cbHealth.TabIndex = 36;
            this.cbHealth.Text = "Health";
            this.cbHealth.UseVisualStyleBackColor = false;
            this.cbHealth.CheckStateChanged += new System.EventHandler(this.cbHealth_CheckedChanged);
            this.cbHealth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbArmor
            // 
            this.cbArmor.AutoSize = true;
            this.cbArmor.BackColor = System.Drawing.Color.Transparent;
            this.cbArmor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbArmor.Location = new System.Drawing.Point(216, 45);
            this.cbArmor.Name = "cbArmor";
            this.cbArmor.Size = new System.Drawing.Size(53, 17);
            this.cbArmor.TabIndex = 35;
            this.cbArmor.Text = "Armor";
            this.cbArmor.UseVisualStyleBackColor = false;
            this.cbArmor.CheckStateChanged += new System.EventHandler(this.cbArmor_CheckedChanged);
            this.cbArmor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbAbility
            // 
            this.cbAbility.AutoSize = true;
            this.cbAbility.BackColor = System.Drawing.Color.Transparent;
            this.cbAbility.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbAbility.Location = new System.Drawing.Point(122, 45);
            this.cbAbility.Name = "cbAbility";
            this.cbAbility.Size = new System.Drawing.Size(86, 17);
            this.cbAbility.TabIndex = 34;
            this.cbAbility.Text = "Ability Power";
            this.cbAbility.UseVisualStyleBackColor = false;
            this.cbAbility.CheckStateChanged += new System.EventHandler(this.cbAbility_CheckedChanged);
            this.cbAbility.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbManaReg
            // 
            this.cbManaReg.AutoSize = true;
            this.cbManaReg.BackColor = System.Drawing.Color.Transparent;
            this.cbManaReg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbManaReg.Location = new System.Drawing.Point(122, 114);
            this.cbManaReg.Name = "cbManaReg";
            this.cbManaReg.Size = new System.Drawing.Size(76, 17);
            this.cbManaReg.TabIndex = 33;
            this.cbManaReg.Text = "Mana Reg";
            this.cbManaReg.UseVisualStyleBackColor = false;
            this.cbManaReg.CheckStateChanged += new System.EventHandler(this.cbManaReg_CheckedChanged);
            this.cbManaReg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbCooldown
            // 
            this.cbCooldown.AutoSize = true;
            this.cbCooldown.BackColor = System.Drawing.Color.Transparent;
            this.cbCooldown.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbCooldown.Location = new System.Drawing.Point(122, 68);
            this.cbCooldown.Name = "cbCooldown";
            this.cbCooldown.Size = new System.Drawing.Size(73, 17);
            this.cbCooldown.TabIndex = 32;
            this.cbCooldown.Text = "Cooldown";
            this.cbCooldown.UseVisualStyleBackColor = false;
            this.cbCooldown.CheckStateChanged += new System.EventHandler(this.cbCooldown_CheckedChanged);
            this.cbCooldown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbMana
            // 
            this.cbMana.AutoSize = true;
            this.cbMana.BackColor = System.Drawing.Color.Transparent;
            this.cbMana.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMana.Location = new System.Drawing.Point(122, 91);
            this.cbMana.Name = "cbMana";
            this.cbMana.Size = new System.Drawing.Size(53, 17);
            this.cbMana.TabIndex = 31;
            this.cbMana.Text = "Mana";
            this.cbMana.UseVisualStyleBackColor = false;
            this.cbMana.CheckStateChanged += new System.EventHandler(this.cbMana_CheckedChanged);
            this.cbMana.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbCrit
            // 
            this.cbCrit.AutoSize = true;
            this.cbCrit.BackColor = System.Drawing.Color.Transparent;
            this.cbCrit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbCrit.Location = new System.Drawing.Point(24, 68);
            this.cbCrit.Name = "cbCrit";
            this.cbCrit.Size = new System.Drawing.Size(87, 17);
            this.cbCrit.TabIndex = 30;
            this.cbCrit.Text = "Critical Strike";
            this.cbCrit.UseVisualStyleBackColor = false;
            this.cbCrit.CheckStateChanged += new System.EventHandler(this.cbCrit_CheckedChanged);
            this.cbCrit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbLifeSteal
            // 
            this.cbLifeSteal.AutoSize = true;
            this.cbLifeSteal.BackColor = System.Drawing.Color.Transparent;
            this.cbLifeSteal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbLifeSteal.Location = new System.Drawing.Point(24, 114);
            this.cbLifeSteal.Name = "cbLifeSteal";
            this.cbLifeSteal.Size = new System.Drawing.Size(70, 17);
            this.cbLifeSteal.TabIndex = 29;
            this.cbLifeSteal.Text = "Life Steal";
            this.cbLifeSteal.UseVisualStyleBackColor = false;
            this.cbLifeSteal.CheckStateChanged += new System.EventHandler(this.cbLifeSteal_CheckedChanged);
            this.cbLifeSteal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbDamage
            // 
            this.cbDamage.AutoSize = true;
            this.cbDamage.BackColor = System.Drawing.Color.Transparent;
            this.cbDamage.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbDamage.Location = new System.Drawing.Point(24, 91);
            this.cbDamage.Name = "cbDamage";
            this.cbDamage.Size = new System.Drawing.Size(66, 17);
            this.cbDamage.TabIndex = 27;
            this.cbDamage.Text = "Damage";
            this.cbDamage.UseVisualStyleBackColor = false;
            this.cbDamage.CheckStateChanged += new System.EventHandler(this.cbDamage_CheckedChanged);
            this.cbDamage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbAS
            // 
            this.cbAS.AutoSize = true;
            this.cbAS.BackColor = System.Drawing.Color.Transparent;
            this.cbAS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbAS.Location = new System.Drawing.Point(24, 45);
            this.cbAS.Name = "cbAS";
            this.cbAS.Size = new System.Drawing.Size(91, 17);
            this.cbAS.TabIndex = 28;
            this.cbAS.Text = "Attack Speed";
            this.cbAS.UseVisualStyleBackColor = false;
            this.cbAS.CheckStateChanged += new System.EventHandler(this.cbAS_CheckedChanged);
            this.cbAS.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkbox_filter_rmb);
            // 
            // cbItemSort
            // 
            this.cbItemSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbItemSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItemSort.FormattingEnabled = true;
            this.cbItemSort.Items.AddRange(new object[] {
            "Sort by Name",
            "Sort by Gold",
            "Sort by Health",
            "Sort by Mana",
            "Sort by Damage",
            "Sort by Attack Speed",
            "Sort by Ability Power",
            "Sort by Armor",
            "Sort by Magic Resistance"});
            this.cbItemSort.Location = new System.Drawing.Point(9, 148);
            this.cbItemSort.Name = "cbItemSort";
            this.cbItemSort.Size = new System.Drawing.Size(385, 21);
            this.cbItemSort.TabIndex = 2;
            this.cbItemSort.SelectedIndexChanged += new System.EventHandler(this.cbItemSort_SelectedIndexChanged);
            // 
            // tItem
            // 
            this.tItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tItem.Location = new System.Drawing.Point(9, 168);
            this.tItem.Name = "tItem";
            this.tItem.Size = new System.Drawing.Size(385, 20);
            this.tItem.TabIndex = 1;
            this.tItem.TextChanged += new System.EventHandler(this.tItem_TextChanged);
            // 
            // flpItem
            // 
            this.flpItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpItem.AutoScroll = true;
            this.flpItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpItem.Location = new System.Drawing.Point(9, 187);
            this.flpItem.Name = "flpItem";
            this.flpItem.Size = new System.Drawing.Size(385, 515);
            this.flpItem.TabIndex = 0;
            this.flpItem.MouseEnter += new System.EventHandler(this.focusItem);
            // 
            // tabStatistic
            // 
            this.tabStatistic.AutoScroll = true;
            this.tabStatistic.Controls.Add(this.cbStatistics);
            this.tabStatistic.Controls.Add(this.tlpStatistic);
            this.tabStatistic.Location = new System.Drawing.Point(4, 22);
            this.tabStatistic.Name = "tabStatistic";
            this.tabStatistic.Size = new System.Drawing.Size(405, 712);
            this.tabStatistic.TabIndex = 7;
            this.tabStatistic.Text = "Statistic";
            this.tabStatistic.UseVisualStyleBackColor = true;
            // 
            // cbStatistics
            // 
            this.cbStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStatistics.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatistics.FormattingEnabled = true;
            this.cbStatistics.Items.AddRange(new object[] {
            "Most Played Champion",
            "Most Liked Champion",
            "Most Winning Champion",
            "Most Successfull Champion (ratio played/won)",
            "Most Fun Champion (ratio played/liked)",
            "Most Loved Champion (secret formula)"});
            this.cbStatistics.Location = new System.Drawing.Point(12, 15);
            this.cbStatistics.MinimumSize = new System.Drawing.Size(370, 0);
            this.cbStatistics.Name = "cbStatistics";
            this.cbStatistics.Size = new System.Drawing.Size(370, 21);
            this.cbStatistics.TabIndex = 3;
            this.cbStatistics.SelectedIndexChanged += new System.EventHandler(this.cbStatistics_SelectedIndexChanged);
            // 
            // tlpStatistic
            // 
            this.tlpStatistic.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpStatistic.AutoSize = true;
            this.tlpStatistic.ColumnCount = 3;
            this.tlpStatistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStatistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStatistic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpStatistic.Location = new System.Drawing.Point(12, 49);
            this.tlpStatistic.MinimumSize = new System.Drawing.Size(370, 0);
            this.tlpStatistic.Name = "tlpStatistic";
            this.tlpStatistic.RowCount = 1;
            this.tlpStatistic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStatistic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpStatistic.Size = new System.Drawing.Size(370, 20);
            this.tlpStatistic.TabIndex = 2;
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.groupBox2);
            this.tabSetting.Location = new System.Drawing.Point(4, 22);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetting.Size = new System.Drawing.Size(405, 712);
            this.tabSetting.TabIndex = 5;
            this.tabSetting.Text = "Settings";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(212, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Color Theme";
            // 
            // cbTheme
            // 
            this.cbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTheme.FormattingEnabled = true;
            this.cbTheme.Items.AddRange(new object[] {
            "System Colors",
            "Light Colors",
            "Dark Colors"});
            this.cbTheme.Location = new System.Drawing.Point(215, 164);
            this.cbTheme.Name = "cbTheme";
            this.cbTheme.Size = new System.Drawing.Size(142, 21);
            this.cbTheme.TabIndex = 12;
            // 
            // cbAutoOptions
            // 
            this.cbAutoOptions.AutoSize = true;
            this.cbAutoOptions.Location = new System.Drawing.Point(20, 137);
            this.cbAutoOptions.Name = "cbAutoOptions";
            this.cbAutoOptions.Size = new System.Drawing.Size(174, 17);
            this.cbAutoOptions.TabIndex = 5;
            this.cbAutoOptions.Text = "autoload data at option change";
            this.cbAutoOptions.UseVisualStyleBackColor = true;
            // 
            // cbItemSize
            // 
            this.cbItemSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItemSize.FormattingEnabled = true;
            this.cbItemSize.Items.AddRange(new object[] {
            "Tiny",
            "Small",
            "Average",
            "Big",
            "Huge"});
            this.cbItemSize.Location = new System.Drawing.Point(215, 114);
            this.cbItemSize.Name = "cbItemSize";
            this.cbItemSize.Size = new System.Drawing.Size(68, 21);
            this.cbItemSize.TabIndex = 11;
            // 
            // cbChampionSize
            // 
            this.cbChampionSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChampionSize.FormattingEnabled = true;
            this.cbChampionSize.Items.AddRange(new object[] {
            "Tiny",
            "Small",
            "Average",
            "Big",
            "Huge"});
            this.cbChampionSize.Location = new System.Drawing.Point(289, 114);
            this.cbChampionSize.Name = "cbChampionSize";
            this.cbChampionSize.Size = new System.Drawing.Size(68, 21);
            this.cbChampionSize.TabIndex = 11;
            // 
            // cbVerbose
            // 
            this.cbVerbose.AutoSize = true;
            this.cbVerbose.Location = new System.Drawing.Point(20, 168);
            this.cbVerbose.Name = "cbVerbose";
            this.cbVerbose.Size = new System.Drawing.Size(136, 17);
            this.cbVerbose.TabIndex = 5;
            this.cbVerbose.Text = "enable verbose logging";
            this.cbVerbose.UseVisualStyleBackColor = true;
            // 
            // cbAutoStartup
            // 
            this.cbAutoStartup.AutoSize = true;
            this.cbAutoStartup.Location = new System.Drawing.Point(20, 106);
            this.cbAutoStartup.Name = "cbAutoStartup";
            this.cbAutoStartup.Size = new System.Drawing.Size(138, 17);
            this.cbAutoStartup.TabIndex = 5;
            this.cbAutoStartup.Text = "autoload data at startup";
            this.cbAutoStartup.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(130, 231);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "Save Settings";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.bSaveSettings_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(286, 97);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "Champ icon";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(212, 97);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Item icon";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.cbTheme);
            this.groupBox2.Controls.Add(this.bLoLPath);
            this.groupBox2.Controls.Add(this.cbAutoOptions);
            this.groupBox2.Controls.Add(this.tPathLoL);
            this.groupBox2.Controls.Add(this.cbItemSize);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.cbChampionSize);
            this.groupBox2.Controls.Add(this.cbAutoStartup);
            this.groupBox2.Controls.Add(this.cbVerbose);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(13, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(378, 270);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // label19
            // 
            this.label19.Image = ((System.Drawing.Image)(resources.GetObject("label19.Image")));
            this.label19.Location = new System.Drawing.Point(162, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 16);
            this.label19.TabIndex = 42;
            this.label19.MouseEnter += new System.EventHandler(this.help_loldir);
            // 
            // bLoLPath
            // 
            this.bLoLPath.Location = new System.Drawing.Point(328, 39);
            this.bLoLPath.Name = "bLoLPath";
            this.bLoLPath.Size = new System.Drawing.Size(29, 23);
            this.bLoLPath.TabIndex = 11;
            this.bLoLPath.Text = "...";
            this.bLoLPath.UseVisualStyleBackColor = true;
            this.bLoLPath.Click += new System.EventHandler(this.bLoLPath_Click);
            // 
            // tPathLoL
            // 
            this.tPathLoL.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tPathLoL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPathLoL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tPathLoL.Location = new System.Drawing.Point(20, 42);
            this.tPathLoL.Name = "tPathLoL";
            this.tPathLoL.ReadOnly = true;
            this.tPathLoL.Size = new System.Drawing.Size(302, 20);
            this.tPathLoL.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(17, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(144, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "League of Legends Directory";
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.tLog);
            this.tabLog.Location = new System.Drawing.Point(4, 22);
            this.tabLog.Name = "tabLog";
            this.tabLog.Size = new System.Drawing.Size(405, 712);
            this.tabLog.TabIndex = 4;
            this.tabLog.Text = "Log";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // tLog
            // 
            this.tLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLog.Location = new System.Drawing.Point(0, 0);
            this.tLog.Multiline = true;
            this.tLog.Name = "tLog";
            this.tLog.ReadOnly = true;
            this.tLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tLog.Size = new System.Drawing.Size(405, 712);
            this.tLog.TabIndex = 0;
            // 
            // pChampion
            // 
            this.pChampion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pChampion.BackColor = System.Drawing.SystemColors.Window;
            this.pChampion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pChampion.Controls.Add(this.gbRecommended);
            this.pChampion.Controls.Add(this.gbChampion);
            this.pChampion.Controls.Add(this.lChampionTags);
            this.pChampion.Controls.Add(this.label8);
            this.pChampion.Controls.Add(this.lChampionTitle);
            this.pChampion.Controls.Add(this.lChampionName);
            this.pChampion.Controls.Add(this.lChampionIcon);
            this.pChampion.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pChampion.Location = new System.Drawing.Point(442, 33);
            this.pChampion.Name = "pChampion";
            this.pChampion.Size = new System.Drawing.Size(315, 370);
            this.pChampion.TabIndex = 1;
            this.pChampion.Visible = false;
            // 
            // gbRecommended
            // 
            this.gbRecommended.BackColor = System.Drawing.Color.Transparent;
            this.gbRecommended.Controls.Add(this.label23);
            this.gbRecommended.Controls.Add(this.cbDeploy);
            this.gbRecommended.Controls.Add(this.bSaveSet);
            this.gbRecommended.Controls.Add(this.bCopySet);
            this.gbRecommended.Controls.Add(this.cbSet);
            this.gbRecommended.Controls.Add(this.cbMode);
            this.gbRecommended.Controls.Add(this.label17);
            this.gbRecommended.Controls.Add(this.label16);
            this.gbRecommended.Location = new System.Drawing.Point(11, 240);
            this.gbRecommended.Name = "gbRecommended";
            this.gbRecommended.Size = new System.Drawing.Size(291, 117);
            this.gbRecommended.TabIndex = 6;
            this.gbRecommended.TabStop = false;
            this.gbRecommended.Text = "Recommended";
            // 
            // label23
            // 
            this.label23.Image = ((System.Drawing.Image)(resources.GetObject("label23.Image")));
            this.label23.Location = new System.Drawing.Point(145, 84);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(16, 16);
            this.label23.TabIndex = 42;
            this.label23.MouseEnter += new System.EventHandler(this.help_deploy);
            // 
            // cbDeploy
            // 
            this.cbDeploy.AutoSize = true;
            this.cbDeploy.Location = new System.Drawing.Point(89, 84);
            this.cbDeploy.Name = "cbDeploy";
            this.cbDeploy.Size = new System.Drawing.Size(59, 17);
            this.cbDeploy.TabIndex = 6;
            this.cbDeploy.Text = "Deploy";
            this.cbDeploy.UseVisualStyleBackColor = true;
            this.cbDeploy.CheckedChanged += new System.EventHandler(this.cbDeploy_CheckedChanged);
            // 
            // bSaveSet
            // 
            this.bSaveSet.Location = new System.Drawing.Point(169, 80);
            this.bSaveSet.Name = "bSaveSet";
            this.bSaveSet.Size = new System.Drawing.Size(50, 23);
            this.bSaveSet.TabIndex = 5;
            this.bSaveSet.Text = "Save";
            this.bSaveSet.UseVisualStyleBackColor = true;
            this.bSaveSet.Click += new System.EventHandler(this.bSaveSet_Click);
            this.bSaveSet.MouseLeave += new System.EventHandler(this.killTT);
            // 
            // bCopySet
            // 
            this.bCopySet.Location = new System.Drawing.Point(225, 80);
            this.bCopySet.Name = "bCopySet";
            this.bCopySet.Size = new System.Drawing.Size(50, 23);
            this.bCopySet.TabIndex = 5;
            this.bCopySet.Text = "Copy";
            this.bCopySet.UseVisualStyleBackColor = true;
            this.bCopySet.Click += new System.EventHandler(this.bCopySet_Click);
            // 
            // cbSet
            // 
            this.cbSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSet.FormattingEnabled = true;
            this.cbSet.Items.AddRange(new object[] {
            "Proving Grounds (Aram)",
            "Summoner\'s Rift (Classic)",
            "Crystal Scar (Dominion)",
            "Twisted Treeline (Small)",
            "Custom Set 1 (None)",
            "Custom Set 2 (None)",
            "Custom Set 3 (None)"});
            this.cbSet.Location = new System.Drawing.Point(89, 53);
            this.cbSet.Name = "cbSet";
            this.cbSet.Size = new System.Drawing.Size(186, 21);
            this.cbSet.TabIndex = 4;
            this.cbSet.SelectedIndexChanged += new System.EventHandler(this.cbSet_SelectedIndexChanged);
            // 
            // cbMode
            // 
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FormattingEnabled = true;
            this.cbMode.Items.AddRange(new object[] {
            "Custom item sets disabled",
            "Use one item set for all maps",
            "Use individual item sets"});
            this.cbMode.Location = new System.Drawing.Point(89, 24);
            this.cbMode.Name = "cbMode";
            this.cbMode.Size = new System.Drawing.Size(186, 21);
            this.cbMode.TabIndex = 4;
            this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Location = new System.Drawing.Point(15, 54);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 20);
            this.label17.TabIndex = 3;
            this.label17.Text = "Item Set:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Location = new System.Drawing.Point(15, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 21);
            this.label16.TabIndex = 3;
            this.label16.Text = "Mode:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbChampion
            // 
            this.gbChampion.BackColor = System.Drawing.Color.Transparent;
            this.gbChampion.Controls.Add(this.bCalculator);
            this.gbChampion.Controls.Add(this.label24);
            this.gbChampion.Controls.Add(this.label26);
            this.gbChampion.Controls.Add(this.label25);
            this.gbChampion.Controls.Add(this.nudPlayed);
            this.gbChampion.Controls.Add(this.nudLiked);
            this.gbChampion.Controls.Add(this.nudWon);
            this.gbChampion.Controls.Add(this.bProfile);
            this.gbChampion.Controls.Add(this.cbAddOwned);
            this.gbChampion.Controls.Add(this.cbAddFavorite);
            this.gbChampion.Controls.Add(this.cbAddSpecial);
            this.gbChampion.Controls.Add(this.cbAddWish);
            this.gbChampion.Location = new System.Drawing.Point(11, 107);
            this.gbChampion.Name = "gbChampion";
            this.gbChampion.Size = new System.Drawing.Size(291, 126);
            this.gbChampion.TabIndex = 6;
            this.gbChampion.TabStop = false;
            this.gbChampion.Text = "Champion";
            // 
            // bCalculator
            // 
            this.bCalculator.Location = new System.Drawing.Point(184, 18);
            this.bCalculator.Name = "bCalculator";
            this.bCalculator.Size = new System.Drawing.Size(91, 23);
            this.bCalculator.TabIndex = 13;
            this.bCalculator.Text = "Calculator";
            this.bCalculator.UseVisualStyleBackColor = true;
            this.bCalculator.Click += new System.EventHandler(this.bCalculator_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(90, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(131, 13);
            this.label24.TabIndex = 12;
            this.label24.Text = "Number of times PLAYED:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(90, 72);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 13);
            this.label26.TabIndex = 12;
            this.label26.Text = "Number of times LIKED:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(90, 96);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(116, 13);
            this.label25.TabIndex = 12;
            this.label25.Text = "Number of times WON:";
            // 
            // nudPlayed
            // 
            this.nudPlayed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudPlayed.Location = new System.Drawing.Point(225, 44);
            this.nudPlayed.Name = "nudPlayed";
            this.nudPlayed.Size = new System.Drawing.Size(50, 20);
            this.nudPlayed.TabIndex = 11;
            this.nudPlayed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudPlayed.ValueChanged += new System.EventHandler(this.nudPlayed_ValueChanged);
            // 
            // nudLiked
            // 
            this.nudLiked.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudLiked.Location = new System.Drawing.Point(225, 68);
            this.nudLiked.Name = "nudLiked";
            this.nudLiked.Size = new System.Drawing.Size(50, 20);
            this.nudLiked.TabIndex = 11;
            this.nudLiked.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudLiked.ValueChanged += new System.EventHandler(this.nudLiked_ValueChanged);
            // 
            // nudWon
            // 
            this.nudWon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudWon.Location = new System.Drawing.Point(225, 92);
            this.nudWon.Name = "nudWon";
            this.nudWon.Size = new System.Drawing.Size(50, 20);
            this.nudWon.TabIndex = 11;
            this.nudWon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudWon.ValueChanged += new System.EventHandler(this.nudWon_ValueChanged);
            // 
            // bProfile
            // 
            this.bProfile.Location = new System.Drawing.Point(93, 18);
            this.bProfile.Name = "bProfile";
            this.bProfile.Size = new System.Drawing.Size(91, 23);
            this.bProfile.TabIndex = 8;
            this.bProfile.Text = "Show Profile";
            this.bProfile.UseVisualStyleBackColor = true;
            this.bProfile.Click += new System.EventHandler(this.bProfile_Click);
            // 
            // cbAddOwned
            // 
            this.cbAddOwned.AutoSize = true;
            this.cbAddOwned.BackColor = System.Drawing.Color.Transparent;
            this.cbAddOwned.Location = new System.Drawing.Point(14, 23);
            this.cbAddOwned.Name = "cbAddOwned";
            this.cbAddOwned.Size = new System.Drawing.Size(60, 17);
            this.cbAddOwned.TabIndex = 7;
            this.cbAddOwned.Text = "Owned";
            this.cbAddOwned.UseVisualStyleBackColor = false;
            this.cbAddOwned.CheckedChanged += new System.EventHandler(this.cbAddOwned_CheckedChanged);
            // 
            // cbAddFavorite
            // 
            this.cbAddFavorite.AutoSize = true;
            this.cbAddFavorite.BackColor = System.Drawing.Color.Transparent;
            this.cbAddFavorite.Location = new System.Drawing.Point(14, 46);
            this.cbAddFavorite.Name = "cbAddFavorite";
            this.cbAddFavorite.Size = new System.Drawing.Size(64, 17);
            this.cbAddFavorite.TabIndex = 7;
            this.cbAddFavorite.Text = "Favorite";
            this.cbAddFavorite.UseVisualStyleBackColor = false;
            this.cbAddFavorite.CheckedChanged += new System.EventHandler(this.cbAddFavorite_CheckedChanged);
            // 
            // cbAddSpecial
            // 
            this.cbAddSpecial.AutoSize = true;
            this.cbAddSpecial.BackColor = System.Drawing.Color.Transparent;
            this.cbAddSpecial.Location = new System.Drawing.Point(14, 93);
            this.cbAddSpecial.Name = "cbAddSpecial";
            this.cbAddSpecial.Size = new System.Drawing.Size(61, 17);
            this.cbAddSpecial.TabIndex = 7;
            this.cbAddSpecial.Text = "Special";
            this.cbAddSpecial.UseVisualStyleBackColor = false;
            this.cbAddSpecial.CheckedChanged += new System.EventHandler(this.cbAddSpecial_CheckedChanged);
            // 
            // cbAddWish
            // 
            this.cbAddWish.AutoSize = true;
            this.cbAddWish.BackColor = System.Drawing.Color.Transparent;
            this.cbAddWish.Location = new System.Drawing.Point(14, 69);
            this.cbAddWish.Name = "cbAddWish";
            this.cbAddWish.Size = new System.Drawing.Size(50, 17);
            this.cbAddWish.TabIndex = 7;
            this.cbAddWish.Text = "Wish";
            this.cbAddWish.UseVisualStyleBackColor = false;
            this.cbAddWish.CheckedChanged += new System.EventHandler(this.cbAddWish_CheckedChanged);
            // 
            // lChampionTags
            // 
            this.lChampionTags.Location = new System.Drawing.Point(97, 68);
            this.lChampionTags.Name = "lChampionTags";
            this.lChampionTags.Size = new System.Drawing.Size(205, 30);
            this.lChampionTags.TabIndex = 3;
            this.lChampionTags.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
            this.label8.Location = new System.Drawing.Point(296, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 16);
            this.label8.TabIndex = 42;
            this.label8.MouseEnter += new System.EventHandler(this.help_portrait);
            // 
            // lChampionTitle
            // 
            this.lChampionTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lChampionTitle.Location = new System.Drawing.Point(97, 48);
            this.lChampionTitle.Name = "lChampionTitle";
            this.lChampionTitle.Size = new System.Drawing.Size(205, 20);
            this.lChampionTitle.TabIndex = 3;
            this.lChampionTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lChampionName
            // 
            this.lChampionName.BackColor = System.Drawing.Color.Transparent;
            this.lChampionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lChampionName.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lChampionName.Location = new System.Drawing.Point(97, 18);
            this.lChampionName.Name = "lChampionName";
            this.lChampionName.Size = new System.Drawing.Size(205, 30);
            this.lChampionName.TabIndex = 2;
            this.lChampionName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lChampionIcon
            // 
            this.lChampionIcon.BackColor = System.Drawing.Color.Transparent;
            this.lChampionIcon.Location = new System.Drawing.Point(11, 18);
            this.lChampionIcon.Name = "lChampionIcon";
            this.lChampionIcon.Size = new System.Drawing.Size(80, 80);
            this.lChampionIcon.TabIndex = 1;
            // 
            // pItem
            // 
            this.pItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pItem.BackColor = System.Drawing.SystemColors.Window;
            this.pItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pItem.Controls.Add(this.label21);
            this.pItem.Controls.Add(this.tlpItem);
            this.pItem.Controls.Add(this.tlpFrom);
            this.pItem.Controls.Add(this.tlpInto);
            this.pItem.Controls.Add(this.lItemText);
            this.pItem.Controls.Add(this.lItemName);
            this.pItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pItem.Location = new System.Drawing.Point(442, 419);
            this.pItem.Name = "pItem";
            this.pItem.Size = new System.Drawing.Size(727, 330);
            this.pItem.TabIndex = 2;
            this.pItem.Visible = false;
            // 
            // label21
            // 
            this.label21.Image = global::LoLStudio2.Properties.Resources.info;
            this.label21.Location = new System.Drawing.Point(708, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 16);
            this.label21.TabIndex = 42;
            this.label21.MouseEnter += new System.EventHandler(this.help_drag);
            // 
            // tlpItem
            // 
            this.tlpItem.ColumnCount = 16;
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpItem.Location = new System.Drawing.Point(14, 180);
            this.tlpItem.Name = "tlpItem";
            this.tlpItem.RowCount = 2;
            this.tlpItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpItem.Size = new System.Drawing.Size(700, 80);
            this.tlpItem.TabIndex = 4;
            // 
            // tlpFrom
            // 
            this.tlpFrom.ColumnCount = 16;
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpFrom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpFrom.Location = new System.Drawing.Point(14, 263);
            this.tlpFrom.Name = "tlpFrom";
            this.tlpFrom.RowCount = 2;
            this.tlpFrom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpFrom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFrom.Size = new System.Drawing.Size(700, 60);
            this.tlpFrom.TabIndex = 3;
            // 
            // tlpInto
            // 
            this.tlpInto.ColumnCount = 16;
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpInto.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpInto.Location = new System.Drawing.Point(14, 116);
            this.tlpInto.Name = "tlpInto";
            this.tlpInto.RowCount = 2;
            this.tlpInto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpInto.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpInto.Size = new System.Drawing.Size(700, 60);
            this.tlpInto.TabIndex = 2;
            // 
            // lItemText
            // 
            this.lItemText.BackColor = System.Drawing.Color.Transparent;
            this.lItemText.Location = new System.Drawing.Point(14, 42);
            this.lItemText.Name = "lItemText";
            this.lItemText.Size = new System.Drawing.Size(700, 70);
            this.lItemText.TabIndex = 1;
            this.lItemText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lItemName
            // 
            this.lItemName.BackColor = System.Drawing.Color.Transparent;
            this.lItemName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lItemName.Location = new System.Drawing.Point(14, 8);
            this.lItemName.Name = "lItemName";
            this.lItemName.Size = new System.Drawing.Size(700, 35);
            this.lItemName.TabIndex = 0;
            this.lItemName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tt
            // 
            this.tt.AutomaticDelay = 0;
            this.tt.AutoPopDelay = 20000;
            this.tt.BackColor = System.Drawing.SystemColors.Window;
            this.tt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tt.InitialDelay = 0;
            this.tt.ReshowDelay = 0;
            this.tt.UseAnimation = false;
            this.tt.UseFading = false;
            // 
            // sfdUpdate
            // 
            this.sfdUpdate.DefaultExt = "xml";
            this.sfdUpdate.FileName = "myupdate.xml";
            this.sfdUpdate.Filter = "Update|*.xml";
            this.sfdUpdate.Title = "Select the file to be created";
            // 
            // ofdUpdate
            // 
            this.ofdUpdate.DefaultExt = "xml";
            this.ofdUpdate.FileName = "myupdate.xml";
            this.ofdUpdate.Filter = "Update|*.xml";
            this.ofdUpdate.Title = "Choose the update file to be used";
            // 
            // cmsCategory
            // 
            this.cmsCategory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.upToolStripMenuItem,
            this.downToolStripMenuItem});
            this.cmsCategory.Name = "cmsCategory";
            this.cmsCategory.Size = new System.Drawing.Size(190, 92);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.addToolStripMenuItem.Text = "Add new category";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.removeToolStripMenuItem.Text = "Remove category";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // upToolStripMenuItem
            // 
            this.upToolStripMenuItem.Name = "upToolStripMenuItem";
            this.upToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.upToolStripMenuItem.Text = "Move Category Up";
            this.upToolStripMenuItem.Click += new System.EventHandler(this.upToolStripMenuItem_Click);
            // 
            // downToolStripMenuItem
            // 
            this.downToolStripMenuItem.Name = "downToolStripMenuItem";
            this.downToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.downToolStripMenuItem.Text = "Move Category Down";
            this.downToolStripMenuItem.Click += new System.EventHandler(this.downToolStripMenuItem_Click);
            // 
            // flpGrid
            // 
            this.flpGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpGrid.AutoScroll = true;
            this.flpGrid.BackColor = System.Drawing.SystemColors.Window;
            this.flpGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpGrid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.flpGrid.Location = new System.Drawing.Point(769, 33);
            this.flpGrid.Name = "flpGrid";
            this.flpGrid.Size = new System.Drawing.Size(400, 370);
            this.flpGrid.TabIndex = 4;
            this.flpGrid.Visible = false;
            // 
            // cmsCopy
            // 
            this.cmsCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToAnyToolStripMenuItem,
            this.copyToProvingGroundToolStripMenuItem,
            this.copyToSummonersRiftToolStripMenuItem,
            this.copyToCrystalScarToolStripMenuItem,
            this.copyToTwistedTreelineToolStripMenuItem,
            this.copyToCustom1ToolStripMenuItem,
            this.copyToCustom2ToolStripMenuItem,
            this.copyToCustom3ToolStripMenuItem});
            this.cmsCopy.Name = "cmsCopy";
            this.cmsCopy.Size = new System.Drawing.Size(208, 180);
            // 
            // copyToAnyToolStripMenuItem
            // 
            this.copyToAnyToolStripMenuItem.Name = "copyToAnyToolStripMenuItem";
            this.copyToAnyToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.copyToAnyToolStripMenuItem.Text = "Copy to Any Set";
            this.copyToAnyToolStripMenuItem.Click += new System.EventHandler(this.copyToAnyToolStripMenuItem_Click);
            // 
            // copyToProvingGroundToolStripMenuItem
            // 
            this.copyToProvingGroundToolStripMenuItem.Name = "copyToProvingGroundToolStripMenuItem";
            this.copyToProvingGroundToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.copyToProvingGroundToolStripMenuItem.Text = "Copy to Proving Ground";
            this.copyToProvingGroundToolStripMenuItem.Click += new System.EventHandler(this.copyToProvingGroundToolStripMenuItem_Click);
            // 
            // copyToSummonersRiftToolStripMenuItem
            // 
            this.copyToSummonersRiftToolStripMenuItem.Name = "copyToSummonersRiftToolStripMenuItem";
            this.copyToSummonersRiftToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.copyToSummonersRiftToolStripMenuItem.Text = "Copy to Summoner\'s Rift";
            this.copyToSummonersRiftToolStripMenuItem.Click += new System.EventHandler(this.copyToSummonersRiftToolStripMenuItem_Click);
            // 
            // copyToCrystalScarToolStripMenuItem
            // 
            this.copyToCrystalScarToolStripMenuItem.Name = "copyToCrystalScarToolStripMenuItem";
            this.copyToCrystalScarToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.copyToCrystalScarToolStripMenuItem.Text = "Copy to Crystal Scar";
            this.copyToCrystalScarToolStripMenuItem.Click += new System.EventHandler(this.copyToCrystalScarToolStripMenuItem_Click);
            // 
            // copyToTwistedTreelineToolStripMenuItem
            // 
            this.copyToTwistedTreelineToolStripMenuItem.Name = "copyToTwistedTreelineToolStripMenuItem";
            this.copyToTwistedTreelineToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.copyToTwistedTreelineToolStripMenuItem.Text = "Copy to Twisted Treeline";
            this.copyToTwistedTreelineToolStripMenuItem.Click += new System.EventHandler(this.copyToTwistedTreelineToolStripMenuItem_Click);
            // 
            // copyToCustom1ToolStripMenuItem
            // 
            this.copyToCustom1ToolStripMenuItem.Name = "copyToCustom1ToolStripMenuItem";
            this.copyToCustom1ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.copyToCustom1ToolStripMenuItem.Text = "Copy to Custom 1";
            this.copyToCustom1ToolStripMenuItem.Click += new System.EventHandler(this.copyToCustom1ToolStripMenuItem_Click);
            // 
            // copyToCustom2ToolStripMenuItem
            // 
            this.copyToCustom2ToolStripMenuItem.Name = "copyToCustom2ToolStripMenuItem";
            this.copyToCustom2ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.copyToCustom2ToolStripMenuItem.Text = "Copy to Custom 2";
            this.copyToCustom2ToolStripMenuItem.Click += new System.EventHandler(this.copyToCustom2ToolStripMenuItem_Click);
            // 
            // copyToCustom3ToolStripMenuItem
            // 
            this.copyToCustom3ToolStripMenuItem.Name = "copyToCustom3ToolStripMenuItem";
            this.copyToCustom3ToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.copyToCustom3ToolStripMenuItem.Text = "Copy to Custom 3";
            this.copyToCustom3ToolStripMenuItem.Click += new System.EventHandler(this.copyToCustom3ToolStripMenuItem_Click);
            // 
            // hSet
            // 
            this.hSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hSet.Image = ((System.Drawing.Image)(resources.GetObject("hSet.Image")));
            this.hSet.Location = new System.Drawing.Point(1151, 35);
            this.hSet.Name = "hSet";
            this.hSet.Size = new System.Drawing.Size(16, 16);
            this.hSet.TabIndex = 42;
            this.hSet.Visible = false;
            this.hSet.MouseEnter += new System.EventHandler(this.help_set);
            // 
            // cmsChampion
            // 
            this.cmsChampion.Name = "cmsChampion";
            this.cmsChampion.Size = new System.Drawing.Size(61, 4);
            // 
            // MAIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1184, 762);
            this.Controls.Add(this.hSet);
            this.Controls.Add(this.pChampion);
            this.Controls.Add(this.flpGrid);
            this.Controls.Add(this.pItem);
            this.Controls.Add(this.tabMain);
            this.Name = "MAIN";
            this.Text = "LoLStudio2";
            this.Load += new System.EventHandler(this.MAIN_Load);
            this.Shown += new System.EventHandler(this.MAIN_Shown);
            this.tabMain.ResumeLayout(false);
            this.tabWelcome.ResumeLayout(false);
            this.tabWelcome.PerformLayout();
            this.tabChampion.ResumeLayout(false);
            this.tabChampion.PerformLayout();
            this.tabItem.ResumeLayout(false);
            this.tabItem.PerformLayout();
            this.tabStatistic.ResumeLayout(false);
            this.tabStatistic.PerformLayout();
            this.tabSetting.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabLog.ResumeLayout(false);
            this.tabLog.PerformLayout();
            this.pChampion.ResumeLayout(false);
            this.gbRecommended.ResumeLayout(false);
            this.gbRecommended.PerformLayout();
            this.gbChampion.ResumeLayout(false);
            this.gbChampion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPlayed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLiked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWon)).EndInit();
            this.pItem.ResumeLayout(false);
            this.cmsCategory.ResumeLayout(false);
            this.cmsCopy.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
