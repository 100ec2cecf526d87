/*
 * Starts the tray menu program and wires up the ways of opening it. The constructor publishes the
 * designer's shared menus to static fields. On load the form asks for acceptance, then builds
 * tags, colors, sizes and the system submenus, and installs the hotkey and the low-level mouse and
 * keyboard hooks. A WM_HOTKEY message, a left click on the taskbar's start button and a lone
 * Windows key all end in ctxMenuOut, with hook work posted back to the form's thread. Font, image
 * size and the hidden-file mask live in static fields that the other menu classes read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace startevery
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // The shared menus are published for MainMenu, SubMenu and FormSettings, which reach
            // them without a Form1 instance.
            othersMenuOrig = othersMenu;
            powerMenuOrig = powerOffMenu;
            systemMenuOrig = systemMenu;
            windows10SettingsMenuOrig = windows10SettingsMenu;
            staticContextMenuStrip1 = contextMenuStrip1;
            timerAh = timerAutoHide;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The FormAccept dialog is shown at most once here. If savedSettings.accept is still
            // false afterwards, the form closes and none of the setup below runs, so no hook or
            // hotkey is installed.
            if (!savedSettings.accept)
            {
                new FormAccept().ShowDialog();
                if (!savedSettings.accept)
                {
                    Close();
                    return;
                }
            }
            try
            {
                // If the identity cannot be read, isAdminMode keeps its earlier value and loading
                // goes on.
                isAdminMode = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch { }
            setOsSpecial();
            getDropboxFolder();
            defaultMainMenuItems();
            setActiveCornersTag();
            setMenuTags();
            colorProfileInit();
            setMenuColorProfile();
            setMenuSize();
            setAttrMask();
            godModeMenuInit();
            systemItemsInit();
            virtScreenRect = SystemInformation.VirtualScreen;
            activeCornerPointsInit();
            // A keyCode of 0 means no hotkey is set, so addHotkey is skipped.
            if (savedSettings.keyCode != 0) addHotkey();
            startHooks();
            // loadPuffer runs on the thread pool and is not awaited, so the form keeps loading
            // while it works.
            Task.Run(() => loadPuffer());

            notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            notifyIcon1.Icon = Properties.Resources.iconmulti;
            notifyIcon1.Text = Application.ProductName;
            Icon = Properties.Resources.iconmulti;
            timer1.Interval = 100;
            // autoHideTime is in seconds, so 5 gives 5000 ms. A value of 0 becomes int.MaxValue
            // ms, about 24.8 days, so the timer practically never fires.
            timerAutoHide.Interval = savedSettings.autoHideTime == 0 ? int.MaxValue : savedSettings.autoHideTime * 1000;
            timer1.Start();
            AddMenuItemsEvents(othersMenu.DropDownItems);
            LangClass.currentLanguageOut(this);
            LangClass.updateCtxMenuLang();
            // Filled again on each opening; filled here so the item opens as a submenu.
            LangClass.buildTranslatorsMenu(translatorsMenu);
            try
            {
                // Mono's ToolStrip has no ScrollInternal, and the handler's type initializer then throws.
                DropDownMenuScrollWheelHandler.Enable(true);
            }
            catch { }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            showPanel();
            isStartted = true;
        }

        protected override void WndProc(ref Message m)
        {
            // A hotkey registered for this window arrives as WM_HOTKEY. The menu opens at the
            // point setHotkeyPosition returns, and the message still goes on to the base handler.
            if (m.Msg == WM_HOTKEY) ctxMenuOut(setHotkeyPosition());
            base.WndProc(ref m);
        }

        /// <summary>
        /// Tags read by the menu handlers: icon themes, power actions (lastPowerOff), preview
        /// sizes, language indexes (the order of LangClass) and the root items.
        /// </summary>
        private void setMenuTags()
        {
            // Theme items get 0 to 3 in the order of IconThemeEnum: none is None, classic is
            // Square, type2 is Round, type3 is Image.
            ToolStripItem[] iconThemes = { noneIconThemeMenu, classicIconThemeMenu, type2IconThemeMenu, type3IconThemeMenu };
            for (int i = 0; i < iconThemes.Length; i++) iconThemes[i].Tag = i;
            // Power items get 0 to 5 by their place in this array, so reordering it changes the
            // number each power item reports.
            ToolStripItem[] powers = { shutDownMenu, restartMenu, logOffMenu, sleepMenu, hibernateMenu, classicMenu };
            for (int i = 0; i < powers.Length; i++) powers[i].Tag = i;
            // Preview sizes start at 1, not 0, so filePreviewSize3Menu carries 3.
            ToolStripItem[] previewSizes = { filePreviewSize1Menu, filePreviewSize2Menu, filePreviewSize3Menu, filePreviewSize4Menu };
            for (int i = 0; i < previewSizes.Length; i++) previewSizes[i].Tag = i + 1;
            // The index is LangClass's language index: English is 0, Hungarian 1 and so on to
            // Custom at 22, the last dictionary. A new language must go in at the same place here
            // and in languageChangedInit's list.
            ToolStripItem[] languages = { englishMenu, hungarianMenu, turkishMenu, koreanMenu, spanishMenu, frenchMenu, slovenianMenu, polishMenu,
                simplifiedChineseMenu, traditionalChineseMenu, russianMenu, dutchMenu, italianMenu, serbianMenu, bulgarianMenu, slovakMenu,
                ukrainianMenu, ukrainian2Menu, romanianMenu, germanMenu, czechMenu, greekMenu, customMenu };
            for (int i = 0; i < languages.Length; i++) languages[i].Tag = i;
            powerOffMenu.Tag = MainMenuEnum.PowerOff;
            systemMenu.Tag = MainMenuEnum.System;
            othersMenu.Tag = MainMenuEnum.Others;
        }

        /// <summary>
        /// Fills the system submenus built in code: Control Panel and Administrative Tools (an
        /// open-all item, then one item a program), Windows Settings tags and icons, the Tools
        /// list and the Windows Apps data.
        /// </summary>
        private void systemItemsInit()
        {
            // Each row is the menu text followed by what Process.Start opens: a .cpl applet, a
            // .msc console or a program name.
            string[,] controlPanelItems = {
                { "Programs and Features", "appwiz.cpl" }, { "Display", "desk.cpl" }, { "Internet Options", "inetcpl.cpl" },
                { "Mouse", "main.cpl" }, { "Sound", "mmsys.cpl" }, { "Network Connections", "ncpa.cpl" },
                { "Power Options", "powercfg.cpl" }, { "System Properties", "sysdm.cpl" }, { "Date and Time", "timedate.cpl" },
                { "Region", "intl.cpl" } };
            string[,] adminToolsItems = {
                { "Computer Management", "compmgmt.msc" }, { "Device Manager", "devmgmt.msc" }, { "Disk Management", "diskmgmt.msc" },
                { "Event Viewer", "eventvwr.msc" }, { "Services", "services.msc" }, { "Task Scheduler", "taskschd.msc" },
                { "Performance Monitor", "perfmon.msc" }, { "System Configuration", "msconfig" }, { "Registry Editor", "regedit" } };
            fillSystemSubMenu(controlPanelMenu, controlPanelItems);
            fillSystemSubMenu(adminToolsMenu, adminToolsItems);

            // The Tag is the item Name with its suffix removed: systemWin10Menu loses Win10Menu
            // and becomes system, accountsMenu loses Menu and becomes accounts. The same string
            // looks up a resource image, and win10settings is used when none exists.
            foreach (ToolStripMenuItem item in windows10SettingsMenu.DropDownItems)
            {
                item.Tag = item.Name.Replace("Win10Menu", "").Replace("Menu", "");
                systemItemsImageDict[item.Tag.ToString()] = (Image)Properties.Resources.ResourceManager.GetObject(item.Tag.ToString()) ?? Properties.Resources.win10settings;
            }
            windows10SettingsMenu.DropDownOpened += MainMenu.MenuItem_DropDownOpened;
            // The drives are listed on opening; the placeholder lets the item open (as after its close).
            drivesMenu.DropDownItems.Add("Cica");

            // Items are added in list order after the Clear, so an item's index in toolsMenu
            // matches its entry in toolsMenuItemsList, which keeps ProcessName and url.
            toolsMenuItemsList = new List<ToolsMenuStruct> {
                new ToolsMenuStruct { AppName = "Tabbed Explorer", ProcessName = "TabbedExplorer", url = "https://www.tools-site.example/index.php/tabbed-explorer", Icon = Properties.Resources.tabbedexplorer },
                new ToolsMenuStruct { AppName = "URL Blocker", ProcessName = "UrlBlocker", url = "https://www.tools-site.example/index.php/url-blocker", Icon = Properties.Resources.urlblocker },
                new ToolsMenuStruct { AppName = "Easy Dark", ProcessName = "EasyDark", url = "https://www.tools-site.example/index.php/easy-dark", Icon = Properties.Resources.easydark },
                new ToolsMenuStruct { AppName = "Auto Login", ProcessName = "AutoLogin", url = "https://www.tools-site.example/index.php/auto-login", Icon = Properties.Resources.autologin } };
            toolsMenu.DropDownItems.Clear();
            foreach (ToolsMenuStruct tool in toolsMenuItemsList) toolsMenu.DropDownItems.Add(tool.AppName, tool.Icon);

            // Each row holds the key (also the menu text), the URI or program that launches the
            // app, and the resource name of its icon. Both dictionaries are keyed by the first
            // column. GetObject returns null for an unknown resource name, so such an app gets no
            // icon.
            string[,] win10Apps = {
                { "Calculator", "calculator:", "bwcalculator" }, { "Calendar", "outlookcal:", "bwcalendar" }, { "Camera", "microsoft.windows.camera:", "bwcamera" },
                { "Alarms Clock", "ms-clock:", "bwclock" }, { "Mail", "mailto:", "bwmail" }, { "Maps", "bingmaps:", "bwmaps" },
                { "Microsoft Store", "ms-windows-store:", "bwmicrosoftstore" }, { "Movies TV", "mswindowsvideo:", "bwmovies" },
                { "Paint", "mspaint", "bwpaint" }, { "Photos", "ms-photos:", "bwphotos" }, { "Skype", "skype:", "bwskype" }, { "Weather", "bingweather:", "bwweather" } };
            for (int i = 0; i < win10Apps.GetLength(0); i++)
            {
                win10MenuItemData[win10Apps[i, 0]] = win10Apps[i, 1];
                win10MenuItemIkon[win10Apps[i, 0]] = (Image)Properties.Resources.ResourceManager.GetObject(win10Apps[i, 2]);
            }
        }

        /// <summary>
        /// Builds a submenu with an open-all item first, then one item per row. Name is the text
        /// without spaces (Programs and Features gives ProgramsandFeatures, an englishDict key, so
        /// LangClass relabels it), and Tag is the target. Each call adds the DropDownOpened and
        /// click handlers again, so it runs once per menu.
        /// </summary>
        private void fillSystemSubMenu(ToolStripMenuItem menu, string[,] items)
        {
            menu.DropDownItems.Clear();
            menu.DropDownItems.Add(getOpenAllItemsMenu());
            for (int i = 0; i < items.GetLength(0); i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(items[i, 0]) { Name = items[i, 0].Replace(" ", ""), Tag = items[i, 1] };
                item.MouseHover += MainMenu.MenuItem_MouseHover;
                item.MouseLeave += MainMenu.MenuItem_MouseLeave;
                menu.DropDownItems.Add(item);
            }
            menu.DropDownOpened += MainMenu.MenuItem_DropDownOpened;
            menu.DropDownItemClicked += systemSubMenu_DropDownItemClicked;
        }

        private void systemSubMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The root menu closes before the start, so it is gone even when Process.Start
                // throws. Any exception, such as a missing program, goes to FormMessage and skips
                // lastClickedItems.
                closeRootMenu(e.ClickedItem);
                string arg = e.ClickedItem.Tag.ToString();
                // The open-all item opens what the parent item opens when it has no submenu.
                if (arg == openAllItemsText) arg = sender == controlPanelMenu ? "control" : Environment.GetFolderPath(Environment.SpecialFolder.CommonAdminTools);
                Process.Start(arg);
                MainMenu.lastClickedItems(e.ClickedItem);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        public static ToolStripMenuItem getOpenAllItemsMenu()
        {
            // The Tag stays openAllItemsText in every language, which is how the click handler and
            // updateCtxMenuLang find this item whatever its text. When no translation exists, that
            // Tag text is shown.
            ToolStripMenuItem item = new ToolStripMenuItem(LangClass.getTextFromDict("OpenAllItems")) { Tag = openAllItemsText, ForeColor = menuFontColor };
            if (item.Text == "Text missing") item.Text = openAllItemsText;
            item.MouseHover += MainMenu.MenuItem_MouseHover;
            item.MouseLeave += MainMenu.MenuItem_MouseLeave;
            return item;
        }

        /// <summary>
        /// menuSize 1 to 3 picks the font (menuFonts, else defaultFonts) and the image size
        /// (imageSize1 to imageSize3) of the whole menu.
        /// </summary>
        public static void setMenuSize()
        {
            try
            {
                // The defaults are built once from the system menu font at 9, 11 and 13 points and
                // reused on later calls.
                if (defaultFonts.Count == 0)
                {
                    defaultFonts.Add(new Font(SystemFonts.MenuFont.FontFamily, 9f));
                    defaultFonts.Add(new Font(SystemFonts.MenuFont.FontFamily, 11f));
                    defaultFonts.Add(new Font(SystemFonts.MenuFont.FontFamily, 13f));
                }
                FontConverter fontConverter = new FontConverter();
                currentFonts.Clear();
                for (int i = 0; i < defaultFonts.Count; i++)
                {
                    Font font = null;
                    // A missing, empty or unparsable saved font string yields null or throws here,
                    // and that size falls back to its default. This includes a menuFonts list
                    // shorter than three.
                    try { font = fontConverter.ConvertFromString(savedSettings.menuFonts[i]) as Font; }
                    catch { }
                    currentFonts.Add(font ?? defaultFonts[i]);
                }
                // menuSize is clamped to 1..3, so 0 gives 1 and 7 gives 3. If any step in this
                // block throws, the outer catch leaves the remaining steps undone.
                int n = Math.Max(1, Math.Min(3, savedSettings.menuSize));
                int[] imageSizes = { savedSettings.imageSize1, savedSettings.imageSize2, savedSettings.imageSize3 };
                menuImageSize = imageSizes[n - 1];
                staticContextMenuStrip1.Font = currentFonts[n - 1];
                staticContextMenuStrip1.ImageScalingSize = new Size(menuImageSize, menuImageSize);
                // The root strip's font and image size are copied down through each shared submenu
                // tree.
                setDropDownSize(othersMenuOrig);
                setDropDownSize(powerMenuOrig);
                setDropDownSize(systemMenuOrig);
                setDropDownSize(SubMenu.mostUsedMenu);
                setDropDownSize(SubMenu.recentMenu);
            }
            catch { }
        }

        /// <summary>
        /// Copies the font and image scaling to the item, its drop-down and, by recursion, every
        /// nested menu item; separators and text boxes are not walked.
        /// </summary>
        private static void setDropDownSize(ToolStripMenuItem menu)
        {
            menu.Font = staticContextMenuStrip1.Font;
            menu.DropDown.Font = staticContextMenuStrip1.Font;
            menu.DropDown.ImageScalingSize = staticContextMenuStrip1.ImageScalingSize;
            foreach (ToolStripItem item in menu.DropDownItems)
            {
                if (item is ToolStripMenuItem) setDropDownSize((ToolStripMenuItem)item);
            }
        }

        /// <summary>
        /// The attributes that keep a file or folder out of the folder menus: hidden and system
        /// items unless showHiddenItems is set.
        /// </summary>
        public static FileAttributes attrMask = FileAttributes.Hidden | FileAttributes.System;

        private void setAttrMask()
        {
            // A mask of 0 hides nothing, so hidden and system entries are listed. The setting is
            // read only at this call, so it must run again after showHiddenItems changes.
            attrMask = savedSettings.showHiddenItems ? 0 : FileAttributes.Hidden | FileAttributes.System;
        }

        /// <summary>
        /// The extension submenu holds one text box with the extensions, separated by spaces;
        /// editing it saves the list at once.
        /// </summary>
        private void initExtensionTextBox(ExtensionTypeEnum extensionType)
        {
            // list is the settings' own collection, so the Clear and AddRange below change the
            // setting itself before Save writes it.
            ToolStripMenuItem menu = extensionType == ExtensionTypeEnum.Text ? textExtensionsMenu : imageExtensionsMenu;
            System.Collections.Specialized.StringCollection list = extensionType == ExtensionTypeEnum.Text ? savedSettings.textExtensions : savedSettings.imageExtensions;
            menu.DropDownItems.Clear();
            ToolStripTextBox textBox = new ToolStripTextBox { Text = string.Join(" ", list.Cast<string>()), AutoSize = false, Width = 300 };
            // On the text box control, as for the file preview: Mono's host does not pass its mouse events on.
            textBox.Control.MouseHover += MainMenu.MenuItem_MouseHover;
            textBox.Control.MouseLeave += MainMenu.MenuItem_MouseLeave;
            textBox.TextChanged += (s, ev) =>
            {
                list.Clear();
                // Spaces, commas and semicolons all separate, and empty pieces are dropped: "txt,
                // log;;md" gives txt, log and md. The next time the box is built, they appear
                // joined by spaces.
                list.AddRange(textBox.Text.Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries));
                // Save runs on every keystroke, so a half-typed extension is stored until the next
                // change.
                savedSettings.Save();
            };
            menu.DropDownItems.Add(textBox);
        }

        #region Windows hooks
        private Rectangle getWindowRect(IntPtr hwnd)
        {
            RECT rect;
            // Rectangle.Empty stands for no window or a failed call. Otherwise the edges become a
            // rectangle: left 0, top 1040, right 48, bottom 1080 gives 48 by 40 at (0, 1040).
            if (hwnd == IntPtr.Zero || !GetWindowRect(hwnd, out rect)) return Rectangle.Empty;
            return Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
        }

        /// <summary>
        /// The menu opens at the start button's top left corner, or at the cursor when the
        /// taskbar button is not known.
        /// </summary>
        private Point startClickPosCorr()
        {
            if (startOrbRect.IsEmpty) return Cursor.Position;
            return startOrbRect.Location;
        }

        private void startHooks()
        {
            try
            {
                // The start button is the Start child of the taskbar window; FindWindowEx returns
                // zero when no such child exists.
                hwndTaskBarButton = FindWindowEx(FindWindow("Shell_TrayWnd", null), IntPtr.Zero, "Start", null);
            }
            catch { }
            try
            {
                // Each hook starts in its own try, so a failed keyboard hook does not stop the
                // mouse hook. startedKeyHook and startedMouseHook record which hooks are in place.
                hook = new KeyboardHook(this);
                startedKeyHook = hook.Start();
            }
            catch { startedKeyHook = false; }
            try
            {
                // The delegate is kept in a field so it stays alive while Windows holds its
                // pointer; a collected delegate would break the native call.
                mouseProc = mouseHookProc;
                ptrHook = SetWindowsHookEx(WH_MOUSE_LL, mouseProc, Marshal.GetHINSTANCE(typeof(Form1).Module), 0);
                startedMouseHook = ptrHook != IntPtr.Zero;
            }
            catch { startedMouseHook = false; }
        }

        private IntPtr mouseHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            // A left click on the taskbar's start button opens this menu instead of the system one.
            if (nCode >= 0 && wParam == (IntPtr)WM_LBUTTONDOWN && Properties.Settings.Default.startMouseClick && startOrbRect.Contains(Cursor.Position))
            {
                // Posted, so the callback returns at once: Windows removes a low-level hook whose
                // callback overruns LowLevelHooksTimeout.
                BeginInvoke((Action)(() => ctxMenuOut(startClickPosCorr())));
                // Returning nonzero swallows the click, so the taskbar does not get it. Negative
                // nCode values and all other clicks go on to the next hook.
                return (IntPtr)1;
            }
            return CallNextHookEx(ptrHook, nCode, wParam, lParam);
        }

        /// <summary>
        /// Low-level keyboard hook: a left or right Windows key pressed and released alone opens
        /// the menu, when its setting is on; pressed with another key it reaches Windows as that
        /// shortcut.
        /// </summary>
        private class KeyboardHook
        {
            private readonly Form1 form;
            /// <summary>
            /// Held for the same reason as mouseProc: Windows calls it for as long as the hook is
            /// installed.
            /// </summary>
            private readonly LowLevelKeyboardProc proc;
            private IntPtr hookId = IntPtr.Zero;
            /// <summary>
            /// The Windows key currently held back, or None.
            /// </summary>
            private Keys winKeyDown = Keys.None;

            public KeyboardHook(Form1 form)
            {
                this.form = form;
                proc = hookProc;
            }

            public bool Start()
            {
                // A global low-level hook on thread 0; a zero handle means it could not be
                // installed.
                hookId = SetWindowsHookEx(WH_KEYBOARD_LL, proc, Marshal.GetHINSTANCE(typeof(Form1).Module), 0);
                return hookId != IntPtr.Zero;
            }

            public void Stop()
            {
                // hookId is zeroed, so a second call does nothing.
                if (hookId != IntPtr.Zero) UnhookWindowsHookEx(hookId);
                hookId = IntPtr.Zero;
            }

            private IntPtr hookProc(int nCode, IntPtr wParam, IntPtr lParam)
            {
                if (nCode >= 0)
                {
                    KBDLLHOOKSTRUCT data = (KBDLLHOOKSTRUCT)Marshal.PtrToStructure(lParam, typeof(KBDLLHOOKSTRUCT));
                    // enabled is true only for a Windows key whose setting is on. With both
                    // settings off, winKeyDown stays None and every key passes unchanged.
                    bool enabled = (data.key == Keys.LWin && Properties.Settings.Default.leftWinKey) || (data.key == Keys.RWin && Properties.Settings.Default.rightWinKey);
                    int msg = wParam.ToInt32();
                    // The keys sent again below come back marked injected and go on untouched.
                    if ((data.flags & LLKHF_INJECTED) != 0) return CallNextHookEx(hookId, nCode, wParam, lParam);
                    // Trace: LWin down is held back (winKeyDown = LWin), and LWin up then opens
                    // the menu. For LWin down then E down, held is LWin, so LWin down and E down
                    // are sent again. The real E up and LWin up then pass through, and Windows
                    // sees the shortcut.
                    if (msg == WM_KEYDOWN || msg == WM_SYSKEYDOWN)
                    {
                        Keys held = winKeyDown;
                        // Any key other than an enabled Windows key clears winKeyDown, so at most
                        // one key is held back at a time.
                        winKeyDown = enabled ? data.key : Keys.None;
                        if (enabled) return (IntPtr)1;
                        if (held != Keys.None)
                        {
                            // Another key while a Windows key is held back: input sent from a hook
                            // follows the key being hooked, so this key is held back too and both
                            // are sent again in order. The extended-key bit is bit 0 in both flags.
                            keybd_event((byte)held, 0, KEYEVENTF_EXTENDEDKEY, IntPtr.Zero);
                            keybd_event((byte)data.key, (byte)data.scanCode, data.flags & KEYEVENTF_EXTENDEDKEY, IntPtr.Zero);
                            return (IntPtr)1;
                        }
                    }
                    else if (enabled && winKeyDown == data.key)
                    {
                        // Only the release of the key still held back opens the menu. A release
                        // after another key came in finds winKeyDown at None and passes on.
                        winKeyDown = Keys.None;
                        form.BeginInvoke((Action)(() => form.ctxMenuOut(form.startClickPosCorr())));
                        return (IntPtr)1;
                    }
                }
                return CallNextHookEx(hookId, nCode, wParam, lParam);
            }
        }

        /// <summary>
        /// Win32 message, hook and flag values used by the hotkey and the two hooks.
        /// </summary>
        private const int WM_HOTKEY = 0x0312;
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WH_KEYBOARD_LL = 13;
        private const int WH_MOUSE_LL = 14;
        private const int MOD_NOREPEAT = 0x4000;
        private const int LLKHF_INJECTED = 0x10;
        private const int KEYEVENTF_EXTENDEDKEY = 0x0001;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(HandleRef hWnd);
        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);
        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);
        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int idHook, LowLevelKeyboardProc lpfn, IntPtr hMod, uint dwThreadId);
        [DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, int dwFlags, IntPtr dwExtraInfo);
        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);
        #endregion
    }
}
