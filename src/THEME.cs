/*
 * Holds one background and one foreground color per WinForms control kind and paints them down a
 * control tree. recolorAll runs recolorBG and then recolorFG, and each pass recurses into children
 * before coloring the control itself. The color is chosen by the control's exact runtime type, and
 * any type not listed gets the "other" pair. createThemes fills the shared themes list with the
 * default, light and dark themes in that order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace LoLStudio2
{
	/// <summary>
	/// Field initializers take system colors and Transparent, so a plain new THEME() is the default
	/// theme.
	/// </summary>
	public class THEME
	{
		public Color form = SystemColors.Window;
		public Color page = SystemColors.Control;
		public Color panel = SystemColors.Control;
		
		public Color group  = Color.Transparent;
		public Color flow   = Color.Transparent;
		public Color table  = Color.Transparent;
		public Color label  = Color.Transparent;
		public Color button = Color.Transparent;
		public Color check  = Color.Transparent;

		public Color text    = SystemColors.ControlLight;
		public Color combo   = SystemColors.ControlLight;
		public Color numeric = SystemColors.ControlLight;
		public Color other   = SystemColors.ControlLight;
		
		public Color formText = SystemColors.WindowText;
		public Color pageText = SystemColors.ControlText;
		public Color panelText = SystemColors.ControlText;

		public Color groupText = SystemColors.ControlText;
		public Color flowText = SystemColors.ControlText;
		public Color tableText = SystemColors.ControlText;
		public Color labelText = SystemColors.ControlText;
		public Color buttonText = SystemColors.ControlText;
		public Color checkText = SystemColors.ControlText;

		public Color textText = SystemColors.ControlText;
		public Color comboText = SystemColors.ControlText;
		public Color numericText = SystemColors.ControlText;
		public Color otherText = SystemColors.ControlText;
		
		/// <summary>
		/// Shared by all instances. createThemes appends without clearing, so a second call leaves
		/// six entries.
		/// </summary>
		public static List<THEME> themes = new List<THEME>();
		
		/// <summary>
		/// Makes two full passes over the tree, one for BackColor and one for ForeColor. Controls
		/// added afterward keep their colors until this runs again.
		/// </summary>
		public void recolorAll(Control control)
		{
			recolorBG(control);
			recolorFG(control);
		}
		
		/// <summary>
		/// Children are painted before their parent. The walk covers only the Controls collection,
		/// so items held outside it are not visited.
		/// </summary>
		public void recolorBG(Control control)
		{
			foreach (Control child in control.Controls)
			{
				recolorBG(child);
			}
			
			// GetType() == typeof(...) matches exact types only, so a RadioButton, a subclass of
			// Button, or a Form subclass other than MAIN, PROFILE or CALCULATOR falls through to
			// "other".
			if (control.GetType() == typeof(Button))
				control.BackColor = button;
			else if (control.GetType() == typeof(CheckBox))
				control.BackColor = check;
			else if (control.GetType() == typeof(Label))
				control.BackColor = label;
			else if (control.GetType() == typeof(TextBox))
				control.BackColor = text;
			else if (control.GetType() == typeof(ComboBox))
				control.BackColor = combo;
			else if (control.GetType() == typeof(Form))
				control.BackColor = form;
			else if (control.GetType() == typeof(MAIN))
				control.BackColor = form;
			else if (control.GetType() == typeof(PROFILE))
				control.BackColor = form;
			else if (control.GetType() == typeof(CALCULATOR))
				control.BackColor = form;
			else if (control.GetType() == typeof(FlowLayoutPanel))
				control.BackColor = flow;
			else if (control.GetType() == typeof(GroupBox))
				control.BackColor = group;
			else if (control.GetType() == typeof(NumericUpDown))
				control.BackColor = numeric;
			else if (control.GetType() == typeof(Panel))
				control.BackColor = panel;
			else if (control.GetType() == typeof(TableLayoutPanel))
				control.BackColor = table;
			else if (control.GetType() == typeof(TabPage))
				control.BackColor = page;
			else
				control.BackColor = other;
		}
		
		/// <summary>
		/// Uses the same type order and mapping as recolorBG, with each kind taking its matching
		/// text color.
		/// </summary>
		public void recolorFG(Control control)
		{
			foreach (Control child in control.Controls)
			{
				recolorFG(child);
			}
			
			if (control.GetType() == typeof(Button))
				control.ForeColor = buttonText;
			else if (control.GetType() == typeof(CheckBox))
				control.ForeColor = checkText;
			else if (control.GetType() == typeof(Label))
				control.ForeColor = labelText;
			else if (control.GetType() == typeof(TextBox))
				control.ForeColor = textText;
			else if (control.GetType() == typeof(ComboBox))
				control.ForeColor = comboText;
			else if (control.GetType() == typeof(Form))
				control.ForeColor = formText;
			else if (control.GetType() == typeof(MAIN))
				control.ForeColor = formText;
			else if (control.GetType() == typeof(PROFILE))
				control.ForeColor = formText;
			else if (control.GetType() == typeof(CALCULATOR))
				control.ForeColor = formText;
			else if (control.GetType() == typeof(FlowLayoutPanel))
				control.ForeColor = flowText;
			else if (control.GetType() == typeof(GroupBox))
				control.ForeColor = groupText;
			else if (control.GetType() == typeof(NumericUpDown))
				control.ForeColor = numericText;
			else if (control.GetType() == typeof(Panel))
				control.ForeColor = panelText;
			else if (control.GetType() == typeof(TableLayoutPanel))
				control.ForeColor = tableText;
			else if (control.GetType() == typeof(TabPage))
				control.ForeColor = pageText;
			else
				control.ForeColor = otherText;
		}
		
		/// <summary>
		/// Gives all 13 control kinds the same pair, so the per-kind distinctions are lost.
		/// WinForms throws ArgumentException when a translucent BackColor is set on a control
		/// without transparent-background support, such as TextBox, and recolorBG would do that if
		/// backcolor here has alpha below 255.
		/// </summary>
		public void setColor(Color backcolor, Color forecolor)
		{
			button = backcolor;
			buttonText = forecolor;
			
			check = backcolor;
			checkText = forecolor;
			
			combo = backcolor;
			comboText = forecolor;
			
			form = backcolor;
			formText = forecolor;
			
			flow = backcolor;
			flowText = forecolor;
			
			group = backcolor;
			groupText = forecolor;
			
			label = backcolor;
			labelText = forecolor;
			
			numeric = backcolor;
			numericText = forecolor;
			
			panel = backcolor;
			panelText = forecolor;
			
			table = backcolor;
			tableText = forecolor;
			
			text = backcolor;
			textText = forecolor;
			
			page = backcolor;
			pageText = forecolor;
			
			other = backcolor;
			otherText = forecolor;
		}
		
		/// <summary>
		/// Because of the add order, index 0 is the default theme, 1 is light and 2 is dark.
		/// </summary>
		public static void createThemes()
		{
			THEME defaultTheme = new THEME();
			
			THEME lightTheme = createLightTheme();
			
			THEME darkTheme = createDarkTheme();
			
			themes.Add(defaultTheme);
			themes.Add(lightTheme);
			themes.Add(darkTheme);
		}
		
		/// <summary>
		/// Surfaces are near-white grey (250, 250, 250) with black text. Group, table, label,
		/// button and check backgrounds stay Transparent, so they show their parent's color.
		/// </summary>
		static THEME createLightTheme()
		{
			THEME theme = new THEME();
			
			theme.form = Color.White;
			theme.page = Color.FromArgb(250, 250, 250);
			theme.panel = Color.FromArgb(250, 250, 250);
			theme.flow = Color.FromArgb(250, 250, 250);
			theme.group = Color.Transparent;
			theme.table = Color.Transparent;
			theme.label = Color.Transparent;
			theme.button = Color.Transparent;
			theme.check = Color.Transparent;
			theme.text = Color.FromArgb(250, 250, 250);
			theme.combo = Color.FromArgb(250, 250, 250);
			theme.numeric = Color.FromArgb(250, 250, 250);
			theme.other = Color.FromArgb(250, 250, 250);
			
			theme.formText = Color.Black;
			theme.pageText = Color.Black;
			theme.panelText = Color.Black;
			theme.groupText = Color.Black;
			theme.flowText = Color.Black;
			theme.tableText = Color.Black;
			theme.labelText = Color.Black;
			theme.buttonText = Color.Black;
			theme.checkText = Color.Black;
			theme.textText = Color.Black;
			theme.comboText = Color.Black;
			theme.numericText = Color.Black;
			theme.otherText = Color.Black;
			
			return theme;
		}
		
		/// <summary>
		/// Mirrors the light theme: a black form, grey (50, 50, 50) surfaces, the same Transparent
		/// kinds, and white text throughout.
		/// </summary>
		static THEME createDarkTheme()
		{
			THEME theme = new THEME();
			
			theme.form = Color.Black;
			theme.page = Color.FromArgb(50, 50, 50);
			theme.panel = Color.FromArgb(50, 50, 50);
			theme.flow = Color.FromArgb(50, 50, 50);
			theme.group = Color.Transparent;
			theme.table = Color.Transparent;
			theme.label = Color.Transparent;
			theme.button = Color.Transparent;
			theme.check = Color.Transparent;
			theme.text = Color.FromArgb(50, 50, 50);
			theme.combo = Color.FromArgb(50, 50, 50);
			theme.numeric = Color.FromArgb(50, 50, 50);
			theme.other = Color.FromArgb(50, 50, 50);
			
			theme.formText = Color.White;
			theme.pageText = Color.White;
			theme.panelText = Color.White;
			theme.groupText = Color.White;
			theme.flowText = Color.White;
			theme.tableText = Color.White;
			theme.labelText = Color.White;
			// Button backgrounds are Transparent over the dark form, so their text is white too.
			theme.buttonText = Color.White;
			theme.checkText = Color.White;
			theme.textText = Color.White;
			theme.comboText = Color.White;
			theme.numericText = Color.White;
			theme.otherText = Color.White;
			
			return theme;
		}
	}
}
