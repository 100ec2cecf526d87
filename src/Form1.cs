/*
 * Context-menu handlers for the main form. They refresh submenu labels, icons and highlight
 * backgrounds each time a dropdown opens, and they store the user's choices in the saved settings.
 * The language, icon theme and power-off submenus mark the active choice by comparing each item's
 * integer Tag with a saved setting and giving the matching item a background image. The settings
 * submenu leads to a settings dialog, an export or an import. Export writes every setting as XML
 * in its own wrapper element. Import reads a file back by inner element name, applies it, saves it
 * and reapplies colour profile, size and panel. The menu strip is disabled while the settings
 * dialog runs and is re-enabled by the click handler's finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using System.Xml;
using System.Drawing.Drawing2D;

namespace startevery
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Clears the three trigger flags in Properties.Settings.Default and persists them straight
        /// away. Any exception, including one from Save, is shown through
        /// FormMessage.ExceptionTextOut instead of escaping the click.
        /// </summary>
        private void disableAllMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.rightWinKey = false;
                Properties.Settings.Default.leftWinKey = false;
                Properties.Settings.Default.startMouseClick = false;
                Properties.Settings.Default.Save();
            }
            catch (Exception exc) { FormMessage.ExceptionTextOut(exc); }
        }

        /// <summary>
        /// Runs on every opening, so the labels always follow the language that is active at that
        /// moment. Each label is a bracketed language code followed by the language's name looked
        /// up in the current dictionary. After relabelling, the item for
        /// savedSettings.currentLanguage is highlighted.
        /// </summary>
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
                germanMenu.Text = "[de] " + LangClass.getTextFromDict("German");
                traditionalChineseMenu.Text = "[zh-TW] " + LangClass.getTextFromDict("TraditionalChinese");
                czechMenu.Text = "[cs] " + LangClass.getTextFromDict("Czech");
                russianMenu.Text = "[ru] " + LangClass.getTextFromDict("Russian");
                dutchMenu.Text = "[nl] " + LangClass.getTextFromDict("Dutch");
                italianMenu.Text = "[it] " + LangClass.getTextFromDict("Italian");
                serbianMenu.Text = "[sr] " + LangClass.getTextFromDict("Serbian");
                bulgarianMenu.Text = "[bg] " + LangClass.getTextFromDict("Bulgarian");
                slovakMenu.Text = "[sk] " + LangClass.getTextFromDict("Slovak");
                // Both Ukrainian entries use the same dictionary key, so the [1] and [2] suffixes
                // are the only thing that tells them apart on screen.
                ukrainianMenu.Text = "[uk] " + LangClass.getTextFromDict("Ukrainian") + " [1]";
                ukrainian2Menu.Text = "[uk] " + LangClass.getTextFromDict("Ukrainian") + " [2]";
                romanianMenu.Text = "[ro] " + LangClass.getTextFromDict("Romanian");
                greekMenu.Text = "[el] " + LangClass.getTextFromDict("Greek");
                // The custom entry gets no bracketed code prefix, unlike the fixed languages
                // above.
                customMenu.Text = LangClass.getTextFromDict("CustomLanguage");

                // Separators and untagged items are skipped. An untagged item is the one the click
                // handler treats as the translate entry, so it never gets the active-language
                // highlight.
                foreach (ToolStripItem x in languagesMenu.DropDownItems)
                {
                    if (x is ToolStripSeparator || x.Tag == null) continue;
                    try
                    {
                        // Tag holds the language index as a boxed int. If the cast fails, the
                        // inner catch leaves only that item unchanged. Clearing the background on
                        // the non-matching items removes a highlight left over from an earlier
                        // choice.
                        if ((int)x.Tag == savedSettings.currentLanguage) x.BackgroundImage = ClassMyImages.menuBackImage(x as ToolStripMenuItem, menuFontColor);
                        else x.BackgroundImage = null;
                    }
                    catch { }
                }
                // The arrow is recoloured to menuFontColor on each opening, so it matches whatever
                // colour profile is current.
                translateMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.rightarrow, menuFontColor);
            }
            catch { }
        }

        /// <summary>
        /// The root menu is closed first, so any dialog opened below does not sit behind an open
        /// menu. languageChangedInit runs for every click except a separator, even when the
        /// disabled check on the next lines then ends the handler.
        /// </summary>
        private void languagesMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                if (e.ClickedItem is ToolStripSeparator) return;
                else LangClass.languageChangedInit();
                if (languagesMenu.Enabled == false) return;
                // A null Tag marks the translate entry. The custom file is saved before the dialog
                // opens. The form and context menu are relabelled only when the dialog returns OK.
                if (e.ClickedItem.Tag == null)
                {
                    LangClass.saveCustomFile();
                    FormTranslate f = new FormTranslate { StartPosition = FormStartPosition.Manual, Location = new Point(200, 100) };
                    f.ShowDialog(this);
                    if (f.DialogResult == DialogResult.OK) { LangClass.currentLanguageOut(this); LangClass.updateCtxMenuLang(); }
                }
                else
                {
                    // The index is saved immediately. For the custom item, the custom file is also
                    // written before the new language is applied. The form text is applied first,
                    // then the context menu labels.
                    savedSettings.currentLanguage = (int)e.ClickedItem.Tag;
                    savedSettings.Save();
                    if (e.ClickedItem == customMenu) LangClass.saveCustomFile();
                    LangClass.currentLanguageOut(this);
                    LangClass.updateCtxMenuLang();
                }
            }
            catch (Exception exc) { FormMessage.ExceptionTextOut(exc); }
        }

        /// <summary>
        /// Relabels each item from the dictionary, keyed by the item's Name. Items whose Tag equals
        /// openAllItemsText keep their text. A null Tag makes ToString throw, and the per-item
        /// catch then skips that item.
        /// </summary>
        private void controlPanelMenu_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem x in controlPanelMenu.DropDownItems)
            {
                try
                {
                    if (!(x is ToolStripMenuItem)) continue;
                    if (x.Tag.ToString() == openAllItemsText) continue;
                    string k = LangClass.getTextFromDict(x.Name);
                    // "Text missing" is the miss result compared for here. When a key has no
                    // translation, the item keeps its existing text instead of showing that
                    // marker.
                    if (k != "Text missing") x.Text = SubMenu.cutFileName(k, false);
                }
                catch { }
            }
        }

        /// <summary>
        /// Same relabelling as the control panel submenu: items are looked up by Name, the open-all
        /// entry is skipped, and items without a translation keep their text.
        /// </summary>
        private void adminToolsMenu_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem x in adminToolsMenu.DropDownItems)
            {
                try
                {
                    if (!(x is ToolStripMenuItem)) continue;
                    if (x.Tag.ToString() == openAllItemsText) continue;
                    string k = LangClass.getTextFromDict(x.Name);
                    if (k != "Text missing") x.Text = SubMenu.cutFileName(k, false);
                }
                catch { }
            }
        }

        /// <summary>
        /// The Image theme gives each named item its own resource, recoloured to the menu font
        /// colour. The other themes work by position in the list instead.
        /// </summary>
        private void systemMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                if (savedSettings.iconTheme == (int)IconThemeEnum.Image)
                {
                    thisPCMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwwindowsexplorer, menuFontColor);
                    controlPanelMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwcontrolpanel, menuFontColor);
                    adminToolsMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwadministrativetools, menuFontColor);
                    windows10SettingsMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwwindowssettings, menuFontColor);
                    toolsMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwtools, menuFontColor);
                    godModeMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwgodmode, menuFontColor);
                    commandPromtMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwcommandline, menuFontColor);
                    powerShellMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwpowershell, menuFontColor);
                    taskManagerMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwtaskmanager, menuFontColor);
                    drivesMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.drive, menuFontColor);
                    networkInformationMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.network, menuFontColor);
                    directXDiagnosticMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.dxdiag, menuFontColor);
                }
                else
                {
                    // The loop goes by index because the number icon comes from the item's
                    // position. Separators also take an index, so numbering follows list position,
                    // not the count of clickable items.
                    for (int i = 0; i < systemMenu.DropDownItems.Count; i++)
                    {
                        try
                        {
                            // The None theme removes the icons. Otherwise item i gets
                            // numbersPng[(i + 1) % 10]: the first item gets 1, the ninth gets 9,
                            // the tenth wraps to 0 and the eleventh gets 1 again.
                            if (savedSettings.iconTheme == (int)IconThemeEnum.None) systemMenu.DropDownItems[i].Image = null;
                            else systemMenu.DropDownItems[i].Image = ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[(i + 1) % 10], menuFontColor);
                        }
                        catch { }
                    }
                }
                // Runs after the icons are set, whatever the theme. A failure here is swallowed by
                // the outer catch, so the menu still opens.
                ClassNetworkInfo.initNetworkInfoMenu(networkInformationMenu);
            }
            catch { }
        }

        /// <summary>
        /// The translators list is rebuilt on every opening. Highlighting waits for DropDownOpened,
        /// when the rebuilt items exist.
        /// </summary>
        private void translatorsMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                LangClass.buildTranslatorsMenu(translatorsMenu);
            }
            catch { }
        }
        private void translatorsMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripItem x in translatorsMenu.DropDownItems)
                {
                    // Every tagged item gets the highlight background, not just one item. Untagged
                    // items keep whatever background they had.
                    if (x.Tag != null) x.BackgroundImage = ClassMyImages.menuBackImage(x, menuFontColor);
                }
            }
            catch { }
        }

        /// <summary>
        /// The Tag text is handed to Process.Start as it is. Untagged items do nothing beyond
        /// closing the root menu. A failing start is reported through FormMessage.
        /// </summary>
        private void translatorsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                if (e.ClickedItem.Tag == null) return;
                Process.Start(e.ClickedItem.Tag.ToString());
            }
            catch (Exception exc) { FormMessage.ExceptionTextOut(exc); }
        }

        /// <summary>
        /// Each item's Tag is a theme number, used both as the index of its number icon and as the
        /// value stored on click. For example, the item tagged 2 shows numbersPng[2]. A cast or
        /// index failure affects only that item.
        /// </summary>
        private void iconThemeMenu_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem x in iconThemeMenu.DropDownItems)
            {
                try
                {
                    x.Image = ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[(int)x.Tag], menuFontColor);
                }
                catch { }
            }
        }

        private void iconThemeMenu_DropDownOpened(object sender, EventArgs e)
        {
            foreach (ToolStripItem x in iconThemeMenu.DropDownItems)
            {
                try
                {
                    // Only the item whose Tag equals the saved iconTheme keeps a highlight. All
                    // the others are cleared.
                    x.BackgroundImage = (int)x.Tag == savedSettings.iconTheme ? ClassMyImages.menuBackImage(x, menuFontColor) : null;
                }
                catch { }
            }
        }

        /// <summary>
        /// Only the number is stored. The handlers here apply icons when their submenus open, so a
        /// new theme shows up the next time each submenu is opened.
        /// </summary>
        private void iconThemeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                savedSettings.iconTheme = (int)e.ClickedItem.Tag;
                savedSettings.Save();
            }
            catch (Exception exc) { FormMessage.ExceptionTextOut(exc); }
        }

        /// <summary>
        /// The saved int is cast to IconThemeEnum. A value with no matching case leaves the current
        /// images as they are.
        /// </summary>
        private void powerOffMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                IconThemeEnum icon = (IconThemeEnum)savedSettings.iconTheme;
                switch (icon)
                {
                    case IconThemeEnum.None:
                        foreach (ToolStripMenuItem x in powerOffMenu.DropDownItems) x.Image = null;
                        break;
                    case IconThemeEnum.Square:
                        // Square and Round use the same colours: shut down, restart and log off
                        // are red, sleep and hibernate are light red (255,150,150), and classic is
                        // a darker red (200,50,50).
                        shutDownMenu.Image = MainMenu.getColorImage(Color.Red);
                        restartMenu.Image = MainMenu.getColorImage(Color.Red);
                        logOffMenu.Image = MainMenu.getColorImage(Color.Red);
                        sleepMenu.Image = MainMenu.getColorImage(Color.FromArgb(255, 150, 150));
                        hibernateMenu.Image = MainMenu.getColorImage(Color.FromArgb(255, 150, 150));
                        classicMenu.Image = MainMenu.getColorImage(Color.FromArgb(200, 50, 50));
                        break;
                    case IconThemeEnum.Round:
                        shutDownMenu.Image = ClassMyImages.getCircle32(Color.Red);
                        restartMenu.Image = ClassMyImages.getCircle32(Color.Red);
                        logOffMenu.Image = ClassMyImages.getCircle32(Color.Red);
                        sleepMenu.Image = ClassMyImages.getCircle32(Color.FromArgb(255, 150, 150));
                        hibernateMenu.Image = ClassMyImages.getCircle32(Color.FromArgb(255, 150, 150));
                        classicMenu.Image = ClassMyImages.getCircle32(Color.FromArgb(200, 50, 50));
                        break;
                    case IconThemeEnum.Image:
                        shutDownMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwpoweroff, menuFontColor);
                        restartMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.restart, menuFontColor);
                        logOffMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwlogoff, menuFontColor);
                        sleepMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwsleep, menuFontColor);
                        hibernateMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwhibernate, menuFontColor);
                        classicMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.bwclassic, menuFontColor);
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Highlights the item whose Tag equals savedSettings.lastPowerOff. Untagged items are left
        /// alone.
        /// </summary>
        private void powerOffMenu_DropDownOpened(object sender, EventArgs e)
        {
            foreach (ToolStripItem x in powerOffMenu.DropDownItems)
            {
                try
                {
                    if (x.Tag == null) continue;
                    x.BackgroundImage = (int)x.Tag == savedSettings.lastPowerOff ? ClassMyImages.menuBackImage(x, menuFontColor) : null;
                }
                catch { }
            }
        }

        /// <summary>
        /// Numbering starts at 1: item 0 gets numbersPng[1], item 1 gets numbersPng[2]. Unlike the
        /// system menu, there is no wrap. An index past the end of numbersPng throws inside the
        /// per-item try, and that item keeps its image.
        /// </summary>
        private void settingsMenu_DropDownOpening(object sender, EventArgs e)
        {
            for (int i = 0; i < settingsMenu.DropDownItems.Count; i++)
            {
                try
                {
                    settingsMenu.DropDownItems[i].Image = savedSettings.iconTheme == (int)IconThemeEnum.None ? null : ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[i + 1], menuFontColor);
                }
                catch { }
            }
        }

        /// <summary>
        /// Only three items are acted on. The finally block re-enables contextMenuStrip1 after
        /// every click, which undoes the disabling that settings() does before its dialog, even
        /// when a branch throws or no branch matches.
        /// </summary>
        private void settingsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);

                if (e.ClickedItem == openSettingsMenu) settings();
                else if (e.ClickedItem == exportMenu) export();
                else if (e.ClickedItem == importMenu) import();
            }
            catch (Exception exc) { FormMessage.ExceptionTextOut(exc); }
            finally { contextMenuStrip1.Enabled = true; }
        }

        /// <summary>
        /// Cancelling the save dialog returns before any file is touched.
        /// </summary>
        private void export()
        {
            SaveFileDialog s = new SaveFileDialog { Filter = ewiFileDescription + "|*.wse" };
            if (s.ShowDialog() != DialogResult.OK) return;
            // Four-space indentation keeps the exported file readable by hand. It has no effect on
            // import.
            XmlWriterSettings setting = new XmlWriterSettings { Indent = true, IndentChars = "    " };
            XmlWriter writer = XmlWriter.Create(s.FileName, setting);

            // The header holds company, product, version and the current time, as XML comments.
            // Import skips comments, so these are informational only.
            writer.WriteStartDocument();
            writer.WriteComment(Application.CompanyName);
            writer.WriteComment(Application.ProductName);
            writer.WriteComment(Application.ProductVersion);
            writer.WriteComment(DateTime.Now.ToString());
            // Import matches only on inner element names, so the root name is never checked when
            // the file is read back.
            writer.WriteStartElement(Application.ProductName.Replace(" ", "")); //root element-nek nem lehet space a neve
            // Each setting sits in its own settingsText wrapper. A list setting writes one element
            // per entry inside a single wrapper. Import ignores the wrappers and the order, and
            // matches only on the inner element names.
            writer.WriteStartElement(settingsText);
            // Import accepts these colours back only when the file holds exactly as many entries
            // as the current list.
            foreach (string x in savedSettings.customColors) { writer.WriteElementString(customColorsText, x); }
            writer.WriteEndElement();
            writer.WriteStartElement(settingsText);
            // Integers are written with ToString and read back with Convert.ToInt32. Empty or
            // non-numeric text leaves that setting as it is on import.
            writer.WriteElementString(colorProfileText, savedSettings.colorProfile.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement(settingsText);
            foreach (string x in savedSettings.menuFonts) { writer.WriteElementString(menuFontsText, x); }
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
            // Booleans are written as "True" or "False". Import compares the text with
            // true.ToString(), so "True" becomes true and any other text, such as "true" or "1",
            // becomes false.
            writer.WriteElementString(darkThemeText, savedSettings.darkTheme.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement(settingsText);
            writer.WriteElementString(classicFontStyleText, savedSettings.classicFontStyle.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement(settingsText);
            // On import, a non-empty list of these elements replaces the whole enabledMenuEnums
            // list.
            foreach (string x in savedSettings.enabledMenuEnums) writer.WriteElementString(enabledMenuEnumsText, x);
            writer.WriteEndElement();

            writer.WriteStartElement(settingsText);
            // Names and paths are written as two separate lists. Import pairs them by position and
            // takes them only when each list holds exactly 8 entries.
            foreach (string x in savedSettings.CustomMenuName) writer.WriteElementString(CustomMenuNameText, x);
            writer.WriteEndElement();
            writer.WriteStartElement(settingsText);
            foreach (string x in savedSettings.CustomMenuPath) writer.WriteElementString(CustomMenuPathText, x);
            writer.WriteEndElement();

            writer.WriteStartElement(settingsText);
            // The element named win10AppsSettingsText carries savedSettings.win10AppsMenu. The
            // name differs from the property, so the two must be changed together.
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
            // On import, a non-empty list of extensions replaces the saved list. An empty or
            // missing list leaves the saved list unchanged.
            foreach (string x in savedSettings.textExtensions) { writer.WriteElementString(textExtensionsText, x); }
            writer.WriteEndElement();
            writer.WriteStartElement(settingsText);
            foreach (string x in savedSettings.imageExtensions) { writer.WriteElementString(imageExtensionsText, x); }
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
            // Close flushes buffered output and ends the document. Output still held in the
            // writer's buffer would otherwise not reach the file.
            writer.Close();
        }
        
        ///<Summary> könnyen csinálhat problémát később, mert nem ellenőrzi a config verziót, stb </Summary>
        private void import()
        {
            // Cancelling the open dialog returns with no setting changed.
            OpenFileDialog o = new OpenFileDialog { Filter = ewiFileDescription + "|*.wse" };
            if (o.ShowDialog() != DialogResult.OK) return;
            // List settings are collected in local lists and copied into savedSettings only after
            // the whole file is read and their count checks pass. Scalar settings, by contrast,
            // are assigned as soon as they are read.
            List<string> customColors = new List<string>();
            List<string> menuFonts = new List<string>();
            List<string> enabledMenuEnums = new List<string>();
            List<string> CustomMenuName = new List<string>();
            List<string> CustomMenuPath = new List<string>();
            List<string> textExtensions = new List<string>();
            List<string> imageExtensions = new List<string>();
            using (XmlReader reader = XmlReader.Create(o.FileName))
            while (reader.Read())
            {
                // The try wraps one element only. Empty or non-numeric text makes Convert.ToInt32
                // throw, and the loop skips just that element, which keeps its current value. An
                // XML syntax error (from Read or ReadString) passes the catch, so it ends the import
                // and goes to the caller's handler before Save runs; the using closes the file.
                try
                {
                    // IsStartElement moves past comments and whitespace, so the header comments
                    // never match. The settingsText wrappers match none of the names below and
                    // fall through, and the next Read steps into their children.
                    if (reader.IsStartElement())
                    {
                        // Names are compared case-sensitively. Unknown element names are ignored,
                        // so a file with extra or missing elements imports only the settings it
                        // shares with this list.
                        if (reader.Name == customColorsText)
                        {
                            customColors.Add(reader.ReadString());
                        }
                        else if (reader.Name == colorProfileText)
                        {
                            savedSettings.colorProfile = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == menuFontsText)
                        {
                            menuFonts.Add(reader.ReadString());
                        }
                        else if (reader.Name == menuSizeText)
                        {
                            savedSettings.menuSize = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == imageSize1Text)
                        {
                            savedSettings.imageSize1 = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == imageSize2Text)
                        {
                            savedSettings.imageSize2 = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == imageSize3Text)
                        {
                            savedSettings.imageSize3 = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == iconThemeText)
                        {
                            // Stored with no range check. A number outside IconThemeEnum then
                            // matches no case in the power-off switch.
                            savedSettings.iconTheme = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == panelSizeText)
                        {
                            savedSettings.panelSize = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == darkThemeText)
                        {
                            // Only the exact text "True" sets the flag. A present element with any
                            // other text clears it, while a missing element leaves the flag as it
                            // was.
                            savedSettings.darkTheme = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == classicFontStyleText)
                        {
                            savedSettings.classicFontStyle = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == enabledMenuEnumsText)
                        {
                            enabledMenuEnums.Add(reader.ReadString());
                        }
                        else if (reader.Name == CustomMenuNameText)
                        {
                            CustomMenuName.Add(reader.ReadString());
                        }
                        else if (reader.Name == CustomMenuPathText)
                        {
                            CustomMenuPath.Add(reader.ReadString());
                        }
                        else if (reader.Name == win10AppsSettingsText)
                        {
                            savedSettings.win10AppsMenu = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == extendedMostUsedText)
                        {
                            savedSettings.extendedMostUsed = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == reversePart1Text)
                        {
                            savedSettings.reversePart1 = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == reversePart2Text)
                        {
                            savedSettings.reversePart2 = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == swapPartsText)
                        {
                            savedSettings.swapParts = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == hideMostUsedText)
                        {
                            savedSettings.hideMostUsed = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == hideRecentText)
                        {
                            savedSettings.hideRecent = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == hidePowerOffText)
                        {
                            savedSettings.hidePowerOff = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == filePreviewSizeText)
                        {
                            savedSettings.filePreviewSize = Convert.ToInt32(reader.ReadString());
                        }
                        else if (reader.Name == enableTextPreviewText)
                        {
                            savedSettings.enableTextPreview = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == enableImagePreviewText)
                        {
                            savedSettings.enableImagePreview = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == enableFileInfoText)
                        {
                            savedSettings.enableFileInfo = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == textExtensionsText)
                        {
                            textExtensions.Add(reader.ReadString());
                        }
                        else if (reader.Name == imageExtensionsText)
                        {
                            imageExtensions.Add(reader.ReadString());
                        }
                        else if (reader.Name == enablePropertiesText)
                        {
                            savedSettings.enableProperties = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == enableVirusTotalText)
                        {
                            savedSettings.enableVirusTotal = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == enablePowerShellText)
                        {
                            savedSettings.enablePowerShell = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == enableCmdText)
                        {
                            savedSettings.enableCmd = reader.ReadString() == true.ToString();
                        }
                        else if (reader.Name == enableOpenFolderText)
                        {
                            savedSettings.enableOpenFolder = reader.ReadString() == true.ToString();
                        }
                    }
                }
                catch (Exception ex) when (!(ex is XmlException)) { }
            }
            // Colours are copied only when the counts are equal, and they are copied by index into
            // the existing list. For example, 5 imported colours against 6 saved ones means none
            // are applied.
            if (customColors.Count == savedSettings.customColors.Count)
            {
                for (int x = 0; x < customColors.Count; x++) savedSettings.customColors[x] = customColors[x];
            }
            // Fonts follow the same rule: same count or nothing, copied by index.
            if (menuFonts.Count == savedSettings.menuFonts.Count)
            {
                for (int x = 0; x < menuFonts.Count; x++) savedSettings.menuFonts[x] = menuFonts[x];
            }
            // Both lists must hold exactly 8 entries. If either has 7, neither names nor paths
            // change, so each name stays with its path.
            if (CustomMenuName.Count == 8 && CustomMenuPath.Count == 8)
            {
                for (int x = 0; x < 8; x++)
                {
                    savedSettings.CustomMenuName[x] = CustomMenuName[x];
                    savedSettings.CustomMenuPath[x] = CustomMenuPath[x];
                }
            }
            // A non-empty imported list replaces the saved one completely. An empty or missing
            // list keeps the saved values, so an import can never clear this list.
            if (enabledMenuEnums.Count > 0)
            {
                savedSettings.enabledMenuEnums.Clear();
                foreach (string x in enabledMenuEnums)
                    savedSettings.enabledMenuEnums.Add(x);
            }
            // Same rule as the menu enums: the text extensions are replaced only by a non-empty
            // list.
            if (textExtensions.Count > 0)
            {
                savedSettings.textExtensions.Clear();
                foreach (string x in textExtensions)
                    savedSettings.textExtensions.Add(x);
            }
            // Same rule for the image extensions.
            if (imageExtensions.Count > 0)
            {
                savedSettings.imageExtensions.Clear();
                foreach (string x in imageExtensions)
                    savedSettings.imageExtensions.Add(x);
            }
            // Save runs before the refresh calls. The imported values are therefore persisted even
            // if one of the refresh calls throws into the caller's handler.
            savedSettings.Save();
            setMenuColorProfile();
            setMenuSize();
            showPanel();
        }

        /// <summary>
        /// Disables contextMenuStrip1 before the modal dialog. Re-enabling it is left to the
        /// finally block in settingsMenu_DropDownItemClicked, so this method relies on being called
        /// from there.
        /// </summary>
        private void settings()
        {
            FormSettings f = new FormSettings();
            contextMenuStrip1.Enabled = false;
            f.ShowDialog();
            // The attribute mask and god mode menu are rebuilt only when the dialog returns OK.
            // Cancelling leaves them as they were.
            if (f.DialogResult == DialogResult.OK) { setAttrMask(); godModeMenuInit(); }
        }
    }
}
