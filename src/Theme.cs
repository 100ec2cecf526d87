using System.Drawing;
using System.Windows.Forms;

namespace startevery
{
    static class Theme
    {
        public static void setFontSize(Form form) { }
        public static void setForm(Form form) { }
        public static void setMenuTheme(MenuStrip menuStrip) { }
        public static void addRemoveListviewEvents(ListView listView) { }
        public static void setControl(Control control) { }
        public static void setAllControls(Control control) { }
        public static Color addGreyLevel(Color color, int level) { return color; }
    }
}
