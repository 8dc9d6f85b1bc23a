/*
 * Holds the loaded champion and item lists, their GUI and tag lists, and the current item and
 * champion as public fields that start empty rather than null.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LoLStudio2
{
    public class Data
    {
        public List<Champion>   champions = new List<Champion>();
        public List<Champion>   championsgui = new List<Champion>();
        public List<string>     championtags = new List<string>();
        public List<string>     championtagsrem = new List<string>();

        public List<Item>       items = new List<Item>();
        public List<Item>       itemsgui = new List<Item>();
        public List<string>     itemtags = new List<string>();
        public List<string>     itemtagsrem = new List<string>();

        public Item             item = new Item();
        /// <summary>
        /// Champion the calculator reads on every recalculation; starts as a new Champion, never
        /// null.
        /// </summary>
        public Champion         champion = new Champion();
    }
}
