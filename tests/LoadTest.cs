/*
 * Checks the loader against the fixture's data folder: the counts it logs, the order of the item
 * and champion lists, full prices, and how invalid or duplicate records are handled. Changed
 * records are made by copying a shipped XML file, editing strings in it and writing it to a new
 * folder before load runs, so each case differs from a valid record in one place.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LoLStudio2.Tests
{
    public class LoadTest
    {
        [Fact]
        public void StartLoadsItemsAndChampionsWithFullPrices()
        {
            using (App app = new App())
            {
                app.load();

                Assert.Contains("items loaded: 4", app.log);
                Assert.Contains("champions loaded: 3", app.log);
                Assert.Equal(new[] { "1001", "1002", "2001", "3001" }, app.tags("flpItem"));
                Assert.Equal(new[] { "1", "2", "3" }, app.tags("flpChampion"));
                // The placeholder icon shows the name.
                Assert.Equal("Storm Blade", app.button("flpItem", "3001").Text);
                Assert.Equal(new[] { 300, 700, 1200, 350 }, new[] { 1001, 2001, 3001, 1002 }.Select(id => Global.getItemByID(id).pricefull));
                // The progress bar returns to 0 once loading has finished.
                Assert.Equal(0, app.get<ProgressBar>("pbLoad").Value);
            }
        }

        [Fact]
        public void InvalidRecordsAreLeftOutWithALogLine()
        {
            using (App app = new App())
            {
                string item = File.ReadAllText(Path.Combine(app.data, "items", "1002", "item.xml"));
                // 5001 loses its description element, while 5002 and Old get a date too short for
                // the 14-digit form; each should be dropped with a log line naming the field and
                // the record's name.
                write(app, "items/5001/item.xml", item.Replace("<id>1002</id>", "<id>5001</id>")
                    .Replace("Runner Sandals", "Bad Text").Replace("<description>Light sandals that make you faster and a little harder to hit.</description>", ""));
                write(app, "items/5002/item.xml", item.Replace("<id>1002</id>", "<id>5002</id>")
                    .Replace("Runner Sandals", "Bad Date").Replace("20240301120000", "202403011200"));
                string champion = File.ReadAllText(Path.Combine(app.data, "champions", "Quill", "champion.xml"));
                write(app, "champions/Old/champion.xml", champion.Replace("<id>3</id>", "<id>9</id>").Replace("Quill", "Old").Replace("20240301120000", "2024"));
                app.load();

                Assert.Contains("(description) not valid: Bad Text", app.log);
                Assert.Contains("(date) not valid: Bad Date", app.log);
                Assert.Contains("(date) not valid: Old", app.log);
                // The counts stay at 4 and 3, so none of the invalid records is counted.
                Assert.Contains("items loaded: 4", app.log);
                Assert.Contains("champions loaded: 3", app.log);
            }
        }

        [Fact]
        public void OfTwoRecordsWithOneIdTheNewerWins()
        {
            using (App app = new App())
            {
                string item = File.ReadAllText(Path.Combine(app.data, "items", "1002", "item.xml"));
                // Both copies keep id 1002 and differ only in name and date, so only the date can
                // decide which one survives.
                write(app, "items/1002new/item.xml", item.Replace("Runner Sandals", "Newer Sandals").Replace("20240301120000", "20250101000000"));
                write(app, "items/1002old/item.xml", item.Replace("Runner Sandals", "Older Sandals").Replace("20240301120000", "20230101000000"));
                app.load();

                Assert.Equal("Newer Sandals", Global.getItemByID(1002).name);
                // The count stays at 4, so the older copy is discarded rather than added.
                Assert.Contains("items loaded: 4", app.log);
                Assert.Contains("dublicate found", app.log);
            }
        }

        /// <summary>
        /// Writes text to a path relative to the data folder, creating any missing directories
        /// first.
        /// </summary>
        private static void write(App app, string file, string text)
        {
            string path = Path.Combine(app.data, file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }
    }
}
