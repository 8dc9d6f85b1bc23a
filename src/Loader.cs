/*
 * Builds the item and champion lists from data folders. Every item.xml or champion.xml found at
 * any depth is read, duplicates by id are resolved, and each entry is checked field by field.
 * Items are then linked into build trees with summed prices. Each champion also gets a set from
 * set.json or riot.json and custom data from custom.xml, both in its own folder. Progress and log
 * lines go out through Messenger throughout, and syncSet and the save methods write champion data
 * back to disk.
 */
using LoLStudio2.Properties;
using System;
using System.Collections.Generic;
using System.IO;

namespace LoLStudio2
{
    class Loader
    {
        #region itemloader
        /// <summary>
        /// Returns null only when the folder can't be created. Otherwise it returns a possibly
        /// empty list of items that passed checkItem, linked and priced by validateItems.
        /// </summary>
        public static List<Item> loadItems(string datafolder)
        {
            Messenger.send(MsgType.progress, "loading started", false);
            List<Item> allitems = loadItemsXML(datafolder);
            if (allitems == null) return null;
            allitems = checkItems(allitems);
            allitems = validateItems(allitems);
            Messenger.send(MsgType.log, "items loaded: " + allitems.Count.ToString());
            Messenger.send(MsgType.progress, "loading finished", true);
            return allitems;
        }
        private static List<Item> loadItemsXML(string datafolder)
        {
            Messenger.send(MsgType.progress, "loading xml files", false);
            List<Item> list = new List<Item>();
            try
            {
                // Creating the folder also validates the path: an existing folder passes, and a
                // bad path throws, so the whole load returns null.
                Directory.CreateDirectory(datafolder);
            }
            catch (Exception)
            {
                Messenger.send(MsgType.log, "invalid folder: " + datafolder);
                return null;
            }
            foreach (string datafile in Directory.GetFiles(datafolder, "item.xml", SearchOption.AllDirectories))
            {
                Item item = readItemXML(datafile);
                if (item != null)
                {
                    // Duplicates are resolved by id, keeping the newest date. If an id was already
                    // read with date D, a later file with date D or earlier is skipped, and a
                    // later date replaces the stored entry. On a tie, the first file read wins.
                    Item itemexist = list.Find(i => i.id == item.id);
                    if (itemexist != null && itemexist.date >= item.date)
                    {
                        Messenger.send(MsgType.log, "dublicate found: " + datafile);
                        continue;
                    }
                    if (itemexist != null && itemexist.date < item.date) list.Remove(itemexist);
                    list.Add(item);
                    Messenger.send(MsgType.progress, "reading " + item.name, false);
                }
            }
            Messenger.send(MsgType.progress, "loading xml finished", true);
            return list;
        }
        private static Item readItemXML(string datafile)
        {
            Item item = Helper.deserialize<Item>(datafile);
            if (item == null)
            {
                Messenger.send(MsgType.log, "invalid xml file: " + Helper.error + " " + datafile);
                return null;
            }
            // folder is set from the file's location so that relative icon and portrait paths
            // resolve against it.
            item.folder = Path.GetDirectoryName(datafile);
            return item;
        }
        private static List<Item> checkItems(List<Item> items)
        {
            Messenger.send(MsgType.progress, "checking started", true);
            List<Item> newitems = new List<Item>();
            foreach (Item item in items)
            {
                // checkItem returns null to drop an item. Its checks run in order and stop at the
                // first failure, so only that reason is logged.
                Item newitem = checkItem(item);
                if (newitem != null) newitems.Add(newitem);
            }
            Messenger.send(MsgType.progress, "checking finished", true);
            return newitems;
        }
        private static Item checkItem(Item item)
        {
            Messenger.send(MsgType.progress, "checking " + item.name, false);
            if (item.id < 0)
            {
                Messenger.send(MsgType.log, "(id) not valid: " + item.name);
                return null;
            }
            if (string.IsNullOrEmpty(item.name))
            {
                Messenger.send(MsgType.log, "(name) not valid: " + item.name);
                return null;
            }
            if (string.IsNullOrEmpty(item.description))
            {
                Messenger.send(MsgType.log, "(description) not valid: " + item.name);
                return null;
            }
            try
            {
                // A missing or unreadable icon does not reject the item. The built-in icon is used
                // instead, with its Tag set to "text".
                item.iconImage = Helper.createImage(Path.Combine(item.folder, item.iconPath));
            }
            catch (Exception)
            {
                item.iconImage = Resources.icon;
                item.iconImage.Tag = "text";
            }
            if (item.price < 0)
            {
                Messenger.send(MsgType.log, "(price) not valid: " + item.name);
                return null;
            }
            if (item.epicness < 0 || item.epicness > 2)
            {
                Messenger.send(MsgType.log, "(epicness) not valid: " + item.name);
                return null;
            }
            // The date must lie between 20000000000000 and 30000000000000 inclusive;
            // 19999999999999 fails the first test and the item is dropped.
            if (item.date < 20000000000000 || item.date > 30000000000000)
            {
                Messenger.send(MsgType.log, "(date) not valid: " + item.name);
                return null;
            }
            // The button is sized from the shared item size setting, so Global.settings must
            // already be loaded.
            item.button = Factory.createItemButton(item, Global.settings.itemSizeInt, Global.settings.itemSizeInt, false, 1, 0);
            // A single category with an empty name rejects the whole item.
            foreach (Category category in item.categories)
            {
                if (string.IsNullOrEmpty(category.name))
                {
                    Messenger.send(MsgType.log, "(category) not valid: " + item.name);
                    return null;
                }
            }
            return item;
        }
        /// <summary>
        /// Works in two passes. The first sets pricefull to the item's own price and resolves
        /// recipe ids against the checked list only, so a recipe pointing at a rejected or absent
        /// item is logged and ignored. A child listed twice is added twice, a parent only once. The
        /// second pass sums prices: middle items, which have both children and parents, come first
        /// in list order, and items without children keep their own price.
        /// </summary>
        private static List<Item> validateItems(List<Item> items)
        {
            //set parent/childs
            foreach (Item item in items)
            {
                item.pricefull = item.price;
                foreach (Recipe from in item.recipesFrom)
                {
                    Item childitem = Global.getItemByID(from.recipeItemId, items);
                    if (childitem == null) Messenger.send(MsgType.log, "(child) not found: " + item.name + " > " + from.recipeItemId);
                    else item.itemsFrom.Add(childitem);
                }
                foreach (Recipe to in item.recipesInto)
                {
                    Item parentitem = Global.getItemByID(to.buildsToItemId, items);
                    if (parentitem == null) Messenger.send(MsgType.log, "(parent) not found: " + item.name + " > " + to.buildsToItemId);
                    else if (!item.itemsInto.Contains(parentitem)) item.itemsInto.Add(parentitem);
                }
            }
            // set pricefull
            foreach (Item item in items.FindAll(i => i.itemsFrom.Count > 0 && i.itemsInto.Count > 0))
                foreach (Item child in item.itemsFrom) item.pricefull += child.pricefull;
            // Top items, with children but no parents, are summed last, so in a chain their
            // children's totals are already complete. Example: C costs 200, B costs 400 and is
            // built from C, A costs 300 and is built from B; B becomes 600 and A 900. A middle
            // item whose child is also a middle item picks up that child's total only if the child
            // comes earlier in the list.
            foreach (Item item in items.FindAll(i => i.itemsFrom.Count > 0 && i.itemsInto.Count == 0))
                foreach (Item child in item.itemsFrom) item.pricefull += child.pricefull;
            return items;
        }
        #endregion
        #region championloader
        /// <summary>
        /// Follows the same flow as loadItems without a linking step; items is passed through to
        /// checkChampion.
        /// </summary>
        public static List<Champion> loadChampions(string datafolder, List<Item> items)
        {
            Messenger.send(MsgType.progress, "loading started", false);
            List<Champion> allchampions = loadChampionsXML(datafolder);
            if (allchampions == null) return null;
            allchampions = checkChampions(allchampions, items);
            Messenger.send(MsgType.log, "champions loaded: " + allchampions.Count.ToString());
            Messenger.send(MsgType.progress, "loading finished", true);
            return allchampions;
        }
        private static List<Champion> loadChampionsXML(string datafolder)
        {
            Messenger.send(MsgType.progress, "loading xml files", false);
            List<Champion> list = new List<Champion>();
            try
            {
                Directory.CreateDirectory(datafolder);
            }
            catch (Exception)
            {
                Messenger.send(MsgType.log, "invalid folder: " + datafolder);
                return null;
            }
            // Duplicates are resolved as in loadItemsXML: by id, keeping the newest date.
            foreach (string datafile in Directory.GetFiles(datafolder, "champion.xml", SearchOption.AllDirectories))
            {
                Champion champion = readChampionXML(datafile);
                if (champion != null)
                {
                    Champion championexist = list.Find(i => i.id == champion.id);
                    if (championexist != null && championexist.date >= champion.date)
                    {
                        Messenger.send(MsgType.log, "dublicate found: " + datafile);
                        continue;
                    }
                    if (championexist != null && championexist.date < champion.date) list.Remove(championexist);
                    list.Add(champion);
                    Messenger.send(MsgType.progress, "reading " + champion.displayName, false);
                }
            }
            Messenger.send(MsgType.progress, "loading xml finished", true);
            return list;
        }
        private static Champion readChampionXML(string datafile)
        {
            Champion champion = Helper.deserialize<Champion>(datafile);
            if (champion == null)
            {
                Messenger.send(MsgType.log, "invalid xml file: " + Helper.error + " " + datafile);
                return null;
            }
            champion.folder = Path.GetDirectoryName(datafile);
            return champion;
        }
        private static List<Champion> checkChampions(List<Champion> champions, List<Item> items)
        {
            Messenger.send(MsgType.progress, "checking started", true);
            List<Champion> newchampions = new List<Champion>();
            foreach (Champion champion in champions)
            {
                Champion newchampion = checkChampion(champion, items);
                if (newchampion != null) newchampions.Add(newchampion);
            }
            Messenger.send(MsgType.progress, "checking finished", true);
            return newchampions;
        }
        /// <summary>
        /// Rejects on the first failed check, like checkItem; all three image loads fall back to
        /// built-in images rather than rejecting.
        /// </summary>
        private static Champion checkChampion(Champion champion, List<Item> items)
        {
            Messenger.send(MsgType.progress, "checking " + champion.displayName, false);
            if (champion.id < 0)
            {
                Messenger.send(MsgType.log, "(id) not valid: " + champion.displayName);
                return null;
            }
            if (string.IsNullOrEmpty(champion.name))
            {
                Messenger.send(MsgType.log, "(name) not valid: " + champion.displayName);
                return null;
            }
            if (string.IsNullOrEmpty(champion.displayName))
            {
                Messenger.send(MsgType.log, "(displayName) not valid: " + champion.displayName);
                return null;
            }
            try
            {
                champion.iconImage = Helper.createImage(Path.Combine(champion.folder, champion.iconPath));
            }
            catch (Exception)
            {
                champion.iconImage = Resources.icon;
                champion.iconImage.Tag = "text";
            }
            try
            {
                champion.portraitImage = Helper.createImage(Path.Combine(champion.folder, champion.portraitPath));
            }
            catch (Exception)
            {
                // A missing portrait gets the built-in portrait but, unlike the icon fallback, no
                // Tag.
                champion.portraitImage = Resources.portrait;
            }
            if (string.IsNullOrEmpty(champion.tags))
            {
                Messenger.send(MsgType.log, "(tags) not valid: " + champion.displayName);
                return null;
            }
            if (champion.date < 20000000000000 || champion.date > 30000000000000)
            {
                Messenger.send(MsgType.log, "(date) not valid: " + champion.displayName);
                return null;
            }
            // Every ability needs a name and a rank from 1 to 10; one bad ability drops the whole
            // champion. Ability icons resolve against the champion's folder.
            foreach (Ability ability in champion.abilities)
            {
                if (string.IsNullOrEmpty(ability.name))
                {
                    Messenger.send(MsgType.log, "(name) not valid: " + ability.name);
                    return null;
                }
                if (ability.rank < 1 || ability.rank > 10)
                {
                    Messenger.send(MsgType.log, "(rank) not valid: " + ability.name);
                    return null;
                }
                try
                {
                    ability.iconImage = Helper.createImage(Path.Combine(champion.folder, ability.iconPath));
                }
                catch (Exception)
                {
                    ability.iconImage = Resources.icon;
                }
            }
            //set build and item
            champion.button = Factory.createChampionButton(champion, Global.settings.championSizeInt, Global.settings.championSizeInt, 1, 0);
            // Set and custom data load after the button is built. Both loaders substitute defaults
            // for missing files and return true.
            if (!Loader.loadSet(champion))
            {
                Messenger.send(MsgType.log, "(set) not valid: " + champion.displayName);
                return null;              
            }
            if (!Loader.loadCustom(champion))
            {
                Messenger.send(MsgType.log, "(custom) not valid: " + champion.displayName);
                return null;
            }
            // Custom tags are appended to the comma-separated tags string: tags "Mage" with custom
            // tags "a" and "b" gives "Mage,a,b". calculate runs last, after every check has
            // passed.
            foreach (string tag in champion.custom.tags) champion.tags += "," + tag;
            champion.custom.calculate();
            return champion;
        }
        #endregion
        #region custom
        /// <summary>
        /// A missing or unreadable custom.xml gives a fresh Custom, so this step never rejects the
        /// champion; the failure text stays in Helper.error.
        /// </summary>
        private static bool loadCustom(Champion champion)
        {
            champion.custom = Helper.deserialize<Custom>(Path.Combine(champion.folder, "custom.xml"));
            if (champion.custom == null) champion.custom = new Custom();
            return true;
        }
        /// <summary>
        /// The save result is discarded; after a failed write, Helper.error holds the reason.
        /// </summary>
        public static void saveCustom(Champion champion)
        {
            Helper.serialize<Custom>(champion.custom, Path.Combine(champion.folder, "custom.xml"));
        }
        #endregion
        #region recommended
        /// <summary>
        /// Tries set.json, the file saveSet writes, then riot.json, then a new Set titled with the
        /// champion's display name. Each JSON failure falls through silently.
        /// </summary>
        private static bool loadSet(Champion champion)
        {
            champion.set = Helper.deserializeJSON<Set>(Path.Combine(champion.folder, "set.json"));
            if (champion.set == null)
            {
                champion.set = Helper.deserializeJSON<Set>(Path.Combine(champion.folder, "riot.json"));
            }
            if (champion.set == null)
            {
                champion.set = new Set(champion.displayName, "Custom", "LoLStudio");
            }
            return true;
        }
        public static bool saveSet(Champion champion)
        {
            return Helper.serializeJSON<Set>(champion.set, Path.Combine(champion.folder, "set.json"));
        }
        /// <summary>
        /// Writes the champion's set into the Recommended folder for the champion's name under
        /// pathLoL. Every .json file there is deleted first, including files this code did not
        /// write. If creating the folder or deleting a file fails, the method returns false before
        /// anything is written.
        /// </summary>
        public static bool syncSet(Champion champion)
        {
            //delete
            string folder = Path.Combine(Global.settings.pathLoL, @"Config\Champions\" + champion.name + @"\Recommended");
            try
            {
                Directory.CreateDirectory(folder);
                foreach (string file in Directory.GetFiles(folder, "*.json"))
                {
                    File.Delete(file);
                }
            }
            catch (Exception)
            {
                return false;
            }
            //generate
            bool suc = true;
            // With deploy off, the folder is left emptied and the call succeeds.
            if (!champion.set.deploy) return true;
            // The any set replaces the per-mode sets. When anydeploy is on, only
            // LoLStudio2any.json is written and the mode flags are not checked.
            if (champion.set.anydeploy)
            {
                if (!Helper.serializeJSON<Recommended>(champion.set.any, Path.Combine(folder, "LoLStudio2any.json")))
                {
                    champion.set.anydeploy = false;
                    suc = false;
                }
                return suc;
            }
            // Each mode is written independently. A failed write clears that mode's flag and makes
            // the result false, but the remaining modes are still tried: if aram fails and classic
            // succeeds, the result is false and the classic file exists.
            if (champion.set.aramdeploy) if (!Helper.serializeJSON<Recommended>(champion.set.aram, Path.Combine(folder, "LoLStudio2aram.json")))
            {
                champion.set.aramdeploy = false;
                suc = false;
            }
            if (champion.set.classicdeploy) if (!Helper.serializeJSON<Recommended>(champion.set.classic, Path.Combine(folder, "LoLStudio2classic.json")))
            {
                champion.set.classicdeploy = false;
                suc = false;
            }
            if (champion.set.dominiondeploy) if (!Helper.serializeJSON<Recommended>(champion.set.dominion, Path.Combine(folder, "LoLStudio2dominion.json")))
            {
                champion.set.dominiondeploy = false;
                suc = false;
            }
            if (champion.set.twisteddeploy) if (!Helper.serializeJSON<Recommended>(champion.set.twisted, Path.Combine(folder, "LoLStudio2twisted.json")))
            {
                champion.set.twisteddeploy = false;
                suc = false;
            }
            return suc;
        }
        #endregion
    }
}
