/*
 * Opens the tray menu in the ways the program offers: a tray click, an active corner and a window
 * message. It also checks what the System, Others, About and Windows Apps items do. Handlers are
 * called by name through App.Call and App.Click, with App.Pump letting posted work run. Items that
 * start a program or page are checked through a log, whose path comes from App.Startable or
 * App.StubsLog and whose entries App.Lines reads back. Modal errors are answered in advance with
 * App.Answer. Menus a test opens are closed before it ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace startevery.Tests
{
    /// <summary>Opening the menu and the jobs of its System, Others and About items.</summary>
    public class MenuTests
    {
        [Fact]
        public void TrayIconClickOpensTheMenu()
        {
            Form1 form = App.Start();
            App.Call(form, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // The menu shows through the message loop, so it is visible only after pumping.
            App.Pump();
            Assert.True(App.Menu(form).Visible);
            App.Menu(form).Close();
        }

        [Fact]
        public void ClosingTheMenuEmptiesItsListsOnTheUiThread()
        {
            Form1 form = App.Start();
            int thread = 0;
            // The handler records the thread that adds items to mostUsedMenu after the close. Zero
            // means nothing has been added yet.
            SubMenu.mostUsedMenu.DropDown.ItemAdded += (s, e) => thread = Environment.CurrentManagedThreadId;
            App.Open(form).Close();
            // Up to 20 pumps give the queued refill time to run. The loop stops as soon as an item
            // has been added.
            for (int i = 0; i < 20 && thread == 0; i++) App.Pump();
            Assert.Equal(Environment.CurrentManagedThreadId, thread);
        }

        [Fact]
        public void PointerInAnActiveCornerOpensTheMenu()
        {
            Form1 form = App.Start();
            // A central point must leave the menu closed and the corner (0,0) must open it. The
            // tick is called directly rather than waiting for the timer.
            Cursor.Position = new Point(400, 300);
            App.Call(form, "timer1_Tick", null, EventArgs.Empty);
            Assert.False(App.Menu(form).Visible);
            Cursor.Position = new Point(0, 0);
            App.Call(form, "timer1_Tick", null, EventArgs.Empty);
            App.Pump();
            Assert.True(App.Menu(form).Visible);
            App.Menu(form).Close();
        }

        [Fact]
        public void HotkeyMessageOpensTheMenu()
        {
            Form1 form = App.Start();
            // The message is built for the form's own handle with wParam 1 and passed straight to
            // WndProc.
            Message m = Message.Create(form.Handle, 0x0312, (IntPtr)1, IntPtr.Zero);
            App.Call(form, "WndProc", m);
            App.Pump();
            Assert.True(App.Menu(form).Visible);
            App.Menu(form).Close();
        }

        [Fact]
        public void CommandPromptStartsItsProgram()
        {
            Form1 form = App.Start();
            string log = App.StubsLog();
            App.Click(form, "systemMenu_DropDownItemClicked", App.Item(form, "commandPromtMenu"));
            Assert.Equal(new[] { "cmd" }, App.Lines(log, 1));
        }

        [Fact]
        public void ControlPanelAndAdministrativeToolsStartTheirItemsAndOpenAllItems()
        {
            Form1 form = App.Start();
            ToolStripMenuItem controlPanel = App.Item(form, "controlPanelMenu"), adminTools = App.Item(form, "adminToolsMenu");
            string log = App.Startable("appwiz.cpl", "compmgmt.msc");
            foreach (ToolStripItem item in new[] { controlPanel.DropDownItems[0], controlPanel.DropDownItems[1], adminTools.DropDownItems[1] })
                App.Click(form, "systemSubMenu_DropDownItemClicked", item);
            // The three entries are sorted before comparing, so the test passes whatever order the
            // clicks were logged in.
            Assert.Equal(new[] { "appwiz.cpl", "compmgmt.msc", "control" }, App.Lines(log, 3).OrderBy(l => l));
            // Mono has no Administrative Tools folder, so its Open All Items shows the error.
            var error = App.Answer<FormMessage>(DialogResult.OK);
            App.Click(form, "systemSubMenu_DropDownItemClicked", adminTools.DropDownItems[0]);
            App.Pump();
            Assert.Single(error);
        }

        [Fact]
        public void DrivesOpeningListsTheDrivesUnderTheHelpItem()
        {
            Form1 form = App.Start();
            ToolStripMenuItem drives = App.Item(form, "drivesMenu");
            App.Open(form);
            // The parent System drop-down is shown first, so Drives opens as a nested drop-down.
            Form1.systemMenuOrig.ShowDropDown();
            drives.ShowDropDown();
            // The last item of the filled list is the "?" item, which carries sub-items of its
            // own.
            ToolStripMenuItem help = drives.DropDownItems.OfType<ToolStripMenuItem>().Last();
            Assert.Equal("?", help.Text);
            Assert.NotEmpty(help.DropDownItems);
            // Closing Drives empties it, and hides the drop-down of its "?" item first.
            help.ShowDropDown();
            drives.HideDropDown();
            App.Pump();
            Assert.False(help.DropDown.Visible);
            Assert.Equal("Cica", drives.DropDownItems[0].Text);
        }

        [Fact]
        public void WindowsSettingsAndWindowsAppsItemsStartTheirOwnAddresses()
        {
            Form1 form = App.Start();
            // The settings and apps items below are checked on a host that Form1.os reports as
            // Win10.
            Assert.Equal(OsEnum.Win10, Form1.os);
            ToolStripItem[] settings = App.Item(form, "windows10SettingsMenu").DropDownItems.Cast<ToolStripItem>().ToArray();
            // Settings items are told apart by Tag, and every tag must have an image in
            // systemItemsImageDict.
            Assert.Equal(new[] { "accounts", "apps", "devices", "ease", "gaming", "network", "personalization", "privacy", "system", "time", "update" }, settings.Select(i => i.Tag));
            Assert.All(settings, item => Assert.NotNull(Form1.systemItemsImageDict[(string)item.Tag]));
            // Windows Apps is found by its MainMenuEnum tag rather than its text, since texts
            // change with the language.
            ToolStripMenuItem apps = App.Open(form).Items.OfType<ToolStripMenuItem>().Single(i => MainMenuEnum.WindowsApps.Equals(i.Tag));
            App.Menu(form).Close();
            // A lone "&" is a mnemonic marker, which the menu does not show.
            Assert.All(apps.DropDownItems.Cast<ToolStripItem>(), x => Assert.DoesNotContain("&", x.Text.Replace("&&", "")));

            // The settings addresses come first in item order, then the apps. All of them are made
            // startable, so each click adds one log line.
            string[] addresses = { "ms-settings:yourinfo", "ms-settings:appsfeatures", "ms-settings:bluetooth", "ms-settings:easeofaccess-display",
                "ms-settings:gaming-gamebar", "ms-settings:network", "ms-settings:personalization", "ms-settings:privacy-general", "ms-settings:display",
                "ms-settings:dateandtime", "ms-settings:windowsupdate",
                // Windows Apps, in the order of their texts
                "ms-clock:", "calculator:", "outlookcal:", "microsoft.windows.camera:", "mailto:", "bingmaps:", "ms-windows-store:",
                "mswindowsvideo:", "mspaint", "ms-photos:", "skype:", "bingweather:" };
            string log = App.Startable(addresses);
            List<string> asked = new List<string>();
            foreach (ToolStripItem item in settings)
            {
                App.Click(form, "windows10SettingsMenu_DropDownItemClicked", item);
                // After the n-th click, the test reads n log lines and takes the last one as that
                // click's address. For example, the third settings click yields the third line.
                asked.Add(App.Lines(log, asked.Count + 1).LastOrDefault());
            }
            foreach (ToolStripItem item in apps.DropDownItems)
            {
                // App items go to MainMenu's handler, so the type is passed in place of the form.
                App.Click(typeof(MainMenu), "MenuItem_DropDownItemClicked", item);
                asked.Add(App.Lines(log, asked.Count + 1).LastOrDefault());
            }
            Assert.Equal(addresses, asked);
        }

        [Fact]
        public void ToolNotFoundBesideTheProgramOpensItsPage()
        {
            // The marking on opening reads Assembly.GetEntryAssembly(), which the test host has not.
            Form1 form = App.Start();
            string log = App.Startable("https://www.tools-site.example/index.php/url-blocker");
            // The second Tools item is clicked. Its tool is not found beside the program, so the
            // item opens the tool's page.
            App.Click(form, "toolsMenu_DropDownItemClicked", App.Item(form, "toolsMenu").DropDownItems[1]);
            Assert.Equal(new[] { "https://www.tools-site.example/index.php/url-blocker" }, App.Lines(log, 1));
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersionAndItsItemsOpenTheirPages()
        {
            Form1 form = App.Start();
            // Opening Others fills in the About texts, so it must run before they are read.
            App.Call(form, "othersMenu_DropDownOpening", null, EventArgs.Empty);
            Assert.Equal("Start Everywhere", App.Item(form, "appNameMenu").Text);
            Assert.Equal("Version: 1.0.0 [Freeware]", App.Item(form, "versionMenu").Text);
            string log = App.Startable("https://www.tools-site.example/index.php/contact", "https://www.tools-site.example/index.php/start-everywhere");
            // Donation and version each start a page. Sorting takes the click order out of the
            // comparison.
            App.Click(form, "aboutMenu_DropDownItemClicked", App.Item(form, "donationMenu"));
            App.Click(form, "aboutMenu_DropDownItemClicked", App.Item(form, "versionMenu"));
            Assert.Equal(new[] { "https://www.tools-site.example/index.php/contact", "https://www.tools-site.example/index.php/start-everywhere" }, App.Lines(log, 2).OrderBy(l => l));
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            Form1 form = App.Start();
            App.Call(form, "exitMenu_Click", null, EventArgs.Empty);
            App.Pump();
            // Exit must have disposed the form once messages have run.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SwapFromMainMenuOrderPutsTheSharedMenusFirst()
        {
            Form1 form = App.Start();
            // Reload reads swapParts back from storage, which shows the click saved it.
            App.Click(form, "mainMenuOrderMenu_DropDownItemClicked", App.Item(form, "swapMenu"));
            App.Settings.Reload();
            Assert.True(App.Settings.swapParts);
            // After the swap, the shared power menu comes first and a separator sits at index 5.
            ToolStripItem[] items = App.Open(form).Items.Cast<ToolStripItem>().ToArray();
            Assert.Equal(Form1.powerMenuOrig, items[0]);
            Assert.IsType<ToolStripSeparator>(items[5]);
            App.Menu(form).Close();
        }

        [Fact]
        public void DefaultStartMenuTogglesAreSavedAndShownOnWhereTheirHookStarted()
        {
            Form1 form = App.Start();
            ToolStripMenuItem[] toggles = new[] { "leftWindowsKeyMenu", "rightWindowsKeyMenu", "startButtonClickMenu", "defaultStartMenu" }.Select(n => App.Item(form, n)).ToArray();
            // Shown opens Others to refresh the marks. It writes 1 for each toggle whose image is
            // enableImage and 0 otherwise, then appends " all" while Enable All is available.
            string Shown()
            {
                App.Call(form, "othersMenu_DropDownOpening", null, EventArgs.Empty);
                Image enable = App.Get<Image>(form, "enableImage");
                return string.Concat(toggles.Select(i => i.Image == enable ? "1" : "0")) + (App.Item(form, "enableAllMenu").Available ? " all" : "");
            }
            // No hook starts on this host, so the toggles show as off.
            Assert.Equal("0000", Shown());

            // As where both hooks started:
            foreach (string hook in new[] { "startedKeyHook", "startedMouseHook" })
                typeof(Form1).GetField(hook, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, true);
            // Each click flips its saved setting. Left key and start click end off while the right
            // key stays on, so with both hooks marked as started the marks read 0101 and the
            // default start menu shows on.
            App.Call(form, "leftWindowsKeyMenu_Click", null, EventArgs.Empty);
            App.Settings.Reload();
            App.Call(form, "startButtonClickMenu_Click", null, EventArgs.Empty);
            App.Settings.Reload();
            Assert.Equal(new[] { false, true, false }, new[] { App.Settings.leftWinKey, App.Settings.rightWinKey, App.Settings.startMouseClick });
            Assert.Equal("0101 all", Shown());

            // Enable All marks all four toggles and Disable All clears them. " all" stays because
            // Enable All is still available.
            App.Call(form, "enableAllMenu_Click", null, EventArgs.Empty);
            App.Settings.Reload();
            Assert.Equal("1111 all", Shown());
            App.Call(form, "disableAllMenu_Click", null, EventArgs.Empty);
            App.Settings.Reload();
            Assert.Equal("0000 all", Shown());
        }
    }
}
