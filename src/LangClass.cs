using System.Windows.Forms;

namespace startevery
{
    static class LangClass
    {
        public static string getTextFromDict(string key) { return "Text missing"; }
        public static void languageChangedInit() { }
        public static void saveCustomFile() { }
        public static void currentLanguageOut(Form1 form) { }
        public static void updateCtxMenuLang() { }
        public static void buildTranslatorsMenu(ToolStripMenuItem menu) { }
        public static void applyLangDict(Form form) { }
    }
}
