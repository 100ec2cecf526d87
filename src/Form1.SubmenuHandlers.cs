/*
 * Event handlers for the form's option submenus: menu order, the shell item list, file preview,
 * file info actions, drives and network information. Most "opening" handlers rebuild check images
 * and translated texts from savedSettings, and the matching "clicked" handlers flip one setting
 * and call savedSettings.Save(). The settings items get a Dictionary in their Tag that
 * openOnOffForm later hands to FormOnOff. The drives and file preview submenus are built on
 * opening and emptied again on closing. The shell item menu is filled once by godModeMenuInit, and
 * its handlers share the lastGodModeItem and lastGodModeRootMenu fields to mark the last item run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing.Imaging;
using startevery.Properties;
using System.Runtime.InteropServices.ComTypes;

namespace startevery
{
    partial class Form1
    {
        /// <summary>
        /// Runs before the order submenu shows, so check images and texts always reflect the
        /// current settings. menuFontColor tints the settings icon so it matches the menu text.
        /// </summary>
        private void mainMenuOrderMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                this.reversePart1Menu.Image = savedSettings.reversePart1 ? this.enableImage : null;
                this.reversePart2Menu.Image = savedSettings.reversePart2 ? this.enableImage : null;
                this.swapMenu.Image = savedSettings.swapParts ? this.enableImage : null;
                this.hideMostUsedMenu.Image = savedSettings.hideMostUsed ? this.enableImage : null;
                this.hideRecentMenu.Image = savedSettings.hideRecent ? this.enableImage : null;
                this.hidePowerOffMenu.Image = savedSettings.hidePowerOff ? this.enableImage : null;
                this.settingsMenuOrderMenu.Image = ClassMyImages.ChangeToColor(Resources.settings, menuFontColor);

                // These texts are built from other menus' current texts, so they must be set
                // before they are used as dictionary keys below.
                this.hideMostUsedMenu.Text = LangClass.getTextFromDict("Hide") + " - " + SubMenu.mostUsedMenu.Text;
                this.hideRecentMenu.Text = LangClass.getTextFromDict("Hide") + " - " + SubMenu.recentMenu.Text;
                this.hidePowerOffMenu.Text = LangClass.getTextFromDict("Hide") + " - " + this.powerOffMenu.Text;
                this.settingsMenuOrderMenu.Text = LangClass.getTextFromDict("Settings");

                // Maps each item's shown text to its matching *Text field, for FormOnOff. If two
                // texts are equal, Add throws and the empty catch skips the Tag assignment,
                // leaving the Tag from the previous opening (or null).
                var dictMenu = new Dictionary<string, string>();
                dictMenu.Add(this.reversePart1Menu.Text, reversePart1Text);
                dictMenu.Add(this.reversePart2Menu.Text, reversePart2Text);
                dictMenu.Add(this.swapMenu.Text, swapPartsText);
                dictMenu.Add(this.hideMostUsedMenu.Text, hideMostUsedText);
                dictMenu.Add(this.hideRecentMenu.Text, hideRecentText);
                dictMenu.Add(this.hidePowerOffMenu.Text, hidePowerOffText);
                this.settingsMenuOrderMenu.Tag = dictMenu;
            }
            catch { }
        }

        /// <summary>
        /// Each known item flips one boolean, and the settings item opens FormOnOff. Any other
        /// clicked item returns before Save, so nothing is written for it.
        /// </summary>
        private void mainMenuOrderMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem == this.reversePart1Menu)
                    savedSettings.reversePart1 = !savedSettings.reversePart1;
                else if (e.ClickedItem == this.reversePart2Menu)
                    savedSettings.reversePart2 = !savedSettings.reversePart2;
                else if (e.ClickedItem == this.swapMenu)
                    savedSettings.swapParts = !savedSettings.swapParts;
                else if (e.ClickedItem == this.hideMostUsedMenu)
                    savedSettings.hideMostUsed = !savedSettings.hideMostUsed;
                else if (e.ClickedItem == this.hideRecentMenu)
                    savedSettings.hideRecent = !savedSettings.hideRecent;
                else if (e.ClickedItem == this.hidePowerOffMenu)
                    savedSettings.hidePowerOff = !savedSettings.hidePowerOff;
                else if(e.ClickedItem == this.settingsMenuOrderMenu)
                    openOnOffForm(e.ClickedItem);
                else
                    return;

                // Reached for the settings item as well, so Save runs even though no value changed
                // there.
                savedSettings.Save();
            }
            catch (Exception ex)      
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Opens at most one FormOnOff window for a settings item whose Tag holds the dictionary
        /// built in a DropDownOpening handler.
        /// </summary>
        private void openOnOffForm(ToolStripItem toolStripItem)
        {
            // If the item was clicked before its submenu's opening handler succeeded, there is no
            // dictionary yet, so nothing opens.
            if (toolStripItem.Tag == null)
            {
                return;
            }

            if (!(toolStripItem.Tag is Dictionary<string, string>))
            {
                return;
            }

            // The open form is looked up by name, so a second click only calls SubMenu.actiontick
            // and never stacks a second window.
            if (Application.OpenForms["FormOnOff"] != null)
            {
                SubMenu.actiontick();
                return;
            }

            // The form receives the clicked item, so it can read the dictionary from its Tag,
            // along with the exit menu's current text. Its size is restored from
            // savedSettings.formOnOffSize.
            Form onOffForm = new FormOnOff(toolStripItem, this.exitMenu.Text)
            {
                StartPosition = FormStartPosition.CenterScreen,
                Size = savedSettings.formOnOffSize
            };

            onOffForm.Show();
        }

        /// <summary>
        /// Refills godModeMenu from the shell folder named by shellGodmode. The last-run markers
        /// are reset first because the items they point at are removed by Clear.
        /// </summary>
        private void godModeMenuInit()
        {
            try
            {
                godModeMenu.DropDownItems.Clear();
                lastGodModeRootMenu = null;
                lastGodModeItem = null;

                // When grouping is off, the menu stays empty after the Clear above.
                if (savedSettings.enableGroup == false)
                    return;

                // Late-bound COM: a Shell.Application object is created from its ProgID and its
                // NameSpace lists the folder's items. Each call on these dynamic values is
                // resolved at run time, and any failure there lands in the outer empty catch.
                dynamic shell = Activator.CreateInstance(Type.GetTypeFromProgID("Shell.Application"));
                dynamic dir = shell.NameSpace(shellGodmode);
                List<ToolStripMenuItem> folderItemL = new List<ToolStripMenuItem>();
                foreach (dynamic folderItem in dir.Items)
                {
                    // A per-item try, so one item that cannot be read is skipped and the rest
                    // still load.
                    try
                    {
                        var toolStripMenuItem = new ToolStripMenuItem();
                        toolStripMenuItem.Text = SubMenu.cutFileName(folderItem.Name);
                        // The shell folder item itself is kept in the Tag so GodmodeMenuItem_Click
                        // can call its InvokeVerb later.
                        toolStripMenuItem.Tag = folderItem;
                        toolStripMenuItem.ForeColor = godModeMenu.ForeColor;
                        toolStripMenuItem.MouseHover += new EventHandler(MainMenu.MenuItem_MouseHover);
                        toolStripMenuItem.MouseLeave += new EventHandler(MainMenu.MenuItem_MouseLeave);
                        toolStripMenuItem.Click += new EventHandler(GodmodeMenuItem_Click);
                        folderItemL.Add(toolStripMenuItem);
                    }
                    catch { }
                }

                // With 100 items or fewer, this block is skipped and the menu stays empty.
                if (folderItemL.Count > 100)
                {
                    int itemCountOld = folderItemL.Count;
                    // Sorting by text first puts items that share a first word next to each other,
                    // which both the grouping and the color bands in
                    // godModeMenuItem_DropDownOpened rely on.
                    folderItemL = folderItemL.OrderBy(x => x.Text).ToList();
                    SubMenu.groupList(folderItemL);
                    // Continues only if the list holds fewer entries after SubMenu.groupList than
                    // before. For example, 250 items grouped down to 30 entries go on to the next
                    // checks.
                    if (itemCountOld <= folderItemL.Count)
                        return;

                    // Entries are added only when there are 16 to 49 of them. With 30 entries all
                    // are added; with 60, none are.
                    if (folderItemL.Count > 15 && folderItemL.Count < 50)
                    {
                        godModeMenu.DropDownItems.AddRange(folderItemL.ToArray());
                    }

                    // Before this Insert, the count is non-zero only when the range check above
                    // added the entries. The open-all item goes on top, and every entry then gets
                    // the handler that colors its children.
                    if (godModeMenu.DropDownItems.Count > 0)
                    {
                        godModeMenu.DropDownItems.Insert(0, getOpenAllItemsMenu());

                        foreach (ToolStripMenuItem item in godModeMenu.DropDownItems)
                        {
                            item.DropDownOpened += new EventHandler(godModeMenuItem_DropDownOpened);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Colors the children of one group entry in bands. Consecutive children whose lowercased
        /// first word matches share one image, and each new first word moves to the next color in
        /// MainMenu.colorArray.
        /// </summary>
        private void godModeMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                var menuItem = sender as ToolStripMenuItem;

                // i starts at the last index, so the first group's increment wraps it to 0. For
                // example, with 4 colors i is 3, becomes 4, exceeds 3 and resets to 0; later
                // groups get 1, 2, 3, then 0 again.
                int i = MainMenu.colorArray.Count() - 1;
                int colorArrayCount = MainMenu.colorArray.Count() - 1;

                // Starting value compared with the first child's lowercased first word, so that
                // first child normally starts a new group.
                string groupName = "Cica";
                IconThemeEnum iconTheme = (IconThemeEnum)savedSettings.iconTheme;
                Image img = null;
                foreach (ToolStripMenuItem subItem in menuItem.DropDownItems)
                {
                    // Only the item run last gets a highlight background. Every other item's
                    // background is cleared, so an old highlight does not stay.
                    subItem.BackgroundImage = subItem == lastGodModeItem ? ClassMyImages.menuBackImage(subItem, godModeMenu.ForeColor) : null;

                    // The group key is the first space-separated word in lowercase. For example,
                    // "Open Device Manager" and "open printers" share the key "open". A blank text
                    // gives an empty array, so [0] throws and the empty catch stops the coloring.
                    string groupName2 = subItem.Text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0].ToLower();
                    if (groupName != groupName2)
                    {
                        groupName = groupName2;

                        i++;
                        if (i > colorArrayCount)
                            i = 0;

                        switch (iconTheme)
                        {
                            case IconThemeEnum.None:
                                img = null;
                                break;
                            case IconThemeEnum.Square:
                                img = MainMenu.getColorImage(MainMenu.colorArray[i]);
                                break;
                            case IconThemeEnum.Round:
                                img = ClassMyImages.getCircle32(MainMenu.colorArray[i]);
                                break;
                            case IconThemeEnum.Image:
                                // numbersPng is read at i + 1, one position ahead of the color
                                // index.
                                img = ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[i + 1], godModeMenu.ForeColor);
                                break;
                        }
                    }

                    // img keeps its value until the group changes, so every child in a group gets
                    // the same image.
                    subItem.Image = img;
                }

            }
            catch { }
        }

        /// <summary>
        /// Runs the shell item stored in the Tag with its default verb. The item and its parent
        /// entry are recorded only after InvokeVerb returns, so a failing item is never marked as
        /// last run.
        /// </summary>
        private void GodmodeMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var toolStripMenuItem = sender as ToolStripMenuItem;
                dynamic folderItem = toolStripMenuItem.Tag;
                folderItem.InvokeVerb();
                lastGodModeItem = sender;
                // OwnerItem is the group entry holding this item; godModeMenu_DropDownOpening puts
                // the enable mark on it.
                lastGodModeRootMenu = toolStripMenuItem.OwnerItem;
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// On each opening, the open-all entry gets its arrow icon and text color, and of the other
        /// entries only the parent of the last-run item keeps the enable image.
        /// </summary>
        private void godModeMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                foreach (ToolStripMenuItem item in godModeMenu.DropDownItems)
                {
                    try //p.: ha meg van nyitva a menu es alatta kivetelt dob valamelyik sor akkor  a tobbit sem kapjuk meg vegul
                    {
                        // The open-all entry is recognised by a string Tag equal to
                        // openAllItemsText, unlike the shell items, whose Tag holds a shell
                        // object.
                        if (item.Tag != null && item.Tag is string && item.Tag.ToString() == openAllItemsText)
                        {
                            item.Image = ClassMyImages.ChangeToColor(Resources.rightarrow, menuFontColor);
                            item.ForeColor = this.godModeMenu.ForeColor;
                        }
                        else
                        {
                            item.Image = lastGodModeRootMenu == item ? ClassMyImages.ChangeToColor(Resources.enable, godModeMenu.ForeColor) : null;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Only the open-all entry reacts here; it opens the whole shellGodmode folder through
        /// Process.Start. Clicks on group entries only open their submenus.
        /// </summary>
        private void godModeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Tag != null && e.ClickedItem.Tag is string && e.ClickedItem.Tag.ToString() == openAllItemsText)
                {
                    System.Diagnostics.Process.Start(shellGodmode);
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        /// <summary>
        /// Rebuilds the preview submenu's texts and visibility from the settings, then refills both
        /// extension submenus.
        /// </summary>
        private void filePreviewMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                this.textPreviewMenu.Text = LangClass.getTextFromDict("TextPreview") + " [UTF-8]";
                this.textExtensionsMenu.Visible = savedSettings.enableTextPreview;
                this.imageExtensionsMenu.Visible = savedSettings.enableImagePreview;
                this.moreFileInfoMenu.Visible = savedSettings.enableFileInfo;

                // The size choices are the items with a non-null Tag, and that Tag holds an int
                // size. For example, a Tag of 300 shows "Size 300" and gets the check image when
                // filePreviewSize is 300.
                foreach (ToolStripMenuItem item in filePreviewMenu.DropDownItems)
                {
                    if (item.Tag != null)
                    {
                        item.Text = LangClass.getTextFromDict("Size") + " " + item.Tag.ToString();
                        item.Image = (int)item.Tag == savedSettings.filePreviewSize ? this.enableImage : null;
                        // Size choices matter only for previews, so they are hidden when both text
                        // and image preview are off.
                        item.Visible = savedSettings.enableTextPreview || savedSettings.enableImagePreview;
                    }
                }

                // The three switches show an explicit enabled or disabled image rather than none,
                // unlike the size choices.
                this.textPreviewMenu.Image = savedSettings.enableTextPreview ? this.enableImage : this.disableImage;
                this.imagePreviewMenu.Image = savedSettings.enableImagePreview ? this.enableImage : this.disableImage;
                this.fileInfoMenu.Image = savedSettings.enableFileInfo ? this.enableImage : this.disableImage;
                // Rebuilt here on every opening; filePreviewMenu_DropDownClosed clears the same
                // submenus again.
                initExtensionTextBox(ExtensionTypeEnum.Text);
                initExtensionTextBox(ExtensionTypeEnum.Image);
            }
            catch { }
        }

        /// <summary>
        /// The three switches flip their setting, and a size choice stores its Tag as the new
        /// filePreviewSize. Save runs after any click, even on an item that matched no branch.
        /// </summary>
        private void filePreviewMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem == this.textPreviewMenu)
                    savedSettings.enableTextPreview = !savedSettings.enableTextPreview;
                else if (e.ClickedItem == this.imagePreviewMenu)
                    savedSettings.enableImagePreview = !savedSettings.enableImagePreview;
                else if (e.ClickedItem == this.fileInfoMenu)
                    savedSettings.enableFileInfo = !savedSettings.enableFileInfo;
                else if (e.ClickedItem.Tag != null)
                    savedSettings.filePreviewSize = (int)e.ClickedItem.Tag;

                savedSettings.Save();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        private void filePreviewMenu_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // The extension submenus are rebuilt on each opening by the initExtensionTextBox
                // calls, so they are hidden, emptied on close and their text boxes disposed
                // (Mono closes this drop-down before its open children and skips an empty one).
                textExtensionsMenu.HideDropDown();
                imageExtensionsMenu.HideDropDown();
                // The items are copied out before Clear, because Clear only removes them from the
                // collection. Disposing the copies afterwards frees each text box.
                ToolStripItem[] boxes = textExtensionsMenu.DropDownItems.Cast<ToolStripItem>().Concat(imageExtensionsMenu.DropDownItems.Cast<ToolStripItem>()).ToArray();
                textExtensionsMenu.DropDownItems.Clear();
                imageExtensionsMenu.DropDownItems.Clear();
                foreach (ToolStripItem box in boxes) box.Dispose();
            }
            catch { }
        }

        /// <summary>
        /// Same pattern as the order submenu: check images and translated texts are refreshed, then
        /// the settings item's Tag gets a text-to-setting dictionary for FormOnOff.
        /// </summary>
        private void moreFileInfoMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                this.virusTotalFileInfoMenu.Image = savedSettings.enableVirusTotal ? this.enableImage : null;
                this.propertiesFileInfoMenu.Image = savedSettings.enableProperties ? this.enableImage : null;
                this.openFolderFileInfoMenu.Image = savedSettings.enableOpenFolder ? this.enableImage : null;
                this.powerShellFileInfoMenu.Image = savedSettings.enablePowerShell ? this.enableImage : null;
                this.cmdFileInfoMenu.Image = savedSettings.enableCmd ? this.enableImage : null;
                this.settingsFileInfoMenu.Image = ClassMyImages.ChangeToColor(Resources.settings, menuFontColor);

                this.propertiesFileInfoMenu.Text = LangClass.getTextFromDict("Properties");
                this.virusTotalFileInfoMenu.Text = LangClass.getTextFromDict("VirusTotal");
                this.openFolderFileInfoMenu.Text = LangClass.getTextFromDict("OpenFolder");
                this.powerShellFileInfoMenu.Text = LangClass.getTextFromDict("PowerShell");
                this.cmdFileInfoMenu.Text = LangClass.getTextFromDict("Cmd");
                this.settingsFileInfoMenu.Text = LangClass.getTextFromDict("Settings");

                // Keys are the translated texts set just above. If two translations are equal, Add
                // throws and the Tag keeps its earlier value.
                var dictMenu = new Dictionary<string, string>();
                dictMenu.Add(this.virusTotalFileInfoMenu.Text, enableVirusTotalText);
                dictMenu.Add(this.propertiesFileInfoMenu.Text, enablePropertiesText);
                dictMenu.Add(this.openFolderFileInfoMenu.Text, enableOpenFolderText);
                dictMenu.Add(this.powerShellFileInfoMenu.Text, enablePowerShellText);
                dictMenu.Add(this.cmdFileInfoMenu.Text, enableCmdText);
                this.settingsFileInfoMenu.Tag = dictMenu;
            }
            catch { }
        }

        /// <summary>
        /// Flips one file-info action setting, or opens FormOnOff for the settings item. There is
        /// no early return here, so Save runs for every click.
        /// </summary>
        private void moreFileInfoMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem == this.virusTotalFileInfoMenu)
                    savedSettings.enableVirusTotal = !savedSettings.enableVirusTotal;
                else if (e.ClickedItem == this.propertiesFileInfoMenu)
                    savedSettings.enableProperties = !savedSettings.enableProperties;
                else if (e.ClickedItem == this.openFolderFileInfoMenu)
                    savedSettings.enableOpenFolder = !savedSettings.enableOpenFolder;
                else if (e.ClickedItem == this.powerShellFileInfoMenu)
                    savedSettings.enablePowerShell = !savedSettings.enablePowerShell;
                else if (e.ClickedItem == this.cmdFileInfoMenu)
                    savedSettings.enableCmd = !savedSettings.enableCmd;
                else if (e.ClickedItem == this.settingsFileInfoMenu)
                    openOnOffForm(e.ClickedItem);

        
                savedSettings.Save();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Builds one entry per usable drive on each opening, then adds a "?" submenu listing every
        /// drive and why it is or is not shown.
        /// </summary>
        private void drivesMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                drivesMenu.DropDownItems.Clear();

                var driveInfos = DriveInfo.GetDrives();
                // Only fixed, removable and network drives are listed; other types, such as
                // optical drives, appear only in the "?" list.
                DriveType[] driveTypearray = { DriveType.Fixed, DriveType.Removable, DriveType.Network };

                List<string> items = new List<string>();
                foreach (var driveInfo in driveInfos)
                {
                    try
                    {
                        if (!driveTypearray.Contains(driveInfo.DriveType)) //csak a megadot listabol
                            continue;

                        if(!driveInfo.IsReady)
                            continue;

                        // Keeps only drives whose name equals their root directory's name,
                        // ignoring case, and which contain ":\", so letter drives such as "C:\"
                        // pass.
                        if (driveInfo.Name.ToLower() != driveInfo.RootDirectory.Name.ToLower())
                            continue;

                        if (!driveInfo.Name.Contains(":\\"))
                            continue;

                        menuTypeStruct menuTypeGeneral = new menuTypeStruct();
                        menuTypeGeneral.path1 = driveInfo.Name;
                        // The root's folders and files are read up front into the struct that
                        // SubMenu.NewItem_DropDownOpening uses to build the submenu. If either
                        // read throws, the drive is skipped and not added to items, so the "?"
                        // list marks it as not supported.
                        menuTypeGeneral.dirName1 = Directory.GetDirectories(driveInfo.Name);
                        menuTypeGeneral.fileName1 = Directory.GetFiles(driveInfo.Name);
                        menuTypeGeneral.menuType = MenuTypeEnum.Dropbox;

                        var mSubItem = new ToolStripMenuItem();
                        // Only the letter is shown; "C:\" becomes "C".
                        mSubItem.Text = driveInfo.Name.Split(':')[0];
                        mSubItem.ForeColor = menuFontColor;
                        mSubItem.Image = getDriveImage(driveInfo);
                        mSubItem.Tag = menuTypeGeneral;
                        // A single child item gives the entry a submenu to open; the real contents
                        // come from SubMenu.NewItem_DropDownOpening.
                        mSubItem.DropDownItems.Add("Cica");
                        mSubItem.MouseHover += new EventHandler(MainMenu.MenuItem_MouseHover);
                        mSubItem.MouseLeave += new EventHandler(MainMenu.MenuItem_MouseLeave);
                        mSubItem.DropDownOpening += new EventHandler(SubMenu.NewItem_DropDownOpening);
                        this.drivesMenu.DropDownItems.Add(mSubItem);
                        // Records which drives made it into the menu, so the "?" list can tell
                        // listed and unlisted drives apart.
                        items.Add(driveInfo.Name);
                    }
                    catch { }
                }

                if (this.drivesMenu.DropDownItems.Count == 0) //ha nincs egy sem akkor ez. p.: pendrive nincs es kattintunk.
                {
                    SubMenu.addEmptyMenu(this.drivesMenu);
                }

                // The "?" submenu is built from all drives returned by GetDrives, not only the
                // listed ones.
                ToolStripMenuItem help = new ToolStripMenuItem();
                help.Text = "?";
                help.ForeColor = menuFontColor;
                help.Image = ClassMyImages.ChangeToColor(Resources.info, menuFontColor);
                help.DropDownItemClicked += new ToolStripItemClickedEventHandler(HelpMenuItem_DropDownItemClicked);
                help.MouseHover += new EventHandler(MainMenu.MenuItem_MouseHover);
                help.MouseLeave += new EventHandler(MainMenu.MenuItem_MouseLeave);

                foreach (var driveInfo in driveInfos)
                {
                    try
                    {
                        var helpMenu = new ToolStripMenuItem(); 
                        helpMenu.ForeColor = menuFontColor;
                        helpMenu.MouseHover += new EventHandler(MainMenu.MenuItem_MouseHover);
                        helpMenu.MouseLeave += new EventHandler(MainMenu.MenuItem_MouseLeave);
                        // "C:\" becomes "C:"; a name without ":\" has ":" appended if it does not
                        // already end with one.
                        helpMenu.Text = driveInfo.Name.Replace(":\\", "");
                        if (!helpMenu.Text.EndsWith(":"))
                            helpMenu.Text += ":";

                        // Listed drives show their volume label, keep the DriveInfo in the Tag and
                        // can be opened. Others get no Tag, so HelpMenuItem_DropDownItemClicked
                        // treats them as unusable. For example, a CD-ROM at D: shows the
                        // "NotSupported" text and "[CDRom]".
                        if (items.Contains(driveInfo.Name))
                        {
                            if (!string.IsNullOrWhiteSpace(driveInfo.VolumeLabel))
                                helpMenu.Text += " " + driveInfo.VolumeLabel;

                            helpMenu.Tag = driveInfo;
                            helpMenu.Image = getDriveImage(driveInfo);
                        }
                        else
                        {
                            helpMenu.Text += " " + LangClass.getTextFromDict("NotSupported");
                            helpMenu.Text += " [" + driveInfo.DriveType.ToString() + "]";
                            helpMenu.Image = ClassMyImages.ChangeToColor(Resources.disable, menuFontColor);
                        }
                        help.DropDownItems.Add(helpMenu);
                    }
                    catch { }
                }

                // When no drive could be described, the separator and the "?" entry are left out.
                if (help.DropDownItems.Count == 0)
                   return;

                SubMenu.addSeparator(this.drivesMenu);
                this.drivesMenu.DropDownItems.Add(help);
            }
            catch { }
        }

        private void drivesMenu_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                // Mono closes this drop-down before the open ones of its items, which Clear would leave on screen.
                foreach (ToolStripMenuItem item in drivesMenu.DropDownItems.OfType<ToolStripMenuItem>()) item.HideDropDown();
                drivesMenu.DropDownItems.Clear();
                drivesMenu.DropDownItems.Add("Cica"); //hogy tudja hoverolni a mintaha le lenne zarva akkor is, ezert kell hozza legalabb egy item
            }
            catch { }
        }

        /// <summary>
        /// An entry without a Tag is a drive that was not listed, so clicking it only calls
        /// SubMenu.actiontick. Other entries open the drive's root folder in the shell.
        /// </summary>
        private void HelpMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                if (e.ClickedItem.Tag == null)
                {
                    SubMenu.actiontick();
                    return;
                }

                DriveInfo driveInfo = e.ClickedItem.Tag as DriveInfo;
                System.Diagnostics.Process.Start(driveInfo.RootDirectory.FullName);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// The drive holding the system directory always gets the system icon, whatever the theme.
        /// For example, "C:\Windows\system32" starts with "c:\", so C: gets it. Other network and
        /// removable drives get an icon only when the icon theme is not None. Other fixed drives
        /// always get null.
        /// </summary>
        private Image getDriveImage(DriveInfo driveInfo)
        {
            Image image = null;
            if (Environment.SystemDirectory.ToLower().StartsWith(driveInfo.Name.ToLower()))
            {
                image = ClassMyImages.ChangeToColor(Resources.bwsystem, menuFontColor);
            }
            else if (savedSettings.iconTheme != (int)IconThemeEnum.None)
            {
                if (driveInfo.DriveType == DriveType.Network)
                    image = ClassMyImages.ChangeToColor(Resources.networkdrive, menuFontColor);
                else if (driveInfo.DriveType == DriveType.Removable)
                    image = ClassMyImages.ChangeToColor(Resources.pendrive, menuFontColor);
            }

            return image;
        }

        /// <summary>
        /// All work is delegated to ClassNetworkInfo, which receives the menu item to fill. Its
        /// failures are swallowed here, so the menu still opens.
        /// </summary>
        private void networkInformationMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                ClassNetworkInfo.networkInfoMenu_DropDownOpening(this.networkInformationMenu);
            }
            catch { }
        }

        /// <summary>
        /// Frees the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
