using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Security.Principal;
using System.IO.Compression;
using System.Xml;

namespace startevery
{
	public partial class Form1
	{
		private void disableAllMenu_Click(object sender, EventArgs e)
		{
			try
			{
				// Turning off both Windows keys and the mouse click leaves no trigger that opens
				// this menu. They are saved at once so the change survives a restart.
				Properties.Settings.Default.rightWinKey = false;
				Properties.Settings.Default.leftWinKey = false;
				Properties.Settings.Default.startMouseClick = false;
				Properties.Settings.Default.Save();
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}
		private void languagesMenu_DropDownOpening(object sender, EventArgs e)
		{
			try
			{
				englishMenu.Text = "[en] " + LangClass.getTextFromDict("English");
				hungarianMenu.Text = "[hu] " + LangClass.getTextFromDict("Hungarian");
				turkishMenu.Text = "[tr] " + LangClass.getTextFromDict("Turkish");
				koreanMenu.Text = "[ko] " + LangClass.getTextFromDict("Korean");
				spanishMenu.Text = "[es] " + LangClass.getTextFromDict("Spanish");
				frenchMenu.Text = "[fr] " + LangClass.getTextFromDict("French");
				slovenianMenu.Text = "[sl] " + LangClass.getTextFromDict("Slovenian");
				polishMenu.Text = "[pl] " + LangClass.getTextFromDict("Polish");
				simplifiedChineseMenu.Text = "[zh-CN] " + LangClass.getTextFromDict("SimplifiedChinese");
				traditionalChineseMenu.Text = "[zh-TW] " + LangClass.getTextFromDict("TraditionalChinese");
				russianMenu.Text = "[ru] " + LangClass.getTextFromDict("Russian");
				dutchMenu.Text = "[nl] " + LangClass.getTextFromDict("Dutch");
				italianMenu.Text = "[it] " + LangClass.getTextFromDict("Italian");
				serbianMenu.Text = "[sr] " + LangClass.getTextFromDict("Serbian");
				bulgarianMenu.Text = "[bg] " + LangClass.getTextFromDict("Bulgarian");
				slovakMenu.Text = "[sk] " + LangClass.getTextFromDict("Slovak");
				ukrainianMenu.Text = "[uk] " + LangClass.getTextFromDict("Ukrainian") + " [1]";
				ukrainian2Menu.Text = "[uk] " + LangClass.getTextFromDict("Ukrainian") + " [2]";
				romanianMenu.Text = "[ro] " + LangClass.getTextFromDict("Romanian");
				customMenu.Text = LangClass.getTextFromDict("CustomLanguage");


				foreach (ToolStripItem toolStripItem in languagesMenu.DropDownItems)
				{
					// Separators and the tagless item that opens the translator are skipped,
					// because their Tag cannot be read as a language number.
					if (!(toolStripItem is ToolStripSeparator) && toolStripItem.Tag != null)
					{
						try
						{
							// Only the item whose Tag equals the saved language gets the highlight
							// background. All others are reset to none, so the marker follows the
							// current choice.
							toolStripItem.BackgroundImage = ((int)toolStripItem.Tag == savedSettings.currentLanguage) ? (Image)ClassMyImages.menuBackImage(toolStripItem as ToolStripMenuItem, menuFontColor) : null;
						}
						catch
						{
						}
					}
				}

				// The arrow is recoloured on each opening so it follows the current font colour.
				translateMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.rightarrow, menuFontColor);
			}
			catch
			{
			}
		}

		private void languagesMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				// The root menu is closed before anything else, so it does not stay open behind
				// the dialog or after a switch.
				closeRootMenu(e.ClickedItem);
				if (e.ClickedItem is ToolStripSeparator)
				{
					return;
				}
				LangClass.languageChangedInit();
				// If the language menu is disabled after init, no language change or translation
				// is started.
				if (!languagesMenu.Enabled)
				{
					return;
				}


