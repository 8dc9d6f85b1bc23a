/*
 * Main window of the program. load() clears all data through unload(), reads items and then
 * champions through Loader into Global.data, and fills the two flow panels with each object's
 * prebuilt button. Global.data keeps a full list (items, champions) and a filtered, sorted view
 * (itemsgui, championsgui) that the search boxes, tri-state tag checkboxes and sort combos
 * rebuild. Clicking an entry fills the detail panels and makes that object Global.data.item or
 * Global.data.champion, which most handlers then read and write. Counters, custom tags and item
 * sets are saved through Loader as soon as they change. Some handlers are muted while the form
 * fills its own controls, through the "nosave" Tag on gbChampion, the null checks on the cbMode
 * and cbSet Tags, and the reset of both combos to -1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;


namespace LoLStudio2
{
    public partial class MAIN : Form, MsgReceiver
    {
        /// <summary>
        /// Static handle to the form, set in the constructor, so code outside this class can call
        /// its public methods such as dropItem, displayItem or add2Log.
        /// </summary>
        public static MAIN main;
        /// <summary>
        /// Static handle to the category context menu (cmsCategory). The category handlers further
        /// down find the block they act on through this menu's SourceControl.
        /// </summary>
        public static ContextMenuStrip cms;
        /// <summary>
        /// Built on the first Copy click and then reused. miMyself is retargeted to the current
        /// champion on each click, while miAnother keeps the champion list from that first click.
        /// </summary>
        public ToolStripMenuItem miMyself;
        public ToolStripMenuItem miAnother;

        public MAIN()
        {
            // Must run first: it creates cmsCategory and every other control that the lines below
            // and all handlers use.
            InitializeComponent();

            // Last constructed form wins; later code reaches the window through MAIN.main.
            main = this;
            cms = cmsCategory;
        }

        //-------------------------------------------------------------------//

        private void MAIN_Load(object sender, EventArgs e)
        {
            //prepare messenger
            Messenger.subscribe(this, MsgType.progress);
            // Both message types are handled in msgReceive: log lines go to the Log tab, progress
            // lines drive pbLoad and lLoad.
            Messenger.subscribe(this, MsgType.log);

            //create themes
            THEME.createThemes();

            //load settings and overwrite new settings file
            Global.loadSettings();
            // Saving straight after loading writes the loaded values back to the file.
            // loadSettings then copies Global.settings into the Settings tab controls and recolors
            // the form. Themes are created above, before this recoloring runs.
            Global.saveSettings(Global.settings);
            loadSettings();

            //taking care of the welcome text
            lWelcome.Text = Properties.Resources.welcome;

            //version in headline
            this.Text = "LoLStudio2 v" + Application.ProductVersion;
        }

        //-------------------------------------------------------------------//

        private void MAIN_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so with auto-startup on, the window is already on
            // screen while the progress bar moves.
            if (cbAutoStartup.Checked)
            {
                // Same path as the Start button: everything is unloaded and read again.
                load();
            }
        }

        //-------------------------------------------------------------------//

        private void bLoad_Click(object sender, EventArgs e)
        {
            // Start can be pressed any number of times; load() begins with unload(), so a second
            // press replaces the data instead of adding to it.
            load();
        }

        //-------------------------------------------------------------------//

        public void unload()
        {
            // The detail panels and the set grid show the old selection, so they are hidden until
            // displayItem or displayChampion fills them again.
            flpGrid.Visible = false;
            hSet.Visible = false;
            pChampion.Visible = false;
            pItem.Visible = false;

            // Removes the buttons from the panels without disposing them; they belong to the Item
            // and Champion objects being dropped here.
            flpChampion.Controls.Clear();
            flpItem.Controls.Clear();

            // Fresh lists are assigned rather than cleared, so any other holder of the old list
            // keeps its old content. The tag include lists are reset here, but the exclusion lists
            // (championtagsrem, itemtagsrem) are not touched.
            Global.data.items = new List<Item>();
            Global.data.itemsgui = new List<Item>();
            Global.data.itemtags = new List<string>();

            Global.data.champions = new List<Champion>();
            Global.data.championsgui = new List<Champion>();
            Global.data.championtags = new List<string>();

            // Empty objects instead of null, so handlers that read Global.data.item or
            // Global.data.champion before anything is selected still get an object.
            Global.data.item = new Item();
            Global.data.champion = new Champion();
        }

        //-------------------------------------------------------------------//

        public void add2Log(string message)
        {
            // The newest message goes on top with an HH:mm:ss stamp, and the box text always ends
            // with a line break.
            tLog.Text = DateTime.Now.ToString("HH:mm:ss") + " " + message + Environment.NewLine + tLog.Text;

            // Splitting text that ends with a line break yields one extra empty element. After the
            // first message, for example, l holds 2 elements.
            string[] l = tLog.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            // Cap: once the split gives more than 1000 elements, only the first l.Length - 100 are
            // kept. Because new lines are on top, the dropped tail is the oldest part. With 1001
            // elements, indices 0 to 900 are kept, so 901 lines are rewritten.
            if (l.Length > 1000)
            {
                tLog.Text = "";
                for (int i = 0; i < l.Length - 100; i++)
                {
                    tLog.Text += l[i] + Environment.NewLine;
                }
            }
        }

        //-------------------------------------------------------------------//

        public void add2Log(List<string> messages)
        {
            // Each line gets its own time stamp and is put on top. A list {a, b} therefore shows b
            // above a.
            foreach (string line in messages)
            {
                add2Log(line);
            }
        }

        //-------------------------------------------------------------------//

        private void cbStatistics_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old rows are removed first. RowStyles added below are not removed by this call.
            tlpStatistic.Controls.Clear();
            // The copy is sorted, not Global.data.champions, so the statistic view never reorders
            // the master list.
            List<Champion> ls = new List<Champion>();
            ls.AddRange(Global.data.champions);

            // Also guards ls[0] in every branch below, which would throw on an empty list.
            if (ls.Count < 1)
            {
                tlpStatistic.Controls.Add(Factory.createStatLabel("No champions loaded", 2, 0));
                return;
            }

            if (cbStatistics.SelectedIndex == 0)
            {
                // Negating CompareTo sorts descending, so ls[0] holds the largest value. With
                // played values 3, 40 and 10, the order becomes 40, 10, 3.
                ls.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.played.CompareTo(d2.custom.played); });

                // The scale value max is the top value of this statistic, for example played = 40.
                // A champion with 10 games then gets a bar a quarter as long.
                int max = ls[0].custom.played;
                foreach (Champion champion in ls)
                {
                    // Champions never played are left out. The same played > 0 test is used in
                    // every branch below, whatever the chosen statistic is.
                    if (champion.custom.played > 0)
                    {
                        // tlpStatistic has 3 columns, so these three cells (name, value, bar) fill
                        // exactly one row per champion.
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.displayName, 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.custom.played.ToString(), 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatBar(max, champion.custom.played, 2, 0));

                        // One absolute 20-pixel row for each champion shown.
                        tlpStatistic.RowStyles.Add(new RowStyle(SizeType.Absolute) { Height = 20f });
                    }
                }
            }

            // Index 1 ranks by liked. Rows still depend on played > 0, so a champion played but
            // never liked appears with 0 and an empty bar.
            if (cbStatistics.SelectedIndex == 1)
            {
                ls.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.liked.CompareTo(d2.custom.liked); });

                int max = ls[0].custom.liked;
                foreach (Champion champion in ls)
                {
                    if (champion.custom.played > 0)
                    {
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.displayName, 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.custom.liked.ToString(), 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatBar(max, champion.custom.liked, 2, 0));

                        tlpStatistic.RowStyles.Add(new RowStyle(SizeType.Absolute) { Height = 20f });
                    }
                }
            }

            // Index 2 ranks by won, with the same played > 0 rule for which rows appear.
            if (cbStatistics.SelectedIndex == 2)
            {
                ls.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.won.CompareTo(d2.custom.won); });

                int max = ls[0].custom.won;
                foreach (Champion champion in ls)
                {
                    if (champion.custom.played > 0)
                    {
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.displayName, 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.custom.won.ToString(), 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatBar(max, champion.custom.won, 2, 0));

                        tlpStatistic.RowStyles.Add(new RowStyle(SizeType.Absolute) { Height = 20f });
                    }
                }
            }

            // Index 3 ranks by custom.success and shows the value with a "%" suffix. The bar is
            // scaled to the top success value, not to 100.
            if (cbStatistics.SelectedIndex == 3)
            {
                ls.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.success.CompareTo(d2.custom.success); });

                int max = ls[0].custom.success;
                foreach (Champion champion in ls)
                {
                    if (champion.custom.played > 0)
                    {
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.displayName, 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.custom.success.ToString() + "%", 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatBar(max, champion.custom.success, 2, 0));

                        tlpStatistic.RowStyles.Add(new RowStyle(SizeType.Absolute) { Height = 20f });
                    }
                }
            }

            // Index 4 ranks by custom.fun, also shown with "%".
            if (cbStatistics.SelectedIndex == 4)
            {
                ls.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.fun.CompareTo(d2.custom.fun); });

                int max = ls[0].custom.fun;
                foreach (Champion champion in ls)
                {
                    if (champion.custom.played > 0)
                    {
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.displayName, 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.custom.fun.ToString() + "%", 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatBar(max, champion.custom.fun, 2, 0));

                        tlpStatistic.RowStyles.Add(new RowStyle(SizeType.Absolute) { Height = 20f });
                    }
                }
            }

            // Index 5 ranks by custom.love, shown as a plain number.
            if (cbStatistics.SelectedIndex == 5)
            {
                ls.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.love.CompareTo(d2.custom.love); });

                int max = ls[0].custom.love;
                foreach (Champion champion in ls)
                {
                    if (champion.custom.played > 0)
                    {
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.displayName, 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatLabel(champion.custom.love.ToString(), 2, 0));
                        tlpStatistic.Controls.Add(Factory.createStatBar(max, champion.custom.love, 2, 0));

                        tlpStatistic.RowStyles.Add(new RowStyle(SizeType.Absolute) { Height = 20f });
                    }
                }
            }
        }

        //-------------------------------------------------------------------//

        private void cbChampionSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // filterChampions does the sorting as well, so a sort change reruns the whole filter
            // from the full list.
            filterChampions();
        }

        //-------------------------------------------------------------------//

        private void cbItemSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same for items: filterItems refilters and then sorts by cbItemSort.
            filterItems();
        }

        //-------------------------------------------------------------------//

        private void bSaveSettings_Click(object sender, EventArgs e)
        {
            // Writes the controls to the settings file. If auto-load on option change is checked,
            // this also reloads all data.
            saveSettings();
        }

        //-------------------------------------------------------------------//

        private void tChampion_TextChanged(object sender, EventArgs e)
        {
            // Refilters on every keystroke; the match is a case-insensitive substring of the
            // display name.
            filterChampions();
        }

        //-------------------------------------------------------------------//

        private void tItem_TextChanged(object sender, EventArgs e)
        {
            // Same live filter for items, matching on the item name.
            filterItems();
        }

        //-------------------------------------------------------------------//

        private void bLoLPath_Click(object sender, EventArgs e)
        {
            // tPathLoL is read-only, so this dialog is the only way to change the path from the
            // form. The value is stored only when Save Settings is pressed.
            fbdFolder.Description = "Please select the League of Legends installation directory";
            fbdFolder.RootFolder = Environment.SpecialFolder.Desktop;

            // Cancel leaves the current path as it is.
            if (fbdFolder.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Only the text box changes here.
            tPathLoL.Text = fbdFolder.SelectedPath;
        }

        //-------------------------------------------------------------------//

        private void bProfile_Click(object sender, EventArgs e)
        {
            // The new instance is not kept here. The next line reads PROFILE.profile right after
            // construction, so this path relies on construction having set that static.
            if (PROFILE.profile == null)
            {
                new PROFILE();
            }

            // Shows whichever champion is current. After unload that is an empty Champion.
            PROFILE.profile.showProfile(Global.data.champion);
        }

        //-------------------------------------------------------------------//

        private void bCalculator_Click(object sender, EventArgs e)
        {
            // Same pattern as the profile window. The calculator is created once and then reused.
            if (CALCULATOR.calculator == null)
            {
                new CALCULATOR();
            }

            // The calculator gets the set grid itself, and calculate() below refreshes it after
            // every grid change.
            CALCULATOR.calculator.showCalculator(Global.data.champion, flpGrid);
        }

        //-------------------------------------------------------------------//

        private void cbAddOwned_CheckedChanged(object sender, EventArgs e)
        {
            // These four handlers also fire when syncCustomTags sets the boxes; changeCustomTag
            // ignores those calls through the "nosave" marker.
            changeCustomTag(Global.data.champion, cbAddOwned.Checked, "owned");
        }

        //-------------------------------------------------------------------//

        private void cbAddFavorite_CheckedChanged(object sender, EventArgs e)
        {
            changeCustomTag(Global.data.champion, cbAddFavorite.Checked, "favorite");
        }

        //-------------------------------------------------------------------//

        private void cbAddWish_CheckedChanged(object sender, EventArgs e)
        {
            changeCustomTag(Global.data.champion, cbAddWish.Checked, "wish");
        }

        //-------------------------------------------------------------------//

        private void cbAddSpecial_CheckedChanged(object sender, EventArgs e)
        {
            changeCustomTag(Global.data.champion, cbAddSpecial.Checked, "special");
        }

        //-------------------------------------------------------------------//

        private void load()
        {
            // Lets pending window messages be handled before the form is disabled for the
            // synchronous load.
            Application.DoEvents();

            // The whole form is disabled during loading, so no handler can read the half-filled
            // Global.data lists.
            Enabled = false;
            // Clears old data and panels, so a reload does not duplicate entries in itemsgui or
            // championsgui.
            unload();

            //prepare ITEMS
            Global.data.items = Loader.loadItems(Global.settings.pathData);
            // itemsgui is the list on screen, sorted by name here; Global.data.items keeps the
            // order Loader returned.
            Global.data.itemsgui.AddRange(Global.data.items);
            Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return d1.name.CompareTo(d2.name); });

            //prepare CHAMPIONS
            Global.data.champions = Loader.loadChampions(Global.settings.pathData, Global.data.items);
            Global.data.championsgui.AddRange(Global.data.champions);
            // Ordinal-culture string compare on displayName, ascending, matching sort index 0 in
            // filterChampions.
            Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return d1.displayName.CompareTo(d2.displayName); });

            //populate gui
            populateChampions();
            // Only adds the existing buttons; no filter or sort combo setting is applied until one
            // of them changes.
            populateItems();

            // Enabled again only when the load completes; if a loader call throws, the form stays
            // disabled.
            Enabled = true;

            //check for updates
            UPDATE.check();
        }

        //-------------------------------------------------------------------//

        public void msgReceive(Message message)
        {
            // For log messages, message[0] holds the text.
            if (message.type == MsgType.log)
            {
                add2Log(message.message[0].ToString());
            }

            // Progress messages carry the text in message[0] and a bool in message[1] that marks
            // the end of a run.
            if (message.type == MsgType.progress)
            {
                if (Global.settings.verbose)
                {
                    add2Log("DEBUG " + message.message[0].ToString());
                }

                // The bar moves in steps of 15 and wraps instead of tracking real progress: 0, 15,
                // 30, 45, 60, 75, 90, then 0 again, because 90 > 85. It therefore never goes past
                // 90.
                if (pbLoad.Value > 85)
                {
                    pbLoad.Value = 0;
                }
                else
                {
                    pbLoad.Value += 15;
                }

                lLoad.Text = message.message[0].ToString();

                // A true flag clears the bar and the status text.
                if ((bool)message.message[1])
                {
                    pbLoad.Value = 0;
                    lLoad.Text = "";
                }
            }

            // load() runs on the UI thread, so this pump is what lets the bar and log repaint
            // between messages.
            Application.DoEvents();
        }

        //-------------------------------------------------------------------//

        private void loadSettings()
        {
            // Each SelectedIndex must fit its combo: 0 to 4 for the two sizes and 0 to 2 for the
            // theme, or -1. Any other stored value throws.
            tPathLoL.Text = Global.settings.pathLoL;
            cbChampionSize.SelectedIndex = Global.settings.championSize;
            cbItemSize.SelectedIndex = Global.settings.itemSize;
            cbTheme.SelectedIndex = Global.settings.theme;
            cbAutoStartup.Checked = Global.settings.loadStartup;
            cbAutoOptions.Checked = Global.settings.loadOption;
            cbVerbose.Checked = Global.settings.verbose;

            // main is the same form as this, so the whole window is recolored with the current
            // theme.
            Global.theme.recolorAll(main);
        }

        //-------------------------------------------------------------------//

        private void saveSettings()
        {
            // A new Settings is filled only from the controls below. Any Settings field not set
            // here keeps whatever a new Settings starts with.
            Settings settings = new Settings();

            settings.pathLoL = tPathLoL.Text;
            settings.championSize = cbChampionSize.SelectedIndex;
            settings.itemSize = cbItemSize.SelectedIndex;
            settings.theme = cbTheme.SelectedIndex;
            settings.loadStartup = cbAutoStartup.Checked;
            settings.loadOption = cbAutoOptions.Checked;
            settings.verbose = cbVerbose.Checked;
            // Saving from this tab always turns off the path reminder.
            settings.remindPath = false;

            Global.saveSettings(settings);
            // Reapplies the saved values to the controls and recolors the form.
            loadSettings();

            if (cbAutoOptions.Checked)
            {
                // Switches to the Welcome tab first, so the user sees the progress bar during the
                // reload.
                tabMain.SelectedIndex = 0;
                load();
            }
        }

        //-------------------------------------------------------------------//

        public void displayItem(string number)
        {
            // The number is the item id kept in the clicked label's Tag. There is no null check on
            // the result.
            Item item = Global.getItemByID(number, null);
            // Becomes the current item before its panel is built.
            Global.data.item = item;

            // The header shows pricefull, while the center tile below shows price.
            lItemName.Text = item.name + "  ( " + item.pricefull + "G )";
            lItemText.Text = item.description;

            // tlpInto has 16 columns: 0 and 15 are 50% spacers and 1 to 14 autosize. Items go into
            // column index + 1, so they stay centered.
            tlpInto.Controls.Clear();
            foreach (Item into in item.itemsInto)
            {
                tlpInto.Controls.Add(Factory.createItemButton(into, 40, 40, false, 1, 0), item.itemsInto.IndexOf(into) + 1, 0);
                // The label under each upgrade shows the extra cost. An upgrade with pricefull
                // 1100 from an item with pricefull 400 shows 700.
                tlpInto.Controls.Add(Factory.createItemLabel((into.pricefull - item.pricefull).ToString(), 40, 20, 1, 0), item.itemsInto.IndexOf(into) + 1, 1);
            }

            tlpItem.Controls.Clear();
            // The item itself sits alone in column 1 of tlpItem, at 60 by 60, with its price in
            // the row below.
            tlpItem.Controls.Add(Factory.createItemButton(item, 60, 60, false, 1, 0), 1, 0);
            tlpItem.Controls.Add(Factory.createItemLabel(item.price.ToString(), 60, 20, 1, 0), 1, 1);

            tlpFrom.Controls.Clear();
            foreach (Item from in item.itemsFrom)
            {
                // Components use the same column scheme as the upgrades, each labeled with its own
                // full price.
                tlpFrom.Controls.Add(Factory.createItemButton(from, 40, 40, false, 1, 0), item.itemsFrom.IndexOf(from) + 1, 0);
                tlpFrom.Controls.Add(Factory.createItemLabel(from.pricefull.ToString(), 40, 20, 1, 0), item.itemsFrom.IndexOf(from) + 1, 1);
            }

            // The panel stays hidden until the first item has been shown.
            pItem.Visible = true;
        }

        //-------------------------------------------------------------------//

        public void displayChampion(string id)
        {
            // Looked up by the id from the clicked button. Assigning it globally here matters, as
            // the comment below explains.
            Champion champion = Global.getChampionByID(id, null);
            Global.data.champion = champion;

            // The portrait is resized to the 80 by 80 icon label.
            lChampionIcon.Image = Helper.resizeImage(champion.iconImage, lChampionIcon.Width, lChampionIcon.Height);

            lChampionName.Text = champion.displayName;
            lChampionTitle.Text = champion.title;
            // The label shows the comma-joined tag string, including any custom tags appended by
            // changeCustomTag.
            lChampionTags.Text = champion.tags;

            // Setting these values fires their ValueChanged handlers, which save the custom data
            // of Global.data.champion. That is why the champion is assigned before these lines.
            // liked and won are read first, because setting played may clamp the previous
            // champion's liked and won into this champion before its own are set back.
            int liked = champion.custom.liked, won = champion.custom.won;
            nudPlayed.Value = champion.custom.played;
            nudLiked.Value = liked;
            nudWon.Value = won;

            // Sets the four custom-tag boxes with saving muted, so showing a champion does not
            // rewrite its custom file.
            syncCustomTags(champion);

            //set info
            displayRec(champion);

            // The champion panel, its help icon and the set grid appear together the first time a
            // champion is shown.
            pChampion.Visible = true;
            hSet.Visible = true;
            flpGrid.Visible = true;
        }

        //-------------------------------------------------------------------//

        private void populateChampions()
        {
            // Rebuilt from championsgui in its current order, so the panel always mirrors the
            // filtered, sorted view.
            flpChampion.Controls.Clear();

            foreach (Champion c in Global.data.championsgui)
            {
                // Each champion owns one button; Clear above does not dispose it, so the same
                // button is added back after every filter pass.
                flpChampion.Controls.Add(c.button);
            }
        }

        //-------------------------------------------------------------------//

        private void populateItems()
        {
            // Same rebuild for items from itemsgui.
            flpItem.Controls.Clear();

            foreach (Item i in Global.data.itemsgui)
            {
                flpItem.Controls.Add(i.button);
            }
        }

        //-------------------------------------------------------------------//

        public void showItemPopup(Label label)
        {
            // Only one tooltip is active at a time, and the previous label loses its tooltip.
            tt.RemoveAll();

            // The label's Tag holds the item id.
            Item item = Global.getItemByID(label.Tag.ToString(), null);

            //prepare title
            tt.ToolTipTitle = item.name + " (" + item.pricefull + "G)";

            //wrap description text
            string[] words = item.description.Split(' ');
            string line = "";
            string text = "";
            // A word is added first and the length checked afterwards, so a line is cut right
            // after the word that takes it past 50 characters. At 45 characters plus "damage", the
            // line reaches 51 and is emitted.
            foreach (string word in words)
            {
                line += word;
                if (line.Length > 50)
                {
                    text += line + "\n";
                    line = "";
                }
                else
                {
                    line += " ";
                }
            }
            // The last, shorter line keeps its trailing space.
            text += line;

            tt.SetToolTip(label, text);
        }

        //-------------------------------------------------------------------//

        public void showChampionPopup(Label label)
        {
            tt.RemoveAll();

            // The Tag holds the champion id; the tooltip lists the three custom counters.
            Champion champ = Global.getChampionByID(label.Tag.ToString(), null);

            tt.ToolTipTitle = champ.displayName + " (" + champ.title + ")";

            string text = "played: " + champ.custom.played + "  liked: " + champ.custom.liked + "  won: " + champ.custom.won;

            tt.SetToolTip(label, text);
        }

        //-------------------------------------------------------------------//

        private void changeCustomTag(Champion champion, bool add, String tag)
        {
            // syncCustomTags puts "nosave" here while it fills the boxes, so those programmatic
            // changes are not saved back.
            if (gbChampion.Tag.ToString() == "nosave")
            {
                return;
            }

            // The list and the comma-joined tags string are changed together, because
            // filterChampions matches against the string. For example, "mage,support,favorite"
            // becomes "mage,support".
            if (champion.custom.tags.Contains(tag) && !add)
            {
                champion.custom.tags.Remove(tag);
                champion.tags = champion.tags.Replace("," + tag, string.Empty);
            }

            // Only adds when the tag is missing, so checking a box twice cannot duplicate the tag.
            if (!champion.custom.tags.Contains(tag) && add)
            {
                champion.custom.tags.Add(tag);
                champion.tags = champion.tags + "," + tag;
            }

            // Writes the custom data on every handled change, including when neither branch
            // changed anything.
            Loader.saveCustom(champion);
        }

        //-------------------------------------------------------------------//

        private void syncCustomTags(Champion champion)
        {
            // Marker read by changeCustomTag; it must be set before the first Checked assignment
            // below.
            gbChampion.Tag = "nosave";

            if (champion.custom.tags.Contains("favorite"))
            {
                cbAddFavorite.Checked = true;
            }
            else
            {
                cbAddFavorite.Checked = false;
            }

            if (champion.custom.tags.Contains("wish"))
            {
                cbAddWish.Checked = true;
            }
            else
            {
                cbAddWish.Checked = false;
            }

            if (champion.custom.tags.Contains("owned"))
            {
                cbAddOwned.Checked = true;
            }
            else
            {
                cbAddOwned.Checked = false;
            }

            if (champion.custom.tags.Contains("special"))
            {
                cbAddSpecial.Checked = true;
            }
            else
            {
                cbAddSpecial.Checked = false;
            }

            // Cleared at the end, so later user clicks save again.
            gbChampion.Tag = "";
        }

        //-------------------------------------------------------------------//

        private void filterAdd(CheckBox cb, bool champion, string tag)
        {
            // Maps the tri-state box onto two lists: Checked means the tag is required
            // (championtags), Indeterminate means the tag excludes (championtagsrem), and
            // Unchecked is in neither. Remove on a missing entry does nothing.
            if (champion)
            {
                if (cb.CheckState == CheckState.Checked)
                {
                    Global.data.championtags.Add(tag);
                    Global.data.championtagsrem.Remove(tag);
                }
                else if (cb.CheckState == CheckState.Indeterminate)
                {
                    Global.data.championtags.Remove(tag);
                    Global.data.championtagsrem.Add(tag);
                }
                else if (cb.CheckState == CheckState.Unchecked)
                {
                    Global.data.championtags.Remove(tag);
                    Global.data.championtagsrem.Remove(tag);
                }

                // Every state change reruns the filter, so the list updates at once.
                filterChampions();
            }
            else
            {
                // Same scheme for items, with itemtags as required categories and itemtagsrem as
                // excluded ones.
                if (cb.CheckState == CheckState.Checked)
                {
                    Global.data.itemtags.Add(tag);
                    Global.data.itemtagsrem.Remove(tag);
                }
                else if (cb.CheckState == CheckState.Indeterminate)
                {
                    Global.data.itemtags.Remove(tag);
                    Global.data.itemtagsrem.Add(tag);
                }
                else if (cb.CheckState == CheckState.Unchecked)
                {
                    Global.data.itemtags.Remove(tag);
                    Global.data.itemtagsrem.Remove(tag);
                }

                filterItems();
            }
        }

        //-------------------------------------------------------------------//

        private void filterChampions()
        {
            // Stage one rebuilds the view from the full list by name. An empty search box matches
            // every champion.
            Global.data.championsgui.Clear();

            //apply name search
            foreach (Champion champ in Global.data.champions)
            {
                if (champ.displayName.ToLower().Contains(tChampion.Text.ToLower()))
                {
                    Global.data.championsgui.Add(champ);
                }
            }

            // The removals go to a copy, because championsgui is being enumerated in the loop.
            List<Champion> rs = new List<Champion>();
            rs.AddRange(Global.data.championsgui);
            foreach (Champion champion in Global.data.championsgui)
            {
                //remove champs which do not match at all filters
                foreach (string tag in Global.data.championtags)
                {
                    // A substring test on the tags string, so a tag matches wherever its text
                    // appears in it.
                    if (!champion.tags.Contains(tag))
                    {
                        // One missing required tag is enough; break stops further checks, so the
                        // champion is removed only once.
                        rs.Remove(champion);
                        break;
                    }
                }

                //remove champs which do match at all removal filters
                foreach (string remtag in Global.data.championtagsrem)
                {
                    if (champion.tags.Contains(remtag))
                    {
                        // One matching excluded tag removes the champion.
                        rs.Remove(champion);
                        break;
                    }
                }
            }

            // The filtered list replaces the view before sorting.
            Global.data.championsgui = rs;

            // Index 0 sorts ascending by name. All other indexes sort descending by negating
            // CompareTo. With nothing selected (-1), no sort runs and the order follows
            // Global.data.champions.
            if (cbChampionSort.SelectedIndex == 0)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return d1.displayName.CompareTo(d2.displayName); });
            }
            else if (cbChampionSort.SelectedIndex == 1)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.ratingDifficulty.CompareTo(d2.ratingDifficulty); });
            }
            else if (cbChampionSort.SelectedIndex == 2)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.ratingAttack.CompareTo(d2.ratingAttack); });
            }
            else if (cbChampionSort.SelectedIndex == 3)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.ratingMagic.CompareTo(d2.ratingMagic); });
            }
            else if (cbChampionSort.SelectedIndex == 4)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.ratingDefense.CompareTo(d2.ratingDefense); });
            }
            else if (cbChampionSort.SelectedIndex == 5)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.played.CompareTo(d2.custom.played); });
            }
            else if (cbChampionSort.SelectedIndex == 6)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.liked.CompareTo(d2.custom.liked); });
            }
            else if (cbChampionSort.SelectedIndex == 7)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.won.CompareTo(d2.custom.won); });
            }
            else if (cbChampionSort.SelectedIndex == 8)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.success.CompareTo(d2.custom.success); });
            }
            else if (cbChampionSort.SelectedIndex == 9)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.fun.CompareTo(d2.custom.fun); });
            }
            else if (cbChampionSort.SelectedIndex == 10)
            {
                Global.data.championsgui.Sort(delegate(Champion d1, Champion d2) { return -d1.custom.love.CompareTo(d2.custom.love); });
            }

            populateChampions();
        }

        //-------------------------------------------------------------------//

        private void filterItems()
        {
            // Same three stages as for champions: name search, category include and exclude, then
            // sort.
            Global.data.itemsgui.Clear();

            //apply name search
            foreach (Item i in Global.data.items)
            {
                if (i.name.ToLower().Contains(tItem.Text.ToLower()))
                {
                    Global.data.itemsgui.Add(i);
                }
            }

            List<Item> rs = new List<Item>();
            rs.AddRange(Global.data.itemsgui);
            foreach (Item item in Global.data.itemsgui)
            {
                //remove items which do not match at all filters
                foreach (string tag in Global.data.itemtags)
                {
                    // Unlike champions, categories are matched by exact name, so "mana" does not
                    // match "mana_regen".
                    if (item.categories.Find(t => t.name == tag) == null)
                    {
                        rs.Remove(item);
                        break;
                    }
                }

                //remove items which do match at all removal filters
                foreach (string remtag in Global.data.itemtagsrem)
                {
                    if (item.categories.Find(t => t.name == remtag) != null)
                    {
                        rs.Remove(item);
                        break;
                    }
                }
            }

            Global.data.itemsgui = rs;

            // Index 0 is by name ascending; 1 to 8 are descending by gold and then by the flat
            // stat mods, in the combo's order.
            if (cbItemSort.SelectedIndex == 0)
            {
                Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return d1.name.CompareTo(d2.name); });
            }
            else if (cbItemSort.SelectedIndex == 1)
            {
                Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return -d1.pricefull.CompareTo(d2.pricefull); });
            }
            else if (cbItemSort.SelectedIndex == 2)
            {
                Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return -d1.flatHPPoolMod.CompareTo(d2.flatHPPoolMod); });
            }
            else if (cbItemSort.SelectedIndex == 3)
            {
                Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return -d1.flatMPPoolMod.CompareTo(d2.flatMPPoolMod); });
            }
            else if (cbItemSort.SelectedIndex == 4)
            {
                Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return -d1.flatAttackDamageMod.CompareTo(d2.flatAttackDamageMod); });
            }
            else if (cbItemSort.SelectedIndex == 5)
            {
                Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return -d1.flatAttackSpeedMod.CompareTo(d2.flatAttackSpeedMod); });
            }
            else if (cbItemSort.SelectedIndex == 6)
            {
                Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return -d1.flatAbilityPowerMod.CompareTo(d2.flatAbilityPowerMod); });
            }
            else if (cbItemSort.SelectedIndex == 7)
            {
                Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return -d1.flatArmorMod.CompareTo(d2.flatArmorMod); });
            }
            else if (cbItemSort.SelectedIndex == 8)
            {
                Global.data.itemsgui.Sort(delegate(Item d1, Item d2) { return -d1.flatMagicResistMod.CompareTo(d2.flatMagicResistMod); });
            }

            populateItems();
        }

        //-------------------------------------------------------------------//

        public void focusChampion(object sender, EventArgs e)
        {
            // Gives the panel focus when the mouse enters it, so mouse-wheel input scrolls the
            // list under the pointer.
            flpChampion.Focus();
        }

        //-------------------------------------------------------------------//

        public void focusItem(object sender, EventArgs e)
        {
            flpItem.Focus();
        }

        //-------------------------------------------------------------------//

        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The change only runs while the combo's Tag is null, so setting the Tag mutes this
            // handler.
            if (cbMode.Tag == null)
            {
                changeMode();
            }
        }

        //-------------------------------------------------------------------//

        private void cbSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same Tag-based guard for the set combo.
            if (cbSet.Tag == null)
            {
                changeSet();
            }
        }

        //-------------------------------------------------------------------//

        private void bSaveSet_Click(object sender, EventArgs e)
        {

            // Saves the grid into the slot chosen by the two combos. Mode 0 means disabled, mode 1
            // means one set for all maps (set.any), and mode 2 picks one of seven sets by cbSet
            // index.
            Champion champ = Global.data.champion;
            Set set = champ.set;

            int currentSet = cbSet.SelectedIndex;
            int currentMode = cbMode.SelectedIndex;
            Recommended rec = null;
            // Deploy is assumed on and only switched off for mode 0.
            set.deploy = true;

            if (currentMode == 0)
            {
                //disabled
                set.deploy = false;
            }
            else if (currentMode == 1)
            {
                //any
                rec = set.any;
                // Only the four map sets and the any set store a deploy flag. Custom sets 4 to 6
                // never change one.
                set.anydeploy = cbDeploy.Checked;
            }
            else if (currentSet == 0)
            {
                //aram
                rec = set.aram;
                set.aramdeploy = cbDeploy.Checked;
            }
            else if (currentSet == 1)
            {
                //classic
                rec = set.classic;
                set.classicdeploy = cbDeploy.Checked;
            }
            else if (currentSet == 2)
            {
                //dominion
                rec = set.dominion;
                set.dominiondeploy = cbDeploy.Checked;
            }
            else if (currentSet == 3)
            {
                //twisted
                rec = set.twisted;
                set.twisteddeploy = cbDeploy.Checked;
            }
            else if (currentSet == 4)
            {
                //custom1
                rec = set.custom1;
            }
            else if (currentSet == 5)
            {
                //custom2
                rec = set.custom2;
            }
            else if (currentSet == 6)
            {
                //custom3
                rec = set.custom3;
            }

            //preventing fuckups if user switches to other mode
            if (currentMode > 1)
            {
                // In individual mode the any set's deploy flag is cleared, so it is not deployed
                // next to the per-map sets.
                set.anydeploy = false;
            }

            // The mode is always stored. The set index is stored only in mode 2, so mode 1 keeps
            // the earlier per-map choice.
            set.mode = cbMode.SelectedIndex;

            if (currentMode == 2)
            {
                set.set = cbSet.SelectedIndex;
            }

            //save recommended to champ and write file
            if (rec != null)
            {
                // rec stays null for mode 0, or for mode 2 with no set selected; then the grid is
                // not read, but the champion is still saved below.
                rec.save(flpGrid);
            }

            string result = "";
            string deployResult = "";

            // Both calls run whatever the Deploy box shows. The deploy result is only reported
            // when the box is checked.
            if (Loader.saveSet(Global.data.champion))
            {
                result = "Save: successfull\n";
            }
            else
            {
                result = "Save: failed\n";
            }

            if (Loader.syncSet(Global.data.champion))
            {
                deployResult = "Deploy: successfull";
            }
            else
            {
                deployResult = "Deploy: failed";
            }

            if (cbDeploy.Checked)
            {
                result += deployResult;
            }

            tt.ToolTipTitle = "Result";
            // The result appears as a tooltip on the Save button. killTT, on MouseLeave, removes
            // it again.
            tt.SetToolTip(bSaveSet, result);
        }

        //-------------------------------------------------------------------//

        private void bCopySet_Click(object sender, EventArgs e)
        {
            // The menu is built once. Champions loaded by a later reload do not appear in it.
            if (miMyself == null)
            {
                miMyself = new ToolStripMenuItem();
                miMyself.Click += new System.EventHandler(copySet);

                miAnother = new ToolStripMenuItem("Copy to another champion");
                foreach (Champion champ in Global.data.champions)
                {
                    ToolStripMenuItem mi = new ToolStripMenuItem(champ.displayName);
                    // Each entry's Tag holds the target champion id, which copySet reads.
                    mi.Tag = champ.id;
                    mi.Click += new System.EventHandler(copySet);
                    miAnother.DropDownItems.Add(mi);
                }

                cmsChampion.Items.Add(miMyself);
                cmsChampion.Items.Add(miAnother);
            }

            // The "copy to myself" entry is retargeted on every click to the champion currently
            // shown.
            miMyself.Text = "Copy to " + Global.data.champion.displayName;
            miMyself.Tag = Global.data.champion.id;

            // Opens the slot menu. Each slot entry sets cmsChampion.Tag and then opens the
            // champion menu.
            cmsCopy.Show(bCopySet, 0, 0);
        }

        //-------------------------------------------------------------------//

        private void cbDeploy_CheckedChanged(object sender, EventArgs e)
        {

        }

        //-------------------------------------------------------------------//

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = sender as ToolStripMenuItem;
            if (mi != null)
            {
                ContextMenuStrip cms = mi.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    // The control the menu was opened on. Its parent is a category block, and the
                    // block's parent is the grid holding all blocks.
                    Control c = cms.SourceControl;

                    // A new block gets a category header and one empty element, so there is a drop
                    // target in it straight away.
                    FlowLayoutPanel block = Factory.createGridBlock("enter a new name here ...");

                    block.Controls.Add(Factory.createGridBlockCategory("enter a new name here ..."));
                    block.Controls.Add(Factory.createGridElement(null,0));

                    // Added at the end of the grid, after the existing blocks.
                    c.Parent.Parent.Controls.Add(block);
                }
            }
        }

        //-------------------------------------------------------------------//

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = sender as ToolStripMenuItem;
            if (mi != null)
            {
                ContextMenuStrip cms = mi.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    Control c = cms.SourceControl;

                    // At least one block always remains in the grid.
                    if (c.Parent.Parent.Controls.Count < 2)
                    {
                        return;
                    }

                    // Removes the whole block that holds the clicked control.
                    c.Parent.Parent.Controls.Remove(c.Parent);
                }
            }
        }

        //-------------------------------------------------------------------//

        private void upToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = sender as ToolStripMenuItem;
            if (mi != null)
            {
                ContextMenuStrip cms = mi.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    Control c = cms.SourceControl;

                    // The block's place among its siblings is also its place in the flow layout.
                    int i = c.Parent.Parent.Controls.IndexOf(c.Parent);

                    // The first block cannot move further up.
                    if (i < 1)
                    {
                        return;
                    }

                    // Swaps places with the block before it.
                    c.Parent.Parent.Controls.SetChildIndex(c.Parent, i - 1);
                }
            }
        }

        //-------------------------------------------------------------------//

        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = sender as ToolStripMenuItem;
            if (mi != null)
            {
                ContextMenuStrip cms = mi.Owner as ContextMenuStrip;
                if (cms != null)
                {
                    Control c = cms.SourceControl;

                    int i = c.Parent.Parent.Controls.IndexOf(c.Parent);

                    // The last block cannot move further down.
                    if (i + 1 == c.Parent.Parent.Controls.Count)
                    {
                        return;
                    }

                    c.Parent.Parent.Controls.SetChildIndex(c.Parent, i + 1);
                }
            }
        }

        //-------------------------------------------------------------------//

        private void killTT(object sender, EventArgs e)
        {
            // Clears every tooltip of the form; wired to the Save button's MouseLeave to drop the
            // save result.
            tt.RemoveAll();
        }

        //-------------------------------------------------------------------//

        private void displayRec(Champion champion)
        {
            // Loader.syncSet runs for this champion before its stored mode is read.
            Loader.syncSet(champion);

            // Both combos are reset to -1 first, so setting the mode always fires
            // SelectedIndexChanged, even when the new champion has the same mode as the previous
            // one. Without this, going from one mode-2 champion to another would keep the old
            // grid.
            cbMode.SelectedIndex = -1;
            cbSet.SelectedIndex = -1;
            cbMode.SelectedIndex = champion.set.mode;
        }

        //-------------------------------------------------------------------//

        private void changeMode()
        {
            // -1 comes from the reset in displayRec and from mode 0 clearing; nothing is done for
            // it.
            if (cbMode.SelectedIndex == -1)
            {
                return;
            }

            // Any active mode makes the grid, Deploy and Copy usable.
            if (cbMode.SelectedIndex > 0)
            {
                flpGrid.Enabled = true;
                cbDeploy.Enabled = true;
                bCopySet.Enabled = true;
            }

            if (cbMode.SelectedIndex == 0)
            {
                // Disabled mode empties and locks the grid. cbSet goes to -1, and changeSet
                // returns early for that because the mode is below 1.
                flpGrid.Controls.Clear();
                flpGrid.Enabled = false;

                cbDeploy.Enabled = false;
                bCopySet.Enabled = false;

                cbSet.Enabled = false;
                cbSet.SelectedIndex = -1;

                cbDeploy.Checked = false;
                
            }

            if (cbMode.SelectedIndex == 1)
            {
                cbSet.Enabled = false;

                // Setting -1 again would raise no event, so changeSet is called directly.
                // Otherwise the reset to -1 raises cbSet's event, which calls changeSet, and with
                // mode 1 that builds the any set.
                if (cbSet.SelectedIndex == -1)
                {
                    changeSet();
                }
                else
                {
                    cbSet.SelectedIndex = -1;
                }
            }

            if (cbMode.SelectedIndex == 2)
            {
                cbSet.Enabled = true;
                // Selecting the stored set index raises cbSet's event, which builds that set
                // through changeSet.
                cbSet.SelectedIndex = Global.data.champion.set.set;
            }
        }

        //-------------------------------------------------------------------//

        private void changeSet()
        {
            // Returns only when no set is chosen and the mode is not 1 or 2.
            if (cbSet.SelectedIndex == -1 && cbMode.SelectedIndex < 1)
            {
                return;
            }

            Champion champion = Global.data.champion;
            // Deploy is enabled by default and turned off again below for the custom slots.
            cbDeploy.Enabled = true;

            // In mode 1, cbSet is -1, so none of the per-set branches below run.
            if (cbMode.SelectedIndex == 1)
            {
                champion.set.any.create(flpGrid,Global.data.items);
                cbDeploy.Checked = champion.set.anydeploy;
            }

            // create fills flpGrid from the chosen set, and Deploy mirrors that set's stored flag.
            if (cbSet.SelectedIndex == 0)
            {
                champion.set.aram.create(flpGrid, Global.data.items);
                cbDeploy.Checked = champion.set.aramdeploy;
            }

            if (cbSet.SelectedIndex == 1)
            {
                champion.set.classic.create(flpGrid, Global.data.items);
                cbDeploy.Checked = champion.set.classicdeploy;
            }

            if (cbSet.SelectedIndex == 2)
            {
                champion.set.dominion.create(flpGrid, Global.data.items);
                cbDeploy.Checked = champion.set.dominiondeploy;
            }

            if (cbSet.SelectedIndex == 3)
            {
                champion.set.twisted.create(flpGrid, Global.data.items);
                cbDeploy.Checked = champion.set.twisteddeploy;
            }
            if (cbSet.SelectedIndex == 4)
            {
                champion.set.custom1.create(flpGrid, Global.data.items);
                // Custom sets have no deploy flag, so Deploy is forced off and locked for them.
                cbDeploy.Checked = false;
                cbDeploy.Enabled = false;
            }
            if (cbSet.SelectedIndex == 5)
            {
                champion.set.custom2.create(flpGrid, Global.data.items);
                cbDeploy.Checked = false;
                cbDeploy.Enabled = false;
            }
            if (cbSet.SelectedIndex == 6)
            {
                champion.set.custom3.create(flpGrid, Global.data.items);
                cbDeploy.Checked = false;
                cbDeploy.Enabled = false;
            }

            // Refreshes the calculator, if open, for the grid just built.
            calculate();
        }

        //-------------------------------------------------------------------//

        public void dropItem(Label source, Label target)
        {
            // Dropping a source whose Tag is "0000" removes the target element from its block
            // instead of copying.
            if (source.Tag.ToString() == "0000")
            {
                target.Parent.Controls.Remove(target);
                calculate();
                return;
            }

            // A target Tagged "0000" is an empty slot. Its number label goes up by one (0 to 1),
            // and a new empty element is appended to the same block.
            if (target.Tag.ToString() == "0000")
            {
                target.Controls[0].Text = (int.Parse(target.Controls[0].Text) + 1).ToString();
                target.Parent.Controls.Add(Factory.createGridElement(null,0));
            }

            // The target's old state is kept for the swap below.
            Image targetImage = target.Image;
            String targetId = target.Tag.ToString();
            String targetCount = target.Controls[0].Text;
            String targetText = target.Text;

            // The source image is scaled to the target's current image size, so the target needs
            // an image already.
            target.Image = Helper.resizeImage(source.Image, target.Image.Width, target.Image.Height);

            target.Tag = source.Tag;

            // Text is copied only when longer than one character; otherwise the target's text is
            // cleared.
            if (source.Text.Length > 1)
            {
                target.Text = source.Text;
                target.ForeColor = source.ForeColor;
            }
            else
            {
                target.Text = string.Empty;
            }

            // Inside one block, dropping on a filled slot swaps the two. From the item list, from
            // another block, or into an empty slot, the source stays as it was, so the drop is a
            // copy.
            if (source.Parent == target.Parent && targetId != "0000")
            {
                source.Image = Helper.resizeImage(targetImage, source.Image.Width, source.Image.Height);
                source.Tag = targetId;
                source.Controls[0].Text = targetCount;
                source.Text = targetText;
            }

            calculate();
        }

        //-------------------------------------------------------------------//

        public void calculate()
        {
            // Nothing to refresh until the calculator window has been opened once.
            if (CALCULATOR.calculator != null)
            {
                CALCULATOR.calculator.calculate();
            }
        }

        //-------------------------------------------------------------------//

        private void cbAS_CheckedChanged(object sender, EventArgs e)
        {
            // Each item box maps to one category name used in item.categories, compared exactly in
            // filterItems.
            filterAdd((CheckBox)sender, false, "attack_speed");
        }

        //-------------------------------------------------------------------//

        private void cbDamage_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "damage");
        }

        //-------------------------------------------------------------------//

        private void cbLifeSteal_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "life_steal");
        }

        //-------------------------------------------------------------------//

        private void cbCrit_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "critical_strike");
        }

        //-------------------------------------------------------------------//

        private void cbMana_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "mana");
        }

        //-------------------------------------------------------------------//

        private void cbCooldown_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "cooldown_reduction");
        }

        //-------------------------------------------------------------------//

        private void cbManaReg_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "mana_regen");
        }

        //-------------------------------------------------------------------//

        private void cbAbility_CheckedChanged(object sender, EventArgs e)
        {
            // Ability Power filters on the "spell_damage" category.
            filterAdd((CheckBox)sender, false, "spell_damage");
        }

        //-------------------------------------------------------------------//

        private void cbArmor_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "armor");
        }

        //-------------------------------------------------------------------//

        private void cbHealth_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "health");
        }

        //-------------------------------------------------------------------//

        private void cbHealthRegen_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "health_regen");
        }

        //-------------------------------------------------------------------//

        private void cbMagicRes_CheckedChanged(object sender, EventArgs e)
        {
            // Magic Resist filters on the "spell_block" category.
            filterAdd((CheckBox)sender, false, "spell_block");
        }

        //-------------------------------------------------------------------//

        private void cbMove_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "movement");
        }

        //-------------------------------------------------------------------//

        private void cbConsume_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, false, "consumable");
        }

        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//

        private void cbAssassin_CheckedChanged(object sender, EventArgs e)
        {
            // Each role box maps to a text searched as a substring in champion.tags.
            filterAdd((CheckBox)sender, true, "assassin");
        }

        //-------------------------------------------------------------------//

        private void cbFighter_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "fighter");
        }

        //-------------------------------------------------------------------//

        private void cbMage_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "mage");
        }

        //-------------------------------------------------------------------//

        private void cbSupport_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "support");
        }

        //-------------------------------------------------------------------//

        private void cbTank_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "tank");
        }

        //-------------------------------------------------------------------//

        private void cbEasy_CheckedChanged(object sender, EventArgs e)
        {
            // The Easy box filters on "recommended".
            filterAdd((CheckBox)sender, true, "recommended");
        }

        //-------------------------------------------------------------------//

        private void cbCarry_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "carry");
        }

        //-------------------------------------------------------------------//

        private void cbStealth_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "stealth");
        }

        //-------------------------------------------------------------------//

        private void cbJungler_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "jungler");
        }

        //-------------------------------------------------------------------//

        private void cbMelee_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "melee");
        }

        //-------------------------------------------------------------------//

        private void cbPusher_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "pusher");
        }

        //-------------------------------------------------------------------//

        private void cbRanged_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "ranged");
        }

        //-------------------------------------------------------------------//

        private void cbOwned_CheckedChanged(object sender, EventArgs e)
        {
            // Owned, Favorite, Wish and Special match the custom tags that changeCustomTag appends
            // to champion.tags.
            filterAdd((CheckBox)sender, true, "owned");
        }

        //-------------------------------------------------------------------//

        private void cbFavorite_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "favorite");
        }

        //-------------------------------------------------------------------//

        private void cbWish_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "wish");
        }

        //-------------------------------------------------------------------//

        private void cbSpecial_CheckedChanged(object sender, EventArgs e)
        {
            filterAdd((CheckBox)sender, true, "special");
        }

        //-------------------------------------------------------------------//

        private void checkbox_filter_rmb(object sender, MouseEventArgs e)
        {
            // Right-click toggles exclusion. Indeterminate goes back to Unchecked; Checked or
            // Unchecked becomes Indeterminate. The new state raises CheckStateChanged, so
            // filterAdd updates the lists. For example, a checked Mage box that is right-clicked
            // leaves the required list and joins the excluded list.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            CheckBox cb = (CheckBox)sender;

            if (cb.CheckState == CheckState.Indeterminate)
            {
                cb.CheckState = CheckState.Unchecked;
            }
            else
            {
                cb.CheckState = CheckState.Indeterminate;
            }
        }

        //-------------------------------------------------------------------//

        private void copySet(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;
            // The menu entry's Tag holds the target champion id; cmsChampion.Tag holds the slot, 0
            // to 7.
            string id = mi.Tag.ToString();
            int tag;

            Champion ch = Global.getChampionByID(id, null);

            // Unknown ids stop here; the shown grid is not copied anywhere.
            if (ch == null)
            {
                return;
            }

            // The slot must parse as an int; it is set by the copyTo handlers below.
            if (!int.TryParse(cmsChampion.Tag.ToString(), out tag))
            {
                return;
            }

            // Slot 0 copies the grid into the target's any set and sets mode 1. Slots 1 to 7 copy
            // into one set with mode 2 and set index slot - 1; slot 3, for example, gives set 2.
            // Each case then shows the target champion, which rebuilds the grid from the copied
            // set.
            switch (tag)
            {
                case 0:
                    ch.set.any.save(flpGrid);
                    ch.set.mode = 1;
                    displayChampion(id);
                    break;
                case 1:
                    ch.set.aram.save(flpGrid);
                    ch.set.mode = 2;
                    ch.set.set = 0;
                    displayChampion(id);
                    break;
                case 2:
                    ch.set.classic.save(flpGrid);
                    ch.set.mode = 2;
                    ch.set.set = 1;
                    displayChampion(id);
                    break;
                case 3:
                    ch.set.dominion.save(flpGrid);
                    ch.set.mode = 2;
                    ch.set.set = 2;
                    displayChampion(id);
                    break;
                case 4:
                    ch.set.twisted.save(flpGrid);
                    ch.set.mode = 2;
                    ch.set.set = 3;
                    displayChampion(id);
                    break;
                case 5:
                    ch.set.custom1.save(flpGrid);
                    ch.set.mode = 2;
                    ch.set.set = 4;
                    displayChampion(id);
                    break;
                case 6:
                    ch.set.custom2.save(flpGrid);
                    ch.set.mode = 2;
                    ch.set.set = 5;
                    displayChampion(id);
                    break;
                case 7:
                    ch.set.custom3.save(flpGrid);
                    ch.set.mode = 2;
                    ch.set.set = 6;
                    displayChampion(id);
                    break;
            }
        }

        //-------------------------------------------------------------------//

        private void copyToAnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Remembers the chosen slot, then opens the champion list at the copy menu.
            cmsChampion.Tag = 0;
            cmsChampion.Show(cmsCopy,0,0);
        }

        //-------------------------------------------------------------------//

        private void copyToProvingGroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmsChampion.Tag = 1;
            cmsChampion.Show(cmsCopy, 0, 0);
        }

        //-------------------------------------------------------------------//

        private void copyToSummonersRiftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmsChampion.Tag = 2;
            cmsChampion.Show(cmsCopy, 0, 0);
        }

        //-------------------------------------------------------------------//

        private void copyToCrystalScarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmsChampion.Tag = 3;
            cmsChampion.Show(cmsCopy, 0, 0);
        }

        //-------------------------------------------------------------------//

        private void copyToTwistedTreelineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmsChampion.Tag = 4;
            cmsChampion.Show(cmsCopy, 0, 0);
        }

        //-------------------------------------------------------------------//

        private void copyToCustom1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmsChampion.Tag = 5;
            cmsChampion.Show(cmsCopy, 0, 0);
        }

        //-------------------------------------------------------------------//

        private void copyToCustom2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmsChampion.Tag = 6;
            cmsChampion.Show(cmsCopy, 0, 0);
        }

        //-------------------------------------------------------------------//

        private void copyToCustom3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cmsChampion.Tag = 7;
            cmsChampion.Show(cmsCopy, 0, 0);
        }

        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//

        private void help_champion(object sender, EventArgs e)
        {
            // The help handlers only set tooltip texts on hover and change no data.
            Label l = (Label)sender;
            tt.ToolTipTitle = "Did you know?";
            tt.SetToolTip(l, "You can exclude a certain category of champions from \nthe list by clicking on it with the right mouse button");
        }

        //-------------------------------------------------------------------//

        private void help_item(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            tt.ToolTipTitle = "Did you know?";
            tt.SetToolTip(l, "You can exclude a certain category of items from \nthe list by clicking on it with the right mouse button");
        }

        //-------------------------------------------------------------------//

        private void help_loldir(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            tt.ToolTipTitle = "What is this?";
            tt.SetToolTip(l, "Select the directory where your game \n\"League of Legends\" is currently installed");
        }

        //-------------------------------------------------------------------//

        private void help_datadir(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            tt.ToolTipTitle = "What is this?";
            tt.SetToolTip(l, "This is the directory where all the LoLStudio data is located.\n This is automatically set to the folder you start LoLStudio from.");
        }

        //-------------------------------------------------------------------//

        private void help_welcome(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            tt.ToolTipTitle = "Did you know?";
            tt.SetToolTip(l, "In the \"Settings\" tab is a switch that will load \nthe data automatically for you when you start LoLStudio.");
        }

        //-------------------------------------------------------------------//

        private void help_set(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            tt.ToolTipTitle = "Did you know?";
            tt.SetToolTip(l, "There is a right mouse button menu for advanded editing.\nTo delete an item simply drag and drop the black suare on it.");
        }

        //-------------------------------------------------------------------//

        private void help_deploy(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            tt.ToolTipTitle = "What is this?";
            tt.SetToolTip(l, "If you check \"Deploy\" and click \"Save\" your custom item set \nwill be copied to the League of Legends installation folder you \nhave set in the \"Settings\" tab.");
        }

        //-------------------------------------------------------------------//

        private void help_portrait(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            tt.ToolTipTitle = "Did you know?";
            tt.SetToolTip(l, "If you click on the \"Show Profile\" button a new \nwindow with all the champion details will open.");
        }

        //-------------------------------------------------------------------//

        private void help_drag(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            tt.ToolTipTitle = "Did you know?";
            tt.SetToolTip(l, "You can drag and drop items from here or from \nthe item list on the left to your custom set above.");
        }

        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//

        private void nudPlayed_ValueChanged(object sender, EventArgs e)
        {
            // Lowering played first pulls liked and won down to it. Those assignments run their
            // own handlers, which store the clamped values. For example, played 10 to 5 with liked
            // 7 stores liked 5, then played 5. The designer sets no range, so these boxes keep the
            // default 0 to 100.
            if (nudLiked.Value > nudPlayed.Value)
            {
                nudLiked.Value = nudPlayed.Value;
            }

            if (nudWon.Value > nudPlayed.Value)
            {
                nudWon.Value = nudPlayed.Value;
            }

            // The counter goes into the current champion and custom.calculate runs before the file
            // is written.
            Global.data.champion.custom.played = Convert.ToInt32(nudPlayed.Value);
            Global.data.champion.custom.calculate();
            Loader.saveCustom(Global.data.champion);
        }

        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//

        private void nudLiked_ValueChanged(object sender, EventArgs e)
        {
            // Setting the value again re-enters this handler with the clamped number, and that
            // inner call saves. The return keeps the outer call from saving a second time. With
            // played 5, typing 8 ends as liked 5.
            if (nudLiked.Value > nudPlayed.Value)
            {
                nudLiked.Value = nudPlayed.Value;
                return;
            }

            Global.data.champion.custom.liked = Convert.ToInt32(nudLiked.Value);
            Global.data.champion.custom.calculate();
            Loader.saveCustom(Global.data.champion);
        }

        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//
        //-------------------------------------------------------------------//

        private void nudWon_ValueChanged(object sender, EventArgs e)
        {
            // Same clamp and re-entry for won, which can never exceed played.
            if (nudWon.Value > nudPlayed.Value)
            {
                nudWon.Value = nudPlayed.Value;
                return;
            }

            Global.data.champion.custom.won = Convert.ToInt32(nudWon.Value);
            Global.data.champion.custom.calculate();
            Loader.saveCustom(Global.data.champion);
        }
    }
}
