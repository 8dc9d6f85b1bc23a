/*
 * Tests the calculator and profile windows opened from Brakka's set editor. Both windows are
 * reached through static fields, CALCULATOR.calculator and PROFILE.profile, and each table is read
 * as a flat list of control texts. row finds a label in that list and returns the three cells
 * after it, which are that row's columns.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LoLStudio2.Tests
{
    public class WindowTest
    {
        /// <summary>The cells of a table, row by row.</summary>
        private static string[] cells(Form form, string table)
        {
            return form.Controls.Find(table, true).Single().Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        private static string[] row(string[] cells, string name)
        {
            // A missing name gives -1, so Skip(0) returns the table's first three cells.
            int i = System.Array.IndexOf(cells, name);
            return cells.Skip(i + 1).Take(3).ToArray();
        }

        [Fact]
        public void CalculatorAddsTheBlocksItemsToTheChampionAtALevel()
        {
            using (App app = SetTest.brakka(1))
            {
                App.drop(app.button("flpItem", "3001"), SetTest.slots(app)[0]);
                App.drop(app.button("flpItem", "1002"), SetTest.slots(app)[1]);
                app.get<Button>("bCalculator").PerformClick();
                CALCULATOR calculator = CALCULATOR.calculator;
                // Changing the level rebuilds the table, so the first cell captured before the
                // change is disposed.
                Control old = calculator.Controls.Find("tlpCalc", true)[0].Controls[0];
                ((ComboBox)calculator.Controls.Find("cbLevel", true)[0]).SelectedItem = "2";
                Assert.True(old.IsDisposed);

                string[] table = cells(calculator, "tlpCalc");
                // The columns are champion, items and total: 1550 is 1200 for Storm Blade plus 350
                // for the sandals.
                Assert.Equal(new[] { "0", "1550", "1550" }, row(table, "Gold Cost"));
                // Health is a plain sum, 760 + 250 = 1010, but the move speed total of 374.0 is
                // more than 340 + 0.
                Assert.Equal(new[] { "760", "250", "1010" }, row(table, "Health"));
                Assert.Equal(new[] { "67.0", "45", "112.0" }, row(table, "Damage"));
                Assert.Equal(new[] { "?", "30.0%", "30.0%" }, row(table, "Attack Speed"));
                Assert.Equal(new[] { "340", "0", "374.0" }, row(table, "MoveSpeed"));

                // Deleting the sandals from the grid updates the table.
                App.drop(SetTest.slots(app)[2], SetTest.slots(app)[1]);
                // Deleting the sandals refreshes the open calculator without reopening it: item
                // health falls from 250 to Storm Blade's 200, and the total falls to 960.
                Assert.Equal(new[] { "760", "200", "960" }, row(cells(calculator, "tlpCalc"), "Health"));
            }
        }

        [Fact]
        public void ProfileShowsAbilitiesTipsQuoteAndLevelTable()
        {
            using (App app = SetTest.brakka(0))
            {
                app.get<Button>("bProfile").PerformClick();
                PROFILE profile = PROFILE.profile;

                // tlpSpells has three cells per ability; keeping the first two yields an icon cell
                // with empty text and the ability name, while the third holds the description.
                Assert.Equal(new[] { "", "Rockfall", "", "Granite Skin" }, cells(profile, "tlpSpells").Where((c, i) => i % 3 < 2));
                Assert.StartsWith("Brakka throws a boulder", cells(profile, "tlpSpells")[2]);
                Assert.Equal(new[] { "", "PLAYER TIPS", " * Stand in front of your allies.", " * Use Rockfall when the enemy is grouped.",
                    "", "OPPONENT TIPS", " * Keep away from the walls when Brakka is near.", " * His slam is slow; step out of it.",
                    "", "QUOTE", "The mountain does not move, and neither do I.   - Brakka", "" }, cells(profile, "flpTips"));
                // These are Brakka's four rating bars, in panel order.
                Assert.Equal(new[] { 3, 6, 2, 8 }, profile.Controls.Find("tlpRating", true)[0].Controls.OfType<ProgressBar>().Select(b => b.Value));

                // Another champion at the same level 18 gets its own table.
                App.click(app.button("flpChampion", "2"));
                app.get<Button>("bProfile").PerformClick();
                Assert.Equal(new[] { "480", "80", "1920" }, row(cells(profile, "tlpLevel"), "Health"));
                App.click(app.button("flpChampion", "1"));
                app.get<Button>("bProfile").PerformClick();

                ComboBox level = (ComboBox)profile.Controls.Find("cbLevel", true)[0];
                // At level 1, Brakka's total is 580 + 90 × 1 = 670, so the total adds the
                // per-level gain once for each level.
                level.SelectedItem = "1";
                Assert.Equal(new[] { "580", "90", "670" }, row(cells(profile, "tlpLevel"), "Health"));

                // A wheel turn over the level box, raised as Mono raises it, leaves the level and its table.
                App.raise(level, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 1, 1, -120));
                Assert.Equal("1", level.Text);
                Assert.Equal(new[] { "580", "90", "670" }, row(cells(profile, "tlpLevel"), "Health"));
            }
        }
    }
}
