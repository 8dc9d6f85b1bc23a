/*
 * Keeps the shared data, settings and theme in static fields and provides lookups by ID. Settings
 * are stored in settings.xml beside the executable. Loading falls back to defaults and normalizes
 * them through Settings.correct; saving validates first, unloads the main window when paths or
 * icon sizes change, and then writes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace LoLStudio2
{
    public static class Global
    {
        public static Data data = new Data();
        public static Settings settings = new Settings();
        public static THEME theme = new THEME();

        public static bool loadSettings()
        {
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            path = Path.Combine(path, "settings.xml");
            // A null result from the deserializer is replaced with defaults before correct fills
            // in the derived values.
            settings = Helper.deserialize<Settings>(path);

            if (settings == null)
            {
                settings = new Settings();
            }
            settings = settings.correct();

            // Returns true in every case; a load problem ends in default settings rather than an
            // error.
            return true;
        }

        public static void saveSettings(Settings settings)
        {
            // correct(true) returns null at the first value it rejects, and it may already have
            // changed earlier fields of the passed object, such as a missing data path.
            if (settings.correct(true) == null)
            {
                MessageBox.Show("Invalid settings. Check the log to see what's wrong.");
                return;
            }

            if (Global.settings.pathData != settings.pathData || Global.settings.pathLoL != settings.pathLoL)
            {
                MAIN.main.unload();
            }

            if (Global.settings.championSize != settings.championSize || Global.settings.itemSize != settings.itemSize)
            {
                MAIN.main.unload();
            }

            string path = Path.GetDirectoryName(Application.ExecutablePath);
            path = Path.Combine(path, "settings.xml");
            // The new settings take effect before the write, so a failed write is only logged and
            // the values stay in use for this session.
            Global.settings = settings;
            if (!Helper.serialize<Settings>(settings, path))
            {
                Messenger.send(MsgType.log, "Settings: settings.xml could not be written: " + Helper.error);
            }
        }

        public static Champion getChampionByID(int id, List<Champion> champions = null)
        {
            if (champions == null)
            {
                champions = data.champions;
            }
            // Find returns the first match, or null when none matches; the string overloads also
            // return null for text that is not a number.
            return champions.Find(c => c.id == id);
        }

        public static Champion getChampionByID(string id, List<Champion> champions = null)
        {
            int i;
            if (!Int32.TryParse(id, out i))
            {
                return null;
            }
            return getChampionByID(i, champions);
        }

        public static Item getItemByID(int id, List<Item> items = null)
        {
            if (items == null)
            {
                items = data.items;
            }
            return items.Find(c => c.id == id);
        }

        public static Item getItemByID(string id, List<Item> items = null)
        {
            int i;
            if (!Int32.TryParse(id, out i))
            {
                return null;
            }
            return getItemByID(i, items);
        }
    }
}
