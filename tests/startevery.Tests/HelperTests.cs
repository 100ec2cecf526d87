/*
 * Drives the program's forms without a user to check its error message, its confirm dialog, the
 * terms dialog, the settings window, the Network Information submenu and the icon caches. Each
 * test starts the program with App.Start or App.Fresh and calls private handlers by name through
 * App.Call and App.Click. It runs App.Pump so that work posted to the message loop finishes before
 * the asserts. Answer arms a polling timer before a modal dialog opens, because the modal call
 * blocks the test until that timer's tick answers it. App.Settings is shared, so each test sets
 * the fields it relies on.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Xunit;

namespace startevery.Tests
{
    public class HelperTests
    {
        /// <summary>Answers the next FormMessage that opens with a click on the button, or closes it.</summary>
        static void Answer(string button)
        {
            // The timer polls every 200 ms instead of acting once, because the dialog appears only
            // after the caller enters its modal loop. Until a FormMessage exists, each tick
            // returns without doing anything.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                FormMessage fm = Application.OpenForms.OfType<FormMessage>().FirstOrDefault();
                if (fm == null) return;
                // The timer stops before it answers, so one call answers exactly one dialog. A
                // later dialog needs a fresh Answer call.
                answer.Stop();
                // A null button closes the form without pressing any button.
                // AreYouSureOnlyYesConfirms counts that as a refusal.
                if (button == null) fm.Close();
                else App.Get<Button>(fm, button).PerformClick();
            };
            answer.Start();
        }

        [Fact]
        public void AnErrorShowsItsTextAndTheProgramGoesOn()
        {
            Form1 form = App.Start();
            // System -> Windows Explorer: no explorer here, so Process.Start throws.
            App.Click(form, "systemMenu_DropDownItemClicked", App.Get<ToolStripMenuItem>(form, "thisPCMenu"));
            // The error reaches the screen through the message loop, so the test pumps before
            // looking up the FormMessage. Single also fails if two messages opened.
            App.Pump();
            FormMessage fm = Application.OpenForms.OfType<FormMessage>().Single();
            Assert.True(fm.Visible);
            Assert.Contains("Win32Exception", App.Get<TextBox>(fm, "tbText").Text);
            Assert.True(App.Get<Button>(fm, "btnOk").Visible);
            // Pressing OK must close the message and leave the main form visible, which shows the
            // exception did not end the program.
            App.Call(fm, "btnOk_Click", null, EventArgs.Empty);
            Assert.Empty(Application.OpenForms.OfType<FormMessage>());
            Assert.True(form.Visible);
        }

        [Fact]
        public void AreYouSureOnlyYesConfirms()
        {
            App.Start();
            // Each Answer is armed before the blocking areYouSure call. Across the three rounds,
            // No and a plain close both give false, and only Yes gives true.
            Answer("btnNo");
            Assert.False(FormSettings.areYouSure("Shut Down"));
            Answer(null);
            Assert.False(FormSettings.areYouSure("Shut Down"));
            Answer("btnYes");
            Assert.True(FormSettings.areYouSure("Shut Down"));
            // The static tray menu must still be enabled once the dialogs have closed.
            Assert.True(Form1.staticContextMenuStrip1.Enabled);
        }

        [Fact]
        public void TermsDialogOpensDarkOrLightAndItsThemeMenuSwitches()
        {
            App.Fresh();
            // The theme is set before the dialog is built and shown, so the test checks how the
            // dialog first looks.
            App.Settings.darkTheme = true;
            FormAccept terms = new FormAccept();
            terms.Show();
            App.Pump();
            RichTextBox text = App.Get<RichTextBox>(terms, "richTextBox1");
            // The thresholds check which way the contrast runs without fixing exact colors. For
            // example, a black back gives brightness 0 and white text gives 1, which passes as
            // dark.
            Assert.True(text.BackColor.GetBrightness() < 0.3 && text.ForeColor.GetBrightness() > 0.7, "dark");
            // One click must both flip the saved setting and recolor the open text box in place.
            App.Call(terms, "themeMenu_Click", null, EventArgs.Empty);
            Assert.False(App.Settings.darkTheme);
            Assert.True(text.BackColor.GetBrightness() > 0.7 && text.ForeColor.GetBrightness() < 0.3, "light");
            terms.Close();
        }

        [Fact]
        public void SettingsListViewDrawsItsOwnHeadersInTheDarkTheme()
        {
            App.Start();
            App.Settings.darkTheme = true;
            FormSettings settings = new FormSettings();
            settings.Show();
            App.Pump();
            ListView list = App.Get<ListView>(settings, "listView1");
            // Owner drawing is what lets the list paint its own headers. An unchecked item's back
            // color must equal the form's. First throws if every item is checked.
            Assert.True(list.OwnerDraw);
            Assert.Equal(settings.BackColor, list.Items.Cast<ListViewItem>().First(i => !i.Checked).BackColor);
            settings.Close();
        }

        [Fact]
        public void NetworkInfoListsThisMachinesInterfacesAndAddressesAndHoldsTheMenuOpen()
        {
            Form1 form = App.Start();
            App.Open(form);
            ToolStripMenuItem menu = App.Get<ToolStripMenuItem>(form, "networkInformationMenu");
            // Opening System must first cut Network Information down to a single item, which the
            // next opening replaces.
            App.Call(form, "systemMenu_DropDownOpened", null, EventArgs.Empty);
            Assert.Single(menu.DropDownItems);
            App.Call(form, "networkInformationMenu_DropDownOpening", menu, EventArgs.Empty);
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            // The list needs one entry per interface, so the test checks it against the count from
            // the same OS call.
            Assert.Equal(nics.Length, menu.DropDownItems.Count);
            // First throws unless at least one interface has a unicast address. The menu item is
            // matched by the interface name followed by a space.
            NetworkInterface nic = nics.First(n => n.GetIPProperties().UnicastAddresses.Count > 0);
            ToolStripMenuItem item = menu.DropDownItems.Cast<ToolStripMenuItem>().First(i => i.Text.StartsWith(nic.Name + " "));
            Assert.Contains(nic.GetIPProperties().UnicastAddresses[0].Address.ToString(), item.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            // Resting on an address holds off the auto-hide, as on every other item.
            App.Call(item.DropDownItems[item.DropDownItems.Count - 1], "OnMouseHover", EventArgs.Empty);
            // The static Form1.timerAh must stay stopped after the hover.
            Assert.False(Form1.timerAh.Enabled);
            App.Menu(form).Close();
        }

        [Fact]
        public void AutostartTickedInSettingsReadsBackTickedThenUnticked()
        {
            App.Start();
            // Both values are tried in turn. The second round shows that a stored true can be
            // cleared as well as set.
            foreach (bool tick in new[] { true, false })
            {
                FormSettings settings = new FormSettings();
                settings.Show();
                App.Get<CheckBox>(settings, "cbAutostart").Checked = tick;
                // Entering the save tab is the step that stores the choice. A new FormSettings
                // then reads it back.
                App.Call(settings, "tabSave_Enter", null, EventArgs.Empty);
                settings.Close();
                FormSettings reopened = new FormSettings();
                reopened.Show();
                Assert.Equal(tick, App.Get<CheckBox>(reopened, "cbAutostart").Checked);
                reopened.Close();
            }
        }

        [Fact]
        public void SettingsClearEmptiesTheIconCaches()
        {
            App.Start();
            // A GUID name keeps this file from clashing with other runs or with an entry already
            // in the cache.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(file, "");
            // One lookup is for an existing text file and one for an .exe path that is never
            // created. Between them they must leave both extDict and lnkDict non-empty.
            GetIcon.getImage(file);
            GetIcon.getImage(Path.ChangeExtension(file, ".exe"));
            Assert.NotEmpty(GetIcon.extDict);
            Assert.NotEmpty(GetIcon.lnkDict);

            FormSettings settings = new FormSettings();
            settings.Show();
            // The clear link must empty both caches at once.
            App.Call(settings, "llClear_Click", null, EventArgs.Empty);
            Assert.Empty(GetIcon.extDict);
            Assert.Empty(GetIcon.lnkDict);
            settings.Close();
            File.Delete(file);
        }
    }
}
