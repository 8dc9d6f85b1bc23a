/*
 * Drives the champion and item browsers through an App fixture and checks what the flow panels
 * show after searches, category boxes, sort choices and hover tooltips, and what the detail views
 * fill in after a click. Each test builds its own App in a using block and calls load or start
 * before touching any list. Lists are compared through their button tags, which hold the record
 * ids, so an order assertion also checks the sort. The counter test reads the written custom.xml
 * back to confirm that clamped counters and tags are persisted and come back on reload.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LoLStudio2.Tests
{
    public class BrowseTest
    {
        [Fact]
        public void ChampionListSearchesFiltersAndSorts()
        {
            using (App app = new App())
            {
                app.load();
                // Magic rating, highest first.
                app.get<ComboBox>("cbChampionSort").SelectedIndex = 3;
                // With sort index 3 the expected order is 2, 3, 1, and every filtered result below
                // must keep that order.
                Assert.Equal(new[] { "2", "3", "1" }, app.tags("flpChampion"));

                // Search ignores case: an upper "L" matches champions 2 and 3, and a lowercase "q"
                // still finds Quill.
                app.get<TextBox>("tChampion").Text = "L";
                Assert.Equal(new[] { "2", "3" }, app.tags("flpChampion"));
                app.get<TextBox>("tChampion").Text = "q";
                Assert.Equal(new[] { "3" }, app.tags("flpChampion"));
                // Clearing the search first keeps it from narrowing the checkbox results that
                // follow.
                app.get<TextBox>("tChampion").Text = "";

                // A left click requires the category, leaving 3 and 1; a right click on cbTank
                // then excludes tanks, dropping Brakka (1), whose tags include tank.
                App.click(app.get<CheckBox>("cbMelee"));
                Assert.Equal(new[] { "3", "1" }, app.tags("flpChampion"));
                App.rightClick(app.get<CheckBox>("cbTank"));
                Assert.Equal(new[] { "3" }, app.tags("flpChampion"));
                // Undoing both boxes in reverse brings back the full list, still in the sorted
                // order.
                App.rightClick(app.get<CheckBox>("cbTank"));
                App.click(app.get<CheckBox>("cbMelee"));
                Assert.Equal(new[] { "2", "3", "1" }, app.tags("flpChampion"));

                // The hover handler runs by raising OnMouseEnter on the button itself, and the
                // text is read back from the form's shared ToolTip.
                App.raise(app.button("flpChampion", "3"), "OnMouseEnter", System.EventArgs.Empty);
                ToolTip tip = app.field<ToolTip>("tt");
                Assert.Equal("Quill (the Silent Thorn)", tip.ToolTipTitle);
                // The body lists the played, liked and won counters, all zero for Quill in this
                // run.
                Assert.Equal("played: 0  liked: 0  won: 0", tip.GetToolTip(app.button("flpChampion", "3")));
            }
        }

        [Fact]
        public void ItemListFiltersByCategoryAndSortsByPrice()
        {
            using (App app = new App())
            {
                app.load();

                // Sort index 1 orders by price, highest first: the full prices 1200, 700, 350 and
                // 300 give 3001, 2001, 1002, 1001.
                app.get<ComboBox>("cbItemSort").SelectedIndex = 1;
                Assert.Equal(new[] { "3001", "2001", "1002", "1001" }, app.tags("flpItem"));

                // cbDamage drops the sandals (1002); right-clicking cbAS then drops the two
                // attack-speed items, 3001 and 2001, leaving 1001.
                App.click(app.get<CheckBox>("cbDamage"));
                Assert.Equal(new[] { "3001", "2001", "1001" }, app.tags("flpItem"));
                App.rightClick(app.get<CheckBox>("cbAS"));
                Assert.Equal(new[] { "1001" }, app.tags("flpItem"));
                // Both boxes are reset so the tooltip and search checks start from the full list.
                App.click(app.get<CheckBox>("cbDamage"));
                App.rightClick(app.get<CheckBox>("cbAS"));

                App.raise(app.button("flpItem", "3001"), "OnMouseEnter", System.EventArgs.Empty);
                ToolTip tip = app.field<ToolTip>("tt");
                Assert.Equal("Storm Blade (1200G)", tip.ToolTipTitle);
                // The description keeps its embedded line break and its trailing space.
                Assert.Equal("A heavy blade that crackles with power. It adds damage,\nattack speed, health and critical strike chance. ",
                    tip.GetToolTip(app.button("flpItem", "3001")));

                // The lowercase "sandals" finds Runner Sandals, so item search also ignores case.
                app.get<TextBox>("tItem").Text = "sandals";
                Assert.Equal(new[] { "1002" }, app.tags("flpItem"));
            }
        }

        [Fact]
        public void ItemDetailsShowTheRecipeBothWays()
        {
            using (App app = new App())
            {
                app.load();
                // Clicking an item button opens its detail view, and the name label shows the
                // price padded as "( 700G )".
                App.click(app.button("flpItem", "2001"));

                Assert.Equal("Steel Edge  ( 700G )", app.get<Label>("lItemName").Text);
                Assert.Equal("A balanced blade that adds damage and attack speed.", app.get<Label>("lItemText").Text);
                // The gold figures match price minus component prices: 3001 costs 1200 − 700 = 500
                // on top of 2001, 2001 costs 700 − 300 = 400 on top of 1001, and 1001 has no
                // components, so it shows 300.
                Assert.Equal(new[] { "3001", "500" }, texts(app.get<TableLayoutPanel>("tlpInto")));
                Assert.Equal(new[] { "1001", "300" }, texts(app.get<TableLayoutPanel>("tlpFrom")));
                Assert.Equal(new[] { "2001", "400" }, texts(app.get<TableLayoutPanel>("tlpItem")));
            }
        }

        [Fact]
        public void ChampionCountersAreClampedAndSavedWithTheTags()
        {
            using (App app = new App())
            {
                // The files are written before load so that the loader picks them up; Quill starts
                // with played 3 and liked 1.
                File.WriteAllText(Path.Combine(app.data, "champions", "Quill", "custom.xml"), "<Custom><played>3</played><liked>1</liked></Custom>");
                // Liked before ever played.
                File.WriteAllText(Path.Combine(app.data, "champions", "LyraVell", "custom.xml"), "<Custom><liked>1</liked></Custom>");
                app.load();
                // LyraVell's file has liked 1 and no played entry, yet love reads 3 after loading.
                Assert.Equal(3, Global.getChampionByID(2).custom.love);
                App.click(app.button("flpChampion", "1"));
                Assert.Equal("Brakka", app.get<Label>("lChampionName").Text);
                Assert.Equal("fighter,melee,tank", app.get<Label>("lChampionTags").Text);

                // Liked and won are capped by played: liked 6 against played 4 stays at 4, and
                // lowering played to 2 pulls both liked and won down to 2.
                app.get<NumericUpDown>("nudPlayed").Value = 4;
                app.get<NumericUpDown>("nudLiked").Value = 6;
                app.get<NumericUpDown>("nudWon").Value = 3;
                Assert.Equal(4, app.get<NumericUpDown>("nudLiked").Value);
                app.get<NumericUpDown>("nudPlayed").Value = 2;
                // Once cbAddOwned is clicked, Brakka's custom.xml already holds the clamped
                // counters and the owned tag.
                App.click(app.get<CheckBox>("cbAddOwned"));

                Custom custom = Helper.deserialize<Custom>(Path.Combine(app.data, "champions", "Brakka", "custom.xml"));
                Assert.Equal(new[] { 2, 2, 2 }, new[] { custom.played, custom.liked, custom.won });
                Assert.Equal(new[] { "owned" }, custom.tags);
                // Both figures are percentages of played: won 0 of 2 gives success 0, and liked 2
                // of 2 gives fun 100.
                app.get<NumericUpDown>("nudWon").Value = 0;
                Assert.Equal(new[] { 0, 100 }, new[] { Global.data.champion.custom.success, Global.data.champion.custom.fun });

                // Showing a champion played fewer times than Brakka was liked keeps its own counts.
                app.get<NumericUpDown>("nudPlayed").Value = 5;
                // Setting both to 5 makes Brakka's liked count larger than Quill's played count of
                // 3, so loading Quill's values into the boxes could clamp one champion's counts
                // against the other's.
                app.get<NumericUpDown>("nudLiked").Value = 5;
                App.click(app.button("flpChampion", "3"));
                Custom quill = Helper.deserialize<Custom>(Path.Combine(app.data, "champions", "Quill", "custom.xml"));
                Assert.Equal(new[] { 3, 1, 0 }, new[] { quill.played, quill.liked, quill.won });
                App.click(app.button("flpChampion", "1"));

                // cbOwned narrows the list to the champions tagged owned, which here is only
                // Brakka.
                App.click(app.get<CheckBox>("cbOwned"));
                Assert.Equal(new[] { "1" }, app.tags("flpChampion"));

                // The tag comes back with the champion on the next load.
                app.get<Button>("bStart").PerformClick();
                // bStart reloads from disk, so the owned tag comes from custom.xml and is appended
                // after the champion's own tags.
                Assert.Equal("fighter,melee,tank,owned", Global.getChampionByID(1).tags);
            }
        }

        [Fact]
        public void StatisticsRankPlayedChampionsWithBars()
        {
            using (App app = new App())
            {
                // start opens the window without loading, so the statistic table first shows only
                // its empty message.
                app.start();
                ComboBox statistic = app.get<ComboBox>("cbStatistics");
                TableLayoutPanel table = app.get<TableLayoutPanel>("tlpStatistic");
                statistic.SelectedIndex = 1;
                Assert.Equal("No champions loaded", table.Controls.Cast<Control>().Single().Text);

                app.get<Button>("bStart").PerformClick();
                // Each pair is a champion id and a played count: Brakka gets 3 and Quill gets 7.
                foreach (var played in new[] { new[] { 1, 3 }, new[] { 3, 7 } })
                {
                    App.click(app.button("flpChampion", played[0].ToString()));
                    app.get<NumericUpDown>("nudPlayed").Value = played[1];
                }
                // Index 0 ranks champions by played count, highest first, and each row holds a
                // name, a count and a bar.
                statistic.SelectedIndex = 0;

                Control[] cells = table.Controls.Cast<Control>().ToArray();
                Assert.Equal(new[] { "Quill", "7", "", "Brakka", "3", "" }, cells.Select(c => c is ProgressBar ? "" : c.Text));
                // Every bar's Maximum is 7, the highest count, so Quill's bar is full and Brakka's
                // stands at 3 of 7.
                Assert.Equal(new[] { 7, 7, 3, 7 }, cells.OfType<ProgressBar>().SelectMany(b => new[] { b.Value, b.Maximum }));
            }
        }

        /// <summary>
        /// Reads a table into strings, using a cell's Tag when the cell has text and a Tag, and its
        /// Text otherwise, so icon cells report their item id and price labels report their number.
        /// </summary>
        private static string[] texts(TableLayoutPanel table)
        {
            return table.Controls.Cast<Control>().Select(c => c.Text.Length > 0 && c.Tag != null ? c.Tag.ToString() : c.Text).ToArray();
        }
    }
}
