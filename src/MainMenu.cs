/*
 * Builds the context menu from settings and handles its icon painting, clicks and hover timing.
 * init takes each enabled MenuTypeEnum in declared order and resolves one or two folders through
 * getPath. It adds an item whose Tag carries the folders' directory and file listings, with a
 * placeholder child so SubMenu.NewItem_DropDownOpening can fill it when opened. It then adds an
 * optional Windows Apps submenu, a separator and five shared items. MenuItem_DropDownOpened paints
 * children using the static color image caches. The hover and leave handlers stop and restart the
 * shared Form1.timerAh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace startevery
{


    class MainMenu
    {
        /// <summary>
        /// Result of getPath: path1 is always listed, path2 only when it is non-empty, and name is
        /// the caption shown on the item.
        /// </summary>
        public struct PathStruct  // 3 path and name for menu
        {
            public string path1;
            public string path2;
            public string name;
        }
        /// <summary>
        /// Caption of the placeholder child. init overwrites it with the translated text, so the
        /// literal only applies before the first init.
        /// </summary>
        public static string emptyText = "Empty";
        /// <summary>
        /// Cached reference to the default settings; MenuItem_DropDownOpened reads iconTheme
        /// through it on every opening.
        /// </summary>
        static Properties.Settings savedSettings = Properties.Settings.Default;

        /// <summary>
        /// Nine colors cycled by MenuItem_DropDownOpened. The image caches are rebuilt whenever
        /// their counts differ from this array's length, so replacing it with a different length
        /// regenerates them.
        /// </summary>
        public static Color[] colorArray = new Color[9] { Color.Blue,Color.Red,Color.Green,Color.Purple,Color.Coral,Color.Goldenrod,
        Color.Navy,Color.Brown,Color.DeepPink};

        /// <summary>
        /// Set by addWin10AppsMenu. MenuItem_DropDownOpened compares the opening parent to it so
        /// that, under the Image theme, these children keep the icons given at creation.
        /// </summary>
        public static ToolStripMenuItem win10AppsMenu = new ToolStripMenuItem();
        /// <summary>
        /// Lazily filled caches holding one image per colorArray entry in the same order, so an
        /// index into colorArray selects the matching circle or square.
        /// </summary>
        static List<Image> circleImageList = new List<Image>();
        static List<Image> squareImageList = new List<Image>();
        /// <summary>
        /// Clears and rebuilds the whole strip, so it can be called again after settings change.
        /// Folder items follow the enum's declaration order, and the shared items always come last.
        /// </summary>
        public static void init(ContextMenuStrip contextMenuStrip)
        {
            contextMenuStrip.Items.Clear();

            emptyText = LangClass.getTextFromDict("Empty");
            foreach (MenuTypeEnum MenuTypeEnumItem in Enum.GetValues(typeof(MenuTypeEnum)))
            {
                string menuTypeEnumKeyStr = ((int)MenuTypeEnumItem).ToString();
                if (Properties.Settings.Default.enabledMenuEnums.Contains(menuTypeEnumKeyStr))
                {

                    #region create menu
                    string[] dirName1;
                    string[] dirName2;
                    string[] fileName1;
                    string[] fileName2;

                    string path1="";
                    string path2 = "";
                    string name = "";
                    // Any failure for one menu type skips only that type and leaves no item for
                    // it. Failures include an empty or missing path, denied access, getPath's
                    // default throw, or a custom index beyond the settings arrays.
                    try
                    {
                        PathStruct ps = getPath(MenuTypeEnumItem);
                        path1 = ps.path1;
                        path2 = ps.path2;
                        name = ps.name;

                        ToolStripMenuItem newItem = new ToolStripMenuItem();
                        newItem.Text = name;
                        newItem.ForeColor = Form1.menuFontColor;
                        // GetDirectories throws on an empty string, so an unset Dropbox or custom
                        // path drops the item here.
                        dirName1 = System.IO.Directory.GetDirectories(path1);
                        dirName2 = new string[0];
                        if (path2 != "")
                        {
                            dirName2 = System.IO.Directory.GetDirectories(path2);
                        }

                        fileName1 = System.IO.Directory.GetFiles(path1);
                        fileName2 = new string[0];
                        if (path2 != "")
                        {
                            fileName2 = System.IO.Directory.GetFiles(path2);
                        }

                        // The single placeholder child makes the item a drop-down, so
                        // DropDownOpening fires; that handler gets the folder listing through the
                        // Tag set below.
                        newItem.DropDownItems.Add(new ToolStripMenuItem() { Text = MainMenu.emptyText, ForeColor = newItem.ForeColor });
                        newItem.DropDownOpening += new EventHandler(SubMenu.NewItem_DropDownOpening);
                        newItem.MouseHover += new EventHandler(MainMenu.MenuItem_MouseHover);
                        newItem.MouseLeave += new EventHandler(MainMenu.MenuItem_MouseLeave);

                        // The listings are captured once, at init time, and travel with the item
                        // in its Tag.
                        menuTypeStruct MenuDatas;
                        MenuDatas.menuType = MenuTypeEnumItem;
                        MenuDatas.path1 = path1;
                        MenuDatas.path2 = path2;
                        MenuDatas.fileName1 = fileName1;
                        MenuDatas.fileName2 = fileName2;
                        MenuDatas.dirName1 = dirName1;
                        MenuDatas.dirName2 = dirName2;

                        newItem.Tag = MenuDatas;
                        contextMenuStrip.Items.Add(newItem);
                    }
                    catch
                    {

                    }
                    #endregion
                }
            }


            addWin10AppsMenu(contextMenuStrip);
            // The separator appears only when at least two items precede it. For example, one
            // enabled folder with no Windows Apps menu gets no separator.
            if (contextMenuStrip.Items.Count > 1)
            {
                ToolStripSeparator separator = new ToolStripSeparator();
                separator.ForeColor = Form1.separatorColor;
                separator.MouseHover += new EventHandler(MenuItem_MouseHover);
                separator.MouseLeave += new EventHandler(MenuItem_MouseLeave);
                contextMenuStrip.Items.Add(separator);
            }

            // These are shared instances. Adding them here takes them from any strip that held
            // them before, since a ToolStripItem has one owner.
            // Mono's Add leaves the item in its old owner's list too, so it is taken out first.
            foreach (ToolStripItem shared in new ToolStripItem[] { Form1.powerMenuOrig, Form1.othersMenuOrig, Form1.systemMenuOrig, SubMenu.mostUsedMenu, SubMenu.recentMenu })
            {
                if (shared.Owner != null) shared.Owner.Items.Remove(shared);
            }
            // These five are appended after any separator on every call, whatever menus are
            // enabled.
            contextMenuStrip.Items.Add(Form1.powerMenuOrig);
            contextMenuStrip.Items.Add(Form1.othersMenuOrig);
            contextMenuStrip.Items.Add(Form1.systemMenuOrig);

            contextMenuStrip.Items.Add(SubMenu.mostUsedMenu);
            contextMenuStrip.Items.Add(SubMenu.recentMenu);
        }
        /// <summary>
        /// Returns without adding anything unless the OS is Windows 10 and the setting is on. Each
        /// child's Tag holds the win10MenuItemData value, which MenuItem_DropDownItemClicked passes
        /// to Process.Start.
        /// </summary>
        private static void addWin10AppsMenu(ContextMenuStrip contextMenuStrip)
        {

            if ((Form1.os != OsEnum.Win10) || Properties.Settings.Default.win10AppsMenu == false)
            {
                return;
            }

            ToolStripMenuItem newItem = new ToolStripMenuItem();
            newItem.Text = "Windows Apps";

            newItem.ForeColor = Form1.menuFontColor;
            newItem.Tag = MainMenuEnum.WindowsApps;
            newItem.MouseHover += new EventHandler(MenuItem_MouseHover);
            newItem.MouseLeave += new EventHandler(MenuItem_MouseLeave);
            newItem.DropDownItemClicked += new ToolStripItemClickedEventHandler(MenuItem_DropDownItemClicked);
            newItem.DropDownOpened += new EventHandler(MenuItem_DropDownOpened);
            newItem.DropDown.Font = contextMenuStrip.Font;
            newItem.DropDown.ImageScalingSize = contextMenuStrip.ImageScalingSize;

            List<ToolStripMenuItem> win10MenuItems = new List<ToolStripMenuItem>();

            foreach (KeyValuePair<string, string> pair in Form1.win10MenuItemData)
            {
                ToolStripMenuItem subMenuItem = new ToolStripMenuItem();
                // Spaces are removed from the key to form the translation key, as getPath does for
                // built-in names.
                subMenuItem.Text = LangClass.getTextFromDict(pair.Key.Replace(" ", ""));
                // The icon is looked up by the untranslated key and recolored to the menu font
                // color, so each key needs an entry in win10MenuItemIkon.
                subMenuItem.Image = ClassMyImages.ChangeToColor((Bitmap)Form1.win10MenuItemIkon[pair.Key], Form1.menuFontColor);
                subMenuItem.Tag = pair.Value;
                subMenuItem.ForeColor = Form1.menuFontColor;
                subMenuItem.MouseHover += new EventHandler(MenuItem_MouseHover);
                subMenuItem.MouseLeave += new EventHandler(MenuItem_MouseLeave);
                win10MenuItems.Add(subMenuItem);
            }
            // Sorting is by translated text, so the order follows the current language. Cast is
            // needed because AddRange takes ToolStripItem[].
            newItem.DropDownItems.AddRange(win10MenuItems.OrderBy(x => x.Text).Cast<ToolStripItem>().ToArray());

            contextMenuStrip.Items.Add(newItem);
            // A later init replaces this reference with the new item.
            win10AppsMenu = newItem;

        }
        /// <summary>
        /// For each menu child, in order: separators are skipped, and the "open all" item gets an
        /// arrow. The item whose text equals lastMenuItemText gets a highlighted background. Then
        /// the icon theme is applied. Under the square and round themes, consecutive items that
        /// share a first character share a color, and each change of first character advances one
        /// color. For example, "Alpha", "Apple", "Beta" get Blue, Blue, Red.
        /// </summary>
        public static void MenuItem_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                
                ToolStripMenuItem parent = sender as ToolStripMenuItem;

                // Starting at the last index means the first change of first character wraps to
                // index 0, so the first item is Blue.
                int lastColorIndex = colorArray.Count() - 1;

                int colorCount = colorArray.Count() - 1;
                char firstChar = ' ';

                Image lastImage;
                // True on the first opening, and whenever colorArray has been replaced by one of
                // another length.
                if(circleImageList.Count != colorArray.Count() || squareImageList.Count != colorArray.Count()){
                    circleImageList.Clear();
                    squareImageList.Clear();
                    foreach (Color color in colorArray) {
                        circleImageList.Add(ClassMyImages.getCircle32(color));
                        squareImageList.Add(getColorImage(color));
                    }
                }
                lastImage = circleImageList[lastColorIndex];
                foreach (ToolStripItem subMenu in parent.DropDownItems)
                {
                    try
                    {
                        if (!(subMenu is ToolStripMenuItem))
                        {
                            continue;
                        }

                        // An item tagged with the open-all text gets the arrow and skips the
                        // background and theme steps.
                        if (subMenu.Tag != null && subMenu.Tag.ToString() == Form1.openAllItemsText)
                        {
                            subMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.rightarrow, Form1.menuFontColor);
                            continue;
                        }


                        //- arka planı renklendir -
                        subMenu.BackgroundImage = subMenu.Text != lastMenuItemText ? null : ClassMyImages.menuBackImage(subMenu, Form1.menuFontColor);
                        //-------------------------

                        //- Resimleri ayarla -
                        if (savedSettings.iconTheme == (int)IconThemeEnum.None)
                        {
                            // The None theme removes every icon, including ones set earlier.
                            subMenu.Image = null;
                            continue;
                        }

                        // Every theme other than None and Image uses colored images: circles for
                        // Round and squares otherwise.
                        if (savedSettings.iconTheme != (int)IconThemeEnum.Image)
                        {
                            List<Image> imageList = squareImageList;
                            if (savedSettings.iconTheme == (int)IconThemeEnum.Round)
                            {
                                imageList = circleImageList;
                            }
                            #region renkli
                            // Empty text makes Text[0] throw. The inner catch then skips only that
                            // item and leaves its image unchanged.
                            if (subMenu.Text[0] != firstChar)
                            {
                                firstChar = subMenu.Text[0];
                                lastColorIndex++;
                                // This wraps after the ninth color: index 8 becomes 9, which
                                // exceeds colorCount, so it resets to 0.
                                if (lastColorIndex > colorCount)
                                {
                                    lastColorIndex = 0;
                                }
                                lastImage = imageList[lastColorIndex];
                            }
                            subMenu.Image = lastImage;
                            #endregion
                        }
                        else
                        {
                            if (parent == MainMenu.win10AppsMenu)
                            {
                                continue;
                            }


                            subMenu.Image = null;
                            try
                            {
                                // Windows 10 settings icons are recolored to the font color; other
                                // system icons are used as stored. A null Tag, or a lookup that
                                // throws, lands in the empty catch and leaves Image null.
                                if (parent == Form1.windows10SettingsMenuOrig)
                                {
                                    subMenu.Image = ClassMyImages.ChangeToColor((Bitmap)Form1.systemItemsImageDict[subMenu.Tag.ToString()], Form1.menuFontColor);
                                }
                                else
                                {
                                    subMenu.Image = Form1.systemItemsImageDict[subMenu.Tag.ToString()];
                                }

                            }
                            catch
                            {
                                //yok
                            }

                            // Any item still without an icon gets the recolored arrow, so every
                            // item has an image under this theme.
                            if (subMenu.Image == null)
                            {
                                subMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.rightarrow, Form1.menuFontColor);
                            }
                        }

                    }
                    catch
                    {

                    }
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Text of the last launched item, null until the first recorded click. Matching is by
        /// text, so any item in any drop-down with the same text gets the highlight.
        /// </summary>
        static string lastMenuItemText = null;

        /// <summary>
        /// The menu is closed before launching. The item is recorded as last clicked only if
        /// Process.Start returns without throwing. A null Tag or failed start is reported through
        /// FormMessage instead.
        /// </summary>
        private static void MenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                Form1.staticContextMenuStrip1.Close();
                System.Diagnostics.Process.Start(e.ClickedItem.Tag.ToString());
                lastClickedItems(e.ClickedItem);
            }
            catch (Exception exc)
            {
                FormMessage.ExceptionTextOut(exc);
            }
        }

        /// <summary>
        /// Public so other click paths can record their item for the background highlight.
        /// </summary>
        public static void lastClickedItems(ToolStripItem clickedItem)
        {
            lastMenuItemText = clickedItem.Text;
        }

        /// <summary>
        /// Builds a square of Form1.menuImageSize filled with the color and framed by a one-pixel
        /// Gainsboro border. At 20 pixels or more it adds a second inner border. For example, size
        /// 16 draws only 0,0,15,15, while size 24 draws 0,0,23,23 and 1,1,21,21.
        /// </summary>
        public static Image getColorImage(Color color)
        {
            Bitmap image = new Bitmap(Form1.menuImageSize, Form1.menuImageSize);


            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(color);
                g.DrawRectangle(new Pen(Color.Gainsboro), 0, 0, image.Width - 1, image.Height - 1);
                if (Form1.menuImageSize >= 20) { g.DrawRectangle(new Pen(Color.Gainsboro), 1, 1, image.Width - 3, image.Height - 3); }
                // Only the Graphics is disposed; the bitmap goes back to the caller, and
                // MenuItem_DropDownOpened keeps it in squareImageList.
                return image;
            }
        }

        /// <summary>
        /// Maps a menu type to its folders and caption. Desktop lists the user folder then the
        /// common one, while Programs lists the common one first. Unsupported values throw, and
        /// init drops them. Custom1 to Custom8 read index 0 to 7 of the custom path and name
        /// settings.
        /// </summary>
        public static PathStruct getPath(MenuTypeEnum MenuTypeEnumItem)
        {
            PathStruct ps;
            ps.path1 = "";
            ps.path2 = "";
            ps.name = "";
            switch (MenuTypeEnumItem)
            {
                case MenuTypeEnum.Desktop2:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    ps.path2 = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                    ps.name = "Desktop";
                    break;
                case MenuTypeEnum.Programs2:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms);
                    ps.path2 = Environment.GetFolderPath(Environment.SpecialFolder.Programs);
                    ps.name = "Programs";
                    break;
                case MenuTypeEnum.MyDocuments:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    ps.path2 = "";
                    ps.name = "MyDocuments";
                    break;
                case MenuTypeEnum.ApplicationData:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    ps.path2 = "";
                    ps.name = "Application Data";
                    break;
                case MenuTypeEnum.MyMusic:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
                    ps.path2 = "";
                    ps.name = "MyMusic";
                    break;
                case MenuTypeEnum.MyPictures:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
                    ps.path2 = "";
                    ps.name = "MyPictures";
                    break;
                case MenuTypeEnum.MyVideos:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
                    ps.path2 = "";
                    ps.name = "MyVideos";
                    break;
                case MenuTypeEnum.LocalApplicationData:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    ps.path2 = "";
                    ps.name = "Local Application Data";
                    break;
                case MenuTypeEnum.Recent:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.Recent);
                    ps.path2 = "";
                    ps.name = "Recent Files";
                    break;
                case MenuTypeEnum.UserProfile:
                    ps.path1 = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                    ps.path2 = "";
                    ps.name = "User Profile";
                    break;
                case MenuTypeEnum.Dropbox:
                    ps.path1 = Form1.dropboxFolder;
                    ps.path2 = "";
                    ps.name = "Dropbox";
                    break;
                case MenuTypeEnum.Custom1:
                    ps.path1 = Properties.Settings.Default.CustomMenuPath[0];
                    ps.path2 = "";
                    ps.name = Properties.Settings.Default.CustomMenuName[0];
                    break;
                case MenuTypeEnum.Custom2:
                    ps.path1 = Properties.Settings.Default.CustomMenuPath[1];
                    ps.path2 = "";
                    ps.name = Properties.Settings.Default.CustomMenuName[1];
                    break;
                case MenuTypeEnum.Custom3:
                    ps.path1 = Properties.Settings.Default.CustomMenuPath[2];
                    ps.path2 = "";
                    ps.name = Properties.Settings.Default.CustomMenuName[2];
                    break;
                case MenuTypeEnum.Custom4:
                    ps.path1 = Properties.Settings.Default.CustomMenuPath[3];
                    ps.path2 = "";
                    ps.name = Properties.Settings.Default.CustomMenuName[3];
                    break;
                case MenuTypeEnum.Custom5:
                    ps.path1 = Properties.Settings.Default.CustomMenuPath[4];
                    ps.path2 = "";
                    ps.name = Properties.Settings.Default.CustomMenuName[4];
                    break;
                case MenuTypeEnum.Custom6:
                    ps.path1 = Properties.Settings.Default.CustomMenuPath[5];
                    ps.path2 = "";
                    ps.name = Properties.Settings.Default.CustomMenuName[5];
                    break;
                case MenuTypeEnum.Custom7:
                    ps.path1 = Properties.Settings.Default.CustomMenuPath[6];
                    ps.path2 = "";
                    ps.name = Properties.Settings.Default.CustomMenuName[6];
                    break;
                case MenuTypeEnum.Custom8:
                    ps.path1 = Properties.Settings.Default.CustomMenuPath[7];
                    ps.path2 = "";
                    ps.name = Properties.Settings.Default.CustomMenuName[7];
                    break;
                default:
                    throw new Exception();
            }

            // This relies on enum order: values before Custom1 are built-in, and their names are
            // translated with spaces removed. For example, "Application Data" becomes the key
            // "ApplicationData".
            if (MenuTypeEnumItem < MenuTypeEnum.Custom1)
            {
                ps.name = LangClass.getTextFromDict(ps.name.Replace(" ", ""));
            }
            else
            {
                // Only a name of exactly the form "Custom N", with N from 1 to 8, is translated.
                // "Custom 3" becomes the translated word plus " 3", while "Custom 9" and "Custom3"
                // stay as typed. Split() splits on whitespace, so a double space yields three
                // parts and leaves the name unchanged.
                if (ps.name.StartsWith("Custom"))
                {
                    try
                    {
                        string[] strArr = ps.name.Split();
                        if (strArr.Count() == 2 && strArr[1].Length == 1)
                        {
                            char ch = strArr[1][0];
                            if (ch >= '1' && ch <= '8')
                            {
                                ps.name = LangClass.getTextFromDict("Custom") + " " + ch.ToString();
                            }
                        }

                    }
                    catch
                    {
                        //nothing
                    }
                }


            }

            return ps;
        }
        /// <summary>
        /// Stop then Start restarts the interval from zero, while hover only stops the timer.
        /// Together they keep timerAh running only after the pointer has left an item.
        /// </summary>
        public static void MenuItem_MouseLeave(object sender, EventArgs e)
        {
            Form1.timerAh.Stop();
            Form1.timerAh.Start();
        }

        public static void MenuItem_MouseHover(object sender, EventArgs e)
        {
            Form1.timerAh.Stop();
        }
    }
}
