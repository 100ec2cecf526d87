/*
 * Holds the choice lists used by the settings and menus as enums, plus two plain structs: a color
 * set for drawing a menu and the tag a folder item carries. Settings and menu Tags store the enum
 * values as numbers. Reordering members or changing the explicit values therefore changes what
 * saved settings mean.
 */
using System.Drawing;

namespace startevery
{
    /// <summary>
    /// Folder types of the root menu. The value is what enabledMenuEnums stores, and getPath
    /// treats 11 and up as the custom slots.
    /// </summary>
    public enum MenuTypeEnum
    {
        /// <summary>
        /// Programs2 to UserProfile take 0 to 9 in order, so the explicit 10 and 11 agree with
        /// counting; Custom1 to Custom8 run from 11 to 18.
        /// </summary>
        Programs2 = 0,
        Desktop2,
        MyDocuments,
        ApplicationData,
        MyMusic,
        MyPictures,
        MyVideos,
        LocalApplicationData,
        Recent,
        UserProfile,
        Dropbox = 10,
        Custom1 = 11,
        Custom2,
        Custom3,
        Custom4,
        Custom5,
        Custom6,
        Custom7,
        Custom8
    }

    public enum MainMenuEnum
    {
        WindowsApps,
        PowerOff,
        System,
        MostUsed,
        Recent,
        Others
    }

    public enum OsEnum
    {
        Undefined,
        Win7,
        Win8,
        Win10
    }

    public enum IconThemeEnum
    {
        None = 0,
        Square = 1,
        Round = 2,
        Image = 3,
        /// <summary>
        /// DrawIcons is another name for None, both 0; setMenuTags tags the four theme items 0 to 3
        /// in the order None, Square, Round, Image.
        /// </summary>
        DrawIcons = None
    }

    public enum ActiveCornersEnum
    {
        Disable,
        All,
        OnlyPrimary,
        ExceptPrimary
    }

    public enum PowerOffEnum
    {
        disabled,
        shutdown,
        classic
    }

    public enum HotkeyPositionEnum
    {
        CursorPosition,
        ClickButton,
        StartButton
    }

    public enum ShowExtensionEnum
    {
        hideAll,
        hidePrograms,
        showall
    }

    public struct MenuColorStruct
    {
        public Color ImageMarginGradientBegin;
        public Color ImageMarginGradientMiddle;
        public Color ImageMarginGradientEnd;
        public Color MenuBorder;
        public Color MenuItemBorder;
        public Color MenuItemSelected;
        public Color ToolStripDropDownBackground;
        public Color SeparatorLight;
        public Color SeparatorDark;
        public Color FontColor;
    }

    /// <summary>
    /// Tag of a folder item: its type, its one or two folders and their listings.
    /// </summary>
    public struct menuTypeStruct
    {
        public MenuTypeEnum menuType;
        public string path1;
        public string path2;
        public string[] fileName1;
        public string[] fileName2;
        public string[] dirName1;
        public string[] dirName2;
    }
}
