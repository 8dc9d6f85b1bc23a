/*
 * Builds a stats table for the current champion plus the summed items of one recommended item set
 * at a chosen level. showCalculator shows the form, resets both combo boxes and calls calculate.
 * calculate rebuilds a Recommended from the stored panel, refills the set box, sums the chosen
 * set's items in createSumItem and redraws the table in createLevelTable. Changing either combo
 * box reruns calculate, but while the code itself changes a selection each box's Tag holds
 * "noupdate", so those changes do not loop back into calculate.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LoLStudio2
{
    public partial class CALCULATOR : Form
    {
        /// <summary>
        /// Points at the live form from construction until it is closed, when the FormClosed
        /// handler sets it back to null.
        /// </summary>
        public static CALCULATOR calculator;

        public static Champion champion;
        /// <summary>
        /// Panel the recommended sets are read from; set by showCalculator and reused by every
        /// later calculate call, so calculate depends on showCalculator having run first.
        /// </summary>
        public static FlowLayoutPanel flp;
        public static Recommended recommended;

        public CALCULATOR()
        {
            InitializeComponent();
            calculator = this;
        }

        // FORM LOADER

        public void showCalculator(Champion champion, FlowLayoutPanel flp)
        {
            Global.theme.recolorAll(calculator);
            Show();

            CALCULATOR.flp = flp;

            // The tags make the SelectedIndexChanged handlers skip calculate while the indexes are
            // reset, so the single calculate call at the end builds the table only once.
            cbBlock.Tag = "noupdate";
            cbLevel.Tag = "noupdate";

            // Index 0 selects the first set and level 18, since the level box lists 18 down to 1.
            cbBlock.SelectedIndex = 0;
            cbLevel.SelectedIndex = 0;

            cbBlock.Tag = null;
            cbLevel.Tag = null;

            calculate();
        }

        public void calculate()
        {
            // Champion and Recommended are rebuilt on every call, so the table follows the
            // currently selected champion and any panel edits made since the last call.
            champion = Global.data.champion;
            recommended = new Recommended();

            recommended.save(flp);
            // With no sets the method returns before touching the combo boxes or the table, so the
            // previous table stays on screen.
            if (recommended.blocks.Count < 1)
            {
                return;
            }

            cbBlock.Tag = "noupdate";
            cbLevel.Tag = "noupdate";

            // The index is saved before fillSetBox clears the items, because clearing drops the
            // selection; it is restored when still in range. Example: set 3 was selected and the
            // panel now holds two sets, so Count - 1 = 1 < 3 and the first set is chosen.
            int i = cbBlock.SelectedIndex;

            fillSetBox(champion, recommended);

            if (recommended.blocks.Count - 1 < i)
            {
                cbBlock.SelectedIndex = 0;
            }
            else
            {
                cbBlock.SelectedIndex = i;
            }

            Recommended.Block recommendedBlock = recommended.blocks[cbBlock.SelectedIndex];
            Item itemSum = createSumItem(champion, recommendedBlock);
            createLevelTable(champion, itemSum);

            // Tags are cleared only after the table is built, so from here on user picks in either
            // box trigger calculate again.
            cbBlock.Tag = null;
            cbLevel.Tag = null;
        }

        private void fillSetBox(Champion champion, Recommended recommended)
        {
            // Entries are added in block order, so a combo box index is also an index into
            // recommended.blocks; the block's type is the text shown.
            cbBlock.Items.Clear();

            foreach (Recommended.Block recommendedBlock in recommended.blocks)
            {
                cbBlock.Items.Add(recommendedBlock.type);
            }
        }

        private Item createSumItem(Champion champion, Recommended.Block block)
        {
            // Starts from a new Item and adds every flat and percent field plus the full price of
            // each element's item.
            Item itemSum = new Item();
            Item itemIterator;

            foreach (Recommended.Block.Element element in block.items)
            {
                itemIterator = Global.getItemByID(element.id);
                // IDs not found in Global.data.items are skipped and add nothing, while an element
                // listed twice is added twice. Example: two elements with flatArmorMod 15 give a
                // sum of 30.
                if (itemIterator == null)
                {
                    continue;
                }

                itemSum.flatAbilityPowerMod += itemIterator.flatAbilityPowerMod;
                itemSum.flatArmorMod        += itemIterator.flatArmorMod;
                itemSum.flatAttackDamageMod += itemIterator.flatAttackDamageMod;
                itemSum.flatAttackSpeedMod  += itemIterator.flatAttackSpeedMod;
                itemSum.flatCritChanceMod   += itemIterator.flatCritChanceMod;
                itemSum.flatCritDamageMod   += itemIterator.flatCritDamageMod;
                itemSum.flatDodgeMod        += itemIterator.flatDodgeMod;
                itemSum.flatEXPBonus        += itemIterator.flatEXPBonus;
                itemSum.flatHPPoolMod       += itemIterator.flatHPPoolMod;
                itemSum.flatHPRegenMod      += itemIterator.flatHPRegenMod;
                itemSum.flatMagicResistMod  += itemIterator.flatMagicResistMod;
                itemSum.flatMovementSpeedMod+= itemIterator.flatMovementSpeedMod;
                itemSum.flatMPPoolMod       += itemIterator.flatMPPoolMod;
                itemSum.flatMPRegenMod      += itemIterator.flatMPRegenMod;

                itemSum.percentAbilityPowerMod += itemIterator.percentAbilityPowerMod;
                itemSum.percentArmorMod        += itemIterator.percentArmorMod;
                itemSum.percentAttackDamageMod += itemIterator.percentAttackDamageMod;
                itemSum.percentAttackSpeedMod  += itemIterator.percentAttackSpeedMod;
                itemSum.percentCritChanceMod   += itemIterator.percentCritChanceMod;
                itemSum.percentCritDamageMod   += itemIterator.percentCritDamageMod;
                itemSum.percentDodgeMod        += itemIterator.percentDodgeMod;
                itemSum.percentEXPBonus        += itemIterator.percentEXPBonus;
                itemSum.percentHPPoolMod       += itemIterator.percentHPPoolMod;
                itemSum.percentHPRegenMod      += itemIterator.percentHPRegenMod;
                itemSum.percentMagicResistMod  += itemIterator.percentMagicResistMod;
                itemSum.percentMovementSpeedMod+= itemIterator.percentMovementSpeedMod;
                itemSum.percentMPPoolMod       += itemIterator.percentMPPoolMod;
                itemSum.percentMPRegenMod      += itemIterator.percentMPRegenMod;
                
                itemSum.pricefull += itemIterator.pricefull;
            }
            return itemSum;
        }


        private void createLevelTable(Champion champion, Item item)
        {
            // Level is parsed from the chosen entry of the list-only box, so it is a whole number
            // from 1 to 18.
            decimal level = Decimal.Parse(cbLevel.Text);
            decimal base_;
            decimal flat;
            decimal percent;

            // First line for numbers; disposing a label also takes it out of the table
            while (tlpCalc.Controls.Count > 0) tlpCalc.Controls[0].Dispose();
            // Header row of the four columns: row name, champion value, item value and total.
            tlpCalc.Controls.Add(Factory.createTableLabel("Name", true, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel("Champ", true, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel("Items", true, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel("Total", true, 50, 2));

            base_ = 0;
            // The champion adds no gold, so the total is the summed full price of the set.
            flat = item.pricefull;
            percent = 0;
            tlpCalc.Controls.Add(Factory.createTableLabel("Gold Cost", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            // Champion values grow linearly with the level. Example: healthBase 400, healthLevel
            // 80 and level 18 give 400 + 80 * 18 = 1840, and 300 flat item health makes the total
            // 2140.
            base_ = champion.healthBase + champion.healthLevel * level;
            flat = item.flatHPPoolMod;
            percent = item.percentHPPoolMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Health", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            base_ = champion.healthRegenBase + champion.healthRegenLevel * level;
            flat = item.flatHPRegenMod;
            percent = item.percentHPRegenMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Health Reg 1s", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            base_ = champion.manaBase + champion.manaLevel * level;
            flat = item.flatMPPoolMod;
            percent = item.percentMPPoolMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Mana", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            base_ = champion.manaRegenBase + champion.manaRegenLevel * level;
            flat = item.flatMPRegenMod;
            percent = item.percentMPRegenMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Mana Reg 1s", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            base_ = champion.attackBase + champion.attackLevel * level;
            flat = item.flatAttackDamageMod;
            percent = item.percentAttackDamageMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Damage", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            // Attack speed has no champion value, shown as "?", and both the item and total cells
            // show the summed percent times 100 followed by a percent sign, so 0.25 is shown as
            // 25%.
            base_ = 0;
            flat = item.flatAttackSpeedMod;
            percent = item.percentAttackSpeedMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Attack Speed", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel("?", false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((percent * 100) + "%", false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((percent * 100) + "%", true, 50, 2));

            // Critical chance and ability power have no champion value, so the champion column
            // shows 0 and the total equals the item value.
            base_ = 0;
            flat = item.flatCritChanceMod;
            percent = item.percentCritChanceMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Critical Chance", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            base_ = 0;
            flat = item.flatAbilityPowerMod;
            percent = item.percentAbilityPowerMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Ability Power", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            base_ = champion.armorBase + champion.armorLevel * level;
            flat = item.flatArmorMod;
            percent = item.percentAttackDamageMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Armor", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            base_ = champion.magicResistBase + champion.magicResistLevel * level;
            flat = item.flatMagicResistMod;
            percent = item.percentMagicResistMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("Magic Res", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel((base_ + flat).ToString(), true, 50, 2));

            // Move speed has no per-level growth; the champion's value is used as is.
            base_ = champion.moveSpeed;
            flat = item.flatMovementSpeedMod;
            percent = item.percentMovementSpeedMod;
            tlpCalc.Controls.Add(Factory.createTableLabel("MoveSpeed", false, 110, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(base_.ToString(), false, 50, 2));
            tlpCalc.Controls.Add(Factory.createTableLabel(flat.ToString(), false, 50, 2));
            // The pre-increment turns the percent bonus into a multiplier of 1 + percent applied
            // to champion plus item value. Example: 340 base, 25 flat and 0.1 percent give (340 +
            // 25) * 1.1 = 401.5.
            tlpCalc.Controls.Add(Factory.createTableLabel(((base_ + flat) * (++percent)).ToString(), true, 50, 2));
        }


        private void CALCULATOR_Load(object sender, EventArgs e)
        {
            // The paint handler is attached here, once for each form instance.
            tlpCalc.CellPaint += new TableLayoutCellPaintEventHandler(tlp_CellPaint);
        }

        private void tlp_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Theme 2 uses a dark brush and the others a light one; both are shared system
            // brushes, so they are not disposed here.
            Brush b;
            if (Global.settings.theme == 2)
            {
                b = SystemBrushes.ControlDarkDark;
            }
            else
            {
                b = SystemBrushes.ControlLight;
            }

            // Even rows, including the header row 0, get the fill; odd rows keep the panel's
            // window background, which gives alternating stripes.
            if (e.Row % 2 == 0)
            {
                e.Graphics.FillRectangle(b, e.CellBounds);
            }
        }

        


        // FORM EVENTS

        private void CALCULATOR_FormClosed(object sender, FormClosedEventArgs e)
        {
            calculator = null;
        }

        private void cbBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only for user changes; a non-null Tag means showCalculator or calculate is
            // changing the selection itself.
            if (cbBlock.Tag == null)
            {
                calculate();
            }
        }

        private void cbLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the set box; a level change reruns the whole calculation, including
            // rebuilding the set list.
            if (cbLevel.Tag == null)
            {
                calculate();
            }
        }
    }
}
