/*
 * Sets up the program's popup menu and the state around it. It registers a global hotkey from the
 * saved modifier flags, detects the Windows version from the registry, finds a Dropbox folder,
 * seeds the default menu entries, and builds a list of screen-edge pixels for active corners. It
 * also defines colour profiles, applies the chosen one, preloads shortcut icons, and restyles and
 * reorders the menu each time it opens. Most values come from Properties.Settings.Default, and
 * activeCornerPoints is only touched under its own lock. colorProfileInit must fill MenuColorList
 * before setMenuColorProfile runs, because actualizeCustom overwrites that list's last entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace startevery
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the Win32 modifier mask for RegisterHotKey and registers the saved key under id
		/// 1. Any earlier registration with that id is dropped first, so calling this again after
		/// the settings change swaps the hotkey rather than adding a second one.
		/// </summary>
		public void addHotkey()
		{
			// The flags are plain bits (Alt 1, Ctrl 2, Shift 4, Win 8), each added at most once,
			// so adding them equals OR-ing them. For example, Ctrl+Alt gives MOD_NOREPEAT + 3.
			int modifiers = MOD_NOREPEAT;
			int keyCode = Properties.Settings.Default.keyCode;
			if (Properties.Settings.Default.modAlt)
			{
				modifiers++;
			}
			if (Properties.Settings.Default.modShift)
			{
				modifiers += 4;
			}
			if (Properties.Settings.Default.modCtrl)
			{
				modifiers += 2;
			}
			if (Properties.Settings.Default.modWin)
			{
				modifiers += 8;
			}
			try
			{
				// Unregistering first clears id 1 so that RegisterHotKey can reuse the same id on
				// this window.
				removeHotkey();
				RegisterHotKey(Handle, 1, modifiers, keyCode);
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}
		/// <summary>
		/// Releases hotkey id 1 on this form's handle, the same id that addHotkey registers.
		/// </summary>
		public void removeHotkey()
		{
			try
			{
				UnregisterHotKey(Handle, 1);
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}
		/// <summary>
		/// Sets os from registry values and hides the Windows 10 settings menu on any other result.
		/// </summary>
		private void setOsSpecial()
		{
			try
			{
				// On systems that have the numeric major-version value, its ToString gives "10".
				// When the value name is absent, GetValue returns the "" default, which falls
				// through to the older CurrentVersion string.
				string text = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "CurrentMajorVersionNumber", "").ToString();
				if (text == "10")
				{
					os = OsEnum.Win10;
				}
				else
				{
					text = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "CurrentVersion", "").ToString();
					// Only "6.1" and "6.3" are mapped. Any other string leaves os as it was.
					if (text == "6.1")
					{
						os = OsEnum.Win7;
					}
					else if (text == "6.3")
					{
						os = OsEnum.Win8;
					}
				}
			}
			catch
			{
			}
			if (os != OsEnum.Win10)
			{
				windows10SettingsMenu.Visible = false;
			}
		}
		/// <summary>
		/// Reads Dropbox's info.json, first from LocalAppData and then from AppData, and stores one
		/// path from it in dropboxFolder. Any failure leaves dropboxFolder unchanged.
		/// </summary>
		private void getDropboxFolder()
		{
			try
			{
				string path = "Dropbox\\info.json";
				string text = Path.Combine(Environment.GetEnvironmentVariable("LocalAppData"), path);
				if (!File.Exists(text))
				{
					text = Path.Combine(Environment.GetEnvironmentVariable("AppData"), path);
				}
				if (!File.Exists(text))
				{
					throw new Exception("Dropbox could not be found!");
				}
				// The JSON is not parsed; the text is split on double quotes and piece 5 is taken.
				// For text starting {"a": {"b": "X" the pieces are {, a, ": {", b, ": ", X, so X
				// is the result. JSON's doubled backslashes are then collapsed to single ones.
				// Fewer quotes throw IndexOutOfRangeException, which the catch swallows.
				dropboxFolder = File.ReadAllText(text).Split(new char[] { '"' })[5].Replace("\\\\", "\\");
			}
			catch
			{
			}
		}
		/// <summary>
		/// Seeds the enabled-menu setting only when it is empty, so a user's saved choice is never
		/// overwritten.
		/// </summary>
		private void defaultMainMenuItems()
		{
			if (Properties.Settings.Default.enabledMenuEnums.Count != 0)
			{
				return;
			}
			List<MenuTypeEnum> list = new List<MenuTypeEnum>();
			list.Add(MenuTypeEnum.Programs2);
			list.Add(MenuTypeEnum.Desktop2);
			list.Add(MenuTypeEnum.UserProfile);
			list.Add(MenuTypeEnum.MyDocuments);
			list.Add(MenuTypeEnum.Dropbox);
			list.Add(MenuTypeEnum.Custom1);
			// Walking Enum.GetValues stores the chosen entries in enum declaration order, not list
			// order. Each is stored as its integer value in string form.
			foreach (MenuTypeEnum item in Enum.GetValues(typeof(MenuTypeEnum)))
			{
				if (list.Contains(item))
				{
					Properties.Settings.Default.enabledMenuEnums.Add(((int)item).ToString());
				}
			}
			Properties.Settings.Default.Save();
		}
		/// <summary>
		/// Tags each active-corner menu item with the mode it stands for.
		/// </summary>
		private void setActiveCornersTag()
		{
			disableMenu.Tag = ActiveCornersEnum.Disable;
			allMenu.Tag = ActiveCornersEnum.All;
			onlyPrimaryMenu.Tag = ActiveCornersEnum.OnlyPrimary;
			exceptPrimaryMenu.Tag = ActiveCornersEnum.ExceptPrimary;
		}
		/// <summary>
		/// Rebuilds activeCornerPoints from the saved corner mode and the current screens.
		/// </summary>
		public void activeCornerPointsInit()
		{
			// The clear runs on a worker thread that takes the list's lock. Join blocks the caller
			// until it finishes, so the list is empty before any points are added.
			Thread thread = new Thread((ThreadStart)delegate
			{
				Thread.CurrentThread.IsBackground = true;
				lock (activeCornerPoints)
				{
					activeCornerPoints.Clear();
				}
			});
			thread.Start();
			thread.Join();
			ActiveCornersEnum activeCornersEnum = (ActiveCornersEnum)Properties.Settings.Default.activeCornersMode;
			// With one monitor, OnlyPrimary covers the same screen as All, and ExceptPrimary would
			// cover nothing, which is the same as Disable. The adjusted mode is saved, and the two
			// primary-based menu items are greyed out.
			if (Screen.AllScreens.Count() == 1)
			{
				ActiveCornersEnum singleScreenMode = activeCornersEnum;
				if (activeCornersEnum == ActiveCornersEnum.OnlyPrimary)
				{
					singleScreenMode = ActiveCornersEnum.All;
				}
				else if (activeCornersEnum == ActiveCornersEnum.ExceptPrimary)
				{
					singleScreenMode = ActiveCornersEnum.Disable;
				}
				if (activeCornersEnum != singleScreenMode)
				{
					activeCornersEnum = singleScreenMode;
					Properties.Settings.Default.activeCornersMode = (int)activeCornersEnum;
					Properties.Settings.Default.Save();
				}
				onlyPrimaryMenu.Enabled = false;
				exceptPrimaryMenu.Enabled = false;
			}
			else
			{
				onlyPrimaryMenu.Enabled = true;
				exceptPrimaryMenu.Enabled = true;
			}
			// Disable has no case, so the list stays empty and no corner is active.
			switch (activeCornersEnum)
			{
			case ActiveCornersEnum.All:
				foreach (Screen screen in Screen.AllScreens)
				{
					addScreenPoints(screen);
				}
				break;
			case ActiveCornersEnum.OnlyPrimary:
				addScreenPoints(Screen.PrimaryScreen);
				break;
			case ActiveCornersEnum.ExceptPrimary:
			{
				foreach (Screen screen in Screen.AllScreens)
				{
					if (!screen.Primary)
					{
						addScreenPoints(screen);
					}
				}
				break;
			}
			}
		}
		/// <summary>
		/// Adds the pixels of each enabled corner of one screen to activeCornerPoints:
		/// activeCornerSizeX pixels along the top or bottom edge and activeCornerSizeY pixels down
		/// the side edge.
		/// </summary>
		private void addScreenPoints(Screen screen)
		{
			int x = screen.Bounds.Location.X;
			int y = screen.Bounds.Location.Y;
			int width = screen.Bounds.Width;
			int height = screen.Bounds.Height;
			// Settings and bounds are read into locals on the calling thread; the worker lambda
			// captures these.
			int activeCornerSizeX = Properties.Settings.Default.activeCornerSizeX;
			int activeCornerSizeY = Properties.Settings.Default.activeCornerSizeY;
			bool topLeft = Properties.Settings.Default.topLeftCorner;
			bool topRight = Properties.Settings.Default.topRightCorner;
			bool bottomLeft = Properties.Settings.Default.bottomLeftCorner;
			bool bottomRight = Properties.Settings.Default.bottomRightCorner;
			Thread thread = new Thread((ThreadStart)delegate
			{
				Thread.CurrentThread.IsBackground = true;
				lock (activeCornerPoints)
				{
					// Horizontal run. For a screen at X=1920 with width 1280 and size 3, the
					// top-right pixels are x=3199, 3198 and 3197 at the top row y.
					for (int j = 0; j < activeCornerSizeX; j++)
					{
						if (topLeft)
						{
							activeCornerPoints.Add(new Point(x + j, y));
						}
						if (topRight)
						{
							activeCornerPoints.Add(new Point(x + width - 1 - j, y));
						}
						if (bottomLeft)
						{
							activeCornerPoints.Add(new Point(x + j, y + height - 1));
						}
						if (bottomRight)
						{
							activeCornerPoints.Add(new Point(x + width - 1 - j, y + height - 1));
						}
					}
					// Vertical run. Both loops add the corner pixel itself when j and k are 0, so
					// the list can hold it twice.
					for (int k = 0; k < activeCornerSizeY; k++)
					{
						if (topLeft)
						{
							activeCornerPoints.Add(new Point(x, y + k));
						}
						if (topRight)
						{
							activeCornerPoints.Add(new Point(x + width - 1, y + k));
						}
						if (bottomLeft)
						{
							activeCornerPoints.Add(new Point(x, y + height - 1 - k));
						}
						if (bottomRight)
						{
							activeCornerPoints.Add(new Point(x + width - 1, y + height - 1 - k));
						}
					}
				}
			});
			// Join makes this synchronous, so all points are present when the method returns.
			thread.Start();
			thread.Join();
		}
		/// <summary>
		/// Applies the saved colour profile. It refreshes the custom entry, installs the renderer
		/// for all tool strips, and recolours the text of the static menu trees.
		/// </summary>
		public static void setMenuColorProfile()
		{
			try
			{
				// This must run before indexing, because it rewrites the last list entry from
				// settings. Bad colour text or an empty list throws, and the outer catch then
				// stops the rest of the method.
				actualizeCustom();
				menuColorIndex = Properties.Settings.Default.colorProfile;
				ToolStripManager.Renderer = new CustomToolStripRenderer();
				menuFontColor = MenuColorList[menuColorIndex].FontColor;
				separatorColor = MenuColorList[menuColorIndex].SeparatorDark;
				othersMenuOrig.ForeColor = menuFontColor;
				// ChangeMenuItemsColors copies othersMenuOrig.ForeColor, so that property has to
				// be set on the line above first.
				ChangeMenuItemsColors(othersMenuOrig.DropDownItems);
				// The power and system menus are recoloured separately only when they are not
				// already children of othersMenuOrig. When they are children, the recursive call
				// above has already handled them.
				if (!othersMenuOrig.DropDownItems.Contains(powerMenuOrig))
				{
					powerMenuOrig.ForeColor = menuFontColor;
					ChangeMenuItemsColors(powerMenuOrig.DropDownItems);
				}
				if (!othersMenuOrig.DropDownItems.Contains(systemMenuOrig))
				{
					systemMenuOrig.ForeColor = menuFontColor;
					ChangeMenuItemsColors(systemMenuOrig.DropDownItems);
				}
				SubMenu.mostUsedMenu.ForeColor = menuFontColor;
				SubMenu.recentMenu.ForeColor = menuFontColor;
			}
			catch
			{
			}
		}
		/// <summary>
		/// Attaches the hover and leave handlers to every item in the collection and, recursively,
		/// to every nested drop-down item.
		/// </summary>
		private void AddMenuItemsEvents(ToolStripItemCollection collection)
		{
			foreach (ToolStripMenuItem item in collection)
			{
				item.MouseHover += new System.EventHandler(othersMenu_MouseHover);
				item.MouseLeave += new System.EventHandler(othersMenu_MouseLeave);
				if (item != null && item.DropDownItems.Count > 0)
				{
					AddMenuItemsEvents(item.DropDownItems);
				}
			}
		}
		/// <summary>
		/// Recursively gives every item in the tree the same text colour as othersMenuOrig.
		/// </summary>
		private static void ChangeMenuItemsColors(ToolStripItemCollection collection)
		{
			foreach (ToolStripMenuItem item in collection)
			{
				item.ForeColor = othersMenuOrig.ForeColor;
				if (item != null && item.DropDownItems.Count > 0)
				{
					ChangeMenuItemsColors(item.DropDownItems);
				}
			}
		}
		/// <summary>
		/// Fills MenuColorList with nine profiles, indexes 0 to 8, which the colorProfile setting
		/// selects by index. One struct variable is reused. Because it is a value type, each Add
		/// stores a copy, and each block reassigns every field before adding.
		/// </summary>
		private void colorProfileInit()
		{
			MenuColorStruct item = default(MenuColorStruct);
			item.ImageMarginGradientBegin = Color.FromArgb(217, 237, 255);
			item.ImageMarginGradientMiddle = Color.FromArgb(217, 237, 255);
			item.ImageMarginGradientEnd = Color.FromArgb(217, 237, 255);
			item.MenuBorder = Color.DarkBlue;
			item.MenuItemBorder = item.MenuItemSelected = Color.LightSkyBlue;
			item.ToolStripDropDownBackground = Color.AliceBlue;
			item.SeparatorLight = item.SeparatorDark = Color.DarkBlue;
			item.FontColor = Color.Black;
			MenuColorList.Add(item);
			item.ImageMarginGradientBegin = Color.FromArgb(0, 0, 34);
			item.ImageMarginGradientMiddle = Color.FromArgb(0, 0, 34);
			item.ImageMarginGradientEnd = Color.FromArgb(0, 0, 34);
			item.MenuBorder = Color.LightGray;
			item.MenuItemBorder = Color.Blue;
			item.MenuItemSelected = Color.FromArgb(0, 0, 145);
			item.ToolStripDropDownBackground = Color.FromArgb(0, 0, 60);
			item.SeparatorLight = item.SeparatorDark = Color.LightGray;
			item.FontColor = Color.FromArgb(221, 221, 221);
			MenuColorList.Add(item);
			item.ImageMarginGradientBegin = Color.FromArgb(60, 60, 60);
			item.ImageMarginGradientMiddle = Color.FromArgb(60, 60, 60);
			item.ImageMarginGradientEnd = Color.FromArgb(60, 60, 60);
			item.MenuBorder = Color.LightGray;
			item.MenuItemBorder = item.MenuItemSelected = Color.FromArgb(80, 80, 80);
			item.ToolStripDropDownBackground = Color.FromArgb(20, 20, 20);
			item.SeparatorLight = item.SeparatorDark = Color.LightGray;
			item.FontColor = Color.FromArgb(221, 221, 221);
			MenuColorList.Add(item);
			item.ImageMarginGradientBegin = Color.PapayaWhip;
			item.ImageMarginGradientMiddle = Color.PapayaWhip;
			item.ImageMarginGradientEnd = Color.PapayaWhip;
			item.MenuBorder = Color.Brown;
			item.MenuItemBorder = item.MenuItemSelected = Color.Khaki;
			item.ToolStripDropDownBackground = Color.FloralWhite;
			item.SeparatorLight = item.SeparatorDark = Color.Brown;
			item.FontColor = Color.Black;
			MenuColorList.Add(item);
			item.ImageMarginGradientBegin = Color.FromArgb(240, 240, 240);
			item.ImageMarginGradientMiddle = Color.FromArgb(240, 240, 240);
			item.ImageMarginGradientEnd = Color.FromArgb(240, 240, 240);
			item.MenuBorder = Color.Gray;
			item.MenuItemBorder = item.MenuItemSelected = Color.FromArgb(200, 200, 200);
			item.ToolStripDropDownBackground = Color.White;
			item.SeparatorLight = item.SeparatorDark = Color.Gray;
			item.FontColor = Color.Black;
			MenuColorList.Add(item);
			item.ImageMarginGradientBegin = Color.FromArgb(55, 0, 0);
			item.ImageMarginGradientMiddle = Color.FromArgb(55, 0, 0);
			item.ImageMarginGradientEnd = Color.FromArgb(55, 0, 0);
			item.MenuBorder = Color.Gray;
			item.MenuItemBorder = Color.FromArgb(155, 0, 0);
			item.MenuItemSelected = Color.FromArgb(128, 0, 0);
			item.ToolStripDropDownBackground = Color.FromArgb(79, 0, 0);
			item.SeparatorLight = item.SeparatorDark = Color.Gray;
			item.FontColor = Color.FromArgb(221, 221, 221);
			MenuColorList.Add(item);
			item.ImageMarginGradientBegin = Color.FromArgb(0, 57, 100);
			item.ImageMarginGradientMiddle = Color.FromArgb(0, 57, 100);
			item.ImageMarginGradientEnd = Color.FromArgb(0, 57, 100);
			item.MenuBorder = Color.LightGray;
			item.MenuItemBorder = Color.FromArgb(0, 43, 74);
			item.MenuItemSelected = Color.FromArgb(0, 43, 74);
			item.ToolStripDropDownBackground = Color.FromArgb(0, 81, 140);
			item.SeparatorLight = item.SeparatorDark = Color.LightGray;
			item.FontColor = Color.White;
			MenuColorList.Add(item);
			item.ImageMarginGradientBegin = Color.FromArgb(12, 50, 12);
			item.ImageMarginGradientMiddle = Color.FromArgb(12, 50, 12);
			item.ImageMarginGradientEnd = Color.FromArgb(12, 50, 12);
			item.MenuBorder = Color.LightGray;
			item.MenuItemBorder = Color.FromArgb(14, 56, 14);
			item.MenuItemSelected = Color.FromArgb(28, 108, 28);
			item.ToolStripDropDownBackground = Color.FromArgb(19, 72, 19);
			item.SeparatorLight = item.SeparatorDark = Color.LightGray;
			item.FontColor = Color.FromArgb(221, 221, 221);
			MenuColorList.Add(item);
			item.ImageMarginGradientBegin = Color.FromArgb(20, 80, 20);
			item.ImageMarginGradientMiddle = Color.FromArgb(20, 80, 20);
			item.ImageMarginGradientEnd = Color.FromArgb(20, 80, 20);
			item.MenuBorder = Color.LightGray;
			item.MenuItemBorder = Color.FromArgb(14, 56, 14);
			item.MenuItemSelected = Color.FromArgb(14, 56, 14);
			item.ToolStripDropDownBackground = Color.FromArgb(27, 105, 27);
			item.SeparatorLight = item.SeparatorDark = Color.LightGray;
			item.FontColor = Color.White;
			// This last entry, index 8, is the one actualizeCustom overwrites with the user's
			// custom colours.
			MenuColorList.Add(item);
		}
		/// <summary>
		/// Rebuilds the last profile from the seven customColors strings (indexes 0 to 6), parsed
		/// with ColorTranslator.FromHtml.
		/// </summary>
		public static void actualizeCustom()
		{
			// Last() returns a copy of the struct. Without the write-back at the end, the edits
			// would be lost.
			MenuColorStruct value = MenuColorList.Last();
			value.ImageMarginGradientBegin = value.ImageMarginGradientMiddle = value.ImageMarginGradientEnd = ColorTranslator.FromHtml(Properties.Settings.Default.customColors[0]);
			value.MenuBorder = ColorTranslator.FromHtml(Properties.Settings.Default.customColors[1]);
			value.MenuItemBorder = ColorTranslator.FromHtml(Properties.Settings.Default.customColors[2]);
			value.MenuItemSelected = ColorTranslator.FromHtml(Properties.Settings.Default.customColors[3]);
			value.ToolStripDropDownBackground = ColorTranslator.FromHtml(Properties.Settings.Default.customColors[4]);
			value.SeparatorLight = ColorTranslator.FromHtml(Properties.Settings.Default.customColors[5]);
			value.SeparatorDark = value.SeparatorLight;
			value.FontColor = ColorTranslator.FromHtml(Properties.Settings.Default.customColors[6]);
			MenuColorList[MenuColorList.Count - 1] = value;
		}
		/// <summary>
		/// Calls GetIcon.getImage on every shortcut in a set of folders chosen by bufferingLevel.
		/// Level 0 does nothing, level 1 uses the four program and desktop folders, and level 2
		/// adds Recent, the user profile and Documents.
		/// </summary>
		private void loadPuffer()
		{
			int bufferingLevel = Properties.Settings.Default.bufferingLevel;
			if (bufferingLevel == 0)
			{
				return;
			}
			List<string> files = new List<string>();
			List<string> folders = new List<string>();
			folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms));
			folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.Programs));
			folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory));
			folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
			if (bufferingLevel == 2)
			{
				folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.Recent));
				folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile));
				folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
			}
			foreach (string folder in folders)
			{
				try
				{
					// One unreadable subfolder makes GetFiles throw for the whole root. The catch
					// then skips that root only, and the other roots are still scanned.
					files.AddRange(Directory.GetFiles(folder, "*.lnk*", SearchOption.AllDirectories));
				}
				catch
				{
				}
			}
			foreach (string file in files)
			{
				try
				{
					// The returned image is not used, and a file that fails is simply skipped.
					GetIcon.getImage(file);
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Runs before the context menu shows. It does nothing until isStartted is set. It then
		/// rebuilds the menu, refreshes the language texts, applies the icon theme, and reorders
		/// the menu when any layout option is on.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			try
			{
				if (!isStartted)
				{
					return;
				}
				MainMenu.init(contextMenuStrip1);
				menuOpened = true;
				defaultPowerOffMode();
				SubMenu.mostUsedMenu.Text = LangClass.getTextFromDict("MostUsed");
				SubMenu.recentMenu.Text = LangClass.getTextFromDict("Recent");
				MainMenu.win10AppsMenu.Text = LangClass.getTextFromDict("WinAppsMenu");
				// With extended most-used on, the entry text gains the count of tracked files, for
				// example a suffix " [12]".
				if (savedSettings.extendedMostUsed)
				{
					SubMenu.mostUsedMenu.Text += " [" + savedSettings.mostUsedFile.Count + "]";
				}
				IconThemeEnum iconTheme = (IconThemeEnum)savedSettings.iconTheme;
				foreach (ToolStripItem item in contextMenuStrip1.Items)
				{
					try
					{
						// Only menu items with a tag are themed; separators and untagged items
						// keep their images.
						if (!(item is ToolStripMenuItem) || item.Tag == null)
						{
							continue;
						}
						switch (iconTheme)
						{
						case IconThemeEnum.None:
							iconThemeNone(item);
							break;
						case IconThemeEnum.Square:
							iconThemeClassic(item);
							break;
						case IconThemeEnum.Round:
							iconThemeRound(item);
							break;
						case IconThemeEnum.Image:
							iconThemeImage(item);
							break;
						}
					}
					catch
					{
					}
				}
				// The six checks amount to "any layout option set"; only then is the menu rebuilt.
				bool layoutChanged = false;
				if (savedSettings.reversePart1)
				{
					layoutChanged = true;
				}
				if (savedSettings.reversePart2)
				{
					layoutChanged = true;
				}
				if (savedSettings.swapParts)
				{
					layoutChanged = true;
				}
				if (savedSettings.hideMostUsed)
				{
					layoutChanged = true;
				}
				if (savedSettings.hideRecent)
				{
					layoutChanged = true;
				}
				if (savedSettings.hidePowerOff)
				{
					layoutChanged = true;
				}
				if (layoutChanged)
				{
					changeMenuOrder();
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Splits the items at the separator into two parts, reverses or swaps them as configured,
		/// then refills the menu. Items flagged as hidden are moved into systemMenu instead. For
		/// example, A B | C D with reversePart1 and swapParts becomes C D | B A.
		/// </summary>
		private void changeMenuOrder()
		{
			List<ToolStripItem> part1 = new List<ToolStripItem>();
			List<ToolStripItem> part2 = new List<ToolStripItem>();
			ToolStripItem separator = null;
			foreach (ToolStripItem item in contextMenuStrip1.Items)
			{
				// If there are several separators, only the last one is kept, and the earlier ones
				// are dropped from the new order.
				if (item is ToolStripSeparator)
				{
					separator = item;
				}
				else if (separator == null)
				{
					part1.Add(item);
				}
				else
				{
					part2.Add(item);
				}
			}
			if (savedSettings.reversePart1)
			{
				part1.Reverse();
			}
			if (savedSettings.reversePart2)
			{
				part2.Reverse();
			}
			if (savedSettings.swapParts)
			{
				List<ToolStripItem> swap = part1;
				part1 = part2;
				part2 = swap;
			}
			List<ToolStripItem> newOrder = new List<ToolStripItem>();
			foreach (ToolStripItem item in part1)
			{
				newOrder.Add(item);
			}
			// If the menu had no separator, a null is added here. Its Tag access then throws
			// inside the loop's try, and the null is skipped.
			newOrder.Add(separator);
			foreach (ToolStripItem item in part2)
			{
				newOrder.Add(item);
			}
			// The collection is cleared before refilling, so each item is added back exactly once,
			// either to the menu or to systemMenu.
			contextMenuStrip1.Items.Clear();
			foreach (ToolStripItem item in newOrder)
			{
				try
				{
					if (item.Tag != null && item.Tag is MainMenuEnum)
					{
						if (savedSettings.hideMostUsed && (MainMenuEnum)item.Tag == MainMenuEnum.MostUsed)
						{
							systemMenu.DropDownItems.Add(item);
							continue;
						}
						if (savedSettings.hideRecent && (MainMenuEnum)item.Tag == MainMenuEnum.Recent)
						{
							systemMenu.DropDownItems.Add(item);
							continue;
						}
						if (savedSettings.hidePowerOff && (MainMenuEnum)item.Tag == MainMenuEnum.PowerOff)
						{
							systemMenu.DropDownItems.Add(item);
							continue;
						}
					}
					contextMenuStrip1.Items.Add(item);
				}
				catch
				{
				}
			}
		}
		/// <summary>
		/// Chooses a built-in image by the item's menu type or main-menu tag and recolours it to
		/// the current font colour, so the icons follow the colour profile.
		/// </summary>
		private void iconThemeImage(ToolStripItem menuItem)
		{
			Image image = null;
			if (menuItem.Tag is menuTypeStruct)
			{
				MenuTypeEnum menuType = ((menuTypeStruct)menuItem.Tag).menuType;
				switch (menuType)
				{
				case MenuTypeEnum.Programs2:
					image = Properties.Resources.bwprograms;
					break;
				case MenuTypeEnum.Desktop2:
					image = Properties.Resources.bwdesktop;
					break;
				case MenuTypeEnum.MyDocuments:
					image = Properties.Resources.bwdocuments;
					break;
				case MenuTypeEnum.ApplicationData:
					image = Properties.Resources.bwappsdata;
					break;
				case MenuTypeEnum.MyMusic:
					image = Properties.Resources.bwmusic;
					break;
				case MenuTypeEnum.MyPictures:
					image = Properties.Resources.bwimage;
					break;
				case MenuTypeEnum.MyVideos:
					image = Properties.Resources.bwvideo;
					break;
				case MenuTypeEnum.LocalApplicationData:
					image = Properties.Resources.bwlocalapps;
					break;
				case MenuTypeEnum.Recent:
					image = Properties.Resources.bwrecent;
					break;
				case MenuTypeEnum.UserProfile:
					image = Properties.Resources.bwuser;
					break;
				case MenuTypeEnum.Dropbox:
					image = Properties.Resources.bwdropbox;
					break;
				case MenuTypeEnum.Custom1:
				case MenuTypeEnum.Custom2:
				case MenuTypeEnum.Custom3:
				case MenuTypeEnum.Custom4:
				case MenuTypeEnum.Custom5:
				case MenuTypeEnum.Custom6:
				case MenuTypeEnum.Custom7:
				case MenuTypeEnum.Custom8:
				{
					// Custom1 to Custom8 give indexes 0 to 7, and the picture is taken from
					// numbersPng at index + 1. Custom3, for example, uses numbersPng[3].
					int index = menuType - MenuTypeEnum.Custom1;
					image = ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[index + 1], menuFontColor);
					break;
				}
				}
			}
			else if (menuItem.Tag is MainMenuEnum)
			{
				switch ((MainMenuEnum)menuItem.Tag)
				{
				case MainMenuEnum.WindowsApps:
					image = Properties.Resources.bwwin10apps;
					break;
				case MainMenuEnum.PowerOff:
					image = Properties.Resources.bwpoweron;
					break;
				case MainMenuEnum.System:
					image = Properties.Resources.bwsystem;
					break;
				case MainMenuEnum.MostUsed:
					image = Properties.Resources.bwmostused;
					break;
				case MainMenuEnum.Recent:
					image = Properties.Resources.bwrecentitems;
					break;
				case MainMenuEnum.Others:
					image = Properties.Resources.bwothers;
					break;
				}
			}
			menuItem.Image = ClassMyImages.ChangeToColor((Bitmap)image, menuFontColor);
		}
		/// <summary>
		/// Gives folder items a round marker by type: green for Programs2, blue for Desktop2, olive
		/// for the custom types and brown for the rest. That olive/brown split relies on the custom
		/// types being declared after the others. Any item tagged with MainMenuEnum sets the fixed
		/// images of all six main entries at once.
		/// </summary>
		private void iconThemeRound(ToolStripItem menuItem)
		{
			if (menuItem.Tag is menuTypeStruct)
			{
				MenuTypeEnum menuType = ((menuTypeStruct)menuItem.Tag).menuType;
				Color color = menuType != MenuTypeEnum.Programs2 ? (menuType != MenuTypeEnum.Desktop2 ? (menuType >= MenuTypeEnum.Custom1 ? Color.DarkOliveGreen : Color.SaddleBrown) : Color.DarkBlue) : Color.DarkGreen;
				menuItem.Image = ClassMyImages.getCircle32(color);
			}
			else if (menuItem.Tag is MainMenuEnum)
			{
				MainMenu.win10AppsMenu.Image = ClassMyImages.getCircle32(Color.CadetBlue);
				powerOffMenu.Image = ClassMyImages.getCircle32(Color.Red);
				systemMenu.Image = ClassMyImages.getCircle32(Color.Purple);
				SubMenu.mostUsedMenu.Image = ClassMyImages.getCircle32(Color.BlueViolet);
				SubMenu.recentMenu.Image = ClassMyImages.getCircle32(Color.BlueViolet);
				othersMenu.Image = ClassMyImages.getCircle32(Color.MediumPurple);
			}
		}
		/// <summary>
		/// Clears the item's image for the no-icon theme.
		/// </summary>
		private void iconThemeNone(ToolStripItem menuItem)
		{
			menuItem.Image = null;
		}
		/// <summary>
		/// Uses the same colour choice as iconThemeRound but draws with MainMenu.getColorImage
		/// instead of a circle.
		/// </summary>
		private void iconThemeClassic(ToolStripItem menuItem)
		{
			if (menuItem.Tag is menuTypeStruct)
			{
				MenuTypeEnum menuType = ((menuTypeStruct)menuItem.Tag).menuType;
				Color color = menuType != MenuTypeEnum.Programs2 ? (menuType != MenuTypeEnum.Desktop2 ? (menuType >= MenuTypeEnum.Custom1 ? Color.DarkOliveGreen : Color.SaddleBrown) : Color.DarkBlue) : Color.DarkGreen;
				menuItem.Image = MainMenu.getColorImage(color);
			}
			else if (menuItem.Tag is MainMenuEnum)
			{
				MainMenu.win10AppsMenu.Image = MainMenu.getColorImage(Color.CadetBlue);
				powerOffMenu.Image = MainMenu.getColorImage(Color.Red);
				systemMenu.Image = MainMenu.getColorImage(Color.Purple);
				SubMenu.mostUsedMenu.Image = MainMenu.getColorImage(Color.BlueViolet);
				SubMenu.recentMenu.Image = MainMenu.getColorImage(Color.BlueViolet);
				othersMenu.Image = MainMenu.getColorImage(Color.MediumPurple);
			}
		}
	}
}
