/*
 * Holds user options that are serialized to XML and corrects them in place. correct replaces
 * missing folders with defaults under the startup path, resets icon sizes and theme that are out
 * of range, derives pixel sizes, installs the matching theme in Global.theme and shows the path
 * reminder once. When save is true, a missing LoL path or an out-of-range icon size makes it
 * return null instead of repairing the value.
 */
#region Using Directives

using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;

#endregion

namespace LoLStudio2
{
    public class Settings
    {
        public string   pathData        = "";
        public string   pathLoL         = "";
        public int      itemSize        = 2;
        public int      championSize    = 2;
        public int      theme           = 1;
        public bool     remindPath      = true;
        public bool     loadStartup;
        public bool     loadOption;
        public bool     verbose;
        /// <summary>
        /// These pixel sizes are derived from the size levels by correct and are not stored in the
        /// XML.
        /// </summary>
        [XmlIgnore]
        public int      itemSizeInt     = 50;
        [XmlIgnore]
        public int      championSizeInt = 50;

        public Settings correct(bool save = false)
        {
            // FolderData doesn't exist
            if (!Directory.Exists(pathData))
            {
                // A missing data folder is replaced and created even when save is true, so
                // validation never fails on it.
                pathData = Path.Combine(Application.StartupPath, "Data");
                Directory.CreateDirectory(pathData);
            }

            // FolderLoL doesn't exist
            if (!Directory.Exists(pathLoL))
            {
                MAIN.main.add2Log("Settings: League of Legends directory was not found");
                // When validating a save, a missing LoL folder rejects the settings; on load it is
                // replaced with a LoL folder under the startup path.
                if (save)
                {
                    return null;
                }
                pathLoL = Path.Combine(Application.StartupPath, "LoL");
                Directory.CreateDirectory(pathLoL);
            }

            if (championSize > 4 || championSize < 0)
            {
                MAIN.main.add2Log("Settings: Champion icon size must be between 0 and 4");
                if (save)
                {
                    return null;
                }
                championSize = 2;
            }

            if (itemSize > 4 || itemSize < 0)
            {
                MAIN.main.add2Log("Settings: Item icon size must be between 0 and 4");
                if (save)
                {
                    return null;
                }
                itemSize = 2;
            }

            // Levels 0 to 4 map to pixel sizes, so championSize 3 gives 58 pixels; the default
            // case is reached only by values the range check above has already reset.
            switch (championSize)
            {
                case 0: championSizeInt = 38; break;
                case 1: championSizeInt = 43; break;
                case 2: championSizeInt = 50; break;
                case 3: championSizeInt = 58; break;
                case 4: championSizeInt = 70; break;
                default: championSizeInt = 50; break;
            }

            switch (itemSize)
            {
                case 0: itemSizeInt = 38; break;
                case 1: itemSizeInt = 43; break;
                case 2: itemSizeInt = 50; break;
                case 3: itemSizeInt = 58; break;
                case 4: itemSizeInt = 70; break;
                default: itemSizeInt = 50; break;
            }

            if (theme < 0 || theme > 2)
            {
                theme = 1;
            }
            // The theme index, now between 0 and 2, also selects the global theme as a side effect
            // of correct.
            Global.theme = THEME.themes[theme];

            if (remindPath)
            {
                System.Windows.Forms.MessageBox.Show("Please go to 'Settings' and set your League of Legends " +
                    "\ninstallation directory if you want custom item sets to " +
                    "\nshow up in the game.",
                    "LoLStudio Reminder",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Cleared so that the reminder does not show again once these settings are saved.
                remindPath = false;
            }

            return this;
        }
    }
}
