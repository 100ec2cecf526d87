/*
 * Holds the menu languages and relabels controls with them. All languages load together into one
 * array of dictionaries: English first, then the built-in resource texts, then the user's custom
 * file, read lazily on the first lookup. getTextFromDict picks the language from
 * savedSettings.currentLanguage and falls back to English. The relabel methods walk menus and
 * controls and set each text found under the item's Name. FormTranslate edits customDict, the last
 * dictionary, and saveCustomFile writes it back in the key=text form that readLangText parses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace startevery
{
    /// <summary>
    /// The menu languages. A language is a set of key=text lines; keys are item Names or English
    /// captions without spaces. English is built in; every other language falls back to it.
    /// </summary>
    static class LangClass
    {
        static Properties.Settings savedSettings = Properties.Settings.Default;

        /// <summary>
        /// The user's own translation, read by Custom and edited in FormTranslate.
        /// </summary>
        public static readonly string customFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "startevery", "startevery_lang_custom.txt");

        /// <summary>
        /// One dictionary a language index, in the order of the language items' Tags (Form1
        /// setMenuTags): 0 English ... 22 Custom. Read on first use and by languageChangedInit.
        /// </summary>
        static Dictionary<string, string>[] langDicts = null;

        /// <summary>
        /// Every read goes through this property, so the first lookup loads all languages. Later
        /// calls reuse langDicts until languageChangedInit replaces it.
        /// </summary>
        static Dictionary<string, string>[] languages
        {
            get
            {
                if (langDicts == null) languageChangedInit();
                return langDicts;
            }
        }

        /// <summary>
        /// The last dictionary, index 22. languageChangedInit builds a new object for it, so a
        /// reference held across that call still points to the old one.
        /// </summary>
        public static Dictionary<string, string> customDict { get { return languages[languages.Length - 1]; } }

        /// <summary>
        /// Serves both as language 0 and as the fallback for every other language, so every key a
        /// menu or dialog asks for should have an entry here.
        /// </summary>
        public static readonly Dictionary<string, string> englishDict = new Dictionary<string, string>
        {
            // root menu: folder names, the shared submenus and the empty placeholder
            { "Programs", "Programs" }, { "Desktop", "Desktop" }, { "MyDocuments", "My Documents" }, { "ApplicationData", "Application Data" },
            { "MyMusic", "My Music" }, { "MyPictures", "My Pictures" }, { "MyVideos", "My Videos" }, { "LocalApplicationData", "Local Application Data" },
            { "RecentFiles", "Recent Files" }, { "UserProfile", "User Profile" }, { "Dropbox", "Dropbox" }, { "Custom", "Custom" },
            { "MostUsed", "Most Used" }, { "Recent", "Recent" }, { "WinAppsMenu", "Windows Apps" }, { "Empty", "Empty" },
            { "powerOffMenu", "Power Off" }, { "systemMenu", "System" }, { "othersMenu", "Others" },
            // Power Off
            { "shutDownMenu", "Shut Down" }, { "restartMenu", "Restart" }, { "logOffMenu", "Log Off" }, { "sleepMenu", "Sleep" },
            { "hibernateMenu", "Hibernate" }, { "classicMenu", "Classic" },
            // System
            { "thisPCMenu", "Windows Explorer" }, { "controlPanelMenu", "Control Panel" }, { "adminToolsMenu", "Administrative Tools" },
            { "windows10SettingsMenu", "Windows Settings" }, { "godModeMenu", "God Mode" }, { "drivesMenu", "Drives" },
            { "networkInformationMenu", "Network Info" }, { "directXDiagnosticMenu", "DirectX Diagnostic Tool" },
            { "commandPromtMenu", "Command Prompt" }, { "powerShellMenu", "PowerShell" }, { "taskManagerMenu", "Task Manager" },
            { "accountsMenu", "Accounts" }, { "appsMenu", "Apps" }, { "devicesMenu", "Devices" }, { "easeMenu", "Ease of Access" },
            { "gamingMenu", "Gaming" }, { "networkMenu", "Network and Internet" }, { "personalizationMenu", "Personalization" },
            { "privacyMenu", "Privacy" }, { "systemWin10Menu", "System" }, { "timeMenu", "Time and Language" }, { "updateMenu", "Update and Security" },
            { "OpenAllItems", "Open All Items" }, { "NotSupported", "Not Supported" },
            { "ProgramsandFeatures", "Programs and Features" }, { "Display", "Display" }, { "InternetOptions", "Internet Options" },
            { "Mouse", "Mouse" }, { "Sound", "Sound" }, { "NetworkConnections", "Network Connections" }, { "PowerOptions", "Power Options" },
            { "SystemProperties", "System Properties" }, { "DateandTime", "Date and Time" }, { "Region", "Region" },
            { "ComputerManagement", "Computer Management" }, { "DeviceManager", "Device Manager" }, { "DiskManagement", "Disk Management" },
            { "EventViewer", "Event Viewer" }, { "Services", "Services" }, { "TaskScheduler", "Task Scheduler" },
            { "PerformanceMonitor", "Performance Monitor" }, { "SystemConfiguration", "System Configuration" }, { "RegistryEditor", "Registry Editor" },
            // Windows Apps (a menu text takes a lone "&" as a mnemonic marker, so "&&" shows one)
            { "Calculator", "Calculator" }, { "Calendar", "Calendar" }, { "Camera", "Camera" }, { "AlarmsClock", "Alarms && Clock" },
            { "Mail", "Mail" }, { "Maps", "Maps" }, { "MicrosoftStore", "Microsoft Store" }, { "MoviesTV", "Movies && TV" },
            { "Paint", "Paint" }, { "Photos", "Photos" }, { "Skype", "Skype" }, { "Weather", "Weather" },
            // Others
            { "settingsMenu", "Settings" }, { "openSettingsMenu", "Open" }, { "exportMenu", "Export" }, { "importMenu", "Import" },
            { "restartAsAdminMenu", "Restart as Admin" }, { "activeCornersMenu", "Active Corners" }, { "disableMenu", "Disable" },
            { "allMenu", "Enable" }, { "onlyPrimaryMenu", "Only Primary" }, { "exceptPrimaryMenu", "Except Primary" },
            { "defaultStartMenu", "Default Start Menu" }, { "leftWindowsKeyMenu", "Left Windows Key" }, { "rightWindowsKeyMenu", "Right Windows Key" },
            { "startButtonClickMenu", "Start Button Click" }, { "enableAllMenu", "Enable All" }, { "disableAllMenu", "Disable All" },
            { "themeMenu", "Menu Theme" }, { "whiteMenu", "White" }, { "lightBlueMenu", "Light Blue" }, { "lightBrownMenu", "Light Brown" },
            { "greenMenu", "Green" }, { "blueMenu", "Blue" }, { "darkRedMenu", "Dark Red" }, { "darkBlueMenu", "Dark Blue" },
            { "blackMenu", "Black" }, { "customThemeMenu", "Custom" }, { "menuSizeMenu", "Menu Size" }, { "menuSize1Menu", "Size 1" },
            { "menuSize2Menu", "Size 2" }, { "menuSize3Menu", "Size 3" }, { "mainMenuOrderMenu", "Main Menu Order" },
            { "reversePart1Menu", "Reverse - Part 1" }, { "reversePart2Menu", "Reverse - Part 2" }, { "swapMenu", "Swap Part 1/2" },
            { "iconThemeMenu", "Icon Theme" }, { "noneIconThemeMenu", "None" }, { "classicIconThemeMenu", "Square" },
            { "type2IconThemeMenu", "Round" }, { "type3IconThemeMenu", "Image" }, { "panelMenu", "Click Button" }, { "hideMenu", "Hidden" },
            { "size1Menu", "Size 1" }, { "size2Menu", "Size 2" }, { "size3Menu", "Size 3" }, { "toolsMenu", "Tools" },
            { "filePreviewMenu", "File Preview" }, { "textExtensionsMenu", "Text Extensions" }, { "imagePreviewMenu", "Image Preview" },
            { "imageExtensionsMenu", "Image Extensions" }, { "fileInfoMenu", "File Info" }, { "moreFileInfoMenu", "More File Info" },
            { "languagesMenu", "Languages" }, { "translateMenu", "Translate" }, { "translatorsMenu", "Translators" }, { "aboutMenu", "About" },
            { "homeMenu", "Home" }, { "donationMenu", "Donation" }, { "exitMenu", "Close" },
            { "Hide", "Hide" }, { "Settings", "Settings" }, { "TextPreview", "Text Preview" }, { "Size", "Size" }, { "Properties", "Properties" },
            { "VirusTotal", "VirusTotal" }, { "OpenFolder", "Open Folder" }, { "PowerShell", "PowerShell" }, { "Cmd", "Cmd" },
            { "Version", "Version" }, { "Freeware", "Freeware" },
            // languages
            { "English", "English" }, { "Hungarian", "Hungarian" }, { "Turkish", "Turkish" }, { "Korean", "Korean" }, { "Spanish", "Spanish" },
            { "French", "French" }, { "Slovenian", "Slovenian" }, { "Polish", "Polish" }, { "SimplifiedChinese", "Simplified Chinese" },
            { "TraditionalChinese", "Traditional Chinese" }, { "Russian", "Russian" }, { "Dutch", "Dutch" }, { "Italian", "Italian" },
            { "Serbian", "Serbian" }, { "Bulgarian", "Bulgarian" }, { "Slovak", "Slovak" }, { "Ukrainian", "Ukrainian" },
            { "Romanian", "Romanian" }, { "German", "German" }, { "Czech", "Czech" }, { "Greek", "Greek" }, { "CustomLanguage", "Custom" },
            // settings dialog
            { "Areyousure", "Are you sure?" }, { "OpenUserConfig", "Open user.config" }, { "ResetSettings", "Reset Settings" },
            { "UpgradeSettings", "Upgrade Settings" }, { "Minimum", "Minimum" }, { "Horizontal", "Horizontal" }, { "Vertical", "Vertical" },
            { "File", "File" }, { "Folder", "Folder" }, { "FileNameLength", "File Name Length" }, { "AutoHide", "Auto Hide" },
            { "Extended", "Extended" }, { "Menu", "Menu" }, { "Background", "Background" }, { "Highlight", "Highlight" }, { "Text", "Text" },
            { "Image", "Image" }, { "Border", "Border" }, { "Separator", "Separator" }, { "Base", "Base" }, { "Change", "Change" },
            { "Directory", "Directory" }, { "CurrentName", "Current Name" }, { "OriginalName", "Original Name" }, { "MenuName", "Menu Name" },
            { "CachedItems", "Cached Items" }, { "Clear", "Clear" }, { "Font", "Font" }, { "Bold", "Bold" }, { "None", "None" },
            { "LastSaved", "Last Saved" }, { "Default", "Default" }, { "Fixed", "Fixed" }
        };

        /// <summary>
        /// The text of key in the current language, else in English, else "Text missing" (the
        /// callers then keep the text they have).
        /// </summary>
        public static string getTextFromDict(string key)
        {
            string text;
            // currentLanguage must be an index from 0 to 22. A key missing from the chosen
            // language returns its English text, so Custom shows English for every key it leaves
            // out.
            if (languages[savedSettings.currentLanguage].TryGetValue(key, out text)) return text;
            if (englishDict.TryGetValue(key, out text)) return text;
            return "Text missing";
        }

        /// <summary>
        /// Reads the languages again before a change: the built-in files and the custom file, which
        /// the user may have edited since.
        /// </summary>
        public static void languageChangedInit()
        {
            // The order must match the language items' Tags: index 1 is Hungarian, 21 is Greek,
            // and the custom file's text comes last at 22. A missing custom file gives an empty
            // text and so an empty dictionary, and Custom then shows English everywhere.
            string[] langTexts = { Properties.Resources.startevery_lang_hu, Properties.Resources.startevery_lang_tr, Properties.Resources.startevery_lang_kr,
                Properties.Resources.startevery_lang_es, Properties.Resources.startevery_lang_fr, Properties.Resources.startevery_lang_sl,
                Properties.Resources.startevery_lang_pl, Properties.Resources.startevery_lang_zhcn, Properties.Resources.startevery_lang_zhtw,
                Properties.Resources.startevery_lang_ru, Properties.Resources.startevery_lang_nl, Properties.Resources.startevery_lang_it,
                Properties.Resources.startevery_lang_sr, Properties.Resources.startevery_lang_bg, Properties.Resources.startevery_lang_sk,
                Properties.Resources.startevery_lang_uk, Properties.Resources.startevery_lang_uk2, Properties.Resources.startevery_lang_ro,
                Properties.Resources.startevery_lang_de, Properties.Resources.startevery_lang_cs, Properties.Resources.startevery_lang_el,
                File.Exists(customFile) ? File.ReadAllText(customFile) : "" };
            // English is the same dictionary object at index 0, not a copy; only the other
            // languages are parsed again on each call.
            langDicts = new[] { englishDict }.Concat(langTexts.Select(readLangText)).ToArray();
        }

        /// <summary>
        /// Key=Text lines; a line without '=' is skipped.
        /// </summary>
        static Dictionary<string, string> readLangText(string text)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Both line-break characters split lines, and empty lines are dropped. The key is
            // trimmed but the text is not: "sleepMenu = Sleep" gives key sleepMenu and text "
            // Sleep". i > 0 also skips a line that starts with '=', and a later line with the same
            // key replaces the earlier one.
            foreach (string line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = line.IndexOf('=');
                if (i > 0) dict[line.Substring(0, i).Trim()] = line.Substring(i + 1);
            }
            return dict;
        }

        public static void saveCustomFile()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(customFile));
            // Each pair is written as key=text on its own line, which readLangText reads back. The
            // file is replaced whole, so keys removed from customDict disappear from it.
            File.WriteAllLines(customFile, customDict.Select(x => x.Key + "=" + x.Value));
        }

        /// <summary>
        /// Relabels the designer's menus (Others, Power Off, System and all their submenus) by item
        /// Name; an item whose Name no language knows keeps its text.
        /// </summary>
        public static void currentLanguageOut(Form1 form)
        {
            // Each root is relabelled together with its whole submenu tree, using the current
            // language with English as fallback.
            foreach (ToolStripMenuItem menu in new[] { Form1.othersMenuOrig, Form1.powerMenuOrig, Form1.systemMenuOrig }) setMenuText(menu);
        }

        /// <summary>
        /// Sets the item's own text, then recurses into every nested menu item, so one call covers
        /// a whole tree; separators and other non-menu items are left alone.
        /// </summary>
        static void setMenuText(ToolStripMenuItem menu)
        {
            string text = getTextFromDict(menu.Name);
            if (text != "Text missing") menu.Text = text;
            foreach (ToolStripMenuItem item in menu.DropDownItems.OfType<ToolStripMenuItem>()) setMenuText(item);
        }

        /// <summary>
        /// The items built in code that no opening relabels: the open-all items of Control Panel
        /// and Administrative Tools. (Most Used, Recent and Windows Apps get their texts each time
        /// the menu opens.)
        /// </summary>
        public static void updateCtxMenuLang()
        {
            // Looks one level down, into the submenus directly under System, and finds the
            // open-all item by its Tag, which is the same in every language. Equals also returns
            // false for items whose Tag is null.
            foreach (ToolStripMenuItem menu in Form1.systemMenuOrig.DropDownItems.OfType<ToolStripMenuItem>())
            {
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    if (Form1.openAllItemsText.Equals(item.Tag)) item.Text = getTextFromDict("OpenAllItems");
                }
            }
        }

        /// <summary>
        /// One item a language that names its translator; the Tag is the translator's link.
        /// </summary>
        public static void buildTranslatorsMenu(ToolStripMenuItem menu)
        {
            // Cleared first, so a rebuild on each opening does not pile up items.
            menu.DropDownItems.Clear();
            // Every loaded language is checked, the custom one included, so a custom file with a
            // Translator line adds an item. A language without TranslatorLink leaves that item's
            // Tag null.
            foreach (Dictionary<string, string> dict in languages.Where(x => x.ContainsKey("Translator")))
            {
                string link;
                dict.TryGetValue("TranslatorLink", out link);
                menu.DropDownItems.Add(new ToolStripMenuItem(dict["Translator"]) { Tag = link, ForeColor = Form1.menuFontColor });
            }
        }

        /// <summary>
        /// Relabels a dialog's controls (tab pages too) by Name.
        /// </summary>
        public static void applyLangDict(Control control)
        {
            foreach (Control item in control.Controls)
            {
                // The recursion reaches nested controls at any depth, including tab pages inside a
                // TabControl. A control whose Name has no text in the current language or English
                // keeps its own text.
                string text = getTextFromDict(item.Name);
                if (text != "Text missing") item.Text = text;
                applyLangDict(item);
            }
        }
    }
}
