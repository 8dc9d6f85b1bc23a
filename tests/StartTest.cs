/*
 * Starts the main window with a settings file whose game path does not exist and whose theme index
 * is out of range, then checks the welcome text, the window title, the tab captions and the
 * repaired settings that are written back. The path falls back to a LoL folder under the startup
 * path and the theme falls back to 1, and both the settings file and the path box show the
 * fallback path.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LoLStudio2.Tests
{
    public class StartTest
    {
        [Fact]
        public void MainShowsWelcomeAndRepairsSettings()
        {
            using (App app = new App("<Settings><pathLoL>/nowhere/lol</pathLoL><theme>7</theme><remindPath>false</remindPath></Settings>"))
            {
                MAIN main = app.start();

                Assert.Equal("Welcome to LoLStudio!", app.get<Label>("lWelcome").Text);
                // The title is the assembly's informational version after "LoLStudio2 v".
                Assert.Equal("LoLStudio2 v" + typeof(MAIN).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion, main.Text);
                Assert.Equal(new[] { "Welcome", "Champions", "Items", "Statistic", "Settings", "Log" },
                    new[] { "tabWelcome", "tabChampion", "tabItem", "tabStatistic", "tabSetting", "tabLog" }.Select(t => app.get<TabPage>(t).Text.Trim()));
                Assert.Contains("Settings: League of Legends directory was not found", app.log);

                Settings written = Helper.deserialize<Settings>(App.SettingsFile);
                Assert.Equal(Path.Combine(Application.StartupPath, "LoL"), written.pathLoL);
                Assert.Equal(1, written.theme);
                Assert.Equal(Path.Combine(Application.StartupPath, "LoL"), app.get<TextBox>("tPathLoL").Text);
            }
        }
    }
}