				// A null Tag marks the translate item. The custom file is saved before the editor
				// opens, so the editor works on current text.
				if (e.ClickedItem.Tag == null)
				{
					LangClass.saveCustomFile();
					FormTranslate formTranslate = new FormTranslate()
					{
						StartPosition = FormStartPosition.Manual,
						Location = new Point(200, 100),
					};
					formTranslate.ShowDialog(this);
					// Language text is reloaded only when the translation was confirmed.
					if (formTranslate.DialogResult == DialogResult.OK)
					{
						LangClass.currentLanguageOut(this);
						LangClass.updateCtxMenuLang();
					}
				}
				else
				{
					// The choice is saved before reloading, so the reload reads the new language.
					savedSettings.currentLanguage = (int)e.ClickedItem.Tag;
					savedSettings.Save();
					// The custom language file is written before currentLanguageOut loads it.
					if (e.ClickedItem == customMenu)
					{
						LangClass.saveCustomFile();
					}
					LangClass.currentLanguageOut(this);
					LangClass.updateCtxMenuLang();
				}
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}
		private void controlPanelMenu_DropDownOpening(object sender, EventArgs e)
		{
			foreach (ToolStripItem toolStripItem in controlPanelMenu.DropDownItems)
			{
				try
				{
					if (!(toolStripItem is ToolStripMenuItem))
					{
						continue;
					}

					// Items with a null Tag throw here, and the catch skips them. The open-all
					// item keeps its own text.
					if (toolStripItem.Tag.ToString() == openAllItemsText)
					{
						continue;
					}

					string langText = LangClass.getTextFromDict(toolStripItem.Name);
					// "Text missing" is what the dictionary returns for an unknown key. In that
					// case the designer text is kept.
					if (langText != "Text missing")
					{
						toolStripItem.Text = SubMenu.cutFileName(langText, false);
					}
				}
				catch
				{
				}
			}
		}

		private void adminToolsMenu_DropDownOpening(object sender, EventArgs e)
		{
			foreach (ToolStripItem toolStripItem in adminToolsMenu.DropDownItems)
			{
				try
				{
					if (!(toolStripItem is ToolStripMenuItem))
					{
						continue;
					}

					// This follows the same rule as the control panel menu: items with a null Tag
					// are skipped by the catch, and the open-all item keeps its text.
					if (toolStripItem.Tag.ToString() == openAllItemsText)
					{
						continue;
					}

					string langText = LangClass.getTextFromDict(toolStripItem.Name);
					// When the dictionary has no entry, the existing text stays.
					if (langText != "Text missing")
					{
						toolStripItem.Text = SubMenu.cutFileName(langText, false);
					}
				}
				catch
				{
				}
			}
		}

