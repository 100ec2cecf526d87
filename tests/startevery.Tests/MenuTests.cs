using System;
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
            App.Pump();
            Assert.True(App.Menu(form).Visible);
            App.Menu(form).Close();
        }

        [Fact]
        public void ClosingTheMenuEmptiesItsListsOnTheUiThread()
        {
            Form1 form = App.Start();
            int thread = 0;
            SubMenu.mostUsedMenu.DropDown.ItemAdded += (s, e) => thread = Environment.CurrentManagedThreadId;
            App.Open(form).Close();
            for (int i = 0; i < 20 && thread == 0; i++) App.Pump();
            Assert.Equal(Environment.CurrentManagedThreadId, thread);
        }

        [Fact]
        public void PointerInAnActiveCornerOpensTheMenu()
        {
            Form1 form = App.Start();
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
            Message m = Message.Create(form.Handle, 0x0312, (IntPtr)1, IntPtr.Zero);
            App.Call(form, "WndProc", m);
            App.Pump();
            Assert.True(App.Menu(form).Visible);
            App.Menu(form).Close();
        }

        [Fact]
        public void CommandPromptAndTaskManagerStartTheirPrograms()
        {
            Form1 form = App.Start();
            string log = App.StubsLog();
            App.Click(form, "systemMenu_DropDownItemClicked", App.Item(form, "commandPromtMenu"));
            App.Click(form, "systemMenu_DropDownItemClicked", App.Item(form, "taskManagerMenu"));
            Assert.Equal(new[] { "cmd", "taskmgr" }, App.Lines(log, 2).OrderBy(l => l));
        }

        [Fact]
        public void DrivesOpeningListsTheDrivesUnderTheHelpItem()
        {
            Form1 form = App.Start();
            ToolStripMenuItem drives = App.Item(form, "drivesMenu");
            App.Call(form, "drivesMenu_DropDownOpening", drives, EventArgs.Empty);
            ToolStripMenuItem help = drives.DropDownItems.OfType<ToolStripMenuItem>().Last();
            Assert.Equal("?", help.Text);
            Assert.NotEmpty(help.DropDownItems);
        }

        [Fact]
        public void RestingOnANetworkInfoAddressHoldsOffTheAutoHide()
        {
            Form1 form = App.Start();
            App.Open(form);
            ToolStripMenuItem networkInfo = App.Item(form, "networkInformationMenu");
            App.Call(form, "networkInformationMenu_DropDownOpening", networkInfo, EventArgs.Empty);
            ToolStripItem address = ((ToolStripMenuItem)networkInfo.DropDownItems[0]).DropDownItems[0];
            App.Call(address, "OnMouseHover", EventArgs.Empty);
            Assert.False(Form1.timerAh.Enabled);
            App.Menu(form).Close();
        }

        [Fact]
        public void WindowsSettingsShowUnderSystemAndWindowsAppsInTheRootMenu()
        {
            Form1 form = App.Start();
            ToolStripMenuItem settings = App.Item(form, "windows10SettingsMenu");
            Assert.Equal(OsEnum.Win10, Form1.os);
            Assert.True(settings.Available);
            MainMenu.MenuItem_DropDownOpened(settings, EventArgs.Empty);
            Assert.All(settings.DropDownItems.Cast<ToolStripItem>(), item => Assert.NotNull(item.Image));

            ToolStripMenuItem apps = App.Open(form).Items.OfType<ToolStripMenuItem>().Single(i => MainMenuEnum.WindowsApps.Equals(i.Tag));
            Assert.Equal(Form1.win10MenuItemData.Count, apps.DropDownItems.Count);
            App.Menu(form).Close();
        }

        [Fact]
        public void WindowsAppsShowTheirAmpersands()
        {
            Form1 form = App.Start();
            ToolStripMenuItem apps = App.Open(form).Items.OfType<ToolStripMenuItem>().Single(i => MainMenuEnum.WindowsApps.Equals(i.Tag));
            // A lone "&" is a mnemonic marker, which the menu does not show.
            Assert.All(apps.DropDownItems.Cast<ToolStripItem>(), x => Assert.DoesNotContain("&", x.Text.Replace("&&", "")));
            App.Menu(form).Close();
        }

        [Fact]
        public void ToolNotFoundBesideTheProgramOpensItsPageAndShowsTheError()
        {
            // The marking on opening reads Assembly.GetEntryAssembly(), which the test host has not.
            Form1 form = App.Start();
            var answered = App.Answer<FormMessage>(DialogResult.OK);
            App.Click(form, "toolsMenu_DropDownItemClicked", App.Item(form, "toolsMenu").DropDownItems[0]);
            App.Pump();
            Assert.Single(answered);
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            Form1 form = App.Start();
            App.Call(form, "othersMenu_DropDownOpening", null, EventArgs.Empty);
            Assert.Equal("Start Everywhere", App.Item(form, "appNameMenu").Text);
            Assert.Equal("Version: 1.0.0 [Freeware]", App.Item(form, "versionMenu").Text);
        }

        [Fact]
        public void AboutShowsTheErrorOfTheUnopenedPage()
        {
            Form1 form = App.Start();
            var answered = App.Answer<FormMessage>(DialogResult.OK);
            App.Click(form, "aboutMenu_DropDownItemClicked", App.Item(form, "homeMenu"));
            App.Pump();
            Assert.Single(answered);
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            Form1 form = App.Start();
            App.Call(form, "exitMenu_Click", null, EventArgs.Empty);
            App.Pump();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SwapFromMainMenuOrderPutsTheSharedMenusFirst()
        {
            Form1 form = App.Start();
            App.Click(form, "mainMenuOrderMenu_DropDownItemClicked", App.Item(form, "swapMenu"));
            Assert.True(App.Settings.swapParts);
            ToolStripItem[] items = App.Open(form).Items.Cast<ToolStripItem>().ToArray();
            Assert.Equal(Form1.powerMenuOrig, items[0]);
            Assert.IsType<ToolStripSeparator>(items[5]);
            App.Menu(form).Close();
        }

        [Fact]
        public void DefaultStartMenuTogglesAndEnableDisableAll()
        {
            Form1 form = App.Start();
            App.Call(form, "leftWindowsKeyMenu_Click", null, EventArgs.Empty);
            App.Call(form, "rightWindowsKeyMenu_Click", null, EventArgs.Empty);
            App.Call(form, "startButtonClickMenu_Click", null, EventArgs.Empty);
            Assert.False(App.Settings.leftWinKey || App.Settings.rightWinKey || App.Settings.startMouseClick);
            App.Call(form, "enableAllMenu_Click", null, EventArgs.Empty);
            Assert.True(App.Settings.leftWinKey && App.Settings.rightWinKey && App.Settings.startMouseClick);
            App.Call(form, "disableAllMenu_Click", null, EventArgs.Empty);
            Assert.False(App.Settings.leftWinKey || App.Settings.rightWinKey || App.Settings.startMouseClick);
            // No hook starts on this host, so the Others menu shows the toggles as off.
            App.Call(form, "othersMenu_DropDownOpening", null, EventArgs.Empty);
            Assert.Same(App.Get<Image>(form, "disableImage"), App.Item(form, "defaultStartMenu").Image);
        }
    }
}
