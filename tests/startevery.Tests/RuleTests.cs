/*
 * Checks the rules the menu jobs rest on, one test for each related group of cases. Most tests
 * start a Form1, change App.Settings directly, and call the form's method by name so that it reads
 * the new values. Results are read back from the same lists and items the form holds. A few tests
 * call static members of MainMenu, SubMenu and Form1 with no form shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace startevery.Tests
{
    /// <summary>The rules the menu jobs rest on, related cases grouped.</summary>
    public class RuleTests
    {
        [Fact]
        public void GetPathTranslatesBuiltInNamesAndOnlyExactCustomNames()
        {
            // getPath needs no form, so only fresh settings are prepared.
            App.Fresh();
            Assert.Equal(LangClass.getTextFromDict("RecentFiles"), MainMenu.getPath(MenuTypeEnum.Recent).name);
            App.Settings.CustomMenuName[1] = "Custom 2";
            App.Settings.CustomMenuName[2] = "Custom 9";
            App.Settings.CustomMenuName[3] = "Custom 4 b";
            // Slot index 1 is Custom2, and its name "Custom 2" has exactly the built-in form for
            // its own number, so getPath returns the translated word followed by " 2".
            Assert.Equal(LangClass.getTextFromDict("Custom") + " 2", MainMenu.getPath(MenuTypeEnum.Custom2).name);
            // "Custom 9" sits in Custom3's slot and does not match the number 3, so it is kept as
            // typed.
            Assert.Equal("Custom 9", MainMenu.getPath(MenuTypeEnum.Custom3).name);
            // The extra " b" makes the name inexact, so it too is kept as it stands.
            Assert.Equal("Custom 4 b", MainMenu.getPath(MenuTypeEnum.Custom4).name);
        }

        [Fact]
        public void UnsetCustomSlotIsLeftOutOfTheMenu()
        {
            Form1 form = App.Start();
            // Only slot 1 (Custom2) is given a path, and Custom1's path stays unset.
            App.Settings.CustomMenuPath[1] = Path.GetTempPath();
            App.Settings.enabledMenuEnums.Add(((int)MenuTypeEnum.Custom2).ToString());
            // Root items without a menuTypeStruct Tag, such as separators, are skipped, so only
            // menu types are collected.
            MenuTypeEnum[] types = App.Open(form).Items.Cast<ToolStripItem>().Where(i => i.Tag is menuTypeStruct).Select(i => ((menuTypeStruct)i.Tag).menuType).ToArray();
            App.Menu(form).Close();
            Assert.Contains(MenuTypeEnum.Custom2, types);
            Assert.DoesNotContain(MenuTypeEnum.Custom1, types);
        }

        [Fact]
        public void DefaultMainMenuItemsOnlyWhenNoneIsEnabledInEnumOrder()
        {
            Form1 form = App.Start();
            // The started form holds this enabled list: enum numbers stored as strings.
            Assert.Equal(new[] { "0", "1", "2", "9", "10", "11" }, App.Settings.enabledMenuEnums.Cast<string>());
            App.Settings.enabledMenuEnums.Clear();
            App.Settings.enabledMenuEnums.Add("5");
            // The list already holds one entry, so defaultMainMenuItems leaves it as it is and
            // fills only an empty list.
            App.Call(form, "defaultMainMenuItems");
            Assert.Equal(new[] { "5" }, App.Settings.enabledMenuEnums.Cast<string>());
        }

        [Fact]
        public void CornerPointsFollowTheSettingsAndOneScreenMapsTheModes()
        {
            Form1 form = App.Start();
            // The list is read once by reference. Later asserts therefore see what
            // activeCornerPointsInit writes only if it fills this same list instead of replacing
            // it.
            List<Point> points = App.Get<List<Point>>(form, "activeCornerPoints");
            App.Settings.topLeftCorner = false;
            App.Settings.bottomRightCorner = true;
            App.Settings.activeCornerSizeX = 3;
            App.Settings.activeCornerSizeY = 2;
            // With X 3 and Y 2 at the bottom-right, the points run along X first: (r,b), (r-1,b),
            // (r-2,b). They then run along Y: (r,b), (r,b-1). The corner appears twice, once in
            // each run.
            form.activeCornerPointsInit();
            // Bounds.Right and Bounds.Bottom are exclusive, so the last pixel is one less.
            int r = Screen.PrimaryScreen.Bounds.Right - 1, b = Screen.PrimaryScreen.Bounds.Bottom - 1;
            Assert.Equal(new[] { new Point(r, b), new Point(r - 1, b), new Point(r - 2, b), new Point(r, b), new Point(r, b - 1) }, points);

            // The mode mapping below holds only on a single screen, so that is asserted first.
            Assert.Single(Screen.AllScreens);
            App.Settings.activeCornersMode = (int)ActiveCornersEnum.OnlyPrimary;
            form.activeCornerPointsInit();
            // With one screen, OnlyPrimary becomes All.
            Assert.Equal((int)ActiveCornersEnum.All, App.Settings.activeCornersMode);
            App.Settings.activeCornersMode = (int)ActiveCornersEnum.ExceptPrimary;
            form.activeCornerPointsInit();
            // ExceptPrimary leaves no screen, so it becomes Disable. The points list is emptied
            // and the Only Primary item is disabled.
            Assert.Equal((int)ActiveCornersEnum.Disable, App.Settings.activeCornersMode);
            Assert.Empty(points);
            Assert.False(App.Item(form, "onlyPrimaryMenu").Enabled);
        }

        [Fact]
        public void MenuOrderReversesSwapsAndMovesHiddenItemsIntoSystem()
        {
            Form1 form = App.Start();
            // Folder items are built again on each opening, so items are compared by their Tags.
            Func<ToolStripItem, string> key = i => i.Tag is menuTypeStruct m ? m.menuType.ToString() : (i.Tag ?? "").ToString();
            // Separators have a null Tag and become "", which marks the split between the two
            // parts.
            string[] before = App.Open(form).Items.Cast<ToolStripItem>().Select(key).ToArray();
            App.Menu(form).Close();
            // All four flags are set together, so the expected order combines each of their
            // effects.
            App.Settings.reversePart1 = App.Settings.reversePart2 = App.Settings.swapParts = App.Settings.hideMostUsed = true;
            string[] after = App.Open(form).Items.Cast<ToolStripItem>().Select(key).ToArray();
            App.Menu(form).Close();

            // IndexOf finds the first "", so the parts are split at the first separator.
            int separator = Array.IndexOf(before, "");
            // MostUsed is removed from part 2 because hideMostUsed takes it out of the root.
            IEnumerable<string> part1 = before.Take(separator), part2 = before.Skip(separator + 1).Where(t => t != "MostUsed");
            // Each part is reversed and the parts are swapped. For example, [A,B,"",C,D] becomes
            // [D,C,"",B,A].
            Assert.Equal(part2.Reverse().Concat(new[] { "" }).Concat(part1.Reverse()), after);
            // The hidden Most Used item moves into the system menu's drop-down.
            Assert.Contains(SubMenu.mostUsedMenu, Form1.systemMenuOrig.DropDownItems.Cast<ToolStripItem>());
        }

        [Fact]
        public void ImportTakesOnlyTrueBooleansWholeListsAndGoodNumbers()
        {
            Form1 form = App.Start();
            // Both values are ones the file tries to change, so the asserts show which file values
            // were taken.
            App.Settings.darkTheme = true;
            App.Settings.menuSize = 2;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wse");
            string Many(string name, int count, string value) => string.Concat(Enumerable.Repeat("<" + name + ">" + value + "</" + name + ">", count));
            // The lowercase "true" for darkTheme does not read as true, so darkTheme ends false;
            // "True" for classicFontStyle does. The lists have entry counts the import either
            // takes whole or refuses whole. The menuSize "x" is not a number, so the value 2
            // stays.
            File.WriteAllText(file, "<StartEverywhere><settings><darkTheme>true</darkTheme><classicFontStyle>True</classicFontStyle>"
                + Many("customColors", 1, "#111111") + Many("menuFonts", 3, "Arial, 10pt")
                + Many("CustomMenuName", 8, "N") + Many("CustomMenuPath", 7, "/p")
                + "<menuSize>x</menuSize><iconTheme>2</iconTheme></settings></StartEverywhere>");
            // The file dialog's answer is arranged before the click that opens it.
            App.AnswerFile(file);
            App.Click(form, "settingsMenu_DropDownItemClicked", App.Item(form, "importMenu"));
            File.Delete(file);

            Assert.False(App.Settings.darkTheme);
            Assert.True(App.Settings.classicFontStyle);
            Assert.Equal(2, App.Settings.iconTheme);
            Assert.Equal(2, App.Settings.menuSize);
            // All three menuFonts entries are taken whole.
            Assert.Equal(new[] { "Arial, 10pt", "Arial, 10pt", "Arial, 10pt" }, App.Settings.menuFonts.Cast<string>());
            // The one-entry customColors list and the 8-entry and 7-entry name and path lists are
            // refused, so their first entries keep the values they had.
            Assert.Equal("#F0F0F0", App.Settings.customColors[0]);
            Assert.Equal("Custom 1", App.Settings.CustomMenuName[0]);
            Assert.Equal("", App.Settings.CustomMenuPath[0]);
        }

        [Fact]
        public void ActualizeCustomFillsTheLastProfileFromTheCustomColours()
        {
            App.Start();
            // Seven distinct colours let each profile field be traced back to its source index.
            string[] colors = { "#010101", "#020202", "#030303", "#040404", "#050505", "#060606", "#070707" };
            App.Settings.customColors.Clear();
            App.Settings.customColors.AddRange(colors);
            // The count is kept to show that actualizeCustom overwrites the last profile and does
            // not add one.
            int count = Form1.MenuColorList.Count;
            Form1.actualizeCustom();
            MenuColorStruct custom = Form1.MenuColorList.Last();
            Color C(int i) => ColorTranslator.FromHtml(colors[i]);
            Assert.Equal(count, Form1.MenuColorList.Count);
            // Colour 0 fills the three gradient fields, 1 the border, 2 the item border, 3 the
            // selection, 4 the background, 5 both separators and 6 the font.
            Assert.Equal(new[] { C(0), C(0), C(0), C(1), C(2), C(3), C(4), C(5), C(5), C(6) }, new[] {
                custom.ImageMarginGradientBegin, custom.ImageMarginGradientMiddle, custom.ImageMarginGradientEnd, custom.MenuBorder, custom.MenuItemBorder,
                custom.MenuItemSelected, custom.ToolStripDropDownBackground, custom.SeparatorLight, custom.SeparatorDark, custom.FontColor });
        }

        [Fact]
        public void SubmenuImagesFollowTheFirstLetterAndWrapAfterNineColours()
        {
            App.Start();
            ToolStripMenuItem parent = new ToolStripMenuItem();
            // "Apple" and "Atom" share a letter, and they are followed by one item for each letter
            // from B to J.
            foreach (string text in new[] { "Apple", "Atom", "Book", "C", "D", "E", "F", "G", "H", "I", "J" }) parent.DropDownItems.Add(text);
            // The handler is called directly on a bare parent item, as the menu's DropDownOpened
            // event would call it.
            MainMenu.MenuItem_DropDownOpened(parent, EventArgs.Empty);
            Image[] images = parent.DropDownItems.Cast<ToolStripItem>().Select(i => i.Image).ToArray();
            Assert.Same(images[0], images[1]);
            // The first ten items cover letters A to I, which gives nine distinct images.
            Assert.Equal(9, images.Take(10).Distinct().Count());
            // The eleventh item, J, is the tenth letter and wraps back to A's colour, so it gets
            // the same image object.
            Assert.Same(images[0], images[10]);

            App.Settings.iconTheme = (int)IconThemeEnum.None;
            MainMenu.MenuItem_DropDownOpened(parent, EventArgs.Empty);
            // With no icon theme, reopening sets every image to null instead of keeping the old
            // ones.
            Assert.All(parent.DropDownItems.Cast<ToolStripItem>(), i => Assert.Null(i.Image));
        }

        [Fact]
        public void DefaultPowerOffSuffixNeverStacks()
        {
            Form1 form = App.Start();
            ToolStripMenuItem power = App.Item(form, "powerOffMenu"), shutDown = App.Item(form, "shutDownMenu"), classic = App.Item(form, "classicMenu");
            App.Call(form, "defaultPowerOffMode");
            // The texts are read after a call with the starting setting and serve as the unmarked
            // base.
            string p = power.Text, s = shutDown.Text, c = classic.Text, mark = App.Get<string>(form, "sufFix");
            App.Settings.defaultPowerOff = (int)PowerOffEnum.shutdown;
            App.Call(form, "defaultPowerOffMode");
            // Calling twice checks that the mark is added once and never doubled.
            App.Call(form, "defaultPowerOffMode");
            Assert.Equal(new[] { p + mark, s + mark, c }, new[] { power.Text, shutDown.Text, classic.Text });
            App.Settings.defaultPowerOff = (int)PowerOffEnum.classic;
            App.Call(form, "defaultPowerOffMode");
            // Switching the default moves the mark from shut down to classic, while the power item
            // keeps exactly one mark.
            Assert.Equal(new[] { p + mark, s, c + mark }, new[] { power.Text, shutDown.Text, classic.Text });
        }

        [Fact]
        public void HotkeyPositionIsCursorClickButtonCentreOrStartButton()
        {
            Form1 form = App.Start();
            Cursor.Position = new Point(300, 200);
            // With the starting hotkeyCursorPosition, the result is the cursor position.
            Assert.Equal(Cursor.Position, App.Call(form, "setHotkeyPosition"));
            App.Settings.hotkeyCursorPosition = (int)HotkeyPositionEnum.ClickButton;
            App.Settings.panelSize = 2;
            // Panel size 2 is 48 pixels square (see the panel size test), so the centre is 24
            // pixels in from the panel position.
            Assert.Equal(new Point(App.Settings.panelPosX + 24, App.Settings.panelPosY + 24), App.Call(form, "setHotkeyPosition"));
            App.Settings.panelSize = 0;
            // Panel size 0 gives no offset, so the result is the panel position itself.
            Assert.Equal(new Point(App.Settings.panelPosX, App.Settings.panelPosY), App.Call(form, "setHotkeyPosition"));
            App.Settings.hotkeyCursorPosition = (int)HotkeyPositionEnum.StartButton;
            // startOrbRect is a private instance field, so it is set by reflection. The result is
            // its top-left corner (10,760), not its centre.
            typeof(Form1).GetField("startOrbRect", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new Rectangle(10, 760, 48, 40));
            Assert.Equal(new Point(10, 760), App.Call(form, "setHotkeyPosition"));
        }
    }
}