		private void systemMenu_DropDownOpened(object sender, EventArgs e)
		{
			try
			{
				// The Image theme uses fixed resource icons recoloured to the menu font colour.
				// Every other theme falls to the numbered or empty images below.
				if (savedSettings.iconTheme == (int)IconThemeEnum.Image)
				{
					thisPCMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwwindowsexplorer, menuFontColor);
					controlPanelMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwcontrolpanel, menuFontColor);
					adminToolsMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwadministrativetools, menuFontColor);
					windows10SettingsMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwwindowssettings, menuFontColor);
					toolsMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwtools, menuFontColor);
					godModeMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwgodmode, menuFontColor);
					commandPromtMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwcommandline, menuFontColor);
					powerShellMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwpowershell, menuFontColor);
					taskManagerMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwtaskmanager, menuFontColor);
					drivesMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.drive, menuFontColor);
					networkInformationMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.network, menuFontColor);
					directXDiagnosticMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.dxdiag, menuFontColor);
				}
				else
				{
					for (int i = 0; i < systemMenu.DropDownItems.Count; i++)
					{
						try
						{
							// With the None theme every image is cleared and no numbered image is
							// drawn.
							if (savedSettings.iconTheme == (int)IconThemeEnum.None)
							{
								systemMenu.DropDownItems[i].Image = null;
								continue;
							}
							// Items are numbered by position and wrap after nine. Index 0 shows 1,
							// index 8 shows 9, index 9 shows 0, and index 10 shows 1 again.
							systemMenu.DropDownItems[i].Image = (Image)ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[((i + 1) % 10)], menuFontColor);
						}
						catch
						{
						}
					}
				}
				// Network info is built on every opening regardless of icon theme.
				ClassNetworkInfo.initNetworkInfoMenu(networkInformationMenu);
			}
			catch
			{
			}
		}

		private void translatorsMenu_DropDownOpening(object sender, EventArgs e)
		{
			try
			{
				LangClass.buildTranslatorsMenu(translatorsMenu);
			}
			catch
			{
			}
		}

		private void translatorsMenu_DropDownOpened(object sender, EventArgs e)
		{
			try
			{
				foreach (ToolStripItem toolStripItem in translatorsMenu.DropDownItems)
				{
					if (toolStripItem.Tag != null)
					{
						toolStripItem.BackgroundImage = (Image)ClassMyImages.menuBackImage(toolStripItem, menuFontColor);
					}
				}
			}
			catch
			{
			}
		}

		private void translatorsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				closeRootMenu(e.ClickedItem);

				// Items without a Tag have no link to open, so clicking them only closes the menu.
				if (e.ClickedItem.Tag == null)
				{
					return;
				}

				// The Tag string is handed to the shell, which opens it with the program
				// registered for it.
				System.Diagnostics.Process.Start(e.ClickedItem.Tag.ToString());
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}

		private void iconThemeMenu_DropDownOpening(object sender, EventArgs e)
		{
			foreach (var item in iconThemeMenu.DropDownItems)
			{
				try
				{
					ToolStripMenuItem itm = item as ToolStripMenuItem;
					// The numbered image index is the theme's Tag value, so each theme shows its
					// own number.
					itm.Image = (Image)ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[(int)itm.Tag], menuFontColor);
				}
				catch
				{
				}
			}
		}

		private void iconThemeMenu_DropDownOpened(object sender, EventArgs e)
		{
			foreach (var item in iconThemeMenu.DropDownItems)
			{
				try
				{
					ToolStripMenuItem itm = item as ToolStripMenuItem;
					// Only the active theme gets the highlight background. The others are cleared.
					itm.BackgroundImage = (Image)(((int)itm.Tag == savedSettings.iconTheme) ? ClassMyImages.menuBackImage(itm, menuFontColor) : null);
				}
				catch
				{
				}
			}
		}

		private void iconThemeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				closeRootMenu(e.ClickedItem);
				// Only the number is saved here. Menus pick up the theme the next time they open.
				savedSettings.iconTheme = (int)e.ClickedItem.Tag;
				savedSettings.Save();
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
			}
		}

		private void powerOffMenu_DropDownOpening(object sender, EventArgs e)
		{
			try
			{

				// With the None theme all images are cleared and the method returns without
				// drawing anything.
				if (savedSettings.iconTheme == (int)IconThemeEnum.None)
				{
					foreach (ToolStripMenuItem toolStripMenuItem in powerOffMenu.DropDownItems)
					{
						toolStripMenuItem.Image = null;
					}
					return;
				}
				else if (savedSettings.iconTheme == (int)IconThemeEnum.Square)
				{
					shutDownMenu.Image = MainMenu.getColorImage(Color.Red);
					restartMenu.Image = MainMenu.getColorImage(Color.Red);
					logOffMenu.Image = MainMenu.getColorImage(Color.Red);
					// Sleep and hibernate use a lighter red than the power-ending items, and the
					// classic item uses a darker one.
					sleepMenu.Image = MainMenu.getColorImage(Color.FromArgb(255, 150, 150));
					hibernateMenu.Image = MainMenu.getColorImage(Color.FromArgb(255, 150, 150));
					classicMenu.Image = MainMenu.getColorImage(Color.FromArgb(200, 50, 50));
				}
				else if (savedSettings.iconTheme == (int)IconThemeEnum.Round)
				{
					shutDownMenu.Image = ClassMyImages.getCircle32(Color.Red);
					restartMenu.Image = ClassMyImages.getCircle32(Color.Red);
					logOffMenu.Image = ClassMyImages.getCircle32(Color.Red);
					sleepMenu.Image = ClassMyImages.getCircle32(Color.FromArgb(255, 150, 150));
					hibernateMenu.Image = ClassMyImages.getCircle32(Color.FromArgb(255, 150, 150));
					classicMenu.Image = ClassMyImages.getCircle32(Color.FromArgb(200, 50, 50));
				}
				else if (savedSettings.iconTheme == (int)IconThemeEnum.Image)
				{
					shutDownMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwpoweroff, menuFontColor);
					restartMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.restart, menuFontColor);
					logOffMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwlogoff, menuFontColor);
					sleepMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwsleep, menuFontColor);
					hibernateMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwhibernate, menuFontColor);
					classicMenu.Image = (Image)ClassMyImages.ChangeToColor(Properties.Resources.bwclassic, menuFontColor);
				}
			}
			catch
			{
			}
		}
		private void powerOffMenu_DropDownOpened(object sender, EventArgs e)
		{
			foreach (ToolStripItem item in powerOffMenu.DropDownItems)
			{
				try
				{
					if (item.Tag == null)
					{
						continue;
					}
					// The last power action used is highlighted. Items without a Tag, such as
					// separators, are left as they are.
					item.BackgroundImage = (Image)(((int)item.Tag == savedSettings.lastPowerOff) ? ClassMyImages.menuBackImage(item, menuFontColor) : null);
				}
				catch
				{
				}
			}
		}

		private void settingsMenu_DropDownOpening(object sender, System.EventArgs e)
		{
			for (int i = 0; i < settingsMenu.DropDownItems.Count; i++)
			{
				try
				{
					// There is no wrap here, unlike the system menu. Index 0 shows image 1. An
					// index past the end of numbersPng throws, and the catch leaves that item's
					// image unchanged.
					settingsMenu.DropDownItems[i].Image = (savedSettings.iconTheme == (int)IconThemeEnum.None) ? null : (Image)ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[i + 1], menuFontColor);
				}
				catch
				{
				}
			}
		}

		private void settingsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			try
			{
				closeRootMenu(e.ClickedItem);
				if (e.ClickedItem == openSettingsMenu)
				{
					settings();
				}
				else if (e.ClickedItem == exportMenu)
				{
					export();
				}
				else if (e.ClickedItem == importMenu)
				{
					import();
				}
			}
			catch (Exception ex)
			{
				FormMessage.ExceptionTextOut(ex);
				return;
			}
			finally
			{
				// This always runs, even after an exception, so the context menu is usable again
				// after settings() disabled it for the modal dialog.
				contextMenuStrip1.Enabled = true;
			}
		}

		private void export()
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = ewiFileDescription + "|*.wse";
			// If the dialog is cancelled, nothing is written.
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings()
			{
				Indent = true,
				IndentChars = "    ",
			};

			// The file is overwritten if it exists. Each setting below sits in its own
			// settingsText wrapper, and import matches only the inner element names.
			XmlWriter writer = XmlWriter.Create(saveFileDialog.FileName, xmlWriterSettings);

			writer.WriteStartDocument();
			// Header comments are written for a human reader only. Import skips comments.
			writer.WriteComment(System.Windows.Forms.Application.CompanyName);
			writer.WriteComment(System.Windows.Forms.Application.ProductName);
			writer.WriteComment(System.Windows.Forms.Application.ProductVersion);
			writer.WriteComment(DateTime.Now.ToString());

			// XML element names cannot contain spaces, so they are removed from the product name
			// to form the root element.
			writer.WriteStartElement(System.Windows.Forms.Application.ProductName.Replace(" ", ""));


			writer.WriteStartElement(settingsText);
			// List settings write one element per entry under a single wrapper. Import collects
			// them back in file order.
			foreach (string item in savedSettings.customColors)
			{
				writer.WriteElementString(customColorsText, item);
			}
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(colorProfileText, savedSettings.colorProfile.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			foreach (string item in savedSettings.menuFonts)
			{
				writer.WriteElementString(menuFontsText, item);
			}
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(menuSizeText, savedSettings.menuSize.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(imageSize1Text, savedSettings.imageSize1.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(imageSize2Text, savedSettings.imageSize2.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(imageSize3Text, savedSettings.imageSize3.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(iconThemeText, savedSettings.iconTheme.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(panelSizeText, savedSettings.panelSize.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(darkThemeText, savedSettings.darkTheme.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(classicFontStyleText, savedSettings.classicFontStyle.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			foreach (string item in savedSettings.enabledMenuEnums)
			{
				writer.WriteElementString(enabledMenuEnumsText, item);
			}
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			foreach (string item in savedSettings.CustomMenuName)
			{
				writer.WriteElementString(CustomMenuNameText, item);
			}
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			foreach (string item in savedSettings.CustomMenuPath)
			{
				writer.WriteElementString(CustomMenuPathText, item);
			}
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(win10AppsSettingsText, savedSettings.win10AppsMenu.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(extendedMostUsedText, savedSettings.extendedMostUsed.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(reversePart1Text, savedSettings.reversePart1.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(reversePart2Text, savedSettings.reversePart2.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(swapPartsText, savedSettings.swapParts.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(hideMostUsedText, savedSettings.hideMostUsed.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(hideRecentText, savedSettings.hideRecent.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(hidePowerOffText, savedSettings.hidePowerOff.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement(settingsText);
			writer.WriteElementString(filePreviewSizeText, savedSettings.filePreviewSize.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement(settingsText);
			writer.WriteElementString(enableTextPreviewText, savedSettings.enableTextPreview.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(enableImagePreviewText, savedSettings.enableImagePreview.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(enableFileInfoText, savedSettings.enableFileInfo.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			foreach (string item in savedSettings.textExtensions)
			{
				writer.WriteElementString(textExtensionsText, item);
			}
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			foreach (string item in savedSettings.imageExtensions)
			{
				writer.WriteElementString(imageExtensionsText, item);
			}
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(enablePropertiesText, savedSettings.enableProperties.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(enableVirusTotalText, savedSettings.enableVirusTotal.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(enablePowerShellText, savedSettings.enablePowerShell.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(enableCmdText, savedSettings.enableCmd.ToString());
			writer.WriteEndElement();


			writer.WriteStartElement(settingsText);
			writer.WriteElementString(enableOpenFolderText, savedSettings.enableOpenFolder.ToString());
			writer.WriteEndElement();

			writer.Close();
		}

		private void import()
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = ewiFileDescription + "|*.wse";
			// If the dialog is cancelled, no setting is changed.
			if (ofd.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			List<string> customColors = new List<string>();
			List<string> menuFonts = new List<string>();
			List<string> enabledMenus = new List<string>();
			List<string> customMenuNames = new List<string>();
			List<string> customMenuPaths = new List<string>();
			List<string> textExtensions = new List<string>();
			List<string> imageExtensions = new List<string>();

			XmlReader reader = XmlReader.Create(ofd.FileName);
			while (reader.Read())
			{
				// Each element is handled in its own try. A value that Convert.ToInt32 rejects,
				// such as "abc", skips only that setting, which keeps its old value, and reading
				// goes on with the next element.
				try
				{
					// IsStartElement moves past whitespace and comments. Only start elements are
					// matched by name, so the settingsText wrappers and the root fall through
					// every branch.
					if (!reader.IsStartElement())
					{
						continue;
					}

					if (reader.Name == customColorsText)
					{
						// ReadString consumes the element's text and moves the reader on, so the
						// next Read continues after this value.
						string s = reader.ReadString();
						customColors.Add(s);
					}
					else if (reader.Name == colorProfileText)
					{
						string s = reader.ReadString();
						savedSettings.colorProfile = Convert.ToInt32(s);
					}
					else if (reader.Name == menuFontsText)
					{
						string s = reader.ReadString();
						menuFonts.Add(s);
					}
					else if (reader.Name == menuSizeText)
					{
						string s = reader.ReadString();
						savedSettings.menuSize = Convert.ToInt32(s);
					}
					else if (reader.Name == imageSize1Text)
					{
						string s = reader.ReadString();
						savedSettings.imageSize1 = Convert.ToInt32(s);
					}
					else if (reader.Name == imageSize2Text)
					{
						string s = reader.ReadString();
						savedSettings.imageSize2 = Convert.ToInt32(s);
					}
					else if (reader.Name == imageSize3Text)
					{
						string s = reader.ReadString();
						savedSettings.imageSize3 = Convert.ToInt32(s);
					}
					else if (reader.Name == iconThemeText)
					{
						string s = reader.ReadString();
						savedSettings.iconTheme = Convert.ToInt32(s);
					}
					else if (reader.Name == panelSizeText)
					{
						string s = reader.ReadString();
						savedSettings.panelSize = Convert.ToInt32(s);
					}
					else if (reader.Name == darkThemeText)
					{
						string s = reader.ReadString();
						// Only the exact text written by bool.ToString, "True", gives true.
						// "true", "1" or an empty value all import as false.
						savedSettings.darkTheme = s == true.ToString() ? true : false;
					}
					else if (reader.Name == classicFontStyleText)
					{
						string s = reader.ReadString();
						savedSettings.classicFontStyle = s == true.ToString() ? true : false;
					}
					else if (reader.Name == enabledMenuEnumsText)
					{
						string s = reader.ReadString();
						enabledMenus.Add(s);
					}
					else if (reader.Name == CustomMenuNameText)
					{
						string s = reader.ReadString();
						customMenuNames.Add(s);
					}
					else if (reader.Name == CustomMenuPathText)
					{
						string s = reader.ReadString();
						customMenuPaths.Add(s);
					}
					else if (reader.Name == win10AppsSettingsText)
					{
						string s = reader.ReadString();
						savedSettings.win10AppsMenu = s == true.ToString() ? true : false;
					}
					else if (reader.Name == extendedMostUsedText)
					{
						string s = reader.ReadString();
						savedSettings.extendedMostUsed = s == true.ToString() ? true : false;
					}
					else if (reader.Name == reversePart1Text)
					{
						string s = reader.ReadString();
						savedSettings.reversePart1 = s == true.ToString() ? true : false;
					}
					else if (reader.Name == reversePart2Text)
					{
						string s = reader.ReadString();
						savedSettings.reversePart2 = s == true.ToString() ? true : false;
					}
					else if (reader.Name == swapPartsText)
					{
						string s = reader.ReadString();
						savedSettings.swapParts = s == true.ToString() ? true : false;
					}
					else if (reader.Name == hideMostUsedText)
					{
						string s = reader.ReadString();
						savedSettings.hideMostUsed = s == true.ToString() ? true : false;
					}
					else if (reader.Name == hideRecentText)
					{
						string s = reader.ReadString();
						savedSettings.hideRecent = s == true.ToString() ? true : false;
					}
					else if (reader.Name == hidePowerOffText)
					{
						string s = reader.ReadString();
						savedSettings.hidePowerOff = s == true.ToString() ? true : false;
					}
					else if (reader.Name == filePreviewSizeText)
					{
						string s = reader.ReadString();
						savedSettings.filePreviewSize = Convert.ToInt32(s);
					}
					else if (reader.Name == enableTextPreviewText)
					{
						string s = reader.ReadString();
						savedSettings.enableTextPreview = s == true.ToString() ? true : false;
					}
					else if (reader.Name == enableImagePreviewText)
					{
						string s = reader.ReadString();
						savedSettings.enableImagePreview = s == true.ToString() ? true : false;
					}
					else if (reader.Name == enableFileInfoText)
					{
						string s = reader.ReadString();
						savedSettings.enableFileInfo = s == true.ToString() ? true : false;
					}
					else if (reader.Name == textExtensionsText)
					{
						string s = reader.ReadString();
						textExtensions.Add(s);
					}
					else if (reader.Name == imageExtensionsText)
					{
						string s = reader.ReadString();
						imageExtensions.Add(s);
					}
					else if (reader.Name == enablePropertiesText)
					{
						string s = reader.ReadString();
						savedSettings.enableProperties = s == true.ToString() ? true : false;
					}
					else if (reader.Name == enableVirusTotalText)
					{
						string s = reader.ReadString();
						savedSettings.enableVirusTotal = s == true.ToString() ? true : false;
					}
					else if (reader.Name == enablePowerShellText)
					{
						string s = reader.ReadString();
						savedSettings.enablePowerShell = s == true.ToString() ? true : false;
					}
					else if (reader.Name == enableCmdText)
					{
						string s = reader.ReadString();
						savedSettings.enableCmd = s == true.ToString() ? true : false;
					}
					else if (reader.Name == enableOpenFolderText)
					{
						string s = reader.ReadString();
						savedSettings.enableOpenFolder = s == true.ToString() ? true : false;
					}
				}
				catch
				{
					continue;
				}
			}
			reader.Close();

			// Colours are overwritten slot by slot, and only when the file has the same count as
			// the current list. A shorter or longer list is ignored as a whole rather than partly
			// applied.
			if (customColors.Count == savedSettings.customColors.Count)
			{
				for (int i = 0; i < customColors.Count; i++)
				{
					savedSettings.customColors[i] = customColors[i];
				}
			}

			// Fonts follow the same rule as the colours. The counts must match exactly, or the
			// current fonts stay.
			if (menuFonts.Count == savedSettings.menuFonts.Count)
			{
				for (int i = 0; i < menuFonts.Count; i++)
				{
					savedSettings.menuFonts[i] = menuFonts[i];
				}
			}

			// Custom menu names and paths are applied only when the file holds exactly 8 of each.
			// Any other count leaves both current lists untouched, so a name never pairs with a
			// path from a different entry.
			if (customMenuNames.Count == 8 && customMenuPaths.Count == 8)
			{
				for (int i = 0; i < 8; i++)
				{
					savedSettings.CustomMenuName[i] = customMenuNames[i];
					savedSettings.CustomMenuPath[i] = customMenuPaths[i];
				}
			}

			// A list from the file replaces the current one only when the file has at least one
			// entry. An empty or absent section keeps the existing menus rather than clearing
			// them.
			if (enabledMenus.Count > 0)
			{
				savedSettings.enabledMenuEnums.Clear();
				foreach (string s in enabledMenus)
				{
					savedSettings.enabledMenuEnums.Add(s);
				}
			}

			// The same rule applies here: no text extensions in the file means the current ones
			// stay.
			if (textExtensions.Count > 0)
			{
				savedSettings.textExtensions.Clear();
				foreach (string s in textExtensions)
				{
					savedSettings.textExtensions.Add(s);
				}
			}

			// The same rule applies here: no image extensions in the file means the current ones
			// stay.
			if (imageExtensions.Count > 0)
			{
				savedSettings.imageExtensions.Clear();
				foreach (string s in imageExtensions)
				{
					savedSettings.imageExtensions.Add(s);
				}
			}

			// Settings are saved first and then reapplied to the live menu, so the imported
			// colours, sizes and panel take effect without a restart.
			savedSettings.Save();
			setMenuColorProfile();
			setMenuSize();
			showPanel();
		}

		private void settings()
		{
			FormSettings formSettings = new FormSettings();
			// The menu is disabled while the modal settings form is open. The caller's finally
			// turns it back on.
			contextMenuStrip1.Enabled = false;
			formSettings.ShowDialog();

			// Attribute mask and God Mode menu are rebuilt only on OK. A cancelled dialog leaves
			// them as they were.
			if (formSettings.DialogResult == DialogResult.OK)
			{
				setAttrMask();
				godModeMenuInit();
			}
		}
	}
}
