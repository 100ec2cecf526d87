using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace startevery
{
    /// <summary>
    /// Fills the folder submenus when they open (folders, then files, with preview and file info
    /// children), and the Most Used and Recent menus.
    /// </summary>
    static class SubMenu
    {
        static Properties.Settings savedSettings = Properties.Settings.Default;

        public static List<Image> numbersPng = Enumerable.Range(0, 10).Select(i => (Image)Properties.Resources.ResourceManager.GetObject("number" + i)).ToList();

        public static ToolStripMenuItem mostUsedMenu = newRootMenu(MainMenuEnum.MostUsed, MostUsedMenu_DropDownOpening);
        public static ToolStripMenuItem recentMenu = newRootMenu(MainMenuEnum.Recent, RecentMenu_DropDownOpening);

        /// <summary>
        /// Listed by recentMenu. Mono gives "" for it, so there Recent shows only "Empty".
        /// </summary>
        static string recentFolder = Environment.GetFolderPath(Environment.SpecialFolder.Recent);

        /// <summary>
        /// Programs and shortcuts: the only extensions hidden under ShowExtensionEnum.hidePrograms.
        /// </summary>
        static string[] programExtensions = { ".lnk", ".exe", ".url" };

        /// <summary>
        /// File info actions: each is a language key and, after "enable", the setting that shows it.
        /// </summary>
        static string[] fileInfoActions = { "Properties", "VirusTotal", "OpenFolder", "PowerShell", "Cmd" };

        /// <summary>
        /// Cuts a caption to maxFileNameLenght with an ellipsis. A file name (file) first loses its
        /// extension as showExtension says, unless nothing is left without it (".profile").
        /// </summary>
        public static string cutFileName(string name, bool file = true)
        {
            ShowExtensionEnum showExtension = (ShowExtensionEnum)savedSettings.showExtension;
            if (file && Path.GetFileNameWithoutExtension(name) != "" && (showExtension == ShowExtensionEnum.hideAll || (showExtension == ShowExtensionEnum.hidePrograms && programExtensions.Contains(Path.GetExtension(name).ToLower()))))
            {
                name = Path.GetFileNameWithoutExtension(name);
            }
            if (name.Length > savedSettings.maxFileNameLenght)
            {
                name = name.Substring(0, savedSettings.maxFileNameLenght - 3) + "...";
            }
            return name;
        }

        /// <summary>
        /// A machine without a sound device throws; the tick is then left out.
        /// </summary>
        public static void actiontick()
        {
            try
            {
                new SoundPlayer(Properties.Resources.actiontick).Play();
            }
            catch { }
        }

        /// <summary>
        /// Replaces the items of a sorted list, in place, with one item a first letter whose
        /// drop-down holds the items starting with it.
        /// </summary>
        public static void groupList(List<ToolStripMenuItem> list)
        {
            List<ToolStripMenuItem> groups = list.GroupBy(x => char.ToUpper(x.Text[0])).Select(group =>
            {
                ToolStripMenuItem groupItem = newItem(group.Key.ToString(), null);
                groupItem.ForeColor = group.First().ForeColor;
                groupItem.DropDownItems.AddRange(group.ToArray());
                return groupItem;
            }).ToList();
            list.Clear();
            list.AddRange(groups);
        }

        /// <summary>
        /// Fills a folder item from its menuTypeStruct Tag: the open-all item, the folders of both
        /// paths as submenus that fill the same way, then the files. Only the listings in the Tag
        /// are read, so a root item shows its folders as they were at MainMenu.init.
        /// </summary>
        public static void NewItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem parent = sender as ToolStripMenuItem;
                menuTypeStruct menuData = (menuTypeStruct)parent.Tag;
                parent.DropDownItems.Clear();

                ToolStripMenuItem openAllItem = Form1.getOpenAllItemsMenu();
                // Set here too, since icon theme 3 leaves out MenuItem_DropDownOpened.
                openAllItem.Image = ClassMyImages.ChangeToColor(Properties.Resources.rightarrow, Form1.menuFontColor);
                openAllItem.Click += new EventHandler(OpenAllItem_Click);
                parent.DropDownItems.Add(openAllItem);

                List<ToolStripMenuItem> folders = new List<ToolStripMenuItem>();
                foreach (string dir in shownPaths(menuData.dirName1, menuData.dirName2).Take(savedSettings.maxDirItems))
                {
                    // A subfolder is read here, before its item is made, so an unreadable one is
                    // left out.
                    try
                    {
                        menuTypeStruct folderData = new menuTypeStruct() { menuType = menuData.menuType, path1 = dir, path2 = "", dirName1 = Directory.GetDirectories(dir), fileName1 = Directory.GetFiles(dir) };
                        ToolStripMenuItem folder = newItem(cutFileName(Path.GetFileName(dir), false), folderData);
                        if (savedSettings.iconTheme == (int)IconThemeEnum.Image) folder.Image = GetIcon.getImage(dir);
                        addEmptyMenu(folder);
                        folder.DropDownOpening += new EventHandler(NewItem_DropDownOpening);
                        folders.Add(folder);
                    }
                    catch { }
                }

                List<ToolStripMenuItem> files = shownPaths(menuData.fileName1, menuData.fileName2).Take(savedSettings.maxFileItems).Select(x => newFileItem(x, cutFileName(Path.GetFileName(x)))).ToList();
                if (savedSettings.enableGroup && files.Count > savedSettings.groupFrom)
                {
                    groupList(files);
                    files.ForEach(setDropDown);
                }

                parent.DropDownItems.AddRange(folders.ToArray());
                if (folders.Count > 0 && files.Count > 0) addSeparator(parent);
                parent.DropDownItems.AddRange(files.ToArray());
                if (folders.Count + files.Count == 0) addEmptyMenu(parent);
                setDropDown(parent);
            }
            catch { }
        }

        /// <summary>
        /// The placeholder child that makes an item open as a submenu, and the "Empty" entry.
        /// </summary>
        public static void addEmptyMenu(ToolStripMenuItem menu)
        {
            menu.DropDownItems.Add(newItem(MainMenu.emptyText, null));
        }

        public static void addSeparator(ToolStripMenuItem menu)
        {
            ToolStripSeparator separator = new ToolStripSeparator() { ForeColor = Form1.separatorColor };
            separator.MouseHover += new EventHandler(MainMenu.MenuItem_MouseHover);
            separator.MouseLeave += new EventHandler(MainMenu.MenuItem_MouseLeave);
            menu.DropDownItems.Add(separator);
        }

        public static ToolStripMenuItem newItem(string text, object tag)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text) { Tag = tag, ForeColor = Form1.menuFontColor };
            item.MouseHover += new EventHandler(MainMenu.MenuItem_MouseHover);
            item.MouseLeave += new EventHandler(MainMenu.MenuItem_MouseLeave);
            return item;
        }

        static ToolStripMenuItem newRootMenu(MainMenuEnum tag, EventHandler dropDownOpening)
        {
            ToolStripMenuItem menu = newItem("", tag);
            addEmptyMenu(menu);
            menu.DropDownOpening += dropDownOpening;
            return menu;
        }

        /// <summary>
        /// A file item: its Tag is the path. It gets a submenu when it has a preview or file info
        /// actions; FileItem_DropDownOpening fills it.
        /// </summary>
        static ToolStripMenuItem newFileItem(string path, string text)
        {
            ToolStripMenuItem item = newItem(text, path);
            if (savedSettings.iconTheme == (int)IconThemeEnum.Image) item.Image = GetIcon.getImage(path);
            item.Click += new EventHandler(FileItem_Click);
            if (textPreview(path) || imagePreview(path) || enabledFileInfoActions().Any())
            {
                addEmptyMenu(item);
                item.DropDownOpening += new EventHandler(FileItem_DropDownOpening);
            }
            return item;
        }

        /// <summary>
        /// The paths of both listings that attrMask lets through, sorted by name.
        /// </summary>
        static IEnumerable<string> shownPaths(string[] paths1, string[] paths2)
        {
            return (paths1 ?? new string[0]).Concat(paths2 ?? new string[0]).Where(x => (File.GetAttributes(x) & Form1.attrMask) == 0).OrderBy(x => Path.GetFileName(x));
        }

        /// <summary>
        /// Gives a drop-down the root menu's font and image size (menuSize). Icon theme 3 keeps the
        /// icons from GetIcon; the other themes colour the items by first letter on each opening.
        /// </summary>
        static void setDropDown(ToolStripMenuItem menu)
        {
            menu.DropDown.Font = Form1.staticContextMenuStrip1.Font;
            menu.DropDown.ImageScalingSize = Form1.staticContextMenuStrip1.ImageScalingSize;
            menu.DropDownOpened -= new EventHandler(MainMenu.MenuItem_DropDownOpened);
            if (savedSettings.iconTheme != (int)IconThemeEnum.Image) menu.DropDownOpened += new EventHandler(MainMenu.MenuItem_DropDownOpened);
        }

        static bool textPreview(string path)
        {
            return savedSettings.enableTextPreview && savedSettings.textExtensions.Contains(Path.GetExtension(path).ToLower());
        }

        static bool imagePreview(string path)
        {
            return savedSettings.enableImagePreview && savedSettings.imageExtensions.Contains(Path.GetExtension(path).ToLower());
        }

        static IEnumerable<string> enabledFileInfoActions()
        {
            return fileInfoActions.Where(x => savedSettings.enableFileInfo && (bool)savedSettings["enable" + x]);
        }

        /// <summary>
        /// The file's preview (a square of 150 px times filePreviewSize), then its file info actions.
        /// </summary>
        static void FileItem_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item = sender as ToolStripMenuItem;
                string path = item.Tag.ToString();
                item.DropDownItems.Clear();
                try
                {
                    Control view = null;
                    if (textPreview(path))
                    {
                        char[] text = new char[1000 * savedSettings.filePreviewSize];
                        using (StreamReader reader = new StreamReader(path))
                        {
                            view = new Label() { Text = new string(text, 0, reader.Read(text, 0, text.Length)), BackColor = Color.Transparent };
                        }
                    }
                    else if (imagePreview(path))
                    {
                        // Read into memory, so the file is not locked while the menu lives.
                        view = new PictureBox() { Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))), SizeMode = PictureBoxSizeMode.Zoom };
                    }
                    if (view != null)
                    {
                        view.ForeColor = Form1.menuFontColor;
                        // Mono lays a host out at its control's preferred size, which MinimumSize raises
                        // and MaximumSize caps.
                        view.MaximumSize = view.MinimumSize = view.Size = new Size(150 * savedSettings.filePreviewSize, 150 * savedSettings.filePreviewSize);
                        // On the control itself: Mono's host does not pass its control's mouse events on.
                        view.MouseHover += new EventHandler(MainMenu.MenuItem_MouseHover);
                        view.MouseLeave += new EventHandler(MainMenu.MenuItem_MouseLeave);
                        item.DropDownItems.Add(new ToolStripControlHost(view) { AutoSize = false, Size = view.Size });
                    }
                }
                catch { }

                List<string> actions = enabledFileInfoActions().ToList();
                if (item.DropDownItems.Count > 0 && actions.Count > 0) addSeparator(item);
                foreach (string action in actions)
                {
                    ToolStripMenuItem actionItem = newItem(LangClass.getTextFromDict(action), action);
                    actionItem.Click += new EventHandler(FileInfoItem_Click);
                    item.DropDownItems.Add(actionItem);
                }
                if (item.DropDownItems.Count == 0) addEmptyMenu(item);
                setDropDown(item);
            }
            catch { }
        }

        /// <summary>
        /// Starts the file and counts it in Most Used. On a drop-down a right click clicks too;
        /// with RightClickFolder it opens the file's folder instead.
        /// </summary>
        static void FileItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem item = sender as ToolStripMenuItem;
                string path = item.Tag.ToString();
                // Not closeRootMenu: that leaves the menu open over an item with a submenu.
                Form1.staticContextMenuStrip1.Close();
                if (savedSettings.RightClickFolder && e is MouseEventArgs mouse && mouse.Button == MouseButtons.Right)
                {
                    Process.Start(Path.GetDirectoryName(path));
                    return;
                }
                Process.Start(path);
                countMostUsed(path);
                MainMenu.lastClickedItems(item);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Opens the first folder of the owner item's Tag.
        /// </summary>
        static void OpenAllItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem item = sender as ToolStripItem;
                Form1.closeRootMenu(item);
                Process.Start(((menuTypeStruct)item.OwnerItem.Tag).path1);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        static void FileInfoItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem item = sender as ToolStripItem;
                string path = item.OwnerItem.Tag.ToString();
                string folder = Path.GetDirectoryName(path);
                Form1.closeRootMenu(item);
                switch (item.Tag.ToString())
                {
                    case "Properties":
                        // The Properties sheet is a shell verb that Process.Start cannot invoke.
                        SHELLEXECUTEINFO info = new SHELLEXECUTEINFO { fMask = SEE_MASK_INVOKEIDLIST, lpVerb = "properties", lpFile = path, nShow = SW_SHOW };
                        info.cbSize = Marshal.SizeOf(info);
                        ShellExecuteEx(ref info);
                        break;
                    case "VirusTotal":
                        using (FileStream stream = File.OpenRead(path))
                        {
                            Process.Start("https://www.virustotal.com/gui/file/" + BitConverter.ToString(SHA256.Create().ComputeHash(stream)).Replace("-", "").ToLower());
                        }
                        break;
                    case "OpenFolder":
                        Process.Start("explorer.exe", "/select,\"" + path + "\"");
                        break;
                    case "PowerShell":
                        Process.Start(new ProcessStartInfo("powershell") { WorkingDirectory = folder });
                        break;
                    case "Cmd":
                        Process.Start(new ProcessStartInfo("cmd") { WorkingDirectory = folder });
                        break;
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        private const int SEE_MASK_INVOKEIDLIST = 0x0C;
        private const int SW_SHOW = 5;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHELLEXECUTEINFO
        {
            public int cbSize, fMask;
            public IntPtr hwnd;
            public string lpVerb, lpFile, lpParameters, lpDirectory;
            public int nShow;
            public IntPtr hInstApp, lpIDList;
            public string lpClass;
            public IntPtr hkeyClass;
            public int dwHotKey;
            public IntPtr hIcon, hProcess;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern bool ShellExecuteEx(ref SHELLEXECUTEINFO lpExecInfo);

        /// <summary>
        /// mostUsedFile holds one "count|path" entry a file.
        /// </summary>
        static void countMostUsed(string path)
        {
            string entry = savedSettings.mostUsedFile.Cast<string>().FirstOrDefault(x => x.Split(new char[] { '|' }, 2)[1] == path);
            int count = entry == null ? 0 : int.Parse(entry.Split('|')[0]);
            savedSettings.mostUsedFile.Remove(entry);
            savedSettings.mostUsedFile.Add((count + 1) + "|" + path);
            savedSettings.Save();
        }

        /// <summary>
        /// The most used files first; extendedMostUsed shows each file's count.
        /// </summary>
        static void MostUsedMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                mostUsedMenu.DropDownItems.Clear();
                foreach (string[] countPath in savedSettings.mostUsedFile.Cast<string>().Select(x => x.Split(new char[] { '|' }, 2)).OrderByDescending(x => int.Parse(x[0])))
                {
                    string text = cutFileName(Path.GetFileName(countPath[1]));
                    if (savedSettings.extendedMostUsed) text += " [" + countPath[0] + "]";
                    mostUsedMenu.DropDownItems.Add(newFileItem(countPath[1], text));
                }
            }
            catch { }
            if (mostUsedMenu.DropDownItems.Count == 0) addEmptyMenu(mostUsedMenu);
            setDropDown(mostUsedMenu);
        }

        /// <summary>
        /// The files of the Recent folder, newest first.
        /// </summary>
        static void RecentMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                recentMenu.DropDownItems.Clear();
                foreach (string path in shownPaths(Directory.GetFiles(recentFolder), null).OrderByDescending(x => File.GetLastWriteTime(x)).Take(savedSettings.maxFileItems))
                {
                    recentMenu.DropDownItems.Add(newFileItem(path, cutFileName(Path.GetFileName(path))));
                }
            }
            catch { }
            if (recentMenu.DropDownItems.Count == 0) addEmptyMenu(recentMenu);
            setDropDown(recentMenu);
        }
    }
}
