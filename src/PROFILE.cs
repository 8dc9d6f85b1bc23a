/*
 * Shows one champion's profile in a fixed-size window: portrait, icon, name, title, tags, history
 * text, abilities, tips, ratings and a per-level stat calculator. The static field profile holds
 * the form instance; the constructor sets it and closing clears it. The static field champion
 * holds the last champion given to showProfile, and the level table reads its stats from there.
 * showProfile rebuilds each dynamic table by disposing its old children and adding new labels made
 * by Factory. The level table is rebuilt again whenever the level combo's selection changes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;

namespace LoLStudio2
{
    public partial class PROFILE: Form
    {
        /// <summary>
        /// Set by the constructor and nulled in PROFILE_Closing; showProfile recolors through this
        /// field rather than through this, so the two must be the same instance when it runs.
        /// </summary>
        public static PROFILE profile;
        /// <summary>
        /// Last champion passed to showProfile; createLevelTable takes its numbers from this static
        /// field, not from its own parameter.
        /// </summary>
        public static Champion champion;

        public PROFILE()
        {
            InitializeComponent();
            profile = this;
        }

        /// <summary>
        /// Shades the even rows of a table with a brush chosen by theme: theme 2 gets the dark
        /// brush and any other value the light one. Odd rows keep the normal background, which
        /// produces alternating stripes.
        /// </summary>
        private void tlp_CellPaint(System.Object sender, System.Windows.Forms.TableLayoutCellPaintEventArgs e)
        {
            Brush brush;
            if (Global.settings.theme == 2)
            {
                brush = SystemBrushes.ControlDarkDark;
            }
            else
            {
                brush = SystemBrushes.ControlLight;
            }
            // Rows count from 0. In tlpLevel this shades the header, Health Reg, Mana Reg, Armor
            // and Range rows (0, 2, 4, 6, 8), while Health, Mana, Damage, Magic Res and MoveSpeed
            // stay plain.
            if (e.Row % 2 == 0)
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
            }
        }

        private void PROFILE_Load(object sender, EventArgs e)
        {
            // Both tables share the one paint handler. It is hooked in Load, so each form instance
            // adds it once.
            tlpSpells.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(tlp_CellPaint);
            tlpLevel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(tlp_CellPaint);
        }

        public void showProfile(Champion champion)
        {
            // Needs profile to be non-null, which holds from construction until the form starts
            // closing.
            Global.theme.recolorAll(profile);
            Show();

            // Stored before the level table is built further down, because createLevelTable reads
            // PROFILE.champion.
            PROFILE.champion = champion;
            //Main Icon
            lPortrait.Image = Helper.resizeImage(champion.portraitImage, lPortrait.Width, lPortrait.Height);
            lIcon.Image = Helper.resizeImage(champion.iconImage, lIcon.Width, lIcon.Height);

            //Champion Main Information
            lName.Text = champion.displayName;
            lTitle.Text = champion.title;
            lHistory.Text = champion.description;
            lHistory.Refresh();
            lTags.Text = champion.tags;

            //Spells
            while (tlpSpells.Controls.Count > 0) tlpSpells.Controls[0].Dispose();
            // Disposing a child removes it from Controls, so the while loop above empties the
            // table. Each ability then adds exactly three controls (icon, name, text). These fill
            // the table's three columns, so every ability takes one row.
            for (int i = 0; i < champion.abilities.Count; i++)
            {
                tlpSpells.Controls.Add(Factory.createPictureLabel(champion.abilities[i].iconImage, 60, 60, 3, 0));
                tlpSpells.Controls.Add(Factory.createTableLabel(champion.abilities[i].name, true, 120, 3, 0));
                // The text block is the description, a blank line, the effect, a blank line, then
                // cost, cooldown and range on one line separated by three spaces.
                String spellData = champion.abilities[i].description + "\n\n" + champion.abilities[i].effect;
                spellData = spellData + "\n\nCost:" + champion.abilities[i].cost + "   Cooldown:" + champion.abilities[i].cooldown + "   Range:" + champion.abilities[i].range;
                tlpSpells.Controls.Add(Factory.createTableLabel(spellData, false, 680, 3, 0));
            }

            //Tips boxes
            while (flpTips.Controls.Count > 0) flpTips.Controls[0].Dispose();

            // An empty bold label placed before each header acts as a spacer between sections.
            flpTips.Controls.Add(Factory.createTableLabel("", true, 858, 5, 0));
            flpTips.Controls.Add(Factory.createTableLabel("PLAYER TIPS", true, 858, 5, 0));
            //split all the tips into sections
            string[] tips = Regex.Split(champion.tips, @"\*");
            //Add each individual tip to the list
            foreach (string s in tips)
            {
                // The split breaks at every asterisk. "*Go in*Stay back*" gives "", "Go in", "Stay
                // back" and "", so only the two real tips become labels, each prefixed with " * ".
                if (!String.IsNullOrWhiteSpace(s))
                {
                    flpTips.Controls.Add(Factory.createTableLabel(" * " + s, false, 862, 3, 0));
                }
            }

            flpTips.Controls.Add(Factory.createTableLabel("", true, 858, 5, 0));
            flpTips.Controls.Add(Factory.createTableLabel("OPPONENT TIPS", true, 858, 5, 0));
            //split all the tips into sections
            string[] oppTips = Regex.Split(champion.opponentTips, @"\*");
            //Add each individual tip to the list
            foreach (string s in oppTips)
            {
                if (!String.IsNullOrWhiteSpace(s))
                {
                    flpTips.Controls.Add(Factory.createTableLabel(" * " + s, false, 862, 3, 0));
                }
            }

            // The quote section appears only when the quote has visible text. The author follows
            // the quote after "   - ".
            if (!String.IsNullOrWhiteSpace(champion.quote))
            {
                flpTips.Controls.Add(Factory.createTableLabel("", true, 858, 5, 0));
                flpTips.Controls.Add(Factory.createTableLabel("QUOTE", true, 858, 5, 0));
                flpTips.Controls.Add(Factory.createTableLabel(champion.quote + "   - " + champion.quoteAuthor, false, 862, 3, 0));
            }

            flpTips.Controls.Add(Factory.createTableLabel("", true, 858, 10, 0));

            //Creates the stat table
            while (tlpRating.Controls.Count > 0) tlpRating.Controls[0].Dispose();
            // tlpRating has two columns and four rows. Each name label and its stat bar fill one
            // row, in the order Difficulty, Attack, Magic, Defense.
            tlpRating.Controls.Add(Factory.createTableLabel("Difficulty", false, 66, 2, 0));
            tlpRating.Controls.Add(Factory.createStatBar(10, champion.ratingDifficulty, 0, 0));
            tlpRating.Controls.Add(Factory.createTableLabel("Attack", false, 66, 2, 0));
            tlpRating.Controls.Add(Factory.createStatBar(10, champion.ratingAttack, 0, 0));
            tlpRating.Controls.Add(Factory.createTableLabel("Magic", false, 66, 2, 0));
            tlpRating.Controls.Add(Factory.createStatBar(10, champion.ratingMagic, 0, 0));
            tlpRating.Controls.Add(Factory.createTableLabel("Defense", false, 66, 2, 0));
            tlpRating.Controls.Add(Factory.createStatBar(10, champion.ratingDefense, 0, 0));

            //Level calculator
            // A change of index fires off createLevelTable; at index 0 already, it is called here.
            if (cbLevel.SelectedIndex == 0) createLevelTable(champion);
            else cbLevel.SelectedIndex = 0;
        }

        /// <summary>
        /// Drops the static reference on close. After this, showProfile's recolorAll(profile) no
        /// longer refers to this form.
        /// </summary>
        private void PROFILE_Closing(object sender, FormClosingEventArgs e)
        {
            profile = null;
        }

        //Creates the Profile calculator table
        private void createLevelTable(Champion champion)
        {
            // The combo's list style only allows its items, "18" down to "1". showProfile selects
            // index 0 ("18") before the first call, so a number is always selected when this
            // parses.
            decimal level = decimal.Parse(cbLevel.Text);
            while (tlpLevel.Controls.Count > 0) tlpLevel.Controls[0].Dispose();

            //Headers
            tlpLevel.Controls.Add(Factory.createTableLabel("Name", true, 106, 2, 0));
            // The four headers fill tlpLevel's four columns. After them, every stat adds four
            // cells in order (name, base, per-level, total), and the table grows one row per stat.
            tlpLevel.Controls.Add(Factory.createTableLabel("Base", true, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Level", true, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("Total", true, 46, 2, 0));

            tlpLevel.Controls.Add(Factory.createTableLabel("Health", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.healthBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.healthLevel.ToString(), false, 46, 2, 0));
            // The total is base plus per-level times the chosen level. With base 500, per-level 80
            // and level 18 it shows 500 + 80 × 18 = 1940; at level 1 it shows 580.
            tlpLevel.Controls.Add(Factory.createTableLabel((PROFILE.champion.healthBase + PROFILE.champion.healthLevel * level).ToString(), false, 46, 2, 0));

            tlpLevel.Controls.Add(Factory.createTableLabel("Health Reg", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.healthRegenBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.healthRegenLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((PROFILE.champion.healthRegenBase + PROFILE.champion.healthRegenLevel * level).ToString(), false, 46, 2, 0));

            tlpLevel.Controls.Add(Factory.createTableLabel("Mana", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.manaBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.manaLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((PROFILE.champion.manaBase + PROFILE.champion.manaLevel * level).ToString(), false, 46, 2, 0));

            tlpLevel.Controls.Add(Factory.createTableLabel("Mana Reg", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.manaRegenBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.manaRegenLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((PROFILE.champion.manaRegenBase + PROFILE.champion.manaRegenLevel * level).ToString(), false, 46, 2, 0));

            tlpLevel.Controls.Add(Factory.createTableLabel("Damage", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.attackBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.attackLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((PROFILE.champion.attackBase + PROFILE.champion.attackLevel * level).ToString(), false, 46, 2, 0));

            tlpLevel.Controls.Add(Factory.createTableLabel("Armor", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.armorBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.armorLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((PROFILE.champion.armorBase + PROFILE.champion.armorLevel * level).ToString(), false, 46, 2, 0));

            tlpLevel.Controls.Add(Factory.createTableLabel("Magic Res", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.magicResistBase.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.magicResistLevel.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel((PROFILE.champion.magicResistBase + PROFILE.champion.magicResistLevel * level).ToString(), false, 46, 2, 0));

            tlpLevel.Controls.Add(Factory.createTableLabel("Range", false, 106, 2, 0));
            // Range and MoveSpeed have no per-level growth here. The per-level column shows "0"
            // and the total repeats the base value.
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.range.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("0", false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.range.ToString(), false, 46, 2, 0));

            tlpLevel.Controls.Add(Factory.createTableLabel("MoveSpeed", false, 106, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.moveSpeed.ToString(), false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel("0", false, 46, 2, 0));
            tlpLevel.Controls.Add(Factory.createTableLabel(PROFILE.champion.moveSpeed.ToString(), false, 46, 2, 0));
        }

        /// <summary>
        /// Runs both when the user picks a level and when showProfile resets the index to 0. It
        /// always passes the static champion.
        /// </summary>
        private void cbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            createLevelTable(champion);
        }

        /// <summary>
        /// Marking the wheel event handled stops the wheel from changing the selected level, and
        /// focus moves off the combo to the scrolling panel. WinForms raises MouseWheel with
        /// HandledMouseEventArgs, Mono with plain MouseEventArgs, which can't be marked.
        /// </summary>
        private void cbLevel_MouseWheel(object sender, EventArgs e)
        {
            pProfile.Focus();
            if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
        }
    }
}
