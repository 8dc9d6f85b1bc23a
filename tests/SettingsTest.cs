/*
 * Covers the settings tab and the services behind it: writing the settings file, checking values
 * before saving, theme colours, the log, and the launcher swap at load. Most tests change boxes on
 * the tab and click button1, which writes App.SettingsFile and applies the values to the running
 * window. The log test subscribes its own receivers to the shared Messenger before the window
 * exists, so the one that never leaves must be unsubscribed in finally or it would keep receiving
 * messages in later tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LoLStudio2.Tests
{
    public class SettingsTest
    {
        [Fact]
        public void SaveSettingsWritesTheBoxesAndUnloadsOnANewIconSize()
        {
            using (App app = new App(null, true))
            {
                app.load();
                // Saving a new item icon size unloads everything, so the item panel and
                // Global.data.items are both empty afterwards.
                app.get<ComboBox>("cbItemSize").SelectedIndex = 4;
                app.get<CheckBox>("cbVerbose").Checked = true;
                App.click(app.get<Button>("button1"));

                Settings written = Helper.deserialize<Settings>(App.SettingsFile);
                // The file holds the new item size 4, the champion size left at 2, verbose on, and
                // both fixture paths.
                Assert.Equal(new object[] { 4, 2, true, app.lol, app.data }, new object[] { written.itemSize, written.championSize, written.verbose, written.pathLoL, written.pathData });
                Assert.Empty(app.get<FlowLayoutPanel>("flpItem").Controls);
                Assert.Empty(Global.data.items);

                // With autoload at option change the data comes back at once, with the new size.
                app.get<CheckBox>("cbAutoOptions").Checked = true;
                // With autoload on, size index 0 makes the reloaded item buttons 38 pixels wide.
                app.get<ComboBox>("cbItemSize").SelectedIndex = 0;
                App.click(app.get<Button>("button1"));
                Assert.Equal(38, app.button("flpItem", "1001").Width);
            }
        }

        [Fact]
        public void CorrectForSavingRefusesAMissingGameFolderAndSizesOutOfRange()
        {
            using (App app = new App())
            {
                app.start();
                // correct(true) returns the settings when the game folder exists, and null when it
                // is missing or a size lies outside 0 to 4, logging a line for each bad size.
                Assert.NotNull(new Settings { pathLoL = app.lol, remindPath = false }.correct(true));
                Assert.Null(new Settings { pathLoL = Path.Combine(app.lol, "missing"), remindPath = false }.correct(true));
                Assert.Null(new Settings { pathLoL = app.lol, itemSize = 5, remindPath = false }.correct(true));
                Assert.Null(new Settings { pathLoL = app.lol, championSize = -1, remindPath = false }.correct(true));
                Assert.Contains("Settings: Item icon size must be between 0 and 4", app.log);
                Assert.Contains("Settings: Champion icon size must be between 0 and 4", app.log);
            }
        }

        [Fact]
        public void DarkThemeRecolorsTheMainWindow()
        {
            using (App app = new App())
            {
                MAIN main = app.start();
                // Theme index 2 is the dark theme: a black window, dark grey pages, white text,
                // and transparent buttons with white text.
                app.get<ComboBox>("cbTheme").SelectedIndex = 2;
                App.click(app.get<Button>("button1"));

                Assert.Equal(Color.Black, main.BackColor);
                Assert.Equal(Color.FromArgb(50, 50, 50), app.get<TabPage>("tabLog").BackColor);
                Assert.Equal(Color.White, app.get<TextBox>("tLog").ForeColor);
                Assert.Equal(new[] { Color.Transparent, Color.White }, new[] { app.get<Button>("bStart").BackColor, app.get<Button>("bStart").ForeColor });
                // The theme choice is also written to the settings file.
                Assert.Equal(2, Helper.deserialize<Settings>(App.SettingsFile).theme);

                // A type that isn't listed gets the "other" colours.
                THEME theme = new THEME();
                theme.other = Color.Red;
                theme.otherText = Color.Blue;
                theme.recolorAll(main);
                Assert.Equal(new[] { Color.Red, Color.Blue }, new[] { app.get<ProgressBar>("pbLoad").BackColor, app.get<ProgressBar>("pbLoad").ForeColor });
                Assert.Equal(theme.page, app.get<TabPage>("tabLog").BackColor);
            }
        }

        /// <summary>A log receiver that unsubscribes itself on its first message, or throws.</summary>
        class Receiver : MsgReceiver
        {
            /// <summary>
            /// When set, the receiver throws; otherwise it leaves on its first message, which
            /// changes the subscriber list while a message is being delivered.
            /// </summary>
            public bool throws;

            public void msgReceive(Message message)
            {
                if (throws) throw new InvalidOperationException("receiver failed");
                Messenger.unsubscribe(this, MsgType.log);
            }
        }

        [Fact]
        public void LogIsNewestFirstCappedAndVerboseAddsDebugLines()
        {
            // Both are ahead of MAIN, which still gets every message.
            Receiver leaving = new Receiver(), failing = new Receiver { throws = true };
            // Subscribing before App creates MAIN puts both receivers ahead of it, so MAIN still
            // logging shows that delivery continues past one receiver that leaves and one that
            // throws.
            Messenger.subscribe(leaving, MsgType.log);
            Messenger.subscribe(failing, MsgType.log);
            try
            {
                using (App app = new App())
                {
                    app.load();
                    // The log is newest first, so champions loaded, which is logged after items,
                    // appears earlier in the text.
                    Assert.True(app.log.IndexOf("champions loaded") < app.log.IndexOf("items loaded"));
                    Assert.DoesNotContain("DEBUG", app.log);

                    for (int i = 0; i < 1005; i++) app.main.add2Log("line " + i);
                    string[] lines = app.log.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    Assert.True(lines.Length <= 1000);
                    Assert.EndsWith("line 1004", lines[0]);

                    // Verbose takes effect only after saving; the reload then logs DEBUG lines.
                    app.get<CheckBox>("cbVerbose").Checked = true;
                    App.click(app.get<Button>("button1"));
                    app.get<Button>("bStart").PerformClick();
                    Assert.Contains("DEBUG loading started", app.log);
                }
            }
            finally
            {
                // Only failing needs removing, because leaving unsubscribed itself on its first
                // message.
                Messenger.unsubscribe(failing, MsgType.log);
            }
        }

        [Fact]
        public void LoadReplacesLauncherWhenTheUpdateDiffers()
        {
            // The launcher files sit beside the running executable, where every test can see them,
            // so finally deletes both.
            string folder = Path.GetDirectoryName(Application.ExecutablePath);
            string launcher = Path.Combine(folder, "Launcher.exe");
            string update = Path.Combine(folder, "Launcher.upd");
            try
            {
                using (App app = new App())
                {
                    File.WriteAllText(launcher, "old");
                    File.WriteAllText(update, "new");
                    // load copies Launcher.upd over Launcher.exe when their contents differ.
                    app.load();
                    Assert.Equal("new", File.ReadAllText(launcher));

                    // Once the contents match, a reload leaves the file untouched, which shows as
                    // the write time set here staying unchanged.
                    DateTime time = new DateTime(2020, 1, 1);
                    File.SetLastWriteTime(launcher, time);
                    app.get<Button>("bStart").PerformClick();
                    Assert.Equal(time, File.GetLastWriteTime(launcher));
                }
            }
            finally
            {
                File.Delete(launcher);
                File.Delete(update);
            }
        }
    }
}
