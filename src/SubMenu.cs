using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace startevery
{
    static class SubMenu
    {
        public static List<Image> numbersPng = new List<Image>();
        public static ToolStripMenuItem mostUsedMenu = new ToolStripMenuItem() { Tag = MainMenuEnum.MostUsed };
        public static ToolStripMenuItem recentMenu = new ToolStripMenuItem() { Tag = MainMenuEnum.Recent };
        public static string cutFileName(string name, bool file = true) { return name; }
        public static void actiontick() { }
        public static void groupList(List<ToolStripMenuItem> list) { }
        public static void NewItem_DropDownOpening(object sender, EventArgs e) { }
        public static void addEmptyMenu(ToolStripMenuItem item) { }
        public static void addSeparator(ToolStripMenuItem item) { }
    }
}
