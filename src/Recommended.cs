/*
 * Holds champion item sets as JSON-serializable data and moves them to and from the editing UI. A
 * Set keeps one Recommended per map, plus spare and any-map entries and the deploy flags. A
 * Recommended is a list of Blocks, and each Block is a typed list of Elements holding an item id
 * and a count. create builds WinForms controls from this data through Factory, save reads the
 * edited controls back, and the control fields are marked JsonIgnore so only data reaches the
 * file.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LoLStudio2
{
    public class Set
    {
        public int mode;
        public int set;
        public Recommended aram;
        public Recommended classic;
        public Recommended dominion;
        public Recommended twisted;
        public Recommended custom1;
        public Recommended custom2;
        public Recommended custom3;
        public Recommended any;
        public bool deploy;
        public bool anydeploy;
        public bool aramdeploy;
        public bool classicdeploy;
        public bool dominiondeploy;
        public bool twisteddeploy;
        /// <summary>
        /// Gives every slot a default Recommended, so a JSON file that lacks a slot still leaves
        /// that slot non-null after reading. All deploy flags start false.
        /// </summary>
        public Set() : this("Champion", "Custom", "LoLStudio") { }
        /// <summary>
        /// Each map slot gets its own map and mode strings; any and the three custom slots all use
        /// "any" for both.
        /// </summary>
        public Set(string champion, string title, string type)
        {
            any = new Recommended(champion, title, type, "any", "any", true);
            aram = new Recommended(champion, title, type, "3", "ARAM", true);
            classic = new Recommended(champion, title, type, "1", "CLASSIC", true);
            dominion = new Recommended(champion, title, type, "8", "ODIN", true);
            twisted = new Recommended(champion, title, type, "10", "CLASSIC", true);
            custom1 = new Recommended(champion, title, type, "any", "any", true);
            custom2 = new Recommended(champion, title, type, "any", "any", true);
            custom3 = new Recommended(champion, title, type, "any", "any", true);
        }
    }
    public class Recommended
    {
        public string champion = "Champion";
        public string title = "Custom";
        public string type = "LoLStudio2";
        public string map = "any";
        public string mode = "any";
        public bool priority = true;
        public List<Block> blocks = new List<Block>();
        public Recommended() { }
        public Recommended(string champion, string title, string type, string map, string mode, bool priority)
        {
            this.champion = champion;
            this.title = title;
            this.type = type;
            this.map = map;
            this.mode = mode;
            this.priority = priority;
        }
        public Block getByType(string type)
        {
            return blocks.Find(b => b.type == type);
        }
        public void create(FlowLayoutPanel flp, List<Item> itemlist)
        {
            flp.Controls.Clear();
            // An empty list first gets one starting block, so the panel always has somewhere to
            // drop items. This also changes the data itself.
            if (blocks.Count < 1) blocks.Add(new Block("starting"));
            foreach (Block block in blocks)
            {
                block.create(itemlist);
                flp.Controls.Add(block.panel);
            }
        }
        /// <summary>
        /// Rebuilds blocks from the controls, the reverse of create. Every child of flp must be a
        /// FlowLayoutPanel whose first control holds the block type. Each Label tagged with an item
        /// id becomes an element; labels tagged "0000", the default Element id, are skipped. The
        /// count comes from the label's first child control, and unparseable text gives 0, because
        /// TryParse sets the value to 0.
        /// </summary>
        public void save(FlowLayoutPanel flp)
        {
            blocks.Clear();
            foreach (FlowLayoutPanel panel in flp.Controls)
            {
                Block newblock = new Block(panel.Controls[0].Text);
                int count = 0;
                foreach (Control control in panel.Controls)
                {
                    if (control.GetType() != typeof(Label) || control.Tag.ToString() == "0000") continue;
                    int.TryParse(control.Controls[0].Text, out count);
                    Block.Element newelement = new Block.Element(control.Tag.ToString(), count);
                    newblock.items.Add(newelement);
                }
                blocks.Add(newblock);
            }
        }
        /// <summary>
        /// Copies block types, ids and counts into new objects, so later edits on either side don't
        /// affect the other. The target's map, mode and titles are kept, and no controls are
        /// copied.
        /// </summary>
        public static void copy(Recommended source, Recommended target)
        {
            target.blocks.Clear();
            foreach (Block sourceblock in source.blocks)
            {
                Block targetblock = new Block(sourceblock.type);
                foreach (Block.Element sourceelement in sourceblock.items)
                {
                    targetblock.items.Add(new Block.Element(sourceelement.id, sourceelement.count));
                }
                target.blocks.Add(targetblock);
            }
        }
        public class Block
        {
            [JsonIgnore]
            public FlowLayoutPanel panel;
            [JsonIgnore]
            public TextBox category;
            public string type = "starting";
            public List<Element> items = new List<Element>();
            public Block() { }
            public Block(string type)
            {
                this.type = type;
            }
            public void create(List<Item> itemlist)
            {
                // The panel and category box are made once and reused on later calls, which clear
                // and refill the panel: the category first, then one control per element, then an
                // empty slot element at the end.
                if (panel == null) panel = Factory.createGridBlock(this.type);
                if (category == null) category = Factory.createGridBlockCategory(this.type);
                else category.Text = this.type;
                panel.SuspendLayout();
                panel.Controls.Clear();
                panel.Controls.Add(category);
                foreach (Element item in items)
                {
                    item.create(itemlist);
                    panel.Controls.Add(item.button);
                }
                panel.Controls.Add(Factory.createGridElement(null, 0));
                panel.ResumeLayout();
            }
            public class Element
            {
                [JsonIgnore]
                public Label button;
                public string id = "0000";
                public int count = 0;
                public Element() { }
                public Element(string id, int count)
                {
                    this.id = id;
                    this.count = count;
                }
                public void create(List<Item> itemlist)
                {
                    // Every call builds the button from the stored id and count, so a grid edit
                    // that was not saved doesn't stay on a button that shows this element again.
                    Item item = Global.getItemByID(this.id, itemlist);
                    button = Factory.createGridElement(item, this.count);
                }
            }
        }
    }
}
