/*
 * Plain data records for champions, abilities, champion item-set entries, items, recipes,
 * categories and per-champion custom stats, filled from DataTable rows and marked up for
 * XmlSerializer. Each record class pairs a static createList with an instance create: createList
 * walks table.Rows in order and makes one object per row, and create copies columns by fixed
 * position, skipping DBNull cells. Fields tagged XmlIgnore are left out of XML. Every list field
 * except those in Database is initialized inline, so a new object can be appended to or serialized
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace LoLStudio2
{
	/// <summary>
	/// Top-level container for champions and items; unlike the lists in the record classes, these
	/// two have no initializer and start null until assigned.
	/// </summary>
	public class Database
	{
		public List<Champion> champions;
		public List<Item> items;
	}
	
	/// <summary>
	/// One champion, filled from a 37-column row (positions 0 to 36). create leaves date, folder,
	/// the images, button, custom, set, abilities and setitems untouched.
	/// </summary>
	public class Champion
	{
		public int id;
		public string name;
		public string displayName;
		public string title;
		public string iconPath;
		public string portraitPath;
		/// <summary>
		/// Paths, sound, folder, images, button and custom are XmlIgnore, so a round trip through
		/// XML brings back only the remaining fields.
		/// </summary>
		[XmlIgnore] public string splashPath;
		[XmlIgnore] public string danceVideoPath;
		public string tags;
		public string description;
		public string quote;
		public string quoteAuthor;
		public decimal range;
		public decimal moveSpeed;
		public decimal armorBase;
		public decimal armorLevel;
		public decimal manaBase;
		public decimal manaLevel;
		public decimal criticalChanceBase;
		public decimal criticalChanceLevel;
		public decimal manaRegenBase;
		public decimal manaRegenLevel;
		public decimal healthRegenBase;
		public decimal healthRegenLevel;
		public decimal magicResistBase;
		public decimal magicResistLevel;
		public decimal healthBase;
		public decimal healthLevel;
		public decimal attackBase;
		public decimal attackLevel;
		public int ratingDefense;
		public int ratingMagic;
		public int ratingDifficulty;
		public int ratingAttack;
		public string tips;
		public string opponentTips;
		[XmlIgnore] public string selectSoundPath;
		/// <summary>
		/// Not read by create, so it stays 0 unless set directly.
		/// </summary>
		public decimal date;
		[XmlIgnore] public string folder;
		[XmlIgnore] public Image iconImage;
		[XmlIgnore] public Image portraitImage;
		[XmlIgnore] public Label button;
		[XmlIgnore] public Custom custom;
		
		/// <summary>
		/// An empty table yields an empty list. Duplicate rows become separate objects with nothing
		/// merged, and create's result is ignored.
		/// </summary>
		public static List<Champion> createList(DataTable table)
		{
			List<Champion> list = new List<Champion>();
			
			foreach (DataRow row in table.Rows)
			{
				Champion champion = new Champion();
				champion.create(row);
				list.Add(champion);
			}
			
			return list;
		}
		
		/// <summary>
		/// Columns are read by index, not by name, so the table's column order must match these
		/// positions. A row with fewer than 37 columns throws IndexOutOfRangeException at the first
		/// missing index. A DBNull cell leaves the field as it was: the type default on a fresh
		/// object, or the earlier value if create is called again on the same one. The method
		/// returns true on every path that finishes; a bad conversion throws rather than returning
		/// false.
		/// </summary>
		public bool create(DataRow row)
		{
			// Convert.ToInt32 accepts numeric cells or numeric strings; a string such as "abc"
			// throws FormatException, and a value past the int range throws OverflowException.
			if (!Convert.IsDBNull(row[0]))
				id = Convert.ToInt32(row[0]);
			if (!Convert.IsDBNull(row[1]))
				name = Convert.ToString(row[1]);
			if (!Convert.IsDBNull(row[2]))
				displayName = Convert.ToString(row[2]);
			if (!Convert.IsDBNull(row[3]))
				title = Convert.ToString(row[3]);
			if (!Convert.IsDBNull(row[4]))
				iconPath = Convert.ToString(row[4]);
			if (!Convert.IsDBNull(row[5]))
				portraitPath = Convert.ToString(row[5]);
			if (!Convert.IsDBNull(row[6]))
				splashPath = Convert.ToString(row[6]);
			if (!Convert.IsDBNull(row[7]))
				danceVideoPath = Convert.ToString(row[7]);
			if (!Convert.IsDBNull(row[8]))
				tags = Convert.ToString(row[8]);
			if (!Convert.IsDBNull(row[9]))
				description = Convert.ToString(row[9]);
			if (!Convert.IsDBNull(row[10]))
				quote = Convert.ToString(row[10]);
			if (!Convert.IsDBNull(row[11]))
				quoteAuthor = Convert.ToString(row[11]);
			// Decimal columns also accept strings, parsed with the current culture, so "550"
			// becomes 550m while "1,5" depends on the culture's separators.
			if (!Convert.IsDBNull(row[12]))
				range = Convert.ToDecimal(row[12]);
			if (!Convert.IsDBNull(row[13]))
				moveSpeed = Convert.ToDecimal(row[13]);
			if (!Convert.IsDBNull(row[14]))
				armorBase = Convert.ToDecimal(row[14]);
			if (!Convert.IsDBNull(row[15]))
				armorLevel = Convert.ToDecimal(row[15]);
			if (!Convert.IsDBNull(row[16]))
				manaBase = Convert.ToDecimal(row[16]);
			if (!Convert.IsDBNull(row[17]))
				manaLevel = Convert.ToDecimal(row[17]);
			if (!Convert.IsDBNull(row[18]))
				criticalChanceBase = Convert.ToDecimal(row[18]);
			if (!Convert.IsDBNull(row[19]))
				criticalChanceLevel = Convert.ToDecimal(row[19]);
			if (!Convert.IsDBNull(row[20]))
				manaRegenBase = Convert.ToDecimal(row[20]);
			if (!Convert.IsDBNull(row[21]))
				manaRegenLevel = Convert.ToDecimal(row[21]);
			if (!Convert.IsDBNull(row[22]))
				healthRegenBase = Convert.ToDecimal(row[22]);
			if (!Convert.IsDBNull(row[23]))
				healthRegenLevel = Convert.ToDecimal(row[23]);
			if (!Convert.IsDBNull(row[24]))
				magicResistBase = Convert.ToDecimal(row[24]);
			if (!Convert.IsDBNull(row[25]))
				magicResistLevel = Convert.ToDecimal(row[25]);
			if (!Convert.IsDBNull(row[26]))
				healthBase = Convert.ToDecimal(row[26]);
			if (!Convert.IsDBNull(row[27]))
				healthLevel = Convert.ToDecimal(row[27]);
			if (!Convert.IsDBNull(row[28]))
				attackBase = Convert.ToDecimal(row[28]);
			if (!Convert.IsDBNull(row[29]))
				attackLevel = Convert.ToDecimal(row[29]);
			if (!Convert.IsDBNull(row[30]))
				ratingDefense = Convert.ToInt32(row[30]);
			if (!Convert.IsDBNull(row[31]))
				ratingMagic = Convert.ToInt32(row[31]);
			if (!Convert.IsDBNull(row[32]))
				ratingDifficulty = Convert.ToInt32(row[32]);
			if (!Convert.IsDBNull(row[33]))
				ratingAttack = Convert.ToInt32(row[33]);
			if (!Convert.IsDBNull(row[34]))
				tips = Convert.ToString(row[34]);
			if (!Convert.IsDBNull(row[35]))
				opponentTips = Convert.ToString(row[35]);
			if (!Convert.IsDBNull(row[36]))
				selectSoundPath = Convert.ToString(row[36]);
			
			return true;
		}

		[XmlIgnore] public Set set = new Set();
		/// <summary>
		/// Both lists start empty and are written to XML; create never adds to them, so they stay
		/// empty until filled directly.
		/// </summary>
		public List<Ability> abilities = new List<Ability>();
		public List<SetItem> setitems = new List<SetItem>();
	}
	
	/// <summary>
	/// One ability, filled from a 12-column row (positions 0 to 11). Only rank, name, cost,
	/// cooldown, iconPath, range, effect and description are written to XML.
	/// </summary>
	public class Ability
	{
		[XmlIgnore] public int id;
		public int rank;
		[XmlIgnore] public int championId;
		public string name;
		/// <summary>
		/// cost and cooldown are kept as text, not numbers, so whatever the cell holds is stored
		/// verbatim.
		/// </summary>
		public string cost;
		public string cooldown;
		public string iconPath;
		[XmlIgnore] public string videoPath;
		public decimal range;
		public string effect;
		public string description;
		[XmlIgnore] public string hotkey;
		[XmlIgnore] public Image iconImage;

		/// <summary>
		/// One Ability per row in row order; an empty table gives an empty list.
		/// </summary>
		public static List<Ability> createList(DataTable table)
		{
			List<Ability> list = new List<Ability>();
			
			foreach (DataRow row in table.Rows)
			{
				Ability ability = new Ability();
				ability.create(row);
				list.Add(ability);
			}
			
			return list;
		}
		
		/// <summary>
		/// Same positional, DBNull-skipping rules as Champion.create, over columns 0 to 11; a short
		/// row throws IndexOutOfRangeException.
		/// </summary>
		public bool create(DataRow row)
		{
			if (!Convert.IsDBNull(row[0]))
				id = Convert.ToInt32(row[0]);
			if (!Convert.IsDBNull(row[1]))
				rank = Convert.ToInt32(row[1]);
			if (!Convert.IsDBNull(row[2]))
				championId = Convert.ToInt32(row[2]);
			if (!Convert.IsDBNull(row[3]))
				name = Convert.ToString(row[3]);
			if (!Convert.IsDBNull(row[4]))
				cost = Convert.ToString(row[4]);
			if (!Convert.IsDBNull(row[5]))
				cooldown = Convert.ToString(row[5]);
			if (!Convert.IsDBNull(row[6]))
				iconPath = Convert.ToString(row[6]);
			if (!Convert.IsDBNull(row[7]))
				videoPath = Convert.ToString(row[7]);
			if (!Convert.IsDBNull(row[8]))
				range = Convert.ToDecimal(row[8]);
			if (!Convert.IsDBNull(row[9]))
				effect = Convert.ToString(row[9]);
			if (!Convert.IsDBNull(row[10]))
				description = Convert.ToString(row[10]);
			if (!Convert.IsDBNull(row[11]))
				hotkey = Convert.ToString(row[11]);
			
			return true;
		}
	}
	
	/// <summary>
	/// Pairs a championId with an itemId and a gameMode string. Only itemId and gameMode are
	/// serialized; id and championId are not.
	/// </summary>
	public class SetItem
	{
		[XmlIgnore] public int id;
		[XmlIgnore] public int championId;
		public int itemId;
		public string gameMode;
		
		/// <summary>
		/// One SetItem per row in row order; rows with the same ids are kept as separate entries.
		/// </summary>
		public static List<SetItem> createList(DataTable table)
		{
			List<SetItem> list = new List<SetItem>();
			
			foreach (DataRow row in table.Rows)
			{
				SetItem setitem = new SetItem();
				setitem.create(row);
				list.Add(setitem);
			}
			
			return list;
		}
		
		/// <summary>
		/// Reads four columns: id, championId, itemId, gameMode, in that order.
		/// </summary>
		public bool create(DataRow row)
		{
			if (!Convert.IsDBNull(row[0]))
				id = Convert.ToInt32(row[0]);
			if (!Convert.IsDBNull(row[1]))
				championId = Convert.ToInt32(row[1]);
			if (!Convert.IsDBNull(row[2]))
				itemId = Convert.ToInt32(row[2]);
			if (!Convert.IsDBNull(row[3]))
				gameMode = Convert.ToString(row[3]);
			
			return true;
		}
	}
	
	/// <summary>
	/// One item, filled from a 34-column row (positions 0 to 33). create leaves date, folder,
	/// pricefull, iconImage, button and all five lists untouched.
	/// </summary>
	public class Item
	{
		public int id;
		public string name;
		public string description;
		public string iconPath;
		public int price;
		public decimal flatHPPoolMod;
		public decimal flatMPPoolMod;
		public decimal percentHPPoolMod;
		public decimal percentMPPoolMod;
		public decimal flatHPRegenMod;
		public decimal percentHPRegenMod;
		public decimal flatMPRegenMod;
		public decimal percentMPRegenMod;
		public decimal flatArmorMod;
		public decimal percentArmorMod;
		public decimal flatAttackDamageMod;
		public decimal percentAttackDamageMod;
		public decimal flatAbilityPowerMod;
		public decimal percentAbilityPowerMod;
		public decimal flatMovementSpeedMod;
		public decimal percentMovementSpeedMod;
		public decimal flatAttackSpeedMod;
		public decimal percentAttackSpeedMod;
		public decimal flatDodgeMod;
		public decimal percentDodgeMod;
		public decimal flatCritChanceMod;
		public decimal percentCritChanceMod;
		public decimal flatCritDamageMod;
		public decimal percentCritDamageMod;
		public decimal flatMagicResistMod;
		public decimal percentMagicResistMod;
		public decimal flatEXPBonus;
		public decimal percentEXPBonus;
		public int epicness;
		public decimal date;
		[XmlIgnore] public string folder;
		/// <summary>
		/// XmlIgnore and not set by create, so it is 0 unless assigned directly.
		/// </summary>
		[XmlIgnore] public int pricefull;
		[XmlIgnore] public Image iconImage;
		[XmlIgnore] public Label button;
		/// <summary>
		/// These hold Item references and are not serialized. recipesInto and recipesFrom, which
		/// hold Recipe ids, are the forms that reach XML.
		/// </summary>
		[XmlIgnore] public List<Item> itemsInto = new List<Item>();
		[XmlIgnore] public List<Item> itemsFrom = new List<Item>();
		public List<Recipe> recipesInto = new List<Recipe>();
		public List<Recipe> recipesFrom = new List<Recipe>();
		public List<Category> categories = new List<Category>();
		
		public static List<Item> createList(DataTable table)
		{
			List<Item> list = new List<Item>();
			
			foreach (DataRow row in table.Rows)
			{
				Item item = new Item();
				item.create(row);
				list.Add(item);
			}
			
			return list;
		}
		
		/// <summary>
		/// Same positional, DBNull-skipping rules as the other create methods; price and epicness
		/// convert to int, and the modifier columns convert to decimal.
		/// </summary>
		public bool create(DataRow row)
		{
			if (!Convert.IsDBNull(row[0]))
				id = Convert.ToInt32(row[0]);
			if (!Convert.IsDBNull(row[1]))
				name = Convert.ToString(row[1]);
			if (!Convert.IsDBNull(row[2]))
				description = Convert.ToString(row[2]);
			if (!Convert.IsDBNull(row[3]))
				iconPath = Convert.ToString(row[3]);
			if (!Convert.IsDBNull(row[4]))
				price = Convert.ToInt32(row[4]);
			if (!Convert.IsDBNull(row[5]))
				flatHPPoolMod = Convert.ToDecimal(row[5]);
			if (!Convert.IsDBNull(row[6]))
				flatMPPoolMod = Convert.ToDecimal(row[6]);
			if (!Convert.IsDBNull(row[7]))
				percentHPPoolMod = Convert.ToDecimal(row[7]);
			if (!Convert.IsDBNull(row[8]))
				percentMPPoolMod = Convert.ToDecimal(row[8]);
			if (!Convert.IsDBNull(row[9]))
				flatHPRegenMod = Convert.ToDecimal(row[9]);
			if (!Convert.IsDBNull(row[10]))
				percentHPRegenMod = Convert.ToDecimal(row[10]);
			if (!Convert.IsDBNull(row[11]))
				flatMPRegenMod = Convert.ToDecimal(row[11]);
			if (!Convert.IsDBNull(row[12]))
				percentMPRegenMod = Convert.ToDecimal(row[12]);
			if (!Convert.IsDBNull(row[13]))
				flatArmorMod = Convert.ToDecimal(row[13]);
			if (!Convert.IsDBNull(row[14]))
				percentArmorMod = Convert.ToDecimal(row[14]);
			if (!Convert.IsDBNull(row[15]))
				flatAttackDamageMod = Convert.ToDecimal(row[15]);
			if (!Convert.IsDBNull(row[16]))
				percentAttackDamageMod = Convert.ToDecimal(row[16]);
			if (!Convert.IsDBNull(row[17]))
				flatAbilityPowerMod = Convert.ToDecimal(row[17]);
			if (!Convert.IsDBNull(row[18]))
				percentAbilityPowerMod = Convert.ToDecimal(row[18]);
			if (!Convert.IsDBNull(row[19]))
				flatMovementSpeedMod = Convert.ToDecimal(row[19]);
			if (!Convert.IsDBNull(row[20]))
				percentMovementSpeedMod = Convert.ToDecimal(row[20]);
			if (!Convert.IsDBNull(row[21]))
				flatAttackSpeedMod = Convert.ToDecimal(row[21]);
			if (!Convert.IsDBNull(row[22]))
				percentAttackSpeedMod = Convert.ToDecimal(row[22]);
			if (!Convert.IsDBNull(row[23]))
				flatDodgeMod = Convert.ToDecimal(row[23]);
			if (!Convert.IsDBNull(row[24]))
				percentDodgeMod = Convert.ToDecimal(row[24]);
			if (!Convert.IsDBNull(row[25]))
				flatCritChanceMod = Convert.ToDecimal(row[25]);
			if (!Convert.IsDBNull(row[26]))
				percentCritChanceMod = Convert.ToDecimal(row[26]);
			if (!Convert.IsDBNull(row[27]))
				flatCritDamageMod = Convert.ToDecimal(row[27]);
			if (!Convert.IsDBNull(row[28]))
				percentCritDamageMod = Convert.ToDecimal(row[28]);
			if (!Convert.IsDBNull(row[29]))
				flatMagicResistMod = Convert.ToDecimal(row[29]);
			if (!Convert.IsDBNull(row[30]))
				percentMagicResistMod = Convert.ToDecimal(row[30]);
			if (!Convert.IsDBNull(row[31]))
				flatEXPBonus = Convert.ToDecimal(row[31]);
			if (!Convert.IsDBNull(row[32]))
				percentEXPBonus = Convert.ToDecimal(row[32]);
			if (!Convert.IsDBNull(row[33]))
				epicness = Convert.ToInt32(row[33]);
			
			return true;
		}
	}
	
	/// <summary>
	/// Links two items by id, recipeItemId and buildsToItemId; only those two ids are serialized,
	/// not id.
	/// </summary>
	public class Recipe
	{
		[XmlIgnore] public int id;
		public int recipeItemId;
		public int buildsToItemId;
		
		public static List<Recipe> createList(DataTable table)
		{
			List<Recipe> list = new List<Recipe>();
			
			foreach (DataRow row in table.Rows)
			{
				Recipe recipe = new Recipe();
				recipe.create(row);
				list.Add(recipe);
			}
			
			return list;
		}
		
		/// <summary>
		/// Reads three columns: id, recipeItemId, buildsToItemId.
		/// </summary>
		public bool create(DataRow row)
		{
			if (!Convert.IsDBNull(row[0]))
				id = Convert.ToInt32(row[0]);
			if (!Convert.IsDBNull(row[1]))
				recipeItemId = Convert.ToInt32(row[1]);
			if (!Convert.IsDBNull(row[2]))
				buildsToItemId = Convert.ToInt32(row[2]);
			
			return true;
		}
	}
	
	/// <summary>
	/// Only name is serialized; the three id fields come only from create.
	/// </summary>
	public class Category
	{
		[XmlIgnore] public int id;
		[XmlIgnore] public int itemId;
		[XmlIgnore] public int itemCategoryId;
		public string name;
		
		public static List<Category> createList(DataTable table)
		{
			List<Category> list = new List<Category>();
			
			foreach (DataRow row in table.Rows)
			{
				Category category = new Category();
				category.create(row);
				list.Add(category);
			}
			
			return list;
		}
		
		/// <summary>
		/// Reads four columns: id, itemId, itemCategoryId, name.
		/// </summary>
		public bool create(DataRow row)
		{
			if (!Convert.IsDBNull(row[0]))
				id = Convert.ToInt32(row[0]);
			if (!Convert.IsDBNull(row[1]))
				itemId = Convert.ToInt32(row[1]);
			if (!Convert.IsDBNull(row[2]))
				itemCategoryId = Convert.ToInt32(row[2]);
			if (!Convert.IsDBNull(row[3]))
				name = Convert.ToString(row[3]);
			
			return true;
		}
	}
	
	/// <summary>
	/// played, liked, won and tags are serialized, while success, fun and love are not. After
	/// deserializing, the three derived values read 0 until calculate runs.
	/// </summary>
	public class Custom
	{
		public List<String> tags = new List<String>();
		public int played;
		public int liked;
		public int won;
		[XmlIgnore] public int success;
		[XmlIgnore] public int fun;
		[XmlIgnore] public int love;
		
		/// <summary>
		/// success and fun are percentages of played, rounded by Convert.ToInt32 (banker's
		/// rounding). For example, won 3 of played 8 gives 37.5, which rounds to 38. A zero played
		/// leaves the old value in place rather than dividing by it.
		/// </summary>
		public void calculate()
		{
			if (played != 0)
			{
				// The decimal casts keep the division fractional: with won 3 and played 8, int
				// division would give 0, but this gives 0.375 × 100 = 37.5.
				decimal decimalSuccess = (decimal)won / (decimal)played * 100;
				success = Convert.ToInt32(decimalSuccess);
				decimal decimalFun = (decimal)liked / (decimal)played * 100;
				fun = Convert.ToInt32(decimalFun);
			}
			
			// Computed even when played is 0. For played 8, won 3 and liked 2 this is 8 + 6 + 6 =
			// 20.
			love = played + 2 * won + 3 * liked;
		}
	}
}
