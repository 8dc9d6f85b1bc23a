using LoLStudio2.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LoLStudio2
{
    /// <summary>
    /// Builds the controls that the lists, the item set grid and the tables are filled with.
    /// margin and padding become the control's Margin and Padding on every side.
    /// </summary>
    class Factory
    {
        /// <summary>
        /// Width of a block of the item set grid: the grid's 400 pixels less its border and
        /// scroll bar.
        /// </summary>
        private const int gridWidth = 376;
        private const int elementSize = 40;

        /// <summary>
        /// A click shows the item and a left-button drag drags the label itself, so it can be
        /// dropped on a slot of the grid. text shows the name over the icon, which is also done
        /// when the icon is the bundled one tagged "text".
        /// </summary>
        public static Label createItemButton(Item item, int width, int height, bool text, int margin, int padding)
        {
            Label label = createIconLabel(item.iconImage, item.id, text, item.name, width, height, margin, padding);
            label.Click += (sender, e) => MAIN.main.displayItem(label.Tag.ToString());
            label.MouseEnter += (sender, e) => MAIN.main.showItemPopup(label);
            dragOnMove(label, label);
            return label;
        }

        public static Label createChampionButton(Champion champion, int width, int height, int margin, int padding)
        {
            Label label = createIconLabel(champion.iconImage, champion.id, false, champion.displayName, width, height, margin, padding);
            label.Click += (sender, e) => MAIN.main.displayChampion(label.Tag.ToString());
            label.MouseEnter += (sender, e) => MAIN.main.showChampionPopup(label);
            return label;
        }

        /// <summary>
        /// One block of the item set grid: the category box comes first, then the elements.
        /// </summary>
        public static FlowLayoutPanel createGridBlock(string type)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.AutoSize = true;
            panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel.MinimumSize = new Size(gridWidth, 0);
            panel.MaximumSize = new Size(gridWidth, 0);
            panel.Margin = new Padding(0);
            return panel;
        }

        /// <summary>
        /// The block's name. Its menu is MAIN's category menu, whose handlers reach the block as
        /// SourceControl.Parent and the grid as SourceControl.Parent.Parent.
        /// </summary>
        public static TextBox createGridBlockCategory(string type)
        {
            TextBox category = new TextBox();
            category.Text = type;
            category.Width = gridWidth - 6;
            // Mono gives a TextBox its own edit menu, which would show in place of the strip.
            category.ContextMenu = null;
            category.ContextMenuStrip = MAIN.cms;
            return category;
        }

        /// <summary>
        /// A slot of the grid with its count in Controls[0]. null gives the empty slot, the black
        /// square tagged "0000". A slot accepts a dragged label and drags itself.
        /// </summary>
        public static Label createGridElement(Item item, int count)
        {
            Label element = createLabel(2, 0);
            element.Size = new Size(elementSize, elementSize);
            element.TextAlign = ContentAlignment.MiddleCenter;
            element.Font = new Font(element.Font.FontFamily, 6.5f);
            if (item == null)
            {
                element.Image = Helper.resizeImage(Resources.black, elementSize, elementSize);
                element.Tag = "0000";
            }
            else
            {
                element.Image = Helper.resizeImage(item.iconImage, elementSize, elementSize);
                element.Tag = item.id.ToString();
                if (isText(item.iconImage)) element.Text = item.name;
            }

            Label counter = new Label();
            counter.Text = count.ToString();
            counter.Font = element.Font;
            counter.AutoSize = true;
            counter.Location = new Point(elementSize - 12, elementSize - 12);
            element.Controls.Add(counter);

            foreach (Label target in new Label[] { element, counter })
            {
                target.AllowDrop = true;
                target.DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(typeof(Label)) ? DragDropEffects.Copy : DragDropEffects.None;
                target.DragDrop += (sender, e) => MAIN.main.dropItem((Label)e.Data.GetData(typeof(Label)), element);
                dragOnMove(target, element);
            }
            return element;
        }

        public static Label createTableLabel(string text, bool bold, int width, int margin)
        {
            return createTableLabel(text, bold, width, margin, 0);
        }

        /// <summary>
        /// Wraps at width and grows in height with the text.
        /// </summary>
        public static Label createTableLabel(string text, bool bold, int width, int margin, int padding)
        {
            Label label = createLabel(margin, padding);
            label.Text = text;
            label.AutoSize = true;
            label.MinimumSize = new Size(width, 0);
            label.MaximumSize = new Size(width, 0);
            if (bold) label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }

        public static Label createPictureLabel(Image image, int width, int height, int margin, int padding)
        {
            Label label = createLabel(margin, padding);
            label.Size = new Size(width, height);
            label.Image = Helper.resizeImage(image, width, height);
            return label;
        }

        public static Label createStatLabel(string text, int margin, int padding)
        {
            Label label = createLabel(margin, padding);
            label.Text = text;
            label.AutoSize = true;
            return label;
        }

        /// <summary>
        /// A bar filled value out of max; max is 0 while no champion has the statistic yet.
        /// </summary>
        public static ProgressBar createStatBar(int max, int value, int margin, int padding)
        {
            ProgressBar bar = new ProgressBar();
            bar.Maximum = max;
            bar.Value = value;
            bar.Size = new Size(150, 14);
            bar.Margin = new Padding(margin);
            bar.Padding = new Padding(padding);
            return bar;
        }

        public static Label createItemLabel(string text, int width, int height, int margin, int padding)
        {
            Label label = createLabel(margin, padding);
            label.Text = text;
            label.Size = new Size(width, height);
            label.TextAlign = ContentAlignment.MiddleCenter;
            return label;
        }

        private static Label createLabel(int margin, int padding)
        {
            Label label = new Label();
            label.Margin = new Padding(margin);
            label.Padding = new Padding(padding);
            return label;
        }

        /// <summary>
        /// An icon label tagged with the id. The name is shown when text is set or the icon is the
        /// bundled one, which the loader tags "text", since that icon alone tells no record apart.
        /// </summary>
        private static Label createIconLabel(Image icon, int id, bool text, string name, int width, int height, int margin, int padding)
        {
            Label label = createLabel(margin, padding);
            label.Size = new Size(width, height);
            label.Image = Helper.resizeImage(icon, width, height);
            label.Tag = id.ToString();
            label.TextAlign = ContentAlignment.MiddleCenter;
            if (text || isText(icon)) label.Text = name;
            return label;
        }

        private static bool isText(Image icon)
        {
            return icon != null && "text".Equals(icon.Tag);
        }

        /// <summary>
        /// Starts dragging label once the left button has moved a few pixels from where it was
        /// pressed on source, so a plain click still reaches the Click handler.
        /// </summary>
        private static void dragOnMove(Label source, Label label)
        {
            Point start = Point.Empty;
            source.MouseDown += (sender, e) => start = e.Location;
            source.MouseMove += (sender, e) =>
            {
                if (e.Button != MouseButtons.Left) return;
                Size drag = SystemInformation.DragSize;
                if (Math.Abs(e.X - start.X) < drag.Width && Math.Abs(e.Y - start.Y) < drag.Height) return;
                label.DoDragDrop(label, DragDropEffects.Copy);
            };
        }
    }
}
