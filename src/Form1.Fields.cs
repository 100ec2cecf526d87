/*
 * Holds the shared state for the start menu: the colour profiles, fonts, menu objects, setting
 * names and hook state. Menus are drawn by CustomToolStripRenderer, which takes its colours from
 * CustomColorTable. Both read the profile at MenuColorList[menuColorIndex] every time they paint,
 * so a new index shows on the next repaint. DropDownMenuScrollWheelHandler is one filter for the
 * whole process. It remembers which drop-down the mouse last moved over and turns wheel messages
 * into scrolls of that drop-down, using a non-public ToolStrip method found by reflection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Runtime.ConstrainedExecution;
using System.Reflection;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Microsoft.Win32;
using startevery.Properties;
using System.Security.Cryptography;

namespace startevery {
    public partial class Form1 {
        public static bool menuClick = false;
        /// <summary>
        /// Every colour lookup indexes this list with menuColorIndex, so the list must not be empty
        /// and the index must stay in range before any menu paints; otherwise painting throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static List<MenuColorStruct> MenuColorList = new List<MenuColorStruct>();
        public static int menuColorIndex = 0;

        public static Color menuFontColor = Color.Black;

        public static Color separatorColor = Color.Black;

        public static string dropboxFolder = "123456";

        public static OsEnum os = OsEnum.Undefined;
        public static int menuImageSize = 16;

        /// <summary>
        /// The base renderer is built on CustomColorTable, so every professional-style surface
        /// takes its colour from the active profile.
        /// </summary>
        public class CustomToolStripRenderer : ToolStripProfessionalRenderer {
            public CustomToolStripRenderer() : base(new CustomColorTable()) { }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e) {
                ToolStripMenuItem menuItem = e.Item as ToolStripMenuItem;

                if (menuItem != null) {
                    // This is set before the base call because the base draws with e.ArrowColor.
                    // Items that are not ToolStripMenuItem keep the colour they came with.
                    e.ArrowColor = Form1.MenuColorList[Form1.menuColorIndex].FontColor;
                }

                base.OnRenderArrow(e);
            }
        }

        /// <summary>
        /// Each getter reads the current list entry again, so changing menuColorIndex restyles
        /// menus without building a new table or renderer.
        /// </summary>
        public class CustomColorTable : ProfessionalColorTable {
            //Top header pics menu backcolor
            public override Color ImageMarginGradientBegin {
                get { return Form1.MenuColorList[Form1.menuColorIndex].ImageMarginGradientBegin; }
            }

            public override Color ImageMarginGradientMiddle {
                get { return Form1.MenuColorList[Form1.menuColorIndex].ImageMarginGradientMiddle; }
            }

            public override Color ImageMarginGradientEnd {
                get { return Form1.MenuColorList[Form1.menuColorIndex].ImageMarginGradientEnd; }
            }
            //Background color submenu items
            public override Color ToolStripDropDownBackground {
                get { return Form1.MenuColorList[Form1.menuColorIndex].ToolStripDropDownBackground; }
            }

            public override Color MenuItemSelected {
                get { return Form1.MenuColorList[Form1.menuColorIndex].MenuItemSelected; }
            }

            public override Color SeparatorDark {
                get {
                    return Form1.MenuColorList[Form1.menuColorIndex].SeparatorDark;
                }
            }

            public override Color SeparatorLight {
                get {
                    return Form1.MenuColorList[Form1.menuColorIndex].SeparatorLight;
                }
            }

            public override Color MenuBorder {
                get { return Form1.MenuColorList[Form1.menuColorIndex].MenuBorder; }
            }

            public override Color MenuItemBorder {
                get { return Form1.MenuColorList[Form1.menuColorIndex].MenuItemBorder; }
            }


        }



        public static List<Font> defaultFonts = new List<Font>();
        public static List<Font> currentFonts = new List<Font>();

        //globals for Windows 10 items
        public static Dictionary<string, string> win10MenuItemData = new Dictionary<string, string>();
        public static Dictionary<string, Image> win10MenuItemIkon = new Dictionary<string, Image>();
        /// <summary>
        /// This is an alias of Settings.Default, so changes made through it are seen program-wide
        /// but are written to disk only when Save is called.
        /// </summary>
        private static Properties.Settings savedSettings = Properties.Settings.Default;

        public static Dictionary<string, Image> systemItemsImageDict = new Dictionary<string, Image>();


        #region ToClasses
        /// <summary>
        /// These static copies let code without a Form1 instance reach the menus, context strip and
        /// timer. They start null, so callers must check them before use.
        /// </summary>
        public static ToolStripMenuItem windows10SettingsMenuOrig = null;
        public static ToolStripMenuItem othersMenuOrig = null;
        public static ToolStripMenuItem powerMenuOrig = null;
        public static ToolStripMenuItem systemMenuOrig = null;
        public static ContextMenuStrip staticContextMenuStrip1 = null;
        public static Timer timerAh = null;

        #endregion

        //texts: the export/import element names and FormOnOff values are the settings' own names
        private const string settingsText = "settings";
        private const string customColorsText = "customColors";
        private const string colorProfileText = "colorProfile";
        private const string menuFontsText = "menuFonts";
        private const string menuSizeText = "menuSize";
        private const string imageSize1Text = "imageSize1";
        private const string imageSize2Text = "imageSize2";
        private const string imageSize3Text = "imageSize3";
        private const string iconThemeText = "iconTheme";
        private const string panelSizeText = "panelSize";
        private const string darkThemeText = "darkTheme";
        private const string classicFontStyleText = "classicFontStyle";
        private const string enabledMenuEnumsText = "enabledMenuEnums";
        private const string CustomMenuNameText = "CustomMenuName";
        private const string CustomMenuPathText = "CustomMenuPath";
        private const string win10AppsSettingsText = "win10AppsMenu";
        private const string extendedMostUsedText = "extendedMostUsed";
        private const string reversePart1Text = "reversePart1";
        private const string reversePart2Text = "reversePart2";
        private const string swapPartsText = "swapParts";
        private const string hideMostUsedText = "hideMostUsed";
        private const string hideRecentText = "hideRecent";
        private const string hidePowerOffText = "hidePowerOff";
        private const string filePreviewSizeText = "filePreviewSize";
        private const string enableTextPreviewText = "enableTextPreview";
        private const string enableImagePreviewText = "enableImagePreview";
        private const string enableFileInfoText = "enableFileInfo";
        private const string textExtensionsText = "textExtensions";
        private const string imageExtensionsText = "imageExtensions";
        private const string enablePropertiesText = "enableProperties";
        private const string enableVirusTotalText = "enableVirusTotal";
        private const string enablePowerShellText = "enablePowerShell";
        private const string enableCmdText = "enableCmd";
        private const string enableOpenFolderText = "enableOpenFolder";
        public const string openAllItemsText = "Open All Items";
        private string sufFix = " *";
        private string customText = "Custom";
        /// <summary>
        /// "runas" is the shell verb Windows uses to start a process elevated.
        /// </summary>
        private string runasText = "runas";
        private string restartArg = "pp1966";
        private string restartAsAdminMenuText = "";
        private string ewiFileDescription = "Start Everywhere Settings";
        private string shellGodmode = "shell:::{ED7BA470-8E54-465E-825C-99712043E01C}";
        private string currentDirectory = "";

        private Rectangle prevWorkingArea, virtScreenRect, startOrbRect;
        private IntPtr hwndTaskBarButton = IntPtr.Zero, ptrHook = IntPtr.Zero;
        private KeyboardHook hook;
        private LowLevelKeyboardProc mouseProc;
        private bool menuOpened, isStartted, m_firstClick, isAdminMode, startedKeyHook, startedMouseHook;
        private Point m_firstClickLoc;
        private int lastCursorX, lastCursorY;
        /// <summary>
        /// These are screen points, kept as a list so that several corners can be registered.
        /// </summary>
        private List<Point> activeCornerPoints = new List<Point>();
        private List<ToolsMenuStruct> toolsMenuItemsList = new List<ToolsMenuStruct>();
        private Image enableImage, disableImage;
        private ToolStripItem lastGodModeRootMenu;
        private object lastGodModeItem;

        public class DropDownMenuScrollWheelHandler : IMessageFilter {
            /// <summary>
            /// ScrollInternal is bound once, as an open-instance delegate whose first argument is
            /// the ToolStrip to scroll. If reflection cannot find the method, GetMethod yields
            /// null, CreateDelegate throws, and the first use of this class fails with
            /// TypeInitializationException.
            /// </summary>
            private static readonly Action<ToolStrip, Int32> ScrollInternal =
            (Action<ToolStrip, Int32>)Delegate.CreateDelegate(
                typeof(Action<ToolStrip, Int32>),
                typeof(ToolStrip).GetMethod("ScrollInternal",
                                            System.Reflection.BindingFlags.Instance |
                                            System.Reflection.BindingFlags.NonPublic));

            /// <summary>
            /// At most one filter is registered at a time; this field tracks it.
            /// </summary>
            static DropDownMenuScrollWheelHandler Instance;

            /// <summary>
            /// This can be called repeatedly. Enabling twice keeps the one registered filter, and
            /// disabling clears Instance so a later enable registers a new one.
            /// </summary>
            public static void Enable(Boolean enabled) {
                if (enabled) {
                    if (Instance == null) {
                        Instance = new DropDownMenuScrollWheelHandler();
                        Application.AddMessageFilter(Instance);
                    }
                } else {
                    if (Instance != null) {
                        Application.RemoveMessageFilter(Instance);
                        Instance = null;
                    }
                }
            }

            /// <summary>
            /// These cache the window last under the mouse so that Control.FromHandle runs only
            /// when the window changes.
            /// </summary>
            IntPtr activeHwnd;
            ToolStripDropDown activeMenu;

            #region IMessageFilter Members

            /// <summary>
            /// Returning true swallows a wheel message so the window under it never sees it. Every
            /// other message, and a wheel message with no drop-down under the mouse, returns false
            /// and passes on.
            /// </summary>
            public Boolean PreFilterMessage(ref Message m) {
                if (m.Msg == 0x0200 /* WM_MOUSEMOVE */)
                {
                    if (activeHwnd != m.HWnd) {
                        activeHwnd = m.HWnd;
                        // FromHandle gives null for windows that are not WinForms controls, and
                        // the cast gives null for non-drop-downs; either way later wheel messages
                        // pass through.
                        activeMenu = Control.FromHandle(m.HWnd) as ToolStripDropDown;
                    }
                } else if (m.Msg == 0x020A /* WM_MOUSEWHEEL */&& activeMenu != null)
                {
                    // The high word of wParam is the signed wheel delta. Casting through ushort
                    // then Int16 keeps the sign, so a high word of 0xFF88 becomes -120.
                    var delta = (Int16)(ushort)((uint)m.WParam.ToInt64() >> 16);
                    handleDelta(activeMenu, delta);
                    return true;
                }
                return false;
            }

            void handleDelta(ToolStripDropDown ts, Int32 delta) {
                // An empty drop-down has no first or last item to measure, so it is left alone.
                if (ts.Items.Count == 0) return;
                ToolStripItem first = ts.Items[0];
                ToolStripItem last = ts.Items[ts.Items.Count - 1];
                // The early return needs both tests true: the last item fits and the top one has
                // not been scrolled off.
                if (last.Bounds.Bottom < ts.Height /*no scroll if all items are displayed*/ &&
                    first.Bounds.Top > 0 /*scroll only if menu is not scrolled to top*/ ) return;
                // The sign is flipped as well as the step reduced: -120 becomes 30 and 120 becomes
                // -30.
                delta /= -4; // 120 (std wheel ticks) = 3 menu positions; I think 2 or 1 items are a better scrolling step.
                // Each step is clamped so the list stops 9 px past either end. Scrolling up with
                // first.Top 0 and delta -30 gives 30 > 9, so delta becomes -9. Scrolling down with
                // last.Bottom 310, Height 300 and delta 30 caps delta at 19.
                if (delta < 0 && first.Bounds.Top - delta > 9)
                    delta = first.Bounds.Top - 9;
                else if (delta > 0 && delta > last.Bounds.Bottom - ts.Height + 9)
                    delta = last.Bounds.Bottom - ts.Height + 9;
                // A clamp can yield zero, for example first.Top exactly 9 while scrolling up, and
                // then no scroll call is made.
                if (delta != 0)
                    ScrollInternal(ts, delta);
            }

            #endregion
        }





        #region DontUse
        /// <summary>
        /// This has the callback shape of a low-level hook: hook code, message id and a pointer to
        /// the event data; the mouseProc field holds one.
        /// </summary>
        private delegate IntPtr LowLevelKeyboardProc(int nCode, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The field order follows the Win32 KBDLLHOOKSTRUCT layout (key, scan code, flags, time,
        /// extra info), so it must not be reordered if the struct is marshalled from a hook
        /// pointer.
        /// </summary>
        private struct KBDLLHOOKSTRUCT {
            public Keys key;
            public int scanCode;
            public int flags;
            public int time;
            public IntPtr extra;
        }
        #endregion

        #region NotUsed
        #region NOT USED

        private enum TaskBarLocation {
            TOP = 0,
            BOTTOM = 1,
            LEFT = 2,
            RIGHT = 3
        }



        #endregion
        #endregion

        #region NotUsed
        #region NOT USED
        /// <summary>
        /// The field order matches the Win32 RECT layout; width is Right - Left and height is
        /// Bottom - Top.
        /// </summary>
        public struct RECT {
            public int Left;        // x position of upper-left corner
            public int Top;         // y position of upper-left corner
            public int Right;       // x position of lower-right corner
            public int Bottom;      // y position of lower-right corner
        }

        #endregion
        #endregion
        /// <summary>
        /// This is a struct, so items read from toolsMenuItemsList are copies; changing a field of
        /// one does not change the list until it is stored back.
        /// </summary>
        private struct ToolsMenuStruct {
            public string AppName;
            public string ProcessName;
            public string url;
            public Image Icon;
        }

        private enum ExtensionTypeEnum {
            Text,
            Image
        }
    }
}
