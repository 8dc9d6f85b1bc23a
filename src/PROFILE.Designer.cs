namespace LoLStudio2
{
    partial class PROFILE
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lPortrait = new System.Windows.Forms.Label();
            this.lName = new System.Windows.Forms.Label();
            this.lTitle = new System.Windows.Forms.Label();
            this.lTags = new System.Windows.Forms.Label();
            this.tlpSpells = new System.Windows.Forms.TableLayoutPanel();
            this.pProfile = new System.Windows.Forms.Panel();
            this.cbLevel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpRating = new System.Windows.Forms.TableLayoutPanel();
            this.tlpLevel = new System.Windows.Forms.TableLayoutPanel();
            this.tlpProfile = new System.Windows.Forms.TableLayoutPanel();
            this.flpTips = new System.Windows.Forms.FlowLayoutPanel();
            this.lHistory = new System.Windows.Forms.Label();
            this.lIcon = new System.Windows.Forms.Label();
            this.pProfile.SuspendLayout();
            this.tlpProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // lPortrait
            // 
            this.lPortrait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lPortrait.Location = new System.Drawing.Point(9, 11);
            this.lPortrait.Name = "lPortrait";
            this.lPortrait.Size = new System.Drawing.Size(260, 473);
            this.lPortrait.TabIndex = 0;
            // 
            // lName
            // 
            this.lName.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lName.Location = new System.Drawing.Point(470, 11);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(578, 40);
            this.lName.TabIndex = 0;
            this.lName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lTitle
            // 
            this.lTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTitle.Location = new System.Drawing.Point(470, 50);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(578, 30);
            this.lTitle.TabIndex = 0;
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lTags
            // 
            this.lTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTags.Location = new System.Drawing.Point(470, 79);
            this.lTags.Name = "lTags";
            this.lTags.Size = new System.Drawing.Size(578, 20);
            this.lTags.TabIndex = 0;
            this.lTags.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpSpells
            // 
            this.tlpSpells.AutoSize = true;
            this.tlpSpells.ColumnCount = 3;
            this.tlpSpells.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSpells.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSpells.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpSpells.Location = new System.Drawing.Point(0, 33);
            this.tlpSpells.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSpells.MaximumSize = new System.Drawing.Size(870, 0);
            this.tlpSpells.MinimumSize = new System.Drawing.Size(870, 25);
            this.tlpSpells.Name = "tlpSpells";
            this.tlpSpells.RowCount = 13;
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpSpells.Size = new System.Drawing.Size(870, 25);
            this.tlpSpells.TabIndex = 2;
            // 
            // pProfile
            // 
            this.pProfile.AutoScroll = true;
            this.pProfile.Controls.Add(this.cbLevel);
            this.pProfile.Controls.Add(this.label1);
            this.pProfile.Controls.Add(this.tlpRating);
            this.pProfile.Controls.Add(this.tlpLevel);
            this.pProfile.Controls.Add(this.tlpProfile);
            this.pProfile.Controls.Add(this.lIcon);
            this.pProfile.Controls.Add(this.lPortrait);
            this.pProfile.Controls.Add(this.lTitle);
            this.pProfile.Controls.Add(this.lTags);
            this.pProfile.Controls.Add(this.lName);
            this.pProfile.Location = new System.Drawing.Point(3, 4);
            this.pProfile.Name = "pProfile";
            this.pProfile.Size = new System.Drawing.Size(1179, 764);
            this.pProfile.TabIndex = 3;
            // 
            // cbLevel
            // 
            this.cbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLevel.FormattingEnabled = true;
            this.cbLevel.Items.AddRange(new object[] {
            "18",
            "17",
            "16",
            "15",
            "14",
            "13",
            "12",
            "11",
            "10",
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.cbLevel.Location = new System.Drawing.Point(203, 502);
            this.cbLevel.Name = "cbLevel";
            this.cbLevel.Size = new System.Drawing.Size(66, 21);
            this.cbLevel.TabIndex = 8;
            this.cbLevel.SelectedIndexChanged += new System.EventHandler(this.cbLevel_SelectedIndexChanged);
            this.cbLevel.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cbLevel_MouseWheel);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 506);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Choose the level you wish to calculate";
            // 
            // tlpRating
            // 
            this.tlpRating.AutoSize = true;
            this.tlpRating.ColumnCount = 2;
            this.tlpRating.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpRating.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpRating.Location = new System.Drawing.Point(283, 11);
            this.tlpRating.MaximumSize = new System.Drawing.Size(170, 0);
            this.tlpRating.MinimumSize = new System.Drawing.Size(170, 0);
            this.tlpRating.Name = "tlpRating";
            this.tlpRating.RowCount = 4;
            this.tlpRating.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpRating.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpRating.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpRating.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpRating.Size = new System.Drawing.Size(170, 88);
            this.tlpRating.TabIndex = 6;
            // 
            // tlpLevel
            // 
            this.tlpLevel.AutoSize = true;
            this.tlpLevel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpLevel.ColumnCount = 4;
            this.tlpLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpLevel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpLevel.Location = new System.Drawing.Point(9, 532);
            this.tlpLevel.MaximumSize = new System.Drawing.Size(260, 0);
            this.tlpLevel.MinimumSize = new System.Drawing.Size(260, 30);
            this.tlpLevel.Name = "tlpLevel";
            this.tlpLevel.RowCount = 1;
            this.tlpLevel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpLevel.Size = new System.Drawing.Size(260, 30);
            this.tlpLevel.TabIndex = 6;
            // 
            // tlpProfile
            // 
            this.tlpProfile.AutoSize = true;
            this.tlpProfile.ColumnCount = 1;
            this.tlpProfile.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 872F));
            this.tlpProfile.Controls.Add(this.flpTips, 0, 2);
            this.tlpProfile.Controls.Add(this.lHistory, 0, 0);
            this.tlpProfile.Controls.Add(this.tlpSpells, 0, 1);
            this.tlpProfile.Location = new System.Drawing.Point(283, 121);
            this.tlpProfile.Margin = new System.Windows.Forms.Padding(0);
            this.tlpProfile.MaximumSize = new System.Drawing.Size(872, 0);
            this.tlpProfile.MinimumSize = new System.Drawing.Size(872, 75);
            this.tlpProfile.Name = "tlpProfile";
            this.tlpProfile.RowCount = 3;
            this.tlpProfile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProfile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProfile.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpProfile.Size = new System.Drawing.Size(872, 75);
            this.tlpProfile.TabIndex = 4;
            // 
            // flpTips
            // 
            this.flpTips.AutoSize = true;
            this.flpTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTips.Location = new System.Drawing.Point(0, 58);
            this.flpTips.Margin = new System.Windows.Forms.Padding(0);
            this.flpTips.MaximumSize = new System.Drawing.Size(870, 0);
            this.flpTips.MinimumSize = new System.Drawing.Size(870, 0);
            this.flpTips.Name = "flpTips";
            this.flpTips.Size = new System.Drawing.Size(870, 17);
            this.flpTips.TabIndex = 6;
            // 
            // lHistory
            // 
            this.lHistory.AutoSize = true;
            this.lHistory.Location = new System.Drawing.Point(0, 0);
            this.lHistory.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.lHistory.Name = "lHistory";
            this.lHistory.Size = new System.Drawing.Size(28, 13);
            this.lHistory.TabIndex = 0;
            this.lHistory.Text = "Test";
            // 
            // lIcon
            // 
            this.lIcon.Location = new System.Drawing.Point(1065, 11);
            this.lIcon.Name = "lIcon";
            this.lIcon.Size = new System.Drawing.Size(88, 88);
            this.lIcon.TabIndex = 0;
            // 
            // PROFILE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1194, 772);
            this.Controls.Add(this.pProfile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PROFILE";
            this.Text = "LoLStudio Profile";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PROFILE_Closing);
            this.Load += new System.EventHandler(this.PROFILE_Load);
            this.pProfile.ResumeLayout(false);
            this.pProfile.PerformLayout();
            this.tlpProfile.ResumeLayout(false);
            this.tlpProfile.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lPortrait;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.Label lTitle;
        private System.Windows.Forms.Label lTags;
        private System.Windows.Forms.TableLayoutPanel tlpSpells;
        private System.Windows.Forms.Panel pProfile;
        private System.Windows.Forms.Label lIcon;
        private System.Windows.Forms.Label lHistory;
        private System.Windows.Forms.TableLayoutPanel tlpProfile;
        private System.Windows.Forms.FlowLayoutPanel flpTips;
        private System.Windows.Forms.TableLayoutPanel tlpLevel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlpRating;
        private System.Windows.Forms.ComboBox cbLevel;
    }
}
