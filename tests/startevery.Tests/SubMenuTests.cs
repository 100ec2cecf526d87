/*
 * Builds real temporary folders and files, has MainMenu.init create a root item for a menu type,
 * and opens the item by calling SubMenu's DropDownOpening handlers directly. It then compares
 * texts, Tags and logged commands. Custom 1 is pointed at a test folder through CustomMenuPath[0],
 * so most cases go through it; the Desktop test uses the real desktop folder, and the Recent test
 * swaps SubMenu's private recentFolder. Opened texts are flattened so that a separator reads "-"
 * and the open-all item reads "open all". Launch tests run a shell script that appends to a marker
 * file, so runs can be counted from disk.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace startevery.Tests
{
    public class SubMenuTests
    {
        /// <summary>A new folder holding the given files (subfolders where a name ends in "/").</summary>
        static string Folder(params string[] names)
        {
            // A random name keeps each test's folder apart.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            foreach (string name in names)
            {
                // A trailing "/" makes a subfolder, and any other name becomes a file whose text
                // is "text of " plus the name.
                if (name.EndsWith("/")) Directory.CreateDirectory(Path.Combine(dir, name));
                else File.WriteAllText(Path.Combine(dir, name), "text of " + name);
            }
            return dir;
        }

        /// <summary>The root item MainMenu.init builds for a menu type, Custom 1 showing dir.</summary>
        static ToolStripMenuItem RootItem(Form1 form, MenuTypeEnum type, string dir = "")
        {
            // Custom 1's path is slot 0. It is set before init so the new root item reads it, and
            // other types get "".
            App.Settings.CustomMenuPath[0] = dir;
            App.Settings.enabledMenuEnums.Add(((int)type).ToString());
            ContextMenuStrip menu = App.Get<ContextMenuStrip>(form, "contextMenuStrip1");
            // init rebuilds the root items from the settings, so each call returns a new item
            // built from the current path.
            MainMenu.init(menu);
            return menu.Items.OfType<ToolStripMenuItem>().First(x => x.Tag is menuTypeStruct && ((menuTypeStruct)x.Tag).menuType == type);
        }

        /// <summary>Opens a folder item as the menu does and returns the texts shown.</summary>
        static List<string> Open(ToolStripMenuItem item)
        {
            SubMenu.NewItem_DropDownOpening(item, EventArgs.Empty);
            // The open-all item is recognised by its Tag matching openAllItemsText, not by its
            // text.
            return item.DropDownItems.Cast<ToolStripItem>().Select(x => x is ToolStripSeparator ? "-" : x.Tag as string == Form1.openAllItemsText ? "open all" : x.Text).ToList();
        }

        /// <summary>Custom 1 opened on a new folder holding go.sh, a script that adds a line to marker.</summary>
        static ToolStripMenuItem ScriptMenu(Form1 form, out string script, out string marker)
        {
            string dir = Folder();
            marker = Path.Combine(dir, "ran.log");
            script = Path.Combine(dir, "go.sh");
            // Each run appends one "ran" line to the marker. The quotes keep the path as one shell
            // word.
            File.WriteAllText(script, "#!/bin/sh\necho ran >> '" + marker + "'\n");
            // The script needs the execute bit to be launched, and WaitForExit makes sure the bit
            // is set before the menu opens.
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            ToolStripMenuItem custom = RootItem(form, MenuTypeEnum.Custom1, dir);
            Open(custom);
            return custom;
        }

        static ToolStripMenuItem Item(ToolStripMenuItem menu, string text)
        {
            // First throws when no item has that exact text, which fails the test at the lookup.
            return menu.DropDownItems.OfType<ToolStripMenuItem>().First(x => x.Text == text);
        }

        [Fact]
        public void DesktopListsFoldersThenFilesAndSubfoldersOpenTheSameWay()
        {
            Form1 form = App.Start();
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            // Projects holds a subfolder, Inner, and a file, plan.md, so one level down has both
            // kinds.
            Directory.CreateDirectory(Path.Combine(desktop, "Projects", "Inner"));
            File.WriteAllText(Path.Combine(desktop, "Projects", "plan.md"), "x");
            File.WriteAllText(Path.Combine(desktop, "b.txt"), "x");
            // b.txt is written before a.txt, so the expected order is by name, not by creation.
            File.WriteAllText(Path.Combine(desktop, "a.txt"), "x");

            ToolStripMenuItem desktopMenu = RootItem(form, MenuTypeEnum.Desktop2);
            // Folders come first, then a separator, then the files sorted by name.
            Assert.Equal(new[] { "open all", "Projects", "-", "a.txt", "b.txt" }, Open(desktopMenu));
            Assert.Equal(new[] { "open all", "Inner", "-", "plan.md" }, Open(Item(desktopMenu, "Projects")));
            // A file item's Tag holds its full path.
            Assert.Equal(Path.Combine(desktop, "a.txt"), Item(desktopMenu, "a.txt").Tag);
            form.Close();
        }

        [Fact]
        public void LaunchingAFileRunsItAndCountsItInMostUsed()
        {
            Form1 form = App.Start();
            string script, marker;
            ToolStripMenuItem custom = ScriptMenu(form, out script, out marker);
            // extendedMostUsed is turned on so that the launches are counted.
            App.Settings.extendedMostUsed = true;

            Item(custom, "go.sh").PerformClick();
            Item(custom, "go.sh").PerformClick();
            // The script runs in its own process, so the test polls for up to 50 times 100 ms, 5 s
            // in all, until two lines appear.
            for (int i = 0; i < 50 && (!File.Exists(marker) || File.ReadAllLines(marker).Length < 2); i++) Thread.Sleep(100);
            Assert.Equal(2, File.ReadAllLines(marker).Length);
            // Entries are stored as count, "|", path; two launches of one file give "2|" followed
            // by the script path.
            Assert.Equal(new[] { "2|" + script }, App.Settings.mostUsedFile.Cast<string>());

            App.Call(typeof(SubMenu), "MostUsedMenu_DropDownOpening", SubMenu.mostUsedMenu, EventArgs.Empty);
            // Most Used shows the name with the count in brackets.
            Assert.Equal(new[] { "go.sh [2]" }, SubMenu.mostUsedMenu.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
            Assert.Equal(script, SubMenu.mostUsedMenu.DropDownItems[0].Tag);
            form.Close();
        }

        [Fact]
        public void RecentListsTheRecentFolderNewestFirst()
        {
            Form1 form = App.Start();
            string dir = Folder("a.txt", "b.txt", "c.txt");
            File.SetLastWriteTime(Path.Combine(dir, "a.txt"), DateTime.Now.AddDays(-2));
            // a.txt is two days old, b.txt one day old and c.txt new, so newest first gives c, b,
            // a.
            File.SetLastWriteTime(Path.Combine(dir, "b.txt"), DateTime.Now.AddDays(-1));
            // Mono has no Recent folder, so the test points the menu at one.
            FieldInfo recentFolder = typeof(SubMenu).GetField("recentFolder", BindingFlags.Static | BindingFlags.NonPublic);
            // The original value is restored in finally, so a failing assert still leaves the
            // field as it was.
            object saved = recentFolder.GetValue(null);
            recentFolder.SetValue(null, dir);
            try
            {
                App.Call(typeof(SubMenu), "RecentMenu_DropDownOpening", SubMenu.recentMenu, EventArgs.Empty);
                Assert.Equal(new[] { "c.txt", "b.txt", "a.txt" }, SubMenu.recentMenu.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
            }
            finally
            {
                recentFolder.SetValue(null, saved);
            }
            form.Close();
        }

        [Fact]
        public void TextAndImageFilesShowTheirPreviewThenTheEnabledFileInfoActions()
        {
            Form1 form = App.Start();
            // Preview size 2 gives the 300 by 300 preview the asserts expect.
            App.Settings.filePreviewSize = 2;
            // VirusTotal is turned off so that it is absent from the action list.
            App.Settings.enableVirusTotal = false;
            string dir = Folder("note.txt");
            new Bitmap(40, 20).Save(Path.Combine(dir, "pic.png"));
            ToolStripMenuItem custom = RootItem(form, MenuTypeEnum.Custom1, dir);
            Open(custom);
            ToolStripMenuItem note = Item(custom, "note.txt"), pic = Item(custom, "pic.png");
            // 200 extra lines make the text taller than the preview, which shows that the height
            // stays capped at 300.
            File.AppendAllText((string)note.Tag, new string('\n', 200));

            App.Call(typeof(SubMenu), "FileItem_DropDownOpening", note, EventArgs.Empty);
            ToolStripControlHost preview = Assert.IsType<ToolStripControlHost>(note.DropDownItems[0]);
            Assert.StartsWith("text of note.txt\n", preview.Control.Text);
            // Layout runs first so that the host's Bounds reflect its size.
            note.DropDown.PerformLayout();
            Assert.Equal(new Size(300, 300), preview.Control.Size);
            Assert.Equal(300, preview.Bounds.Height);
            // Resting on the preview holds off the auto-hide.
            Form1.timerAh.Start();
            App.Call(preview.Control, "OnMouseHover", EventArgs.Empty);
            Assert.False(Form1.timerAh.Enabled);
            Assert.IsType<ToolStripSeparator>(note.DropDownItems[1]);
            // After the separator the actions follow in this order, identified by their Tags.
            Assert.Equal(new[] { "Properties", "OpenFolder", "PowerShell", "Cmd" }, note.DropDownItems.Cast<ToolStripItem>().Skip(2).Select(x => x.Tag));

            App.Call(typeof(SubMenu), "FileItem_DropDownOpening", pic, EventArgs.Empty);
            PictureBox image = Assert.IsType<PictureBox>(Assert.IsType<ToolStripControlHost>(pic.DropDownItems[0]).Control);
            Assert.Equal(new Size(40, 20), image.Image.Size);
            // The picture keeps its 40 by 20 image, while the box takes the 300 by 300 preview
            // size.
            Assert.Equal(new Size(300, 300), image.Size);
            form.Close();
        }

        [Fact]
        public void FileInfoActionsStartCmdPowerShellAndTheFolderAndPropertiesDoesNotRunTheFile()
        {
            Form1 form = App.Start();
            string script, marker;
            ToolStripMenuItem go = Item(ScriptMenu(form, out script, out marker), "go.sh");
            // Opening the file's drop-down builds its action items.
            App.Call(typeof(SubMenu), "FileItem_DropDownOpening", go, EventArgs.Empty);
            // The log is taken after the drop-down is built, so the lines read are those of the
            // clicks below.
            string log = App.StubsLog();

            foreach (string action in new[] { "Properties", "Cmd", "PowerShell", "OpenFolder" })
                go.DropDownItems.Cast<ToolStripItem>().First(x => x.Tag as string == action).PerformClick();
            // The lines are sorted before comparing, because the launch order may vary. Properties
            // logs no command, so four clicks give three lines.
            Assert.Equal(new[] { "cmd", "explorer.exe /select," + script, "powershell" }, App.Lines(log, 3).OrderBy(x => x));
            // No marker file exists, so none of the actions ran the script.
            Assert.False(File.Exists(marker));
            form.Close();
        }

        [Fact]
        public void MenuOrderAndFileInfoSettingsOpenOneFormOnOffWhoseTogglesSaveTheSettings()
        {
            Form1 form = App.Start();
            // Main Menu Order is reached through the open menu, whose opening names Most Used and Recent.
            App.Open(form).Close();
            App.Call(form, "mainMenuOrderMenu_DropDownOpening", null, EventArgs.Empty);
            // These opening handlers fill the drop-downs whose items are clicked next.
            App.Call(form, "moreFileInfoMenu_DropDownOpening", null, EventArgs.Empty);
            App.Click(form, "mainMenuOrderMenu_DropDownItemClicked", App.Item(form, "settingsMenuOrderMenu"));
            App.Click(form, "moreFileInfoMenu_DropDownItemClicked", App.Item(form, "settingsFileInfoMenu"));
            App.Pump();
            // Both settings items were clicked, yet only one FormOnOff is open.
            FormOnOff onOff = Assert.Single(Application.OpenForms.OfType<FormOnOff>());
            // A check box is found by matching the text of the related menu item.
            Func<FormOnOff, string, CheckBox> box = (f, item) => f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<CheckBox>().First(x => x.Text == App.Item(form, item).Text);
            box(onOff, "hideRecentMenu").Checked = true;
            App.Settings.Reload();
            // Checking a box saves at once, as Reload shows.
            Assert.True(App.Settings.hideRecent);
            onOff.Size = new Size(420, 320);
            onOff.Close();
            // Closing the form stores its size.
            Assert.Equal(new Size(420, 320), App.Settings.formOnOffSize);

            // After the close, a new click opens the form again, this time for the file info
            // options.
            App.Click(form, "moreFileInfoMenu_DropDownItemClicked", App.Item(form, "settingsFileInfoMenu"));
            box(Application.OpenForms.OfType<FormOnOff>().Single(), "cmdFileInfoMenu").Checked = false;
            App.Settings.Reload();
            Assert.False(App.Settings.enableCmd);
            form.Close();
        }

        [Fact]
        public void FoldersAndFilesStopAtTheirLimits()
        {
            Form1 form = App.Start();
            App.Settings.maxDirItems = 2;
            App.Settings.maxFileItems = 3;
            ToolStripMenuItem custom = RootItem(form, MenuTypeEnum.Custom1, Folder("d1/", "d2/", "d3/", "f1", "f2", "f3", "f4"));
            // The limits are two folders and three files, so d3 and f4 are left out.
            Assert.Equal(new[] { "open all", "d1", "d2", "-", "f1", "f2", "f3" }, Open(custom));
            form.Close();
        }

        [Fact]
        public void LongNamesAreCutToMaxFileNameLenghtWithAnEllipsis()
        {
            App.Fresh();
            App.Settings.maxFileNameLenght = 20;
            // With a limit of 20, 17 characters plus "..." make 20.
            Assert.Equal("abcdefghijklmnopq...", SubMenu.cutFileName("abcdefghijklmnopqrstuvwxyz.txt"));
            // This name is exactly 20 characters, so it is kept whole.
            Assert.Equal("abcdefghijklmnop.txt", SubMenu.cutFileName("abcdefghijklmnop.txt"));
        }

        [Fact]
        public void ExtensionsAreHiddenAsShowExtensionSays()
        {
            App.Fresh();
            string[] names = { "setup.exe", "app.lnk", "site.url", "notes.txt" };
            App.Settings.showExtension = (int)ShowExtensionEnum.hideAll;
            // hideAll strips every extension.
            Assert.Equal(new[] { "setup", "app", "site", "notes" }, names.Select(x => SubMenu.cutFileName(x)));
            // With the second argument false, the text after the dot is kept.
            Assert.Equal("Mr. Smith", SubMenu.cutFileName("Mr. Smith", false));
            // A name starting with a dot keeps that dot.
            Assert.Equal(".profile", SubMenu.cutFileName(".profile"));
            App.Settings.showExtension = (int)ShowExtensionEnum.hidePrograms;
            // hidePrograms strips exe, lnk and url but keeps txt.
            Assert.Equal(new[] { "setup", "app", "site", "notes.txt" }, names.Select(x => SubMenu.cutFileName(x)));
            App.Settings.showExtension = (int)ShowExtensionEnum.showall;
            Assert.Equal(names, names.Select(x => SubMenu.cutFileName(x)));
        }

        [Fact]
        public void HiddenItemsShowOnlyWithShowHiddenItems()
        {
            // Mono gives names starting with a dot the Hidden attribute.
            Form1 form = App.Start();
            string dir = Folder(".secret/", ".hidden.txt", "shown.txt");
            // No folder is shown, so no separator follows the open-all item.
            Assert.Equal(new[] { "open all", "shown.txt" }, Open(RootItem(form, MenuTypeEnum.Custom1, dir)));

            App.Settings.showHiddenItems = true;
            // setAttrMask is called after the change so the attribute filter used for listing
            // reflects it.
            App.Call(form, "setAttrMask");
            Assert.Equal(new[] { "open all", ".secret", "-", ".hidden.txt", "shown.txt" }, Open(RootItem(form, MenuTypeEnum.Custom1, dir)));
            form.Close();
        }

        [Fact]
        public void FilesAreGroupedByFirstLetterOnlyPastGroupFromWithGroupingOn()
        {
            Form1 form = App.Start();
            // Twenty names run from a00 to a19 and eleven from B20 to B30, 31 files in all.
            string[] names = Enumerable.Range(0, 31).Select(i => (i < 20 ? "a" : "B") + i.ToString("00")).ToArray();
            string dir = Folder(names.Concat(new[] { "sub/" }).ToArray());

            ToolStripMenuItem custom = RootItem(form, MenuTypeEnum.Custom1, dir);
            // The 31 files are past the starting groupFrom, so they fall into groups by first
            // letter. Lowercase "a" goes under "A".
            Assert.Equal(new[] { "open all", "sub", "-", "A", "B" }, Open(custom));
            Assert.Equal(names.Take(20), Item(custom, "A").DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
            Assert.Equal(names.Skip(20), Item(custom, "B").DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));

            App.Settings.groupFrom = 31;
            // With groupFrom 31 the files stay ungrouped: 31 files, open all, sub and the
            // separator make 34.
            Assert.Equal(34, Open(RootItem(form, MenuTypeEnum.Custom1, dir)).Count);
            App.Settings.groupFrom = 30;
            App.Settings.enableGroup = false;
            // With grouping off, the 31 files stay ungrouped even though 31 is past 30.
            Assert.Equal(34, Open(RootItem(form, MenuTypeEnum.Custom1, dir)).Count);
            form.Close();
        }

        [Fact]
        public void EmptyFolderAndEmptyMostUsedShowEmpty()
        {
            Form1 form = App.Start();
            // An empty folder shows the open-all item and then emptyText, with no separator.
            Assert.Equal(new[] { "open all", MainMenu.emptyText }, Open(RootItem(form, MenuTypeEnum.Custom1, Folder())));
            App.Call(typeof(SubMenu), "MostUsedMenu_DropDownOpening", SubMenu.mostUsedMenu, EventArgs.Empty);
            // Most Used has no entries after a fresh start, so it shows only emptyText.
            Assert.Equal(new[] { MainMenu.emptyText }, SubMenu.mostUsedMenu.DropDownItems.Cast<ToolStripItem>().Select(x => x.Text));
            form.Close();
        }
    }
}
