/*
 * Handles the menu side of a tray and floating-panel launcher: a polling timer watches the
 * taskbar, the screen layout and the cursor, and opens the shared context menu when the cursor
 * lands on an active-corner point. Left clicks on the tray icon or the panel open the same menu.
 * Each submenu either refreshes its check images and highlights just before it opens, or, when an
 * item is clicked, closes the whole menu, stores the choice in Properties.Settings.Default, and
 * applies it or starts a process. The menuOpened flag and timerAutoHide link opening and closing
 * to the polling and to auto-hiding.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace startevery
{
    public partial class Form1 : Form
    {
        #region PowerOff Menu
        /// <summary>
        /// Marks the default power action with sufFix on both the power menu and the chosen item.
        /// The suffix is first stripped from all three items, so repeated calls never stack it. For
        /// example, shutdown leaves powerOffMenu and shutDownMenu suffixed and classicMenu plain,
        /// while any other mode leaves all three plain.
        /// </summary>
        private void defaultPowerOffMode()
        {
            try
            {
                powerOffMenu.Text = powerOffMenu.Text.Replace(sufFix, "");
                shutDownMenu.Text = shutDownMenu.Text.Replace(sufFix, "");
                classicMenu.Text = classicMenu.Text.Replace(sufFix, "");
                PowerOffEnum powerOffMode = (PowerOffEnum)Properties.Settings.Default.defaultPowerOff;
                if (powerOffMode == PowerOffEnum.shutdown)
                {
                    powerOffMenu.Text += sufFix;
                    shutDownMenu.Text += sufFix;
                }
                else if (powerOffMode == PowerOffEnum.classic)
                {
                    powerOffMenu.Text += sufFix;
                    classicMenu.Text += sufFix;
                }
            }
            catch { }
        }
        #endregion

        #region Main function
        /// <summary>
        /// Reads the start button's rectangle again only when the primary screen's working area has
        /// changed, which is what happens when the taskbar moves or is resized. Otherwise
        /// startOrbRect keeps its cached value.
        /// </summary>
        void changeTaskbarPos()
        {
            Rectangle currentScreen = Screen.PrimaryScreen.WorkingArea;
            if (prevWorkingArea == currentScreen) return;
            prevWorkingArea = currentScreen;
            startOrbRect = getWindowRect(hwndTaskBarButton);
        }
        /// <summary>
        /// Polling step for active corners. It does nothing while the menu is open. It rebuilds the
        /// corner points when the virtual screen changes, and it skips corner checks until the
        /// cursor has moved. Because of that skip, a cursor left resting in a corner after the menu
        /// closes does not reopen it until it moves away and comes back.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (menuOpened) return;
                changeTaskbarPos(); //set the correct taskbar position(if it has been changed)
                if (virtScreenRect != SystemInformation.VirtualScreen)
                {
                    virtScreenRect = SystemInformation.VirtualScreen;
                    activeCornerPointsInit();
                }

                //Not needed to continue if cursor position is the same as before...
                if (lastCursorX == Cursor.Position.X && lastCursorY == Cursor.Position.Y) return;
                lastCursorX = Cursor.Position.X;
                lastCursorY = Cursor.Position.Y;

                //corner detect
                if (detectCorners())
                {
                    this.BringToFront();
                    ctxMenuOut(Cursor.Position);
                }
            }
            catch { }
        }
        /// <summary>
        /// Picks where the hotkey menu appears, based on the hotkeyCursorPosition setting.
        /// ClickButton returns the centre of the floating panel: the offset (panelSize + 1) * 8 is
        /// half the side that showPanel gives the panel. For example, panelSize 2 makes a 48-pixel
        /// panel and an offset of 24. With panelSize 0 the offset stays 0, which is the panel's
        /// top-left corner. Any other mode uses startClickPosCorr, and any exception falls back to
        /// the cursor position.
        /// </summary>
        Point setHotkeyPosition()
        {
            HotkeyPositionEnum hotkeyPosClass = (HotkeyPositionEnum)Properties.Settings.Default.hotkeyCursorPosition;
            if (hotkeyPosClass == HotkeyPositionEnum.CursorPosition)
            {
                return Cursor.Position;
            }
            else
            {
                try
                {
                    if (hotkeyPosClass == HotkeyPositionEnum.ClickButton)
                    {
                        int panelSize = Properties.Settings.Default.panelSize;
                        if (panelSize != 0) { panelSize = (panelSize + 1) * 8; }
                        return new Point(Properties.Settings.Default.panelPosX + panelSize, Properties.Settings.Default.panelPosY + panelSize);
                    }
                    else
                    {
                        return startClickPosCorr();
                    }
                }
                catch
                {
                    return Cursor.Position;
                }
            }
        }
        #endregion

        #region main menu
        /// <summary>
        /// Shows the tray icon's context menu at the given screen point, but only after start-up
        /// has set isStartted. The menu's window is made foreground before it is shown. Any failure
        /// is swallowed, so nothing opens.
        /// </summary>
        void ctxMenuOut(Point position)
        {
            if (!isStartted) return;
            try
            {
                SetForegroundWindow(new HandleRef(notifyIcon1.ContextMenuStrip, notifyIcon1.ContextMenuStrip.Handle));
                notifyIcon1.ContextMenuStrip.Show(position);
            }
            catch { }
        }
        #endregion

        #region Active Corners
        /// <summary>
        /// Reports a hit only when the cursor exactly equals one of the precomputed points in
        /// activeCornerPoints, so a miss by one pixel does not count. The lock guards the list
        /// against being rebuilt at the same time by activeCornerPointsInit.
        /// </summary>
        bool detectCorners()
        {
            bool cornerActive = false;
            lock (activeCornerPoints)
            {
                if (activeCornerPoints.Contains(new Point(Cursor.Position.X, Cursor.Position.Y)))
                {
                    cornerActive = true;
                }
            }
            return cornerActive;
        }
        #endregion

        #region ContextMenuStrip 
        //before close
        private void contextMenuStrip1_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Ignored until start-up has finished. Clearing menuOpened lets timer1_Tick resume its
            // corner checks, and the auto-hide timer is stopped so it cannot close a menu that is
            // already closing.
            try
            {
                if (!isStartted) return;
                menuOpened = false;
                timerAutoHide.Stop();
                // Submenus tagged with menuTypeStruct are emptied on the UI thread once the menu
                // has closed, so their items are built fresh the next time they open.
                BeginInvoke((Action)(() =>
                {
                    foreach (ToolStripItem mainItem in contextMenuStrip1.Items)
                    {
                        try
                        {
                            if (mainItem.Tag == null) continue;
                            if (!(mainItem is ToolStripMenuItem)) continue;
                            if (!(mainItem.Tag is menuTypeStruct)) continue;
                            (mainItem as ToolStripMenuItem).DropDownItems.Clear();
                        }
                        catch { }
                    }
                    // The recent and most-used submenus are reset to a single "Cica" item, so they
                    // still have drop-down items before they are next filled.
                    SubMenu.recentMenu.DropDownItems.Clear();
                    SubMenu.recentMenu.DropDownItems.Add("Cica");
                    SubMenu.mostUsedMenu.DropDownItems.Clear();
                    SubMenu.mostUsedMenu.DropDownItems.Add("Cica");
                }));
            }
            catch { }
        }
        //After the menu is opened
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            // Every time the menu opens, timerAutoHide restarts from zero, so the menu closes by
            // itself after one interval unless something stops the timer.
            try
            {
                if (!isStartted) return;
                timerAutoHide.Stop();
                timerAutoHide.Start();
            }
            catch { }
        }

        /// <summary>
        /// Auto-hide expiry: closes the whole menu, which in turn runs contextMenuStrip1_Closing.
        /// </summary>
        private void timerAutoHide_Tick(object sender, EventArgs e)
        {
            try
            {
                contextMenuStrip1.Close();
            }
            catch { }
        }

        /// <summary>
        /// Hovering the Others submenu holds the menu open by stopping auto-hide.
        /// </summary>
        private void othersMenu_MouseHover(object sender, EventArgs e)
        {
            try
            {
                timerAutoHide.Stop();
            }
            catch { }
        }

        /// <summary>
        /// Leaving the Others submenu starts a full new auto-hide interval.
        /// </summary>
        private void othersMenu_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                timerAutoHide.Stop();
                timerAutoHide.Start();
            }
            catch { }
        }

        private void exitMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Themes Menu
        /// <summary>
        /// Stores the clicked theme's position in getThemeMenuList as colorProfile. The match is
        /// made by item text, so each theme item needs a distinct text. The same index goes into
        /// menuColorIndex before setMenuColorProfile repaints the menu.
        /// </summary>
        private void themeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                List<ToolStripMenuItem> themeList = getThemeMenuList();
                int n = 0;
                foreach (ToolStripMenuItem mainItem in themeList)
                {
                    if (mainItem.Text == e.ClickedItem.Text)
                    {
                        break;
                    }
                    n++;
                }
                Properties.Settings.Default.colorProfile = n;
                Properties.Settings.Default.Save();
                menuColorIndex = n;
                setMenuColorProfile();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        /// <summary>
        /// Gives each theme item a numbered icon in the font colour. Item i uses numbersPng[i + 1],
        /// so numbering starts at 1. Each item has its own try, so a missing image skips only that
        /// item. All theme backgrounds are then cleared, and only the stored colorProfile gets the
        /// highlight background.
        /// </summary>
        private void themeMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < themeMenu.DropDownItems.Count; i++)
                {
                    try
                    {
                        themeMenu.DropDownItems[i].Image = ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[i + 1], menuFontColor);
                    }
                    catch { }
                }
                List<ToolStripMenuItem> themeList = getThemeMenuList();
                int selectedColor = Properties.Settings.Default.colorProfile;
                foreach (ToolStripMenuItem mainItem in themeList)
                {
                    mainItem.BackgroundImage = null;
                }
                themeList[selectedColor].BackgroundImage = ClassMyImages.menuBackImage(themeList[selectedColor], menuFontColor);
            }
            catch { }
        }
        /// <summary>
        /// The order of this list defines the colorProfile values that are saved in settings.
        /// Reordering or inserting items changes which theme a saved index selects.
        /// </summary>
        List<ToolStripMenuItem> getThemeMenuList()
        {
            return new List<ToolStripMenuItem>() { lightBlueMenu, darkBlueMenu, blackMenu, lightBrownMenu, whiteMenu, darkRedMenu, blueMenu, greenMenu, customThemeMenu };
        }
        #endregion

        #region Panel Size Menu
        /// <summary>
        /// The clicked item's Tag is the panel size code: 0 hides the panel and larger values make
        /// it bigger. showPanel applies the code at once.
        /// </summary>
        private void panelMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                int n = Convert.ToInt32(e.ClickedItem.Tag);
                Properties.Settings.Default.panelSize = n;
                Properties.Settings.Default.Save();
                showPanel();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        /// <summary>
        /// With panelSize 0 the panel is hidden and no longer topmost. Otherwise it becomes a
        /// square of (n + 1) * 16 pixels; for example, size 2 gives 48 by 48. The stored position
        /// is kept only if the whole panel fits inside a single screen's bounds. If not, the panel
        /// moves to 150,100 inside the primary working area, and that new position is saved.
        /// </summary>
        void showPanel()
        {
            try
            {
                int n = Properties.Settings.Default.panelSize;
                if (n == 0)
                {
                    this.Hide();
                    TopMost = false;
                }
                else
                {
                    n = (n + 1) * 16;
                    this.Size = new Size(n, n);
                    Point panelPosition = new Point(Properties.Settings.Default.panelPosX, Properties.Settings.Default.panelPosY);
                    Rectangle rectPanel = new Rectangle(panelPosition, Size);
                    bool validPosition = false;
                    foreach (Screen s in Screen.AllScreens)
                    {
                        if (s.Bounds.Contains(rectPanel))
                        {
                            validPosition = true;
                        }
                    }
                    if (validPosition)
                    {
                        this.Location = panelPosition;
                    }
                    else
                    {
                        this.Location = new Point(Screen.PrimaryScreen.WorkingArea.X + 150, Screen.PrimaryScreen.WorkingArea.Y + 100);
                        Properties.Settings.Default.panelPosX = this.Location.X;
                        Properties.Settings.Default.panelPosY = this.Location.Y;
                        Properties.Settings.Default.Save();
                    }
                    this.Show();
                    TopMost = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// Clears every size item's image and checks the item whose position equals panelSize. This
        /// relies on the drop-down order matching the Tag codes that panelMenu_DropDownItemClicked
        /// stores.
        /// </summary>
        private void panelMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                foreach (object mainItem in panelMenu.DropDownItems)
                {
                    (mainItem as ToolStripMenuItem).Image = null;
                }
                int n = Properties.Settings.Default.panelSize;
                panelMenu.DropDownItems[n].Image = enableImage;
            }
            catch { }
        }

        /// <summary>
        /// Drags the panel with the left button. The first move records the grab point in client
        /// coordinates, and each later move shifts the form by the cursor's offset from that grab
        /// point. For example, grabbing at 10,10 and moving to 14,12 moves the form by 4,2. The
        /// position is saved on every move. formMoved tells Form1_MouseUp to treat the release as
        /// the end of a drag, not as a click.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (!m_firstClick)
                    {
                        m_firstClick = true;
                        m_firstClickLoc = new Point(e.X, e.Y);
                    }

                    Point p = this.Location;
                    this.Location = new Point(this.Location.X + e.X - m_firstClickLoc.X, this.Location.Y + e.Y - m_firstClickLoc.Y);

                    Properties.Settings.Default.panelPosX = this.Location.X;
                    Properties.Settings.Default.panelPosY = this.Location.Y;
                    Properties.Settings.Default.Save();

                    if (p != this.Location) formMoved = true;
                }
                else
                {
                    m_firstClick = false;
                }
            }
            catch { }
        }
        #endregion

        #region Active Corners
        /// <summary>
        /// Saves the clicked item's Tag as the active-corners mode and rebuilds the corner points
        /// right away, so timer1_Tick uses the new mode on its next tick.
        /// </summary>
        private void activeCornersMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                int n = Convert.ToInt32(e.ClickedItem.Tag);
                Properties.Settings.Default.activeCornersMode = n;
                Properties.Settings.Default.Save();
                activeCornerPointsInit();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        /// <summary>
        /// Each item's Tag must hold an ActiveCornersEnum value. The item whose Tag equals the
        /// saved mode gets the enable image, and the others get none.
        /// </summary>
        private void activeCornersMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                ActiveCornersEnum wasActiveCorners = (ActiveCornersEnum)Properties.Settings.Default.activeCornersMode;
                foreach (ToolStripMenuItem mainItem in activeCornersMenu.DropDownItems)
                {
                    ActiveCornersEnum activeCornersConstOnItem = (ActiveCornersEnum)mainItem.Tag;
                    if (wasActiveCorners == activeCornersConstOnItem)
                    {
                        mainItem.Image = enableImage;
                    }
                    else
                    {
                        mainItem.Image = null;
                    }
                }
            }
            catch { }
        }
        #endregion

        #region PowerOff menu
        /// <summary>
        /// Runs the chosen power action. Every item except classic asks for confirmation first, and
        /// the question shows the item text without sufFix. The item's Tag is stored as
        /// lastPowerOff even for sleep and classic. Shutdown, restart and log off first call
        /// Form1_FormClosing to release the hooks, then run shutdown.exe. Hibernate runs
        /// shutdown.exe without releasing the hooks.
        /// </summary>
        private void powerOffMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                if (e.ClickedItem.Text != classicMenu.Text)
                {
                    if (!FormSettings.areYouSure(e.ClickedItem.Text.Replace(sufFix, ""), null)) return;
                }
                savedSettings.lastPowerOff = (int)e.ClickedItem.Tag;
                savedSettings.Save();
                string arg = "";
                if (e.ClickedItem.Text == shutDownMenu.Text)
                {
                    arg = "/sg /t 0";
                    Form1_FormClosing(null, null);
                }
                else if (e.ClickedItem.Text == restartMenu.Text)
                {
                    arg = "/g /t 0";
                    Form1_FormClosing(null, null);
                }
                else if (e.ClickedItem.Text == logOffMenu.Text)
                {
                    arg = "/l";
                    Form1_FormClosing(null, null);
                }
                else if (e.ClickedItem.Text == hibernateMenu.Text)
                {
                    arg = "/h";
                }
                else if (e.ClickedItem.Text == sleepMenu.Text)
                {
                    // Suspends with force set to true and wake events disabled. arg stays empty,
                    // so no process is started afterwards.
                    Application.SetSuspendState(PowerState.Suspend, true, true);
                }
                else if (e.ClickedItem.Text == classicMenu.Text)
                {
                    try
                    {
                        // Creates a COM object from a fixed class ID through late binding and
                        // calls its ShutdownWindows method. Any failure is ignored silently.
                        dynamic shell = Activator.CreateInstance(Type.GetTypeFromCLSID(Guid.Parse("13709620-C279-11CE-A49E-444553540000")));
                        shell.ShutdownWindows();
                    }
                    catch { }
                }
                // Only the branches that set arg reach shutdown.exe. The process runs hidden and
                // is awaited.
                if (arg == "") return;
                Process proc = new Process();
                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.FileName = "shutdown";
                proc.StartInfo.Arguments = arg;
                proc.Start();
                proc.WaitForExit();
                // After the first shutdown command exits, the same Process object is started again
                // with the plain immediate-shutdown arguments, without waiting.
                if (arg.Contains("/sg"))
                {
                    proc.StartInfo.Arguments = "/s /t 0";
                    proc.Start();
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region About
        /// <summary>
        /// Chooses a page from the clicked item: the donation item opens the contact page, the home
        /// item opens the base page, and any other item opens the program page. The address is
        /// handed to Process.Start.
        /// </summary>
        private void aboutMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                string url = "https://www.tools-site.example/";
                if (e.ClickedItem.Text == donationMenu.Text)
                {
                    url = "https://www.tools-site.example/index.php/contact";
                }
                else if (e.ClickedItem.Text != homeMenu.Text)
                {
                    url = "https://www.tools-site.example/index.php/start-everywhere";
                }
                Process.Start(url);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Tools menu 
        void toolsMenu_DropDownOpening(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Each time the tools menu opens, every item is classified against the executables next to
        /// this program and the processes now running. currentDirectory is cached here and reused
        /// by toolsMenu_DropDownItemClicked. If the directory scan fails, the whole tools menu is
        /// disabled.
        /// </summary>
        void toolsMenu_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                currentDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                string[] exeFileList = Directory.GetFiles(currentDirectory, "*.exe");
                // Reduces each path to a lower-case base name for matching. Because Replace
                // removes every ".exe", a name such as a.exe.exe becomes a.
                for (int i = 0; i < exeFileList.Count(); i++) exeFileList[i] = Path.GetFileName(exeFileList[i]).ToLower().Replace(".exe", "");
                Process[] pList = Process.GetProcesses();
                List<string> startedList = new List<string>();
                foreach (Process p in pList)
                {
                    try
                    {
                        // Process names are compared case-insensitively against the tools list.
                        // startedList collects the tools that are running right now.
                        if (toolsMenuItemsList.Any(x => x.ProcessName.ToLower() == p.ProcessName.ToLower()))
                        {
                            startedList.Add(p.ProcessName.ToLower());
                        }
                    }
                    catch { } // a process that has ended since the list was read has no name
                }
                foreach (ToolStripMenuItem mainItem in toolsMenu.DropDownItems)
                {
                    try
                    {
                        // Items that are not in toolsMenuItemsList get no background. For a tool
                        // whose executable sits in the program folder, the highlight background is
                        // set, and the item is disabled while that tool is already running. Tools
                        // without a local executable stay enabled with no background.
                        int posMenu = toolsMenuItemsList.FindIndex(x => x.AppName == mainItem.Text);
                        if (posMenu < 0)
                        {
                            mainItem.BackgroundImage = null;
                            continue;
                        }
                        if (exeFileList.Contains(toolsMenuItemsList[posMenu].ProcessName.ToLower()))
                        {
                            mainItem.BackgroundImage = ClassMyImages.menuBackImage(mainItem, menuFontColor);
                            mainItem.Enabled = !startedList.Contains(toolsMenuItemsList[posMenu].ProcessName.ToLower());
                        }
                        else
                        {
                            mainItem.BackgroundImage = null;
                            mainItem.Enabled = true;
                        }
                    }
                    catch { }
                }
            }
            catch { toolsMenu.Enabled = false; }
        }
        /// <summary>
        /// The background image set in toolsMenu_DropDownOpened acts as the flag for which launch
        /// to use. With no background the tool's web address opens. With a background the local
        /// executable in currentDirectory starts. An item text not found in the tools list does
        /// nothing.
        /// </summary>
        void toolsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                int posMenu = toolsMenuItemsList.FindIndex(x => x.AppName == e.ClickedItem.Text);
                if (posMenu < 0) return;
                if (e.ClickedItem.BackgroundImage == null)
                {
                    Process.Start(toolsMenuItemsList[posMenu].url);
                }
                else
                {
                    Process.Start(Path.Combine(currentDirectory, toolsMenuItemsList[posMenu].ProcessName + ".exe"));
                }
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        #endregion Tools menu

        #region Close Root Menu
        /// <summary>
        /// Closes the whole menu tree after a leaf item is clicked. Items that have their own
        /// drop-down items return early, so clicking a parent keeps its submenu open. The walk
        /// follows OwnerItem up to the top item. If that item sits on a ContextMenuStrip, the strip
        /// is closed; otherwise only the top item's drop-down is hidden.
        /// </summary>
        public static void closeRootMenu(ToolStripItem clickedItem)
        {
            try
            {
                if (!(clickedItem is ToolStripMenuItem)) return;
                ToolStripMenuItem item = (ToolStripMenuItem)clickedItem;
                if (item.HasDropDownItems) return;

                ToolStripItem rootItem = item;
                while (rootItem.OwnerItem != null)
                {
                    rootItem = rootItem.OwnerItem;
                }
                if (!(rootItem is ToolStripMenuItem)) return;
                if (rootItem.Owner is ContextMenuStrip)
                {
                    ((ContextMenuStrip)rootItem.Owner).Close();
                }
                else
                {
                    ((ToolStripMenuItem)rootItem).HideDropDown();
                }
            }
            catch { }
        }
        #endregion

        #region System Menu 
        /// <summary>
        /// Maps the clicked system item to a command, folder or shell path for Process.Start.
        /// Control Panel, God Mode and Administrative Tools start only when they have no drop-down
        /// items; when they do, clicking just opens their submenu. Some items are matched by text
        /// and others by reference. Unmatched items leave arg empty and start nothing.
        /// </summary>
        private void systemMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                string arg = "";
                if (e.ClickedItem.Text == thisPCMenu.Text) //This PC
                {
                    arg = "::{20d04fe0-3aea-1069-a2d8-08002b30309d}";
                }
                else if (e.ClickedItem.Text == controlPanelMenu.Text) //Control Panel
                {
                    if (controlPanelMenu.DropDownItems.Count == 0)
                        arg = "control";
                }
                else if (e.ClickedItem.Text == godModeMenu.Text) //God Mode
                {
                    if (godModeMenu.DropDownItems.Count == 0)
                        arg = shellGodmode;
                }
                else if (e.ClickedItem.Text == commandPromtMenu.Text) //Command Prompt
                {
                    arg = "cmd";
                }
                else if (e.ClickedItem.Text == taskManagerMenu.Text) //Task Manager
                {
                    arg = "taskmgr";
                }
                else if (e.ClickedItem.Text == adminToolsMenu.Text) //Administrative Tools
                {
                    if (adminToolsMenu.DropDownItems.Count == 0)
                        arg = Environment.GetFolderPath(Environment.SpecialFolder.CommonAdminTools);
                }
                else if (e.ClickedItem == powerShellMenu)
                {
                    arg = "powershell";
                }
                else if (e.ClickedItem == directXDiagnosticMenu)
                {
                    arg = "dxdiag";
                }
                if (arg == "") return;
                Process.Start(arg);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region Windows 10 Settings Menu
        /// <summary>
        /// Starts with the bare ms-settings: address, so an item matching none of the branches
        /// opens the Settings home page. Each matched item opens its own settings page. The item is
        /// reported to MainMenu.lastClickedItems only after Process.Start succeeds.
        /// </summary>
        private void windows10SettingsMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                string arg = "ms-settings:";
                if (e.ClickedItem == systemWin10Menu) //Sistem
                {
                    arg = "ms-settings:display";
                }
                else if (e.ClickedItem == devicesMenu) //Eszközök
                {
                    arg = "ms-settings:bluetooth";
                }
                else if (e.ClickedItem == networkMenu) //Hálózat és Internet
                {
                    arg = "ms-settings:network";
                }
                else if (e.ClickedItem == personalizationMenu) //Személyre szabás
                {
                    arg = "ms-settings:personalization";
                }
                else if (e.ClickedItem == appsMenu) //Alkalmazások
                {
                    arg = "ms-settings:appsfeatures";
                }
                else if (e.ClickedItem == accountsMenu) //Fiókok
                {
                    arg = "ms-settings:yourinfo";
                }
                else if (e.ClickedItem == timeMenu) //Idő és nyelv
                {
                    arg = "ms-settings:dateandtime";
                }
                else if (e.ClickedItem == gamingMenu) //Játékok
                {
                    arg = "ms-settings:gaming-gamebar";
                }
                else if (e.ClickedItem == easeMenu) //Kisegítő lehetőségek
                {
                    arg = "ms-settings:easeofaccess-display";
                }
                else if (e.ClickedItem == privacyMenu) //Adatvédelem
                {
                    arg = "ms-settings:privacy-general";
                }
                else if (e.ClickedItem == updateMenu) //Frissítés és helyreállítás
                {
                    arg = "ms-settings:windowsupdate";
                }

                Process.Start(arg);
                MainMenu.lastClickedItems(e.ClickedItem);
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        #endregion

        #region mouse
        bool formMoved = false, leftButtonDown = false;
        /// <summary>
        /// The release that ends a panel drag is swallowed once and formMoved is reset. Only a
        /// plain left click opens the menu at the cursor.
        /// </summary>
        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            if (formMoved)
            {
                formMoved = false;
                return;
            }
            if (e.Button != MouseButtons.Left) return;
            ctxMenuOut(Cursor.Position);
        }
        /// <summary>
        /// A left click on the tray icon opens the menu at the cursor; other buttons do nothing
        /// here.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            ctxMenuOut(Cursor.Position);
        }
        #endregion

        #region Menu size
        /// <summary>
        /// Only sizes 1 to 3 get a check image. Any other stored value leaves all three items
        /// unchecked.
        /// </summary>
        private void menuSizeMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                menuSize1Menu.Image = null;
                menuSize2Menu.Image = null;
                menuSize3Menu.Image = null;
                int n = Properties.Settings.Default.menuSize;
                if (n == 1)
                {
                    menuSize1Menu.Image = enableImage;
                }
                else if (n == 2)
                {
                    menuSize2Menu.Image = enableImage;
                }
                else if (n == 3)
                {
                    menuSize3Menu.Image = enableImage;
                }
            }
            catch { }
        }
        /// <summary>
        /// Stores the clicked item's Tag as the menu size and applies it at once through
        /// setMenuSize.
        /// </summary>
        private void menuSizeMenu_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                closeRootMenu(e.ClickedItem);
                int n = Convert.ToInt32(e.ClickedItem.Tag);
                Properties.Settings.Default.menuSize = n;
                Properties.Settings.Default.Save();
                setMenuSize();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
        #endregion

        /// <summary>
        /// Clicking the power item itself runs the configured default. Shutdown and classic
        /// simulate a click on their submenu items. Any other mode does nothing.
        /// </summary>
        private void powerOffMenu_Click(object sender, EventArgs e)
        {
            try
            {
                PowerOffEnum powerOffMode = (PowerOffEnum)Properties.Settings.Default.defaultPowerOff;
                // With disabled, clicking the power item only opens its submenu and runs no action.
                if (powerOffMode == PowerOffEnum.disabled) return;
                if (powerOffMode == PowerOffEnum.shutdown)
                {
                    shutDownMenu.PerformClick();
                }
                else if (powerOffMode == PowerOffEnum.classic)
                {
                    classicMenu.PerformClick();
                }
            }
            catch { }
        }

        /// <summary>
        /// Stops hook and then removes the Windows hook in ptrHook, each inside its own try, so a
        /// failure in the first step does not block the second. The power handlers call it directly
        /// with null arguments.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                hook.Stop();
            }
            catch { }
            try
            {
                UnhookWindowsHookEx(ptrHook);
            }
            catch { }
        }
        /// <summary>
        /// After confirmation, starts this program again with the runas verb and restartArg, then
        /// closes this instance. If the elevation prompt is declined, Process.Start throws, the
        /// error is shown, and this instance stays open.
        /// </summary>
        private void restartAsAdminMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (!FormSettings.areYouSure(restartAsAdminMenu.Text, null)) return;
                Process.Start(new ProcessStartInfo
                {
                    FileName = Assembly.GetEntryAssembly().Location,
                    Verb = runasText,
                    Arguments = restartArg
                });
                this.Close();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Rebuilds every Others icon in the current font colour just before the submenu opens.
        /// menuSize, panelSize and iconTheme index straight into numbersPng. The theme icon uses
        /// the selected theme's position plus one, to match themeMenu_DropDownOpening; if that
        /// lookup fails, the theme icon is removed.
        /// </summary>
        private void othersMenu_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                enableImage = ClassMyImages.ChangeToColor(Properties.Resources.enable, menuFontColor);
                disableImage = ClassMyImages.ChangeToColor(Properties.Resources.disable, menuFontColor);
                settingsMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.settings, menuFontColor);
                activeCornersMenu.Image = (savedSettings.activeCornersMode == (int)ActiveCornersEnum.Disable ? disableImage : enableImage);
                menuSizeMenu.Image = ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[savedSettings.menuSize], menuFontColor);
                panelMenu.Image = ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[savedSettings.panelSize], menuFontColor);
                iconThemeMenu.Image = ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[savedSettings.iconTheme], menuFontColor);
                aboutMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.info, menuFontColor);
                restartAsAdminMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.restart, menuFontColor);
                translatorsMenu.Image = ClassMyImages.ChangeToColor(Properties.Resources.global, menuFontColor);
                mainMenuOrderMenu.Image = ClassMyImages.ChangeToColor(startevery.Properties.Resources.menuorder, menuFontColor);
                filePreviewMenu.Image = ClassMyImages.ChangeToColor(startevery.Properties.Resources.preview, menuFontColor);
                try
                {
                    ToolStripMenuItem selectedTheme = getThemeMenuList()[savedSettings.colorProfile];
                    int i = themeMenu.DropDownItems.IndexOf(selectedTheme);
                    themeMenu.Image = ClassMyImages.ChangeToColor((Bitmap)SubMenu.numbersPng[i + 1], menuFontColor);
                }
                catch { themeMenu.Image = null; }
                // The restart item's text is saved here and restored in othersMenu_DropDownClosed.
                // While the item is hidden its text is set to Restart, and restoring it undoes
                // that change.
                restartAsAdminMenuText = restartAsAdminMenu.Text;
                bool restartAsAdminMenuVis = (!isAdminMode && Properties.Settings.Default.enableRestartAdmin);
                restartAsAdminMenu.Visible = restartAsAdminMenuVis;
                if (!restartAsAdminMenuVis) restartAsAdminMenu.Text = "Restart";
                bool rightClickEnabled, leftClickEnabled, startedMouseEvent;
                rightClickEnabled = Properties.Settings.Default.rightWinKey;
                leftClickEnabled = Properties.Settings.Default.leftWinKey;
                startedMouseEvent = Properties.Settings.Default.startMouseClick;
                // A setting is shown as enabled only when its hook actually started. The mouse
                // hook governs the start-button click, and the keyboard hook governs both Windows
                // keys. defaultStartMenu shows enabled when any one of the three remains on.
                if (!startedMouseHook)
                {
                    startedMouseEvent = false;
                }
                if (!startedKeyHook)
                {
                    rightClickEnabled = false;
                    leftClickEnabled = false;
                }
                if (rightClickEnabled)
                {
                    rightWindowsKeyMenu.Image = enableImage;
                }
                else
                {
                    rightWindowsKeyMenu.Image = disableImage;
                }
                if (leftClickEnabled)
                {
                    leftWindowsKeyMenu.Image = enableImage;
                }
                else
                {
                    leftWindowsKeyMenu.Image = disableImage;
                }
                if (startedMouseEvent)
                {
                    startButtonClickMenu.Image = enableImage;
                }
                else
                {
                    startButtonClickMenu.Image = disableImage;
                }
                if (!rightClickEnabled && !leftClickEnabled && !startedMouseEvent)
                {
                    defaultStartMenu.Image = disableImage;
                }
                else
                {
                    defaultStartMenu.Image = enableImage;
                }
                // Enable all and disable all are offered only when both hooks are running.
                if (!startedMouseHook || !startedKeyHook)
                {
                    enableAllMenu.Visible = false;
                    disableAllMenu.Visible = false;
                }
                else
                {
                    enableAllMenu.Visible = true;
                    disableAllMenu.Visible = true;
                }
                appNameMenu.Text = Application.ProductName;
                versionMenu.Text = LangClass.getTextFromDict("Version") + ": " + Application.ProductVersion + " [" + LangClass.getTextFromDict("Freeware") + "]";
                // With the DrawIcons theme every item image except the languages item is cleared.
                // exitMenu's image is set after this loop, so it keeps the disable image in every
                // theme.
                if (savedSettings.iconTheme == (int)IconThemeEnum.DrawIcons)
                {
                    foreach (ToolStripMenuItem item in othersMenu.DropDownItems)
                    {
                        if (item == languagesMenu) continue;
                        item.Image = null;
                    }
                }
                exitMenu.Image = disableImage;

                // Menu order and more file info are disabled while a form named FormOnOff is open.
                mainMenuOrderMenu.Enabled = Application.OpenForms["FormOnOff"] == null;
                moreFileInfoMenu.Enabled = mainMenuOrderMenu.Enabled;
            }
            catch { }
        }
        private void othersMenu_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                restartAsAdminMenu.Text = restartAsAdminMenuText;
            }
            catch { }
        }

        /// <summary>
        /// Toggles the left Windows key setting and saves it. The new state appears the next time
        /// othersMenu_DropDownOpening runs.
        /// </summary>
        private void leftWindowsKeyMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.leftWinKey = !Properties.Settings.Default.leftWinKey;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Toggles the right Windows key setting and saves it. Its image refreshes only when the
        /// Others submenu opens again.
        /// </summary>
        private void rightWindowsKeyMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.rightWinKey = !Properties.Settings.Default.rightWinKey;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Toggles opening the menu on a start-button click and saves it. It is shown as enabled
        /// only if the mouse hook started.
        /// </summary>
        private void startButtonClickMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.startMouseClick = !Properties.Settings.Default.startMouseClick;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        /// <summary>
        /// Turns on both Windows keys and the start-button click together in one save. The menu
        /// offers this item only while both hooks are running.
        /// </summary>
        private void enableAllMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.rightWinKey = true;
                Properties.Settings.Default.leftWinKey = true;
                Properties.Settings.Default.startMouseClick = true;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }
    }
}
