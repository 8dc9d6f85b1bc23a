/*
 * Exercises Brakka's item-set editor: restoring a stored set, editing the grid by drag and drop,
 * block menu commands, saving with and without deploy, and copying to another champion. The static
 * helpers load the fixture, show champion 1 and choose a mode, then read the grid back as blocks
 * of slot labels; WindowTest reuses them. Each slot label carries an item id in Tag and a count in
 * its first child, and a trailing 0000:0 slot is where newly dropped items go.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LoLStudio2.Tests
{
    public class SetTest
    {
        /// <summary>Loads, shows Brakka and chooses the set mode.</summary>
        internal static App brakka(int mode, int set = -1)
        {
            App app = new App();
            app.load();
            App.click(app.button("flpChampion", "1"));
            app.get<ComboBox>("cbMode").SelectedIndex = mode;
            // A negative set leaves cbSet at whatever choosing the mode selected.
            if (set >= 0) app.get<ComboBox>("cbSet").SelectedIndex = set;
            return app;
        }

        internal static FlowLayoutPanel[] blocks(App app)
        {
            // Each block is a nested FlowLayoutPanel whose first control holds the block name;
            // only the slots after it are Labels.
            return app.get<FlowLayoutPanel>("flpGrid").Controls.Cast<FlowLayoutPanel>().ToArray();
        }

        internal static Label[] slots(App app, int block = 0)
        {
            return blocks(app)[block].Controls.OfType<Label>().ToArray();
        }

        /// <summary>Each slot of a block as "id:count".</summary>
        internal static string[] grid(App app, int block = 0)
        {
            return slots(app, block).Select(l => l.Tag + ":" + l.Controls[0].Text).ToArray();
        }

        [Fact]
        public void ModeAndSetShowTheStoredSet()
        {
            using (App app = new App())
            {
                // The stored set names mode 2 and set 1, so showing Brakka must select these
                // values in the boxes rather than the defaults.
                Set stored = new Set("Brakka", "Custom", "LoLStudio");
                stored.mode = 2;
                stored.set = 1;
                // Only the classic set gets a block, and mode 2 with set 1 displays it, as the
                // assertions below show.
                stored.classic.blocks.Add(new Recommended.Block("core"));
                stored.classic.blocks[0].items.Add(new Recommended.Block.Element("3001", 2));
                Helper.serializeJSON(stored, Path.Combine(app.data, "champions", "Brakka", "set.json"));
                app.load();
                App.click(app.button("flpChampion", "1"));

                Assert.Equal(2, app.get<ComboBox>("cbMode").SelectedIndex);
                Assert.Equal(1, app.get<ComboBox>("cbSet").SelectedIndex);
                Assert.Equal("core", blocks(app)[0].Controls[0].Text);
                // The element 3001 with count 2 shows as 3001:2, followed by the empty slot.
                Assert.Equal(new[] { "3001:2", "0000:0" }, grid(app));

                // Another set, and back: an edit that wasn't saved is gone.
                App.drop(app.button("flpItem", "1001"), slots(app)[0]);
                // Set 0 shows a default block named starting that holds only the empty slot.
                app.get<ComboBox>("cbSet").SelectedIndex = 0;
                Assert.Equal("starting", blocks(app)[0].Controls[0].Text);
                Assert.Equal(new[] { "0000:0" }, grid(app));
                // Switching back reloads the stored set, so the 1001 dropped earlier is gone and
                // the slot shows the item name again.
                app.get<ComboBox>("cbSet").SelectedIndex = 1;
                Assert.Equal(new[] { "3001:2", "0000:0" }, grid(app));
                Assert.Equal("Storm Blade", slots(app)[0].Text);
            }
        }

        [Fact]
        public void GridFillsSwapsDeletesAndEditsBlocks()
        {
            using (App app = brakka(1))
            {
                // Dropping a shop button on the empty slot fills it with count 1, and a new empty
                // slot follows.
                App.drop(app.button("flpItem", "3001"), slots(app)[0]);
                Assert.Equal(new[] { "3001:1", "0000:0" }, grid(app));
                App.drop(app.button("flpItem", "1001"), slots(app)[1]);
                // Dropping one slot on another swaps them, giving 1001 and then 3001.
                App.drop(slots(app)[0], slots(app)[1]);
                Assert.Equal(new[] { "1001:1", "3001:1", "0000:0" }, grid(app));
                Assert.Equal("Storm Blade", slots(app)[1].Text);
                // Dropping the empty slot onto a filled slot deletes that item: 1001 is removed
                // and 3001 moves up.
                App.drop(slots(app)[2], slots(app)[0]);
                Assert.Equal(new[] { "3001:1", "0000:0" }, grid(app));

                // The block menu is the static MAIN.cms; choose opens it on a block's name
                // control, clicks an item by name and closes the menu again.
                ContextMenuStrip menu = MAIN.cms;
                System.Action<string, int> choose = (item, block) =>
                {
                    App.menu(blocks(app)[block].Controls[0]);
                    menu.Items[item].PerformClick();
                    menu.Close();
                };
                // add inserts a new block after the one clicked, with a placeholder name and only
                // an empty slot.
                choose("addToolStripMenuItem", 0);
                Assert.Equal(new[] { "starting", "enter a new name here ..." }, blocks(app).Select(b => b.Controls[0].Text));
                Assert.Equal(new[] { "0000:0" }, grid(app, 1));
                // up on block 1 and then down on block 0 each swap the two blocks, restoring the
                // original order.
                choose("upToolStripMenuItem", 1);
                Assert.Equal(new[] { "enter a new name here ...", "starting" }, blocks(app).Select(b => b.Controls[0].Text));
                choose("downToolStripMenuItem", 0);
                Assert.Equal(new[] { "starting", "enter a new name here ..." }, blocks(app).Select(b => b.Controls[0].Text));
                // The first remove takes out starting; the second, on the only block left, leaves
                // it in place, so a set always keeps at least one block.
                choose("removeToolStripMenuItem", 0);
                choose("removeToolStripMenuItem", 0);
                Assert.Equal(new[] { "enter a new name here ..." }, blocks(app).Select(b => b.Controls[0].Text));
            }
        }

        [Fact]
        public void SaveWritesTheSetAndDeploysItIntoTheGameFolder()
        {
            using (App app = brakka(1))
            {
                App.drop(app.button("flpItem", "2001"), slots(app)[0]);
                // Renaming the block's name control sets the block type that is saved.
                blocks(app)[0].Controls[0].Text = "Early";
                string folder = Path.Combine(app.lol, "Config", "Champions", "Brakka", "Recommended");
                // A stray json placed in Recommended beforehand is gone after deploying, leaving
                // only the file for the any set that mode 1 edits.
                File.WriteAllText(Path.Combine(folder, "old.json"), "{}");
                app.get<CheckBox>("cbDeploy").Checked = true;
                app.get<Button>("bSaveSet").PerformClick();

                Set saved = Helper.deserializeJSON<Set>(Path.Combine(app.data, "champions", "Brakka", "set.json"));
                Assert.Equal("Early", saved.any.blocks.Single().type);
                Assert.Equal(new[] { "2001:1" }, saved.any.blocks[0].items.Select(e => e.id + ":" + e.count));
                Assert.Equal(new[] { "LoLStudio2any.json" }, Directory.GetFiles(folder).Select(Path.GetFileName));
                Recommended deployed = Helper.deserializeJSON<Recommended>(Path.Combine(folder, "LoLStudio2any.json"));
                Assert.Equal("2001", deployed.blocks[0].items[0].id);
                Assert.Equal("Save: successfull\nDeploy: successfull", app.field<ToolTip>("tt").GetToolTip(app.get<Button>("bSaveSet")));

                // Saving with deploy off removes every json from the folder, including the file
                // deployed a moment ago.
                app.get<CheckBox>("cbDeploy").Checked = false;
                app.get<Button>("bSaveSet").PerformClick();
                Assert.Empty(Directory.GetFiles(folder, "*.json"));
            }
        }

        [Fact]
        public void CopyPutsTheGridIntoAnotherChampionsSet()
        {
            using (App app = brakka(1))
            {
                App.drop(app.button("flpItem", "1002"), slots(app)[0]);
                app.get<Button>("bCopySet").PerformClick();
                // Copying to Summoner's Rift and then picking Lyra Vell from miAnother writes the
                // grid into her classic set and switches the view to her, with mode 2 and set 1.
                app.field<ContextMenuStrip>("cmsCopy").Items["copyToSummonersRiftToolStripMenuItem"].PerformClick();
                app.main.miAnother.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Lyra Vell").PerformClick();
                app.field<ContextMenuStrip>("cmsChampion").Close();

                Champion lyra = Global.getChampionByID(2);
                Assert.Equal(new[] { 2, 1 }, new[] { lyra.set.mode, lyra.set.set });
                Assert.Equal("1002", lyra.set.classic.blocks[0].items[0].id);
                Assert.Equal("Lyra Vell", app.get<Label>("lChampionName").Text);
                Assert.Equal(1, app.get<ComboBox>("cbSet").SelectedIndex);
                Assert.Equal(new[] { "1002:1", "0000:0" }, grid(app));
            }
        }
    }
}
