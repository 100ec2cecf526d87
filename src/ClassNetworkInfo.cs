using System.Windows.Forms;

namespace startevery
{
    static class ClassNetworkInfo
    {
        public static void initNetworkInfoMenu(ToolStripMenuItem menu) { }
        public static void networkInfoMenu_DropDownOpening(ToolStripMenuItem menu) { }
    }
}
