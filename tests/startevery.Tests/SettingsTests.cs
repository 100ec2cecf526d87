/*
 * Exercises the Others menu's settings items on a started Form1 by calling the click handler for
 * each item, then reading App.Settings and the form's state. Where a change must have been saved
 * rather than only set in memory, Reload is called first. The dialog tests register a handler with
 * App.When before the click, because the dialog runs inside that click. The handler sets controls
 * and ends the visit by calling a tab's Enter or Leave handler.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace startevery.Tests
{
    /// <summary>The Others menu's settings: the dialog, export and import, themes and sizes.</summary>
    public class SettingsTests
    {
        /// <summary>Opens Others - Settings - Open, changes the auto-hide box and leaves by tab.</summary>
        static decimal ChangeAutoHideInDialog(Form1 form, string leaveTab)
        {
            // Starting at 4 lets the returned value show that the dialog loaded the setting.
            App.Settings.autoHideTime = 4;
            decimal loaded = -1;
            // The handler runs when a FormSettings appears, during the click below.
            App.When(f => f is FormSettings, f =>
            {
                NumericUpDown autoHide = App.Get<NumericUpDown>(f, "nudAutoHide");
                loaded = autoHide.Value;
                autoHide.Value = 7;
                // Entering the Save tab keeps the change and entering the Cancel tab drops it.
                App.Call(f, leaveTab, null, EventArgs.Empty);
            });
            App.Click(form, "settingsMenu_DropDownItemClicked", App.Item(form, "openSettingsMenu"));
            // loaded is filled by the handler during the click, and it stays -1 if the dialog
            // never showed.
            return loaded;
        }

        [Fact]
        public void SettingsDialogLoadsAndItsSaveTabKeepsAChange()
        {
            Form1 form = App.Start();
            // A profile set before the dialog must survive the saving of an unrelated change.
            App.Settings.colorProfile = 8;
            Assert.Equal(4, ChangeAutoHideInDialog(form, "tabSave_Enter"));
            Assert.Equal(7, App.Settings.autoHideTime);
            Assert.Equal(8, App.Settings.colorProfile);
            // The auto-hide timer interval is the seconds times 1000: 7 gives 7000 ms.
            Assert.Equal(7000, Form1.timerAh.Interval);
            // The menu is enabled once the dialog has closed.
            Assert.True(App.Menu(form).Enabled);
        }

        [Fact]
        public void ChangeTabKeepsWhatIsTypedAndPickedUntilItIsLeft()
        {
            Form1 form = App.Start();
            string dir = Path.GetTempPath();
            App.When(f => f is FormSettings, f =>
            {
                // Item 12 of the list is the entry saved into slot 1 (Custom 2), as the asserts
                // below show.
                App.Get<TabControl>(f, "tabControl1").SelectedTab = App.Get<TabPage>(f, "tabSelectMenu");
                App.Get<ListView>(f, "listView1").Items[12].Selected = true;
                App.Call(f, "tabChange_Enter", null, EventArgs.Empty);
                App.Get<TextBox>(f, "tbCurrentName").Text = "Games";
                // Mono raises Enter again within the visit: on a click on Directory, or into a box.
                App.Call(f, "tabChange_Enter", null, EventArgs.Empty);
                App.Get<TextBox>(f, "tbDirectory").Text = dir;
                // This third Enter comes after both edits and must not reload the tab over them.
                App.Call(f, "tabChange_Enter", null, EventArgs.Empty);
                App.Call(f, "tabChange_Leave", null, EventArgs.Empty);
                // Leaving the Change tab and then entering Save commits the typed name and the
                // directory.
                App.Call(f, "tabSave_Enter", null, EventArgs.Empty);
            });
            App.Click(form, "settingsMenu_DropDownItemClicked", App.Item(form, "openSettingsMenu"));
            Assert.Equal("Games", App.Settings.CustomMenuName[1]);
            Assert.Equal(dir, App.Settings.CustomMenuPath[1]);
        }

        [Fact]
        public void SettingsDialogCancelTabDropsAChange()
        {
            Form1 form = App.Start();
            // The same change followed by Cancel leaves the setting at 4.
            Assert.Equal(4, ChangeAutoHideInDialog(form, "tabCancel_Enter"));
            Assert.Equal(4, App.Settings.autoHideTime);
        }

        [Fact]
        public void ExportThenImportBringsTheSettingsBack()
        {
            Form1 form = App.Start();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wse");
            App.Settings.colorProfile = 3;
            App.Settings.darkTheme = true;
            // Three values differ from the defaults, so the Reset below shows whether the import
            // brings them back.
            App.Settings.CustomMenuName[2] = "Games";
            App.AnswerFile(file);
            App.Click(form, "settingsMenu_DropDownItemClicked", App.Item(form, "exportMenu"));
            Assert.True(File.Exists(file));

            // Reset returns the defaults, so any restored value must come from the file.
            App.Settings.Reset();
            App.AnswerFile(file);
            App.Click(form, "settingsMenu_DropDownItemClicked", App.Item(form, "importMenu"));
            // Reload reads the stored settings, which shows that the import saved them.
            App.Settings.Reload();
            Assert.Equal(3, App.Settings.colorProfile);
            Assert.True(App.Settings.darkTheme);
            Assert.Equal("Games", App.Settings.CustomMenuName[2]);
            // The menu font colour follows the imported profile 3.
            Assert.Equal(Form1.MenuColorList[3].FontColor, Form1.menuFontColor);

            // A syntax error after the colour profile: nothing is saved and the error shows.
            App.Settings.colorProfile = 1;
            App.Settings.Save();
            // Removing the closing ">" of </menuSize> makes the XML malformed.
            File.WriteAllText(file, File.ReadAllText(file).Replace("</menuSize>", "</menuSize"));
            App.AnswerFile(file);
            App.Click(form, "settingsMenu_DropDownItemClicked", App.Item(form, "importMenu"));
            File.Delete(file);
            App.Settings.Reload();
            // The profile stays at the 1 saved just before, so nothing from the broken file was
            // saved, not even the profile that comes before the error.
            Assert.Equal(1, App.Settings.colorProfile);
            // Exactly one error message form is left open.
            Assert.Single(Application.OpenForms.OfType<FormMessage>());
        }

        [Fact]
        public void FilePreviewTogglesAndTheTextExtensionsBoxAreSavedAndTheBoxOutlivesClosingFilePreview()
        {
            Form1 form = App.Start();
            // Clicking the image preview item turns the preview off from its starting state.
            App.Click(form, "filePreviewMenu_DropDownItemClicked", App.Item(form, "imagePreviewMenu"));
            App.Click(form, "filePreviewMenu_DropDownItemClicked", App.Item(form, "filePreviewSize3Menu"));
            // Reload shows that both clicks saved their values.
            App.Settings.Reload();
            Assert.False(App.Settings.enableImagePreview);
            Assert.Equal(3, App.Settings.filePreviewSize);
            App.Open(form);
            ToolStripMenuItem filePreview = App.Item(form, "filePreviewMenu"), textExtensions = App.Item(form, "textExtensionsMenu");
            // The drop-downs are shown in chain so the nested items are laid out and their
            // visibility can be read.
            foreach (ToolStripMenuItem item in new[] { Form1.othersMenuOrig, filePreview, textExtensions }) item.ShowDropDown();
            // With image preview off, the image extensions item is not available.
            Assert.False(App.Item(form, "imageExtensionsMenu").Available);
            // The selected size item carries the enableImage mark.
            Assert.Same(App.Get<Image>(form, "enableImage"), App.Item(form, "filePreviewSize3Menu").Image);
            ToolStripTextBox box = Assert.IsType<ToolStripTextBox>(textExtensions.DropDownItems[0]);
            // A fault in the message loop ends the program; here it reaches ThreadException.
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => thrown = e.Exception;
            Application.ThreadException += caught;
            box.Focus();
            Form1.timerAh.Start();
            // Hovering over the focused box stops the running auto-hide timer.
            App.Call(box.Control, "OnMouseHover", EventArgs.Empty);
            Assert.False(Form1.timerAh.Enabled);
            // The appended text is saved by the time the drop-down closes, as the Reload below
            // shows.
            box.Text += " .sh";
            filePreview.HideDropDown();
            // Hiding the parent drop-down closes the text extensions drop-down too. Pump processes
            // the messages so that the closing runs.
            App.Pump();
            Assert.False(textExtensions.DropDown.Visible);
            Application.ThreadException -= caught;
            // Closing while the box held focus raised nothing.
            Assert.Null(thrown);
            App.Settings.Reload();
            Assert.Contains(".sh", App.Settings.textExtensions.Cast<string>());
            App.Menu(form).Close();
        }

        [Fact]
        public void MenuThemeSetsTheProfileAndTheFontColour()
        {
            Form1 form = App.Start();
            // The Dark Red item sets profile 5.
            App.Click(form, "themeMenu_DropDownItemClicked", App.Item(form, "darkRedMenu"));
            Assert.Equal(5, App.Settings.colorProfile);
            Assert.Equal(Form1.MenuColorList[5].FontColor, Form1.menuFontColor);
        }

        [Fact]
        public void MenuSizeSetsTheFontAndImageSize()
        {
            Form1 form = App.Start();
            // Menu size 3 uses currentFonts[2], since sizes count from 1, and uses imageSize3 for
            // image scaling.
            App.Click(form, "menuSizeMenu_DropDownItemClicked", App.Item(form, "menuSize3Menu"));
            ContextMenuStrip menu = App.Menu(form);
            Assert.Equal(3, App.Settings.menuSize);
            Assert.Equal(Form1.currentFonts[2], menu.Font);
            Assert.Equal(new Size(App.Settings.imageSize3, App.Settings.imageSize3), menu.ImageScalingSize);
            // The Windows Apps drop-down is found by its MainMenuEnum Tag and must share the root
            // menu's font and scaling.
            ToolStripMenuItem apps = App.Open(form).Items.OfType<ToolStripMenuItem>().Single(i => MainMenuEnum.WindowsApps.Equals(i.Tag));
            Assert.Equal(menu.Font, apps.DropDown.Font);
            Assert.Equal(menu.ImageScalingSize, apps.DropDown.ImageScalingSize);
            menu.Close();
        }

        [Fact]
        public void IconThemeChangesTheRootImagesOnNextOpening()
        {
            Form1 form = App.Start();
            App.Click(form, "iconThemeMenu_DropDownItemClicked", App.Item(form, "noneIconThemeMenu"));
            // Images are applied when the menu opens, so one opening is needed before the power
            // item's image is read.
            App.Open(form).Close();
            Assert.Null(Form1.powerMenuOrig.Image);
            App.Click(form, "iconThemeMenu_DropDownItemClicked", App.Item(form, "classicIconThemeMenu"));
            // The classic icon theme is stored as 1.
            Assert.Equal(1, App.Settings.iconTheme);
            App.Open(form).Close();
            Assert.NotNull(Form1.powerMenuOrig.Image);
        }

        [Fact]
        public void ClickButtonSizesOrHidesThePanel()
        {
            Form1 form = App.Start();
            App.Click(form, "panelMenu_DropDownItemClicked", App.Item(form, "size2Menu"));
            Assert.Equal(2, App.Settings.panelSize);
            // Size 2 gives a 48 by 48 panel.
            Assert.Equal(new Size(48, 48), form.Size);
            Assert.True(form.Visible);
            App.Click(form, "panelMenu_DropDownItemClicked", App.Item(form, "hideMenu"));
            // The Hide item hides the panel form.
            Assert.False(form.Visible);
        }

        [Fact]
        public void ActiveCornersModeSetsTheCornerPoints()
        {
            Form1 form = App.Start();
            // The list is read once by reference, and each mode change refills it in place.
            var points = App.Get<System.Collections.Generic.List<Point>>(form, "activeCornerPoints");
            App.Click(form, "activeCornersMenu_DropDownItemClicked", App.Item(form, "disableMenu"));
            Assert.Equal((int)ActiveCornersEnum.Disable, App.Settings.activeCornersMode);
            Assert.Empty(points);
            App.Click(form, "activeCornersMenu_DropDownItemClicked", App.Item(form, "allMenu"));
            Assert.Equal((int)ActiveCornersEnum.All, App.Settings.activeCornersMode);
            // All includes the primary screen's top-left point (0,0).
            Assert.Contains(new Point(0, 0), points);
        }
    }
}
