/*
 * Runs a tabbed settings dialog that copies the values in Properties.Settings.Default into its
 * controls when it loads, and writes them back when the Save tab is entered. FormSettings_Load
 * fills the helper lists, sets the texts and calls init(), whose *Init methods each read one group
 * of settings. The matching *Save methods run in tabSave_Enter, which then persists everything
 * with Save and pushes several values straight into the running Form1: hotkey, menu colors, menu
 * size, auto-hide timer and active corners. Until then, edits live only in the controls: fonts in
 * radio button Tags, custom colors in picture box BackColors, and menu names and paths in list
 * view rows. The Save and Cancel tabs act as buttons, and the Change tab is added and removed at
 * run time so that it shows only while a custom menu row is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace startevery
{
    public class FormSettings : Form
    {
        /// <summary>
        /// Designer container; toolTip1 is created inside it, so Dispose releases the tooltip with
        /// it.
        /// </summary>
        private IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabGeneral;
        private TabPage tabSave;
        private TabPage tabCancel;
        /// <summary>
        /// Filled in profilesInit; the position of a button in this list is the saved colorProfile
        /// value and the Index carried by the cboxBase entries, and the Custom button must stay
        /// last because Count - 1 is treated as Custom.
        /// </summary>
        private List<RadioButton> colorProfileButtons = new List<RadioButton>();
        private TabPage tabColors;
        private GroupBox gbProfile;
        private RadioButton rbBlack;
        private RadioButton rbDarkBlue;
        private RadioButton rbLightBlue;
        private RadioButton rbLightBrown;
        private RadioButton rbWhite;
        private RadioButton rbDarkRed;
        private RadioButton rbBlue;
        private RadioButton rbGreen;
        private TabPage tabSelectMenu;
        private ListView listView1;
        private TabPage tabChange;
        private TextBox tbDirectory;
        private TextBox tbCurrentName;
        private Label lbCurrentName;
        private Label lbOriginalName;
        private TextBox tbOriginalName;
        private Button btnDirectory;
        private FolderBrowserDialog folderBrowserDialog1;
        private RadioButton rbCustom;
        private GroupBox gbCustomColors;
        private PictureBox pbSeparator;
        private PictureBox pbBorder2;
        private PictureBox pbBorder1;
        private PictureBox pbImage;
        private PictureBox pbFont;
        private PictureBox pbHighlight;
        private PictureBox pbBackground;
        private Label lbSeparator;
        private Label lbBorder2;
        private Label lbBorder1;
        private Label lbImage;
        private Label lbFont;
        private Label lbHighlight;
        private Label lbBackground;
        private ColorDialog colorDialog1;
        /// <summary>
        /// Shared settings instance that every *Init method reads and every *Save method writes;
        /// nothing reaches disk until Save() in tabSave_Enter.
        /// </summary>
        private static startevery.Properties.Settings savedSettings = startevery.Properties.Settings.Default;
        private TabPage tabAdvanced;
        private GroupBox gbHotkey;
        private CheckBox cbWin;
        private CheckBox cbShift;
        private CheckBox cbControl;
        private CheckBox cbAlt;
        private ComboBox cboxHotkey;
        /// <summary>
        /// Parallel to cboxHotkey.Items: the item at position i displays the key whose code is
        /// keyCodeList[i], so both must always be appended together.
        /// </summary>
        private List<int> keyCodeList = new List<int>();
        private ComboBox cboxBase;
        private Label lbBase;
        private TabPage tabFonts;
        private GroupBox gbSelectedFont;
        private RadioButton rbFont2;
        private RadioButton rbFont3;
        private RadioButton rbFont1;
        private Button btnRestore;
        private Button btnChange;
        /// <summary>
        /// Filled in FormSettings_Load; position i pairs with menuFonts[i], Form1.defaultFonts[i]
        /// and nudSize(i+1), and its order gives menuSize = index + 1.
        /// </summary>
        private List<RadioButton> fontRadioButtons = new List<RadioButton>();
        private FontDialog fontDialog1;
        private GroupBox gbStartupBuffering;
        private RadioButton rbLevel2;
        private RadioButton rbLevel1;
        private RadioButton rbDisable;
        private GroupBox gbImageSize;
        private Label lbSize3;
        private NumericUpDown nudSize3;
        private Label lbSize2;
        private NumericUpDown nudSize2;
        private Label lbSize1;
        private NumericUpDown nudSize1;
        private GroupBox gbPowerOffMode;
        private RadioButton rbClassic;
        private RadioButton rbShutDown;
        private RadioButton rbDisablePower;
        private ToolTip toolTip1;
        private GroupBox gbSavedSettings;
        private PictureBox pbUpgrade;
        private PictureBox pbReset;
        private Button btnUpgrade;
        private Button btnReset;
        private GroupBox gbHotkeyLocation;
        private RadioButton rbClickButton;
        private RadioButton rbCursor;
        private RadioButton rbStartButton;
        private TableLayoutPanel tableGeneral;
        private GroupBox gbMaxItems;
        private Label lbFolder;
        private Label lbFile;
        private NumericUpDown nudMaxFolder;
        private NumericUpDown nudMaxFile;
        private GroupBox gbShowExtension;
        private RadioButton rbShowAll;
        private RadioButton rbHidePrograms;
        private RadioButton rbHideAll;
        private GroupBox gbSelectCorners;
        private CheckBox cbBottomRight;
        private CheckBox cbBottomLeft;
        private CheckBox cbTopRight;
        private CheckBox cbTopLeft;
        private GroupBox gbGroupFiles;
        private Label lbMinimum;
        private NumericUpDown nudGroupFiles;
        private CheckBox cbGroupFiles;
        private GroupBox gbOthers;
        private NumericUpDown nudAutoHide;
        private NumericUpDown nudFileNameLength;
        private Label lbFileNameLength;
        private Label lbAutoHide;
        private GroupBox gbActiveCornerSize;
        private NumericUpDown nudActiveCornerSizeX;
        private Label lbHorizontal;
        private Label lbVertical;
        private NumericUpDown nudActiveCornerSizeY;
        private TableLayoutPanel tableColor;
        private TableLayoutPanel tableFonts;
        private TableLayoutPanel tableAdvanced;
        private GroupBox gbOthersAdvanced;
        private CheckBox cbEnableRestartAdmin;
        private CheckBox cbRightClickFolder;
        private CheckBox cbAutostart;
        private CheckBox cbClassicFontStyle;
        private CheckBox cbDarkSettings;
        private PictureBox pbOpen;
        private Button btnOpen;
        private LinkLabel llClear;
        private Label lbCachedItems;
        private CheckBox cbExtendedMostUsedMenu;
        private CheckBox cbShowHiddenItems;
        private CheckBox cbEnableReordering;
        /// <summary>
        /// Never added to Controls; it exists only to be the form's CancelButton, whose Click leads
        /// to tabCancel_Enter and so to Close.
        /// </summary>
        private Button btnCancel = new Button();
        
        public FormSettings()
        {
            this.InitializeComponent();
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception during loading is caught below and shown by
                // FormMessage.ExceptionTextOut, so a failing step stops the remaining steps but
                // not the form itself.
                this.Text = Application.ProductName + " - " + LangClass.getTextFromDict("Settings");
                this.Icon = Properties.Resources.iconmulti;

                this.MinimumSize = new System.Drawing.Size(880, 480);
                this.MaximumSize = new System.Drawing.Size(1400, 600);
                // The stored size is applied after the limits, so the form clamps it into 880x480
                // to 1400x600.
                this.Size = savedSettings.formSettingsSize;

                btnCancel.Click += BtnCancel_Click;
                this.CancelButton = btnCancel;

                toolTip1.SetToolTip(pbOpen, LangClass.getTextFromDict("OpenUserConfig"));
                toolTip1.SetToolTip(pbReset, LangClass.getTextFromDict("ResetSettings"));
                toolTip1.SetToolTip(pbUpgrade, LangClass.getTextFromDict("UpgradeSettings"));

                // Must be filled before init(), because fontsInit and RadioButtons_CheckedChanged
                // index this list.
                this.fontRadioButtons.Add(rbFont1);
                this.fontRadioButtons.Add(rbFont2);
                this.fontRadioButtons.Add(rbFont3);

                // The Change tab exists in the designer layout but stays hidden until
                // listView1_SelectedIndexChanged adds it back for a custom menu row.
                this.tabControl1.TabPages.Remove(tabChange);
                listviewInit();

                langInit();

                // Controls are loaded before theming, because setTheme colors the list view rows
                // by their checked state.
                init();
                setTheme();
                fontSettings();
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        private void langInit()
        {
            // The labels below then get their text by explicit lookups; numbered ones append the
            // digit after the lookup, e.g. "Border" + " 2".
            LangClass.applyLangDict(this);
            lbMinimum.Text = LangClass.getTextFromDict("Minimum");
            lbHorizontal.Text = LangClass.getTextFromDict("Horizontal");
            lbVertical.Text = LangClass.getTextFromDict("Vertical");
            lbFile.Text = LangClass.getTextFromDict("File");
            lbFolder.Text = LangClass.getTextFromDict("Folder");
            lbFileNameLength.Text = LangClass.getTextFromDict("FileNameLength");
            lbAutoHide.Text = LangClass.getTextFromDict("AutoHide");
            // Built from three lookups so that the middle word appears in quotes, giving the
            // pattern Extended "Most Used" Menu.
            cbExtendedMostUsedMenu.Text = LangClass.getTextFromDict("Extended") + " " + "\"" + LangClass.getTextFromDict("MostUsed") + "\" " + LangClass.getTextFromDict("Menu");
            lbBackground.Text = LangClass.getTextFromDict("Background");
            lbHighlight.Text = LangClass.getTextFromDict("Highlight");
            lbFont.Text = LangClass.getTextFromDict("Text");
            lbImage.Text = LangClass.getTextFromDict("Image");
            lbBorder1.Text = LangClass.getTextFromDict("Border") + " 1";
            lbBorder2.Text = LangClass.getTextFromDict("Border") + " 2";
            lbSeparator.Text = LangClass.getTextFromDict("Separator");
            lbBase.Text = LangClass.getTextFromDict("Base");
            lbSize1.Text = LangClass.getTextFromDict("Size") + " 1";
            lbSize2.Text = LangClass.getTextFromDict("Size") + " 2";
            lbSize3.Text = LangClass.getTextFromDict("Size") + " 3";
            tabChange.Text = LangClass.getTextFromDict("Change");
            btnDirectory.Text = LangClass.getTextFromDict("Directory");
            lbCurrentName.Text = LangClass.getTextFromDict("CurrentName");
            lbOriginalName.Text = LangClass.getTextFromDict("OriginalName");
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Escape and the Cancel tab share one path: both end in Close without saving anything.
            this.tabCancel_Enter(null, null);
        }

        private void fontSettings()
        {
            Theme.setFontSize(this);
        }

        private void setTheme()
        {
            Theme.setForm(this);
            // Calls the ItemChecked handler directly so that the rows get their check-state colors
            // once at load, before any item is toggled.
            Theme.addRemoveListviewEvents(this.listView1);
            listView1_ItemChecked(null, null);

            // The help icon next to Open, Reset and Upgrade switches to its dark variant when the
            // dark theme is saved; these icons carry the tooltips set in FormSettings_Load.
            Image img = Properties.Resources.help;
            if (Properties.Settings.Default.darkTheme)
            {
                img = Properties.Resources.helpdark;
            }

            pbOpen.BackgroundImage = img;
            pbReset.BackgroundImage = img;
            pbUpgrade.BackgroundImage = img;

            // The link label gets the form colors in every state, so it reads like plain text
            // until hovered (hover underline and red active color come from bufferingInit).
            llClear.BackColor = this.BackColor;
            llClear.ForeColor = this.ForeColor;
            llClear.LinkColor = this.ForeColor;
            llClear.VisitedLinkColor = this.ForeColor;
        }

        private void listviewInit()
        {
            listView1.View = View.Details;
            listView1.GridLines = false;
            listView1.FullRowSelect = true;
            listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listView1.CheckBoxes = true;
            listView1.MultiSelect = false;
            // Column 0 is the menu name and column 1 the directory; listviewSave and
            // tabChange_Leave read and write SubItems[0] and SubItems[1] with this meaning.
            listView1.Columns.Add(LangClass.getTextFromDict("MenuName"), 300);
            // A width of -2 sizes the last column to its header and to the remaining width of the
            // list.
            listView1.Columns.Add(LangClass.getTextFromDict("Directory"), -2);
        }

        /// <summary>
        /// Keeps at least one modifier key checked: with two or more checked every box is enabled,
        /// with exactly one that box is disabled so it cannot be cleared. Example: Alt and Shift
        /// checked, Shift cleared, count 1, so Alt is disabled; checking Control then gives count 2
        /// and re-enables all four. With none checked, no box changes.
        /// </summary>
        private void existCheckbox()
        {
            int checkedNumber = 0;
            List<CheckBox> chxList = new List<CheckBox>();
            chxList.Add(cbAlt);
            chxList.Add(cbControl);
            chxList.Add(cbShift);
            chxList.Add(cbWin);

            foreach (var item in chxList)
            {
                if (item.Checked)
                    checkedNumber++;
            }


            if (checkedNumber > 1)
            {
                foreach (var item in chxList)
                {
                    item.Enabled = true;
                }
            }
            else
            {
                foreach (var item in chxList)
                {
                    if (item.Checked)
                    {
                        item.Enabled = false;
                        break;
                    }
                }
            }
        }

        private void init()
        {
            // Order matters: profilesInit must fill colorProfileButtons before customColorsInit
            // builds cboxBase from it.
            showExtensionInit();
            groupFilesInit();
            profilesInit();
            selectCornersInit();
            uploadListview();
            customColorsInit();
            hotkeyInit();
            fontsInit();
            bufferingInit();
            imageSizeInit();
            powerOffModeInit();
            hotkeyLocationInit();

            // Assigning a NumericUpDown value outside its designer Minimum..Maximum throws, and
            // the exception ends init() and goes to the catch in FormSettings_Load.
            nudAutoHide.Value = savedSettings.autoHideTime;
            nudActiveCornerSizeX.Value = savedSettings.activeCornerSizeX;
            nudActiveCornerSizeY.Value = savedSettings.activeCornerSizeY;
            nudFileNameLength.Value = savedSettings.maxFileNameLenght;
            nudMaxFile.Value = savedSettings.maxFileItems;
            nudMaxFolder.Value = savedSettings.maxDirItems;
            cbRightClickFolder.Checked = savedSettings.RightClickFolder;
            cbEnableRestartAdmin.Checked = savedSettings.enableRestartAdmin;
            cbDarkSettings.Checked = savedSettings.darkTheme;
            cbClassicFontStyle.Checked = savedSettings.classicFontStyle;
            cbShowHiddenItems.Checked = savedSettings.showHiddenItems;
            cbExtendedMostUsedMenu.Checked = savedSettings.extendedMostUsed;

            // If the autostart state cannot be read, the box simply stays as the designer left it,
            // unchecked.
            try
            {
                cbAutostart.Checked = ClassAutostart.getAutostartInit();
            }
            catch
            { }

            // DropDownList stops free typing, so a hotkey or base selection is always one of the
            // listed items.
            cboxBase.DropDownStyle = ComboBoxStyle.DropDownList;
            cboxHotkey.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void hotkeyLocationInit()
        {
            // Any stored value other than CursorPosition or ClickButton selects the Start Button
            // option.
            HotkeyPositionEnum hotkeyPosition = (HotkeyPositionEnum)savedSettings.hotkeyCursorPosition;
            if (hotkeyPosition == HotkeyPositionEnum.CursorPosition)
            {
                this.rbCursor.Select();
            }
            else if (hotkeyPosition == HotkeyPositionEnum.ClickButton)
            {
                this.rbClickButton.Select();
            }
            else
            {
                this.rbStartButton.Select();
            }
        }

        private void powerOffModeInit()
        {
            try
            {
                // Only disabled and classic are matched explicitly; any other stored value,
                // including unknown ones, selects Shut Down.
                PowerOffEnum poe = (PowerOffEnum)savedSettings.defaultPowerOff;
                if (poe == PowerOffEnum.disabled)
                {
                    this.rbDisablePower.Select();
                }
                else if (poe == PowerOffEnum.classic)
                {
                    this.rbClassic.Select();
                }
                else
                {
                    this.rbShutDown.Select();
                }
            }
            catch
            { };
        }

        private void imageSizeInit()
        {
            nudSize1.Value = savedSettings.imageSize1;
            nudSize2.Value = savedSettings.imageSize2;
            nudSize3.Value = savedSettings.imageSize3;
        }

        private void bufferingInit()
        {
            // 0 selects Disable, 2 selects Level 2, and every other value falls back to Level 1;
            // bufferingSave writes the same three numbers back.
            int bl = savedSettings.bufferingLevel;
            if (bl == 0)
            {
                rbDisable.Select();
            }
            else if (bl == 2)
            {
                rbLevel2.Select();
            }
            else
            {
                rbLevel1.Select();
            }

            llClear.ActiveLinkColor = Color.Red;
            llClear.LinkBehavior = LinkBehavior.HoverUnderline;
            // Wired here rather than in the designer; init() runs once per form, so the handler is
            // attached once.
            llClear.Click += llClear_Click;
            lbCachedItems.Text = LangClass.getTextFromDict("CachedItems");
            llClear.Text = LangClass.getTextFromDict("Clear");
            // The count is the sum of both GetIcon caches at the moment the form loads; it is not
            // refreshed until Clear is clicked.
            lbCachedItems.Text += ": " + (GetIcon.extDict.Count + GetIcon.lnkDict.Count).ToString();
        }

        private void llClear_Click(object sender, EventArgs e)
        {
            try
            {
                // These are the icon caches that the shown count reads from, so after clearing
                // them the label is set to 0 directly instead of being recounted.
                GetIcon.extDict.Clear();
                GetIcon.lnkDict.Clear();
                lbCachedItems.Text = LangClass.getTextFromDict("CachedItems") + ": 0";
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        private void fontsInit()
        {
            // menuSize is stored 1-based (1 to 3) and turned into a 0-based index here; a value
            // outside that range makes the Select below throw.
            int sizeIndex = savedSettings.menuSize;
            sizeIndex--;
            FontConverter fontConverter = new FontConverter();

            for (int i = 0; i < this.fontRadioButtons.Count; i++)
            {
                Font font;
                try
                {
                    // Each stored font string is parsed back with FontConverter, the inverse of
                    // ConvertToString in fontsSave; an unparsable or empty string falls back to
                    // Form1.defaultFonts[i].
                    font = (fontConverter.ConvertFromString(savedSettings.menuFonts[i])) as Font;
                }
                catch
                {
                    font = null;
                }

                if (font == null)
                    font = Form1.defaultFonts[i];

                this.fontRadioButtons[i].Tag = font;
                // The handler is attached before the Select below, so selecting the saved size
                // also runs it and enables the matching image size box.
                this.fontRadioButtons[i].CheckedChanged += this.RadioButtons_CheckedChanged;
            }

            // Select focuses the button; the check that follows from the focus is what fires the
            // handler above.
            this.fontRadioButtons[sizeIndex].Select();
            fontsDataView();
        }

        //Select List: Change Size inputs Enabled or Disabled

        private void RadioButtons_CheckedChanged(object sender, EventArgs e)
        {
            // Fires for both buttons of a change, the one being cleared and the one being checked;
            // only the checked one goes on.
            RadioButton r = (RadioButton)sender;
            if (!r.Checked)
                return;

            List<NumericUpDown> invList = new List<NumericUpDown>();
            List<Label> invList2 = new List<Label>();

            invList.Add(nudSize1);
            invList.Add(nudSize2);
            invList.Add(nudSize3);

            invList2.Add(lbSize1);
            invList2.Add(lbSize2);
            invList2.Add(lbSize3);

            int x;

            // All three size boxes and labels are disabled first, then only the one belonging to
            // the checked font is enabled again.
            for (x = 0; x < invList.Count; x++)
            {
                invList[x].Enabled = false;
                invList2[x].Enabled = false;
            }

            x = 0;
            // The button is identified by comparing Text, which fontsDataView sets to "Font N:
            // ..."; rbFont1 and anything unmatched use x = 0. Example: rbFont3 checked gives x =
            // 2, so nudSize3 and lbSize3 are enabled.
            if (r.Text == rbFont2.Text)
            {
                x = 1;
            }
            else if (r.Text == rbFont3.Text)
            {
                x = 2;
            }

            invList[x].Enabled = true;
            invList2[x].Enabled = true;
        }

        private void fontsDataView()
        {
            for (int o = 0; o < this.fontRadioButtons.Count; o++)
            {
                try
                {
                    Font font = this.fontRadioButtons[o].Tag as Font;

                    // Produces e.g. "Font 2: <name> 9 Points" with Bold, Italic, Underline and
                    // Strikeout appended as they apply; only Bold is translated.
                    this.fontRadioButtons[o].Text = LangClass.getTextFromDict("Font") + " " + (o + 1).ToString() + ": " + font.Name + " " + font.SizeInPoints.ToString() + " Points";
                    if (font.Bold)
                        this.fontRadioButtons[o].Text += " " + LangClass.getTextFromDict("Bold");
                    if (font.Italic)
                        this.fontRadioButtons[o].Text += " Italic";
                    if (font.Underline)
                        this.fontRadioButtons[o].Text += " Underline";
                    if (font.Strikeout)
                        this.fontRadioButtons[o].Text += " Strikeout";
                }
                catch
                {
                    // Reached when the Tag holds no Font, since font.Name then throws; the
                    // fallback text has no space, e.g. "Font1".
                    this.fontRadioButtons[o].Text = "Font" + (o + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Returns the position of the first checked font button; with none checked it returns the
        /// count, 3.
        /// </summary>
        private int getFontRadioButtonsIndex()
        {
            int i = 0;
            foreach (var item in this.fontRadioButtons)
            {
                if (item.Checked)
                    break;
                i++;
            }

            return i;
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            FontConverter fontConverter = new FontConverter();
            int fi = getFontRadioButtonsIndex();

            try
            {
                // Preloads the dialog with the font of the selected slot; if that Tag is no Font,
                // the dialog keeps its previous font.
                fontDialog1.Font = (Font)this.fontRadioButtons[fi].Tag;
            }
            catch
            { }

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the Tag and the label change here; the font is written to settings by
                // fontsSave when the Save tab is entered.
                this.fontRadioButtons[fi].Tag = fontDialog1.Font;
                fontsDataView();
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                int fi = getFontRadioButtonsIndex();

                // Restores both halves of the selected slot: the default font and, below, the
                // image size from the setting's declared DefaultValue, which is converted to
                // decimal for the NumericUpDown.
                this.fontRadioButtons[fi].Tag = Form1.defaultFonts[fi];
                fontsDataView();

                if (rbFont1.Checked)
                {
                    nudSize1.Value = Convert.ToDecimal(Properties.Settings.Default.Properties["imageSize1"].DefaultValue);
                }
                else if (rbFont2.Checked)
                {
                    nudSize2.Value = Convert.ToDecimal(Properties.Settings.Default.Properties["imageSize2"].DefaultValue);
                }
                else
                {
                    nudSize3.Value = Convert.ToDecimal(Properties.Settings.Default.Properties["imageSize3"].DefaultValue);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Builds the hotkey list as None, A to Z and F1 to F12 and keeps keyCodeList aligned with
        /// it.
        /// </summary>
        private void hotkeyInit()
        {
            cboxHotkey.IntegralHeight = false;
            cboxHotkey.MaxDropDownItems = 15;
            cboxHotkey.FlatStyle = FlatStyle.Flat;

            cbAlt.Checked = savedSettings.modAlt;
            cbControl.Checked = savedSettings.modCtrl;
            cbShift.Checked = savedSettings.modShift;
            cbWin.Checked = savedSettings.modWin;

            // Runs after the modifiers are loaded so that a single saved modifier starts out
            // disabled.
            existCheckbox();

            cboxHotkey.Items.Add(LangClass.getTextFromDict("None"));
            this.keyCodeList.Add(0);

            // 'Z' - 'A' is 25, so the inclusive loop adds 26 letters; the key code of a letter is
            // its uppercase character code, e.g. index 3 shows "C" with code 67.
            int up = 'Z' - 'A';
            for (int i = 0; i <= up; i++)
            {
                int kc = 'A' + i;
                string allc = ((char)('A' + i)).ToString();

                cboxHotkey.Items.Add(allc);
                this.keyCodeList.Add(kc);
            }

            int f1 = (int)Keys.F1;
            for (int i = 1; i <= 12; i++)
            {
                // F1 to F12 have consecutive key codes, so F(i) is Keys.F1 + i - 1; these occupy
                // list positions 27 to 38.
                int kc = f1 + i - 1;
                string fn = "F" + i.ToString();
                cboxHotkey.Items.Add(fn);
                this.keyCodeList.Add(kc);
            }

            // A saved code that is not in the list gives IndexOf -1, and the selection falls back
            // to position 0, "None".
            int si = this.keyCodeList.IndexOf(savedSettings.keyCode);
            if (si < 0 || si >= this.keyCodeList.Count)
                si = 0;

            cboxHotkey.SelectedIndex = si;
        }

        /// <summary>
        /// Fills the Base box with the eight fixed profiles (sorted by text) followed by "Last
        /// Saved" and "Default", and selects Last Saved.
        /// </summary>
        private void customColorsInit()
        {
            cboxBase.DisplayMember = "Text";
            cboxBase.ValueMember = "Index";

            cboxBase.Sorted = true;
            cboxBase.FlatStyle = FlatStyle.Flat;

            lbBase.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            cboxBase.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;

            int count, i;
            for (i = 0; i < colorProfileButtons.Count - 1; i++)
            {
                // Every entry except Custom is added; Index keeps the position in
                // colorProfileButtons, so sorting by Text does not break the lookup in
                // refreshPbColors.
                this.cboxBase.Items.Add(new { Text = colorProfileButtons[i].Text, Index = i.ToString() });
            }

            // Sorting is switched off before the two extra entries, so they stay at the end. With
            // 9 profile buttons: eight sorted entries at positions 0 to 7, Last Saved with Index
            // 8, Default with Index 9.
            cboxBase.Sorted = false;
            count = cboxBase.Items.Count;

            this.cboxBase.Items.Add(new { Text = LangClass.getTextFromDict("LastSaved"), Index = count.ToString() });
            this.cboxBase.Items.Add(new { Text = LangClass.getTextFromDict("Default"), Index = (++count).ToString() });
            // count is 9 after the increment above, so position 8, Last Saved, is selected; this
            // fires SelectedIndexChanged and fills the color boxes.
            this.cboxBase.SelectedIndex = count - 1;

            // Called directly to set the enabled state of the custom color group for the profile
            // chosen in profilesInit.
            this.rbCustom_CheckedChanged(this, new EventArgs());
        }

        /// <summary>
        /// Fills the seven color boxes from the chosen base. Index below Count - 1 (0 to 7) takes a
        /// built-in profile from Form1.MenuColorList, Count - 1 (8) the saved customColors, and
        /// Count (9) the declared default of customColors.
        /// </summary>
        private void refreshPbColors()
        {
            int cbSelected = cboxBase.SelectedIndex;
            // The entries are anonymous objects, so their Index property is read through dynamic.
            dynamic selected = cboxBase.Items[cbSelected];
            int selectedIndex = Convert.ToInt32(selected.Index);

            if (selectedIndex < colorProfileButtons.Count - 1)
            {
                pbBackground.BackColor = Form1.MenuColorList[selectedIndex].ToolStripDropDownBackground;
                pbHighlight.BackColor = Form1.MenuColorList[selectedIndex].MenuItemSelected;
                pbFont.BackColor = Form1.MenuColorList[selectedIndex].FontColor;
                pbImage.BackColor = Form1.MenuColorList[selectedIndex].ImageMarginGradientMiddle;
                pbBorder1.BackColor = Form1.MenuColorList[selectedIndex].MenuBorder;
                pbBorder2.BackColor = Form1.MenuColorList[selectedIndex].MenuItemBorder;
                pbSeparator.BackColor = Form1.MenuColorList[selectedIndex].SeparatorDark;
            }
            else if (selectedIndex == colorProfileButtons.Count - 1)
            {
                // Slot map shared with customColorsSave: 0 image, 1 border 1, 2 border 2, 3
                // highlight, 4 background, 5 separator, 6 text.
                pbBackground.BackColor = ColorTranslator.FromHtml(savedSettings.customColors[4]);
                pbHighlight.BackColor = ColorTranslator.FromHtml(savedSettings.customColors[3]);
                pbFont.BackColor = ColorTranslator.FromHtml(savedSettings.customColors[6]);
                pbImage.BackColor = ColorTranslator.FromHtml(savedSettings.customColors[0]);
                pbBorder1.BackColor = ColorTranslator.FromHtml(savedSettings.customColors[1]);
                pbBorder2.BackColor = ColorTranslator.FromHtml(savedSettings.customColors[2]);
                pbSeparator.BackColor = ColorTranslator.FromHtml(savedSettings.customColors[5]);
            }
            else if (selectedIndex == colorProfileButtons.Count)
            {
                try
                {
                    // The declared default of a string collection setting is serialized XML; every
                    // <string> element becomes one slot, read with the same slot map. If parsing
                    // fails the boxes keep their colors.
                    string[] defColor = ((XDocument.Parse(Properties.Settings.Default.Properties["customColors"].DefaultValue.ToString())).Descendants("string")).Select(element => element.Value).ToArray();

                    pbBackground.BackColor = ColorTranslator.FromHtml(defColor[4]);
                    pbHighlight.BackColor = ColorTranslator.FromHtml(defColor[3]);
                    pbFont.BackColor = ColorTranslator.FromHtml(defColor[6]);
                    pbImage.BackColor = ColorTranslator.FromHtml(defColor[0]);
                    pbBorder1.BackColor = ColorTranslator.FromHtml(defColor[1]);
                    pbBorder2.BackColor = ColorTranslator.FromHtml(defColor[2]);
                    pbSeparator.BackColor = ColorTranslator.FromHtml(defColor[5]);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Builds one row per MenuTypeEnum value with the enum in Tag. listviewSave and
        /// tabChange_Enter index rows by the enum's integer value, which holds while the values run
        /// 0, 1, 2 and no row is skipped here.
        /// </summary>
        private void uploadListview()
        {
            listView1.Items.Clear();
            MainMenu.PathStruct ms;

            foreach (MenuTypeEnum item in Enum.GetValues(typeof(MenuTypeEnum)))
            {
                try
                {
                    ms = MainMenu.getPath(item);
                    ListViewItem r = new ListViewItem();

                    if (item >= MenuTypeEnum.Custom1 && item <= MenuTypeEnum.Custom8)
                    {
                        // Custom rows take name and path from the per-slot arrays; e.g. Custom3
                        // gives o = 2.
                        int o = item - MenuTypeEnum.Custom1;
                        r.Text = savedSettings.CustomMenuName[o];
                        r.SubItems.Add(savedSettings.CustomMenuPath[o]);
                    }
                    else
                    {
                        r.Text = ms.name;
                        // Built-in menus cannot be renamed or moved; their directory column shows
                        // the translated word for fixed.
                        r.SubItems.Add(LangClass.getTextFromDict("Fixed"));
                    }

                    string itemValue = ((int)item).ToString();
                    // Enabled menus are stored as the enum's integer in text form, e.g. value 5 as
                    // "5".
                    if (savedSettings.enabledMenuEnums.Contains(itemValue))
                        r.Checked = true;

                    r.Tag = item;

                    listView1.Items.Add(r);
                }
                catch
                { }
            }

            // The extra row has no Tag; listviewSave finds it by its text, and
            // listView1_SelectedIndexChanged hides the Change tab for it.
            if (Form1.os == OsEnum.Win10)
            {
                ListViewItem it = new ListViewItem();
                it.Text = LangClass.getTextFromDict("WinAppsMenu");
                it.Checked = savedSettings.win10AppsMenu;
                it.SubItems.Add("---");
                listView1.Items.Add(it);
            }
        }

        private void selectCornersInit()
        {
            cbTopLeft.Checked = savedSettings.topLeftCorner;
            cbTopRight.Checked = savedSettings.topRightCorner;
            cbBottomLeft.Checked = savedSettings.bottomLeftCorner;
            cbBottomRight.Checked = savedSettings.bottomRightCorner;
        }

        private void profilesInit()
        {
            // Light Blue is checked first, so it remains the choice if the saved index below is
            // out of range and the assignment throws.
            rbLightBlue.Checked = true;

            try
            {
                colorProfileButtons.Add(this.rbLightBlue);
                colorProfileButtons.Add(this.rbDarkBlue);
                colorProfileButtons.Add(this.rbBlack);
                colorProfileButtons.Add(this.rbLightBrown);
                colorProfileButtons.Add(this.rbWhite);
                colorProfileButtons.Add(this.rbDarkRed);
                colorProfileButtons.Add(this.rbBlue);
                colorProfileButtons.Add(this.rbGreen);
                // Custom is added last; customColorsInit and refreshPbColors depend on it being at
                // Count - 1.
                colorProfileButtons.Add(this.rbCustom);

                int profileIndex = savedSettings.colorProfile;
                // Checked as well: Mono does not check a radio button that only gets the focus.
                colorProfileButtons[profileIndex].Checked = true;
                colorProfileButtons[profileIndex].Select();
            }
            catch
            { }
        }

        private void groupFilesInit()
        {
            // The handler is attached before Checked is set, but Checked only raises it on a
            // change, so Enabled is also set explicitly below.
            cbGroupFiles.CheckedChanged += this.cbGroupFiles_CheckedChanged;

            cbGroupFiles.Checked = savedSettings.enableGroup;
            nudGroupFiles.Value = savedSettings.groupFrom;

            nudGroupFiles.Enabled = cbGroupFiles.Checked;

            cbEnableReordering.Checked = savedSettings.enableReverse;
        }

        private void showExtensionInit()
        {
            ShowExtensionEnum showextension = ShowExtensionEnum.hidePrograms;
            try
            {
                showextension = (ShowExtensionEnum)savedSettings.showExtension;
            }
            catch
            { }
            // A stored value that matches no case leaves all three extension options unchecked.
            switch (showextension)
            {
                default:
                    break;

                case ShowExtensionEnum.hideAll:
                    rbHideAll.Checked = true;
                    break;

                case ShowExtensionEnum.hidePrograms:
                    rbHidePrograms.Checked = true;
                    break;

                case ShowExtensionEnum.showall:
                    rbShowAll.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Entering the Save tab is the save action: every *Save helper copies controls into
        /// savedSettings, some also apply their value to the running program, then Save() writes
        /// everything at once.
        /// </summary>
        private void tabSave_Enter(object sender, EventArgs e)
        {
            try
            {
                showExtensionSave();
                groupFilesSave();
                customColorsSave();
                profilesSave();
                autoHideSave();
                activeCornerSizeSave();
                selectCornersSave();
                listviewSave();
                hotkeySave();
                imageSizeSave();
                fontsSave();
                bufferingSave();
                powerOffModeSave();
                hotkeyLocationSave();

                savedSettings.maxFileNameLenght = (int)nudFileNameLength.Value;
                savedSettings.maxFileItems = (int)nudMaxFile.Value;
                savedSettings.maxDirItems = (int)nudMaxFolder.Value;
                savedSettings.RightClickFolder = cbRightClickFolder.Checked;
                savedSettings.enableRestartAdmin = cbEnableRestartAdmin.Checked;
                savedSettings.darkTheme = cbDarkSettings.Checked;
                savedSettings.classicFontStyle = cbClassicFontStyle.Checked;
                savedSettings.showHiddenItems = cbShowHiddenItems.Checked;
                savedSettings.extendedMostUsed = cbExtendedMostUsedMenu.Checked;
                savedSettings.formSettingsSize = this.Size;

                // Persisted before the calls below, so anything they read from settings already
                // has the new values.
                savedSettings.Save();

                try
                {
                    ((Form1)Application.OpenForms["Form1"]).activeCornerPointsInit();
                }
                catch
                { }

                try
                {
                    // The autostart checkbox is not a stored setting; it is applied directly
                    // through ClassAutostart.
                    ClassAutostart.setAutostartRegistry(cbAutostart.Checked);
                }
                catch
                { }

                // Setting DialogResult closes the form when it was opened with ShowDialog.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

        private void hotkeyLocationSave()
        {
            // Start Button is the fallback when neither of the other two options is checked,
            // matching hotkeyLocationInit.
            HotkeyPositionEnum hotkeyPosition = HotkeyPositionEnum.StartButton;

            if (rbCursor.Checked)
            {
                hotkeyPosition = HotkeyPositionEnum.CursorPosition;
            }
            else if (rbClickButton.Checked)
            {
                hotkeyPosition = HotkeyPositionEnum.ClickButton;
            }

            savedSettings.hotkeyCursorPosition = (int)hotkeyPosition;
        }

        private void powerOffModeSave()
        {
            try
            {
                int poeValue = (int)PowerOffEnum.disabled;
                if (rbDisablePower.Checked)
                {
                    poeValue = (int)PowerOffEnum.disabled;
                }
                else if (rbClassic.Checked)
                {
                    poeValue = (int)PowerOffEnum.classic;
                }
                else
                {
                    poeValue = (int)PowerOffEnum.shutdown;
                }

                savedSettings.defaultPowerOff = poeValue;
            }
            catch
            { }
        }

        private void imageSizeSave()
        {
            savedSettings.imageSize1 = (int)nudSize1.Value;
            savedSettings.imageSize2 = (int)nudSize2.Value;
            savedSettings.imageSize3 = (int)nudSize3.Value;
        }

        private void bufferingSave()
        {
            // Level 1 unless Disable (0) or Level 2 (2) is checked, the same mapping bufferingInit
            // reads.
            int bl = 1;
            if (rbDisable.Checked)
            {
                bl = 0;
            }
            else if (rbLevel2.Checked)
            {
                bl = 2;
            }

            savedSettings.bufferingLevel = bl;
        }

        private void fontsSave()
        {
            FontConverter fontConverter = new FontConverter();

            for (int i = 0; i < this.fontRadioButtons.Count; i++)
            {
                try
                {
                    // Each font is written as a FontConverter string; a slot whose Tag cannot be
                    // converted keeps its previous stored string.
                    savedSettings.menuFonts[i] = fontConverter.ConvertToString(this.fontRadioButtons[i].Tag);
                }
                catch
                { }
            }

            // Stored 1-based, e.g. Font 3 checked gives menuSize 3; Form1.setMenuSize then applies
            // it to the running menus.
            savedSettings.menuSize = getFontRadioButtonsIndex() + 1;
            Form1.setMenuSize();
        }

        private void hotkeySave()
        {
            try
            {
                // Form1 is looked up by form name among the open forms; if it is missing, the call
                // on it throws into the empty catch after the values are stored.
                Form1 f = (Form1)Application.OpenForms["Form1"];

                int hki = cboxHotkey.SelectedIndex;
                savedSettings.keyCode = this.keyCodeList[hki];
                savedSettings.modAlt = cbAlt.Checked;
                savedSettings.modCtrl = cbControl.Checked;
                savedSettings.modShift = cbShift.Checked;
                savedSettings.modWin = cbWin.Checked;

                // Key code 0 is the "None" entry, which removes the hotkey; any other code
                // registers it anew with the stored modifiers.
                if (this.keyCodeList[hki] == 0)
                    f.removeHotkey();
                else
                    f.addHotkey();
            }
            catch
            { }
        }

        private void customColorsSave()
        {
            // Same slot map as refreshPbColors; colors are stored as HTML color strings.
            savedSettings.customColors[4] = ColorTranslator.ToHtml(pbBackground.BackColor);
            savedSettings.customColors[3] = ColorTranslator.ToHtml(pbHighlight.BackColor);
            savedSettings.customColors[6] = ColorTranslator.ToHtml(pbFont.BackColor);
            savedSettings.customColors[0] = ColorTranslator.ToHtml(pbImage.BackColor);
            savedSettings.customColors[1] = ColorTranslator.ToHtml(pbBorder1.BackColor);
            savedSettings.customColors[2] = ColorTranslator.ToHtml(pbBorder2.BackColor);
            savedSettings.customColors[5] = ColorTranslator.ToHtml(pbSeparator.BackColor);
        }

        private void listviewSave()
        {
            // The list is rebuilt from the rows that are checked now. The Windows apps row has no
            // Tag, so its cast throws and it is skipped; its state is saved separately below.
            savedSettings.enabledMenuEnums.Clear();

            foreach (ListViewItem item in listView1.CheckedItems)
            {
                try
                {
                    savedSettings.enabledMenuEnums.Add(((int)item.Tag).ToString());
                }
                catch
                { }
            }

            // Assumes the eight custom rows sit at row positions Custom1 to Custom1 + 7, the same
            // indexing uploadListview sets up.
            int cmIndex = (int)MenuTypeEnum.Custom1;
            for (int i = 0; i < 8; i++)
            {
                try
                {
                    savedSettings.CustomMenuName[i] = listView1.Items[cmIndex + i].SubItems[0].Text;
                    savedSettings.CustomMenuPath[i] = listView1.Items[cmIndex + i].SubItems[1].Text;
                }
                catch
                { }
            }

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                // The row is found by its translated text, because it carries no enum.
                if (listView1.Items[i].Text == LangClass.getTextFromDict("WinAppsMenu"))
                {
                    savedSettings.win10AppsMenu = listView1.Items[i].Checked;
                    break;
                }
            }
        }

        private void selectCornersSave()
        {
            savedSettings.topLeftCorner = cbTopLeft.Checked;
            savedSettings.topRightCorner = cbTopRight.Checked;
            savedSettings.bottomLeftCorner = cbBottomLeft.Checked;
            savedSettings.bottomRightCorner = cbBottomRight.Checked;
        }

        private void activeCornerSizeSave()
        {
            int acx = (int)nudActiveCornerSizeX.Value;
            int acy = (int)nudActiveCornerSizeY.Value;
            savedSettings.activeCornerSizeX = acx;
            savedSettings.activeCornerSizeY = acy;
        }

        private void autoHideSave()
        {
            try
            {
                int ah = (int)nudAutoHide.Value;
                savedSettings.autoHideTime = ah;
                // 0 seconds turns auto-hide off by using the largest interval; otherwise seconds
                // become milliseconds, e.g. 2 gives 2000 and the maximum 10 gives 10000.
                if (ah < 1)
                {
                    Form1.timerAh.Interval = int.MaxValue;
                }
                else
                {
                    Form1.timerAh.Interval = ah * 1000;
                }
            }
            catch
            { }
        }

        private void profilesSave()
        {
            int index = 0;
            try
            {
                // The saved profile is the position of the checked button in colorProfileButtons,
                // e.g. Custom gives 8; if none is checked the index ends at 9.
                foreach (var item in colorProfileButtons)
                {
                    if (item.Checked)
                        break;
                    index++;
                }

                savedSettings.colorProfile = index;
                Form1.menuColorIndex = index;
                Form1.setMenuColorProfile();
            }
            catch
            { }
        }

        private void groupFilesSave()
        {
            savedSettings.enableGroup = cbGroupFiles.Checked;
            savedSettings.enableReverse = cbEnableReordering.Checked;

            // groupFrom is only written while grouping is enabled; otherwise the previous value
            // stays stored.
            if (cbGroupFiles.Checked)
            {
                savedSettings.groupFrom = (int)nudGroupFiles.Value;
            }
        }

        private void showExtensionSave()
        {
            // Show all is the fallback when neither hide option is checked.
            ShowExtensionEnum showextension = ShowExtensionEnum.showall;

            if (rbHideAll.Checked)
            {
                showextension = ShowExtensionEnum.hideAll;
            }
            else if (rbHidePrograms.Checked)
            {
                showextension = ShowExtensionEnum.hidePrograms;
            }
            else
            {
                showextension = ShowExtensionEnum.showall;
            }

            savedSettings.showExtension = (int)showextension;
        }

        private void tabCancel_Enter(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbGroupFiles_CheckedChanged(object sender, EventArgs e)
        {
            nudGroupFiles.Enabled = cbGroupFiles.Checked;
        }

        /// <summary>
        /// Shows the Change tab only while a Custom1 to Custom8 row is selected; a row without Tag
        /// or any other menu hides it again.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;

            if (listView1.SelectedItems[0].Tag == null)
            {
                tabControl1.TabPages.Remove(tabChange);
                return;
            }

            MenuTypeEnum mte = (MenuTypeEnum)listView1.SelectedItems[0].Tag;

            if (mte >= MenuTypeEnum.Custom1 && mte <= MenuTypeEnum.Custom8)
            {
                if (!tabControl1.TabPages.Contains(tabChange))
                    tabControl1.TabPages.Add(tabChange);
            }
            else
            {
                tabControl1.TabPages.Remove(tabChange);
            }
        }

        /// <summary>
        /// Clicking any tab header other than Change removes the Change tab, so it disappears once
        /// the user moves elsewhere.
        /// </summary>
        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                if (tabControl1.GetTabRect(i).Contains(e.Location))
                {
                    if (tabControl1.TabPages[i] == tabChange)
                        break;

                    tabControl1.TabPages.Remove(tabChange);
                    break;
                }
            }
        }

        private void tabChange_Enter(object sender, EventArgs e)
        {
            // Mono raises Enter again within one visit (after the folder dialog, on a click into a
            // box): the boxes are loaded once a visit, so what is typed or picked stays until Leave.
            if (tabChange.Tag != null)
                return;
            // Marks this visit as loaded; tabChange_Leave clears the mark.
            tabChange.Tag = true;
            btnDirectory.Enabled = true;
            // The tab is themed on every visit because it is added to the control after the form
            // theme was applied.
            Theme.setControl(tabChange);
            Theme.setAllControls(tabChange);

            try
            {
                // Throws when no row is selected; the catch then disables the fields, and
                // tabChange_Leave returns early without writing back.
                MenuTypeEnum mte = (MenuTypeEnum)listView1.SelectedItems[0].Tag;
                int index = (int)mte;

                // Original name is built from the slot, e.g. Custom3 gives "Custom 3".
                tbOriginalName.Text = "Custom " + (index - (int)MenuTypeEnum.Custom1 + 1).ToString();
                tbCurrentName.Text = listView1.Items[index].SubItems[0].Text;
                tbDirectory.Text = listView1.Items[index].SubItems[1].Text;
                // The enum is kept on the button, so Leave writes back to the row opened here even
                // if the selection has changed since.
                btnDirectory.Tag = mte;
            }
            catch
            {
                btnDirectory.Enabled = false;
            }

            tbOriginalName.Enabled = btnDirectory.Enabled;
            tbCurrentName.Enabled = btnDirectory.Enabled;
            tbDirectory.Enabled = btnDirectory.Enabled;
        }

        private void tabChange_Leave(object sender, EventArgs e)
        {
            tabChange.Tag = null;
            if (!btnDirectory.Enabled)
                return;

            MenuTypeEnum mte = (MenuTypeEnum)btnDirectory.Tag;
            int index = (int)mte;

            // Only non-blank text is written back; clearing a box leaves the row's name or
            // directory as it was.
            if (!String.IsNullOrWhiteSpace(tbCurrentName.Text))
                listView1.Items[index].SubItems[0].Text = tbCurrentName.Text;

            if (!String.IsNullOrWhiteSpace(tbDirectory.Text))
                listView1.Items[index].SubItems[1].Text = tbDirectory.Text;
        }

        private void tabSelectMenu_Enter(object sender, EventArgs e)
        {
            // Clearing the selection on entry keeps a stale row from bringing the Change tab back.
            listView1.SelectedItems.Clear();
        }

        private void btnDirectory_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the folder browser at the current directory of the row.
                folderBrowserDialog1.SelectedPath = tbDirectory.Text;
                folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            }
            catch
            { }

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tbDirectory.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Shared Click handler for all seven color boxes; the picked color stays in BackColor
        /// until customColorsSave reads it.
        /// </summary>
        private void pbBackground_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            colorDialog1.Color = pb.BackColor;
            colorDialog1.FullOpen = true;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pb.BackColor = colorDialog1.Color;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The question shown is the tooltip text of the matching help icon.
            if (areYouSure(toolTip1.GetToolTip(pbReset)))
            {
                // Reset restores the declared default values; the program is then restarted so
                // that every part runs with them.
                savedSettings.Reset();
                restart();
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            if (areYouSure(toolTip1.GetToolTip(pbUpgrade)))
            {
                savedSettings.Upgrade();
                restart();
            }
        }

        /// <summary>
        /// Returns true only when the user answers Yes; any exception gives false. Form1's context
        /// menu is disabled while the question is open, and the finally block enables it again in
        /// every case.
        /// </summary>
        public static bool areYouSure(string question, Form ownerForm = null)
        {
            try
            {
                Form1.staticContextMenuStrip1.Enabled = false;

                bool result = false;

                FormMessage fm = new FormMessage(LangClass.getTextFromDict("Areyousure"), question, true, ownerForm);
                // Without an owner the dialog is centered on the screen instead of its default
                // position.
                if (ownerForm == null)
                    fm.StartPosition = FormStartPosition.CenterScreen;

                fm.Tag = "Cica";
                fm.ShowDialog(ownerForm);

                if (fm.DialogResult == DialogResult.Yes)
                    result = true;

                return result;
            }
            catch
            {
                return false;
            }
            finally
            {
                Form1.staticContextMenuStrip1.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the main form, starts a new process from the entry assembly's file with a fixed
        /// argument, and exits this one; any failure along the way is swallowed.
        /// </summary>
        private void restart()
        {
            try
            {
                try
                {
                    Application.OpenForms["Form1"].Close();
                }
                catch
                { }

                ProcessStartInfo startInfo = new ProcessStartInfo();
                string exeFile = Assembly.GetEntryAssembly().Location;
                startInfo.Arguments = "pp1966";
                startInfo.FileName = exeFile;
                Process.Start(startInfo);

                Application.Exit();
            }
            catch
            { }
        }

        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Checked rows get a grey-shifted background: 20 levels darker than white in the light
            // theme, 20 lighter than the form background in the dark theme. All rows are recolored
            // each time.
            Color bgc = Color.White;
            Color checkColor = Theme.addGreyLevel(bgc, -20);

            if (Properties.Settings.Default.darkTheme)
            {
                bgc = this.BackColor;
                checkColor = Theme.addGreyLevel(bgc, 20);
            }

            foreach (ListViewItem item in listView1.Items)
            {
                if (item.Checked)
                {
                    item.BackColor = checkColor;
                    continue;
                }

                item.BackColor = bgc;
            }
        }

        /// <summary>
        /// Shared by all four modifier checkboxes, so each change re-runs the at-least-one-modifier
        /// rule.
        /// </summary>
        private void cbAlt_CheckedChanged(object sender, EventArgs e)
        {
            existCheckbox();
        }

        private void cboxBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against the event firing while nothing is selected.
            if (cboxBase.SelectedItem == null)
                return;

            refreshPbColors();
        }

        private void rbCustom_CheckedChanged(object sender, EventArgs e)
        {
            // Custom colors can be edited only while the Custom profile is checked.
            gbCustomColors.Enabled = rbCustom.Checked;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the folder that contains the per-user configuration file in which these
                // settings are stored.
                Process.Start(Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath));
            }
            catch (Exception ex)
            {
                FormMessage.ExceptionTextOut(ex);
            }
        }

            protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and with it the tooltip, before the base Form
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: builds the tabs and groups, wires the Enter handlers that make the
        /// Save, Cancel, Select Menu and Change tabs work, and sets the NumericUpDown ranges the
        /// loaders must respect, e.g. image sizes 10 to 32 and auto-hide 0 to 10 seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tableGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.gbActiveCornerSize = new System.Windows.Forms.GroupBox();
            this.nudActiveCornerSizeX = new System.Windows.Forms.NumericUpDown();
            this.lbHorizontal = new System.Windows.Forms.Label();
            this.lbVertical = new System.Windows.Forms.Label();
            this.nudActiveCornerSizeY = new System.Windows.Forms.NumericUpDown();
            this.gbMaxItems = new System.Windows.Forms.GroupBox();
            this.lbFolder = new System.Windows.Forms.Label();
            this.lbFile = new System.Windows.Forms.Label();
            this.nudMaxFolder = new System.Windows.Forms.NumericUpDown();
            this.nudMaxFile = new System.Windows.Forms.NumericUpDown();
            this.gbShowExtension = new System.Windows.Forms.GroupBox();
            this.rbShowAll = new System.Windows.Forms.RadioButton();
            this.rbHidePrograms = new System.Windows.Forms.RadioButton();
            this.rbHideAll = new System.Windows.Forms.RadioButton();
            this.gbSelectCorners = new System.Windows.Forms.GroupBox();
            this.cbBottomRight = new System.Windows.Forms.CheckBox();
            this.cbBottomLeft = new System.Windows.Forms.CheckBox();
            this.cbTopRight = new System.Windows.Forms.CheckBox();
            this.cbTopLeft = new System.Windows.Forms.CheckBox();
            this.gbOthers = new System.Windows.Forms.GroupBox();
            this.cbExtendedMostUsedMenu = new System.Windows.Forms.CheckBox();
            this.lbFileNameLength = new System.Windows.Forms.Label();
            this.lbAutoHide = new System.Windows.Forms.Label();
            this.nudAutoHide = new System.Windows.Forms.NumericUpDown();
            this.nudFileNameLength = new System.Windows.Forms.NumericUpDown();
            this.gbGroupFiles = new System.Windows.Forms.GroupBox();
            this.cbEnableReordering = new System.Windows.Forms.CheckBox();
            this.lbMinimum = new System.Windows.Forms.Label();
            this.nudGroupFiles = new System.Windows.Forms.NumericUpDown();
            this.cbGroupFiles = new System.Windows.Forms.CheckBox();
            this.tabColors = new System.Windows.Forms.TabPage();
            this.tableColor = new System.Windows.Forms.TableLayoutPanel();
            this.gbCustomColors = new System.Windows.Forms.GroupBox();
            this.cboxBase = new System.Windows.Forms.ComboBox();
            this.lbBase = new System.Windows.Forms.Label();
            this.pbSeparator = new System.Windows.Forms.PictureBox();
            this.pbBorder2 = new System.Windows.Forms.PictureBox();
            this.pbBorder1 = new System.Windows.Forms.PictureBox();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.pbFont = new System.Windows.Forms.PictureBox();
            this.pbHighlight = new System.Windows.Forms.PictureBox();
            this.pbBackground = new System.Windows.Forms.PictureBox();
            this.lbSeparator = new System.Windows.Forms.Label();
            this.lbBorder2 = new System.Windows.Forms.Label();
            this.lbBorder1 = new System.Windows.Forms.Label();
            this.lbImage = new System.Windows.Forms.Label();
            this.lbFont = new System.Windows.Forms.Label();
            this.lbHighlight = new System.Windows.Forms.Label();
            this.lbBackground = new System.Windows.Forms.Label();
            this.gbProfile = new System.Windows.Forms.GroupBox();
            this.rbCustom = new System.Windows.Forms.RadioButton();
            this.rbGreen = new System.Windows.Forms.RadioButton();
            this.rbBlue = new System.Windows.Forms.RadioButton();
            this.rbDarkRed = new System.Windows.Forms.RadioButton();
            this.rbWhite = new System.Windows.Forms.RadioButton();
            this.rbLightBrown = new System.Windows.Forms.RadioButton();
            this.rbBlack = new System.Windows.Forms.RadioButton();
            this.rbDarkBlue = new System.Windows.Forms.RadioButton();
            this.rbLightBlue = new System.Windows.Forms.RadioButton();
            this.tabFonts = new System.Windows.Forms.TabPage();
            this.tableFonts = new System.Windows.Forms.TableLayoutPanel();
            this.gbSelectedFont = new System.Windows.Forms.GroupBox();
            this.btnRestore = new System.Windows.Forms.Button();
            this.rbFont2 = new System.Windows.Forms.RadioButton();
            this.btnChange = new System.Windows.Forms.Button();
            this.rbFont3 = new System.Windows.Forms.RadioButton();
            this.rbFont1 = new System.Windows.Forms.RadioButton();
            this.gbImageSize = new System.Windows.Forms.GroupBox();
            this.lbSize3 = new System.Windows.Forms.Label();
            this.nudSize3 = new System.Windows.Forms.NumericUpDown();
            this.lbSize2 = new System.Windows.Forms.Label();
            this.nudSize2 = new System.Windows.Forms.NumericUpDown();
            this.lbSize1 = new System.Windows.Forms.Label();
            this.nudSize1 = new System.Windows.Forms.NumericUpDown();
            this.tabSelectMenu = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.tableAdvanced = new System.Windows.Forms.TableLayoutPanel();
            this.gbSavedSettings = new System.Windows.Forms.GroupBox();
            this.pbOpen = new System.Windows.Forms.PictureBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.pbUpgrade = new System.Windows.Forms.PictureBox();
            this.pbReset = new System.Windows.Forms.PictureBox();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.gbHotkey = new System.Windows.Forms.GroupBox();
            this.cbWin = new System.Windows.Forms.CheckBox();
            this.cbShift = new System.Windows.Forms.CheckBox();
            this.cbControl = new System.Windows.Forms.CheckBox();
            this.cbAlt = new System.Windows.Forms.CheckBox();
            this.cboxHotkey = new System.Windows.Forms.ComboBox();
            this.gbStartupBuffering = new System.Windows.Forms.GroupBox();
            this.llClear = new System.Windows.Forms.LinkLabel();
            this.lbCachedItems = new System.Windows.Forms.Label();
            this.rbLevel2 = new System.Windows.Forms.RadioButton();
            this.rbLevel1 = new System.Windows.Forms.RadioButton();
            this.rbDisable = new System.Windows.Forms.RadioButton();
            this.gbPowerOffMode = new System.Windows.Forms.GroupBox();
            this.rbClassic = new System.Windows.Forms.RadioButton();
            this.rbShutDown = new System.Windows.Forms.RadioButton();
            this.rbDisablePower = new System.Windows.Forms.RadioButton();
            this.gbHotkeyLocation = new System.Windows.Forms.GroupBox();
            this.rbStartButton = new System.Windows.Forms.RadioButton();
            this.rbClickButton = new System.Windows.Forms.RadioButton();
            this.rbCursor = new System.Windows.Forms.RadioButton();
            this.gbOthersAdvanced = new System.Windows.Forms.GroupBox();
            this.cbShowHiddenItems = new System.Windows.Forms.CheckBox();
            this.cbClassicFontStyle = new System.Windows.Forms.CheckBox();
            this.cbDarkSettings = new System.Windows.Forms.CheckBox();
            this.cbEnableRestartAdmin = new System.Windows.Forms.CheckBox();
            this.cbRightClickFolder = new System.Windows.Forms.CheckBox();
            this.cbAutostart = new System.Windows.Forms.CheckBox();
            this.tabSave = new System.Windows.Forms.TabPage();
            this.tabCancel = new System.Windows.Forms.TabPage();
            this.tabChange = new System.Windows.Forms.TabPage();
            this.btnDirectory = new System.Windows.Forms.Button();
            this.tbOriginalName = new System.Windows.Forms.TextBox();
            this.tbDirectory = new System.Windows.Forms.TextBox();
            this.tbCurrentName = new System.Windows.Forms.TextBox();
            this.lbCurrentName = new System.Windows.Forms.Label();
            this.lbOriginalName = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tableGeneral.SuspendLayout();
            this.gbActiveCornerSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudActiveCornerSizeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActiveCornerSizeY)).BeginInit();
            this.gbMaxItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFile)).BeginInit();
            this.gbShowExtension.SuspendLayout();
            this.gbSelectCorners.SuspendLayout();
            this.gbOthers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoHide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFileNameLength)).BeginInit();
            this.gbGroupFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGroupFiles)).BeginInit();
            this.tabColors.SuspendLayout();
            this.tableColor.SuspendLayout();
            this.gbCustomColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorder2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHighlight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackground)).BeginInit();
            this.gbProfile.SuspendLayout();
            this.tabFonts.SuspendLayout();
            this.tableFonts.SuspendLayout();
            this.gbSelectedFont.SuspendLayout();
            this.gbImageSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize1)).BeginInit();
            this.tabSelectMenu.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.tableAdvanced.SuspendLayout();
            this.gbSavedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpgrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).BeginInit();
            this.gbHotkey.SuspendLayout();
            this.gbStartupBuffering.SuspendLayout();
            this.gbPowerOffMode.SuspendLayout();
            this.gbHotkeyLocation.SuspendLayout();
            this.gbOthersAdvanced.SuspendLayout();
            this.tabChange.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabColors);
            this.tabControl1.Controls.Add(this.tabFonts);
            this.tabControl1.Controls.Add(this.tabSelectMenu);
            this.tabControl1.Controls.Add(this.tabAdvanced);
            this.tabControl1.Controls.Add(this.tabSave);
            this.tabControl1.Controls.Add(this.tabCancel);
            this.tabControl1.Controls.Add(this.tabChange);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(852, 444);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.tableGeneral);
            this.tabGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(844, 415);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // tableGeneral
            // 
            this.tableGeneral.ColumnCount = 3;
            this.tableGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableGeneral.Controls.Add(this.gbActiveCornerSize, 0, 1);
            this.tableGeneral.Controls.Add(this.gbMaxItems, 0, 1);
            this.tableGeneral.Controls.Add(this.gbShowExtension, 0, 0);
            this.tableGeneral.Controls.Add(this.gbSelectCorners, 1, 0);
            this.tableGeneral.Controls.Add(this.gbOthers, 2, 1);
            this.tableGeneral.Controls.Add(this.gbGroupFiles, 2, 0);
            this.tableGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableGeneral.Location = new System.Drawing.Point(3, 3);
            this.tableGeneral.Margin = new System.Windows.Forms.Padding(2);
            this.tableGeneral.Name = "tableGeneral";
            this.tableGeneral.RowCount = 2;
            this.tableGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableGeneral.Size = new System.Drawing.Size(838, 409);
            this.tableGeneral.TabIndex = 0;
            // 
            // gbActiveCornerSize
            // 
            this.gbActiveCornerSize.Controls.Add(this.nudActiveCornerSizeX);
            this.gbActiveCornerSize.Controls.Add(this.lbHorizontal);
            this.gbActiveCornerSize.Controls.Add(this.lbVertical);
            this.gbActiveCornerSize.Controls.Add(this.nudActiveCornerSizeY);
            this.gbActiveCornerSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbActiveCornerSize.Location = new System.Drawing.Point(2, 165);
            this.gbActiveCornerSize.Margin = new System.Windows.Forms.Padding(2);
            this.gbActiveCornerSize.Name = "gbActiveCornerSize";
            this.gbActiveCornerSize.Padding = new System.Windows.Forms.Padding(2);
            this.gbActiveCornerSize.Size = new System.Drawing.Size(289, 242);
            this.gbActiveCornerSize.TabIndex = 10;
            this.gbActiveCornerSize.TabStop = false;
            this.gbActiveCornerSize.Text = "Active Corner Size";
            // 
            // nudActiveCornerSizeX
            // 
            this.nudActiveCornerSizeX.Location = new System.Drawing.Point(25, 55);
            this.nudActiveCornerSizeX.Margin = new System.Windows.Forms.Padding(2);
            this.nudActiveCornerSizeX.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudActiveCornerSizeX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudActiveCornerSizeX.Name = "nudActiveCornerSizeX";
            this.nudActiveCornerSizeX.Size = new System.Drawing.Size(60, 20);
            this.nudActiveCornerSizeX.TabIndex = 4;
            this.nudActiveCornerSizeX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbHorizontal
            // 
            this.lbHorizontal.AutoSize = true;
            this.lbHorizontal.Location = new System.Drawing.Point(15, 27);
            this.lbHorizontal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHorizontal.Name = "lbHorizontal";
            this.lbHorizontal.Size = new System.Drawing.Size(54, 13);
            this.lbHorizontal.TabIndex = 3;
            this.lbHorizontal.Text = "Horizontal";
            // 
            // lbVertical
            // 
            this.lbVertical.AutoSize = true;
            this.lbVertical.Location = new System.Drawing.Point(15, 95);
            this.lbVertical.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbVertical.Name = "lbVertical";
            this.lbVertical.Size = new System.Drawing.Size(42, 13);
            this.lbVertical.TabIndex = 2;
            this.lbVertical.Text = "Vertical";
            // 
            // nudActiveCornerSizeY
            // 
            this.nudActiveCornerSizeY.Location = new System.Drawing.Point(25, 123);
            this.nudActiveCornerSizeY.Margin = new System.Windows.Forms.Padding(2);
            this.nudActiveCornerSizeY.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudActiveCornerSizeY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudActiveCornerSizeY.Name = "nudActiveCornerSizeY";
            this.nudActiveCornerSizeY.Size = new System.Drawing.Size(60, 20);
            this.nudActiveCornerSizeY.TabIndex = 1;
            this.nudActiveCornerSizeY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbMaxItems
            // 
            this.gbMaxItems.Controls.Add(this.lbFolder);
            this.gbMaxItems.Controls.Add(this.lbFile);
            this.gbMaxItems.Controls.Add(this.nudMaxFolder);
            this.gbMaxItems.Controls.Add(this.nudMaxFile);
            this.gbMaxItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMaxItems.Location = new System.Drawing.Point(295, 165);
            this.gbMaxItems.Margin = new System.Windows.Forms.Padding(2);
            this.gbMaxItems.Name = "gbMaxItems";
            this.gbMaxItems.Padding = new System.Windows.Forms.Padding(2);
            this.gbMaxItems.Size = new System.Drawing.Size(247, 242);
            this.gbMaxItems.TabIndex = 8;
            this.gbMaxItems.TabStop = false;
            this.gbMaxItems.Text = "Max. Items";
            // 
            // lbFolder
            // 
            this.lbFolder.AutoSize = true;
            this.lbFolder.Location = new System.Drawing.Point(15, 95);
            this.lbFolder.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbFolder.Name = "lbFolder";
            this.lbFolder.Size = new System.Drawing.Size(36, 13);
            this.lbFolder.TabIndex = 3;
            this.lbFolder.Text = "Folder";
            // 
            // lbFile
            // 
            this.lbFile.AutoSize = true;
            this.lbFile.Location = new System.Drawing.Point(15, 27);
            this.lbFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new System.Drawing.Size(23, 13);
            this.lbFile.TabIndex = 2;
            this.lbFile.Text = "File";
            // 
            // nudMaxFolder
            // 
            this.nudMaxFolder.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMaxFolder.Location = new System.Drawing.Point(25, 123);
            this.nudMaxFolder.Margin = new System.Windows.Forms.Padding(2);
            this.nudMaxFolder.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudMaxFolder.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMaxFolder.Name = "nudMaxFolder";
            this.nudMaxFolder.Size = new System.Drawing.Size(80, 20);
            this.nudMaxFolder.TabIndex = 1;
            this.nudMaxFolder.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // nudMaxFile
            // 
            this.nudMaxFile.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMaxFile.Location = new System.Drawing.Point(25, 55);
            this.nudMaxFile.Margin = new System.Windows.Forms.Padding(2);
            this.nudMaxFile.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudMaxFile.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMaxFile.Name = "nudMaxFile";
            this.nudMaxFile.Size = new System.Drawing.Size(80, 20);
            this.nudMaxFile.TabIndex = 0;
            this.nudMaxFile.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // gbShowExtension
            // 
            this.gbShowExtension.Controls.Add(this.rbShowAll);
            this.gbShowExtension.Controls.Add(this.rbHidePrograms);
            this.gbShowExtension.Controls.Add(this.rbHideAll);
            this.gbShowExtension.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbShowExtension.Location = new System.Drawing.Point(2, 2);
            this.gbShowExtension.Margin = new System.Windows.Forms.Padding(2);
            this.gbShowExtension.Name = "gbShowExtension";
            this.gbShowExtension.Padding = new System.Windows.Forms.Padding(2);
            this.gbShowExtension.Size = new System.Drawing.Size(289, 159);
            this.gbShowExtension.TabIndex = 2;
            this.gbShowExtension.TabStop = false;
            this.gbShowExtension.Text = "Show Extension";
            // 
            // rbShowAll
            // 
            this.rbShowAll.AutoSize = true;
            this.rbShowAll.Location = new System.Drawing.Point(15, 93);
            this.rbShowAll.Margin = new System.Windows.Forms.Padding(2);
            this.rbShowAll.Name = "rbShowAll";
            this.rbShowAll.Size = new System.Drawing.Size(66, 17);
            this.rbShowAll.TabIndex = 2;
            this.rbShowAll.TabStop = true;
            this.rbShowAll.Text = "Show All";
            this.rbShowAll.UseVisualStyleBackColor = true;
            // 
            // rbHidePrograms
            // 
            this.rbHidePrograms.AutoSize = true;
            this.rbHidePrograms.Location = new System.Drawing.Point(15, 59);
            this.rbHidePrograms.Margin = new System.Windows.Forms.Padding(2);
            this.rbHidePrograms.Name = "rbHidePrograms";
            this.rbHidePrograms.Size = new System.Drawing.Size(74, 17);
            this.rbHidePrograms.TabIndex = 1;
            this.rbHidePrograms.TabStop = true;
            this.rbHidePrograms.Text = "Hide .LNK";
            this.rbHidePrograms.UseVisualStyleBackColor = true;
            // 
            // rbHideAll
            // 
            this.rbHideAll.AutoSize = true;
            this.rbHideAll.Location = new System.Drawing.Point(15, 25);
            this.rbHideAll.Margin = new System.Windows.Forms.Padding(2);
            this.rbHideAll.Name = "rbHideAll";
            this.rbHideAll.Size = new System.Drawing.Size(61, 17);
            this.rbHideAll.TabIndex = 0;
            this.rbHideAll.TabStop = true;
            this.rbHideAll.Text = "Hide All";
            this.rbHideAll.UseVisualStyleBackColor = true;
            // 
            // gbSelectCorners
            // 
            this.gbSelectCorners.Controls.Add(this.cbBottomRight);
            this.gbSelectCorners.Controls.Add(this.cbBottomLeft);
            this.gbSelectCorners.Controls.Add(this.cbTopRight);
            this.gbSelectCorners.Controls.Add(this.cbTopLeft);
            this.gbSelectCorners.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSelectCorners.Location = new System.Drawing.Point(295, 2);
            this.gbSelectCorners.Margin = new System.Windows.Forms.Padding(2);
            this.gbSelectCorners.Name = "gbSelectCorners";
            this.gbSelectCorners.Padding = new System.Windows.Forms.Padding(2);
            this.gbSelectCorners.Size = new System.Drawing.Size(247, 159);
            this.gbSelectCorners.TabIndex = 5;
            this.gbSelectCorners.TabStop = false;
            this.gbSelectCorners.Text = "Active Corners";
            // 
            // cbBottomRight
            // 
            this.cbBottomRight.AutoSize = true;
            this.cbBottomRight.Location = new System.Drawing.Point(15, 95);
            this.cbBottomRight.Margin = new System.Windows.Forms.Padding(2);
            this.cbBottomRight.Name = "cbBottomRight";
            this.cbBottomRight.Size = new System.Drawing.Size(87, 17);
            this.cbBottomRight.TabIndex = 3;
            this.cbBottomRight.Text = "Bottom Right";
            this.cbBottomRight.UseVisualStyleBackColor = true;
            // 
            // cbBottomLeft
            // 
            this.cbBottomLeft.AutoSize = true;
            this.cbBottomLeft.Location = new System.Drawing.Point(15, 72);
            this.cbBottomLeft.Margin = new System.Windows.Forms.Padding(2);
            this.cbBottomLeft.Name = "cbBottomLeft";
            this.cbBottomLeft.Size = new System.Drawing.Size(80, 17);
            this.cbBottomLeft.TabIndex = 2;
            this.cbBottomLeft.Text = "Bottom Left";
            this.cbBottomLeft.UseVisualStyleBackColor = true;
            // 
            // cbTopRight
            // 
            this.cbTopRight.AutoSize = true;
            this.cbTopRight.Location = new System.Drawing.Point(15, 49);
            this.cbTopRight.Margin = new System.Windows.Forms.Padding(2);
            this.cbTopRight.Name = "cbTopRight";
            this.cbTopRight.Size = new System.Drawing.Size(73, 17);
            this.cbTopRight.TabIndex = 1;
            this.cbTopRight.Text = "Top Right";
            this.cbTopRight.UseVisualStyleBackColor = true;
            // 
            // cbTopLeft
            // 
            this.cbTopLeft.AutoSize = true;
            this.cbTopLeft.Location = new System.Drawing.Point(15, 26);
            this.cbTopLeft.Margin = new System.Windows.Forms.Padding(2);
            this.cbTopLeft.Name = "cbTopLeft";
            this.cbTopLeft.Size = new System.Drawing.Size(66, 17);
            this.cbTopLeft.TabIndex = 0;
            this.cbTopLeft.Text = "Top Left";
            this.cbTopLeft.UseVisualStyleBackColor = true;
            // 
            // gbOthers
            // 
            this.gbOthers.Controls.Add(this.cbExtendedMostUsedMenu);
            this.gbOthers.Controls.Add(this.lbFileNameLength);
            this.gbOthers.Controls.Add(this.lbAutoHide);
            this.gbOthers.Controls.Add(this.nudAutoHide);
            this.gbOthers.Controls.Add(this.nudFileNameLength);
            this.gbOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOthers.Location = new System.Drawing.Point(546, 165);
            this.gbOthers.Margin = new System.Windows.Forms.Padding(2);
            this.gbOthers.Name = "gbOthers";
            this.gbOthers.Padding = new System.Windows.Forms.Padding(2);
            this.gbOthers.Size = new System.Drawing.Size(290, 242);
            this.gbOthers.TabIndex = 9;
            this.gbOthers.TabStop = false;
            this.gbOthers.Text = "Others";
            // 
            // cbExtendedMostUsedMenu
            // 
            this.cbExtendedMostUsedMenu.AutoSize = true;
            this.cbExtendedMostUsedMenu.Location = new System.Drawing.Point(25, 167);
            this.cbExtendedMostUsedMenu.Name = "cbExtendedMostUsedMenu";
            this.cbExtendedMostUsedMenu.Size = new System.Drawing.Size(135, 17);
            this.cbExtendedMostUsedMenu.TabIndex = 4;
            this.cbExtendedMostUsedMenu.Text = "Extended \"Most Used\"";
            this.cbExtendedMostUsedMenu.UseVisualStyleBackColor = true;
            // 
            // lbFileNameLength
            // 
            this.lbFileNameLength.AutoSize = true;
            this.lbFileNameLength.Location = new System.Drawing.Point(15, 27);
            this.lbFileNameLength.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbFileNameLength.Name = "lbFileNameLength";
            this.lbFileNameLength.Size = new System.Drawing.Size(90, 13);
            this.lbFileNameLength.TabIndex = 1;
            this.lbFileNameLength.Text = "File Name Length";
            // 
            // lbAutoHide
            // 
            this.lbAutoHide.AutoSize = true;
            this.lbAutoHide.Location = new System.Drawing.Point(15, 95);
            this.lbAutoHide.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbAutoHide.Name = "lbAutoHide";
            this.lbAutoHide.Size = new System.Drawing.Size(80, 13);
            this.lbAutoHide.TabIndex = 2;
            this.lbAutoHide.Text = "Auto Hide [sec]";
            // 
            // nudAutoHide
            // 
            this.nudAutoHide.Location = new System.Drawing.Point(25, 123);
            this.nudAutoHide.Margin = new System.Windows.Forms.Padding(2);
            this.nudAutoHide.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAutoHide.Name = "nudAutoHide";
            this.nudAutoHide.Size = new System.Drawing.Size(60, 20);
            this.nudAutoHide.TabIndex = 3;
            this.nudAutoHide.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // nudFileNameLength
            // 
            this.nudFileNameLength.Location = new System.Drawing.Point(25, 55);
            this.nudFileNameLength.Margin = new System.Windows.Forms.Padding(2);
            this.nudFileNameLength.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudFileNameLength.Name = "nudFileNameLength";
            this.nudFileNameLength.Size = new System.Drawing.Size(60, 20);
            this.nudFileNameLength.TabIndex = 1;
            this.nudFileNameLength.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // gbGroupFiles
            // 
            this.gbGroupFiles.Controls.Add(this.cbEnableReordering);
            this.gbGroupFiles.Controls.Add(this.lbMinimum);
            this.gbGroupFiles.Controls.Add(this.nudGroupFiles);
            this.gbGroupFiles.Controls.Add(this.cbGroupFiles);
            this.gbGroupFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGroupFiles.Location = new System.Drawing.Point(546, 2);
            this.gbGroupFiles.Margin = new System.Windows.Forms.Padding(2);
            this.gbGroupFiles.Name = "gbGroupFiles";
            this.gbGroupFiles.Padding = new System.Windows.Forms.Padding(2);
            this.gbGroupFiles.Size = new System.Drawing.Size(290, 159);
            this.gbGroupFiles.TabIndex = 7;
            this.gbGroupFiles.TabStop = false;
            this.gbGroupFiles.Text = "Group Files";
            // 
            // cbEnableReordering
            // 
            this.cbEnableReordering.AutoSize = true;
            this.cbEnableReordering.Location = new System.Drawing.Point(15, 110);
            this.cbEnableReordering.Name = "cbEnableReordering";
            this.cbEnableReordering.Size = new System.Drawing.Size(114, 17);
            this.cbEnableReordering.TabIndex = 1;
            this.cbEnableReordering.Text = "Enable Reordering";
            this.cbEnableReordering.UseVisualStyleBackColor = true;
            // 
            // lbMinimum
            // 
            this.lbMinimum.AutoSize = true;
            this.lbMinimum.Location = new System.Drawing.Point(89, 60);
            this.lbMinimum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbMinimum.Name = "lbMinimum";
            this.lbMinimum.Size = new System.Drawing.Size(48, 13);
            this.lbMinimum.TabIndex = 2;
            this.lbMinimum.Text = "Minimum";
            // 
            // nudGroupFiles
            // 
            this.nudGroupFiles.Location = new System.Drawing.Point(15, 59);
            this.nudGroupFiles.Margin = new System.Windows.Forms.Padding(2);
            this.nudGroupFiles.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudGroupFiles.Name = "nudGroupFiles";
            this.nudGroupFiles.Size = new System.Drawing.Size(60, 20);
            this.nudGroupFiles.TabIndex = 1;
            this.nudGroupFiles.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // cbGroupFiles
            // 
            this.cbGroupFiles.AutoSize = true;
            this.cbGroupFiles.Location = new System.Drawing.Point(15, 26);
            this.cbGroupFiles.Margin = new System.Windows.Forms.Padding(2);
            this.cbGroupFiles.Name = "cbGroupFiles";
            this.cbGroupFiles.Size = new System.Drawing.Size(59, 17);
            this.cbGroupFiles.TabIndex = 0;
            this.cbGroupFiles.Text = "Enable";
            this.cbGroupFiles.UseVisualStyleBackColor = true;
            // 
            // tabColors
            // 
            this.tabColors.Controls.Add(this.tableColor);
            this.tabColors.Location = new System.Drawing.Point(4, 25);
            this.tabColors.Margin = new System.Windows.Forms.Padding(2);
            this.tabColors.Name = "tabColors";
            this.tabColors.Padding = new System.Windows.Forms.Padding(2);
            this.tabColors.Size = new System.Drawing.Size(844, 415);
            this.tabColors.TabIndex = 3;
            this.tabColors.Text = "Colors";
            this.tabColors.UseVisualStyleBackColor = true;
            // 
            // tableColor
            // 
            this.tableColor.ColumnCount = 2;
            this.tableColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableColor.Controls.Add(this.gbCustomColors, 1, 0);
            this.tableColor.Controls.Add(this.gbProfile, 0, 0);
            this.tableColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableColor.Location = new System.Drawing.Point(2, 2);
            this.tableColor.Name = "tableColor";
            this.tableColor.RowCount = 1;
            this.tableColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableColor.Size = new System.Drawing.Size(840, 411);
            this.tableColor.TabIndex = 3;
            // 
            // gbCustomColors
            // 
            this.gbCustomColors.Controls.Add(this.cboxBase);
            this.gbCustomColors.Controls.Add(this.lbBase);
            this.gbCustomColors.Controls.Add(this.pbSeparator);
            this.gbCustomColors.Controls.Add(this.pbBorder2);
            this.gbCustomColors.Controls.Add(this.pbBorder1);
            this.gbCustomColors.Controls.Add(this.pbImage);
            this.gbCustomColors.Controls.Add(this.pbFont);
            this.gbCustomColors.Controls.Add(this.pbHighlight);
            this.gbCustomColors.Controls.Add(this.pbBackground);
            this.gbCustomColors.Controls.Add(this.lbSeparator);
            this.gbCustomColors.Controls.Add(this.lbBorder2);
            this.gbCustomColors.Controls.Add(this.lbBorder1);
            this.gbCustomColors.Controls.Add(this.lbImage);
            this.gbCustomColors.Controls.Add(this.lbFont);
            this.gbCustomColors.Controls.Add(this.lbHighlight);
            this.gbCustomColors.Controls.Add(this.lbBackground);
            this.gbCustomColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCustomColors.Location = new System.Drawing.Point(338, 2);
            this.gbCustomColors.Margin = new System.Windows.Forms.Padding(2);
            this.gbCustomColors.Name = "gbCustomColors";
            this.gbCustomColors.Padding = new System.Windows.Forms.Padding(2);
            this.gbCustomColors.Size = new System.Drawing.Size(500, 407);
            this.gbCustomColors.TabIndex = 1;
            this.gbCustomColors.TabStop = false;
            this.gbCustomColors.Text = "Custom Colors";
            // 
            // cboxBase
            // 
            this.cboxBase.FormattingEnabled = true;
            this.cboxBase.Location = new System.Drawing.Point(25, 325);
            this.cboxBase.Margin = new System.Windows.Forms.Padding(2);
            this.cboxBase.Name = "cboxBase";
            this.cboxBase.Size = new System.Drawing.Size(178, 21);
            this.cboxBase.TabIndex = 15;
            this.cboxBase.SelectedIndexChanged += new System.EventHandler(this.cboxBase_SelectedIndexChanged);
            // 
            // lbBase
            // 
            this.lbBase.AutoSize = true;
            this.lbBase.Location = new System.Drawing.Point(215, 328);
            this.lbBase.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBase.Name = "lbBase";
            this.lbBase.Size = new System.Drawing.Size(31, 13);
            this.lbBase.TabIndex = 14;
            this.lbBase.Text = "Base";
            // 
            // pbSeparator
            // 
            this.pbSeparator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbSeparator.Location = new System.Drawing.Point(25, 264);
            this.pbSeparator.Margin = new System.Windows.Forms.Padding(2);
            this.pbSeparator.Name = "pbSeparator";
            this.pbSeparator.Size = new System.Drawing.Size(100, 28);
            this.pbSeparator.TabIndex = 13;
            this.pbSeparator.TabStop = false;
            this.pbSeparator.Click += new System.EventHandler(this.pbBackground_Click);
            // 
            // pbBorder2
            // 
            this.pbBorder2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBorder2.Location = new System.Drawing.Point(25, 225);
            this.pbBorder2.Margin = new System.Windows.Forms.Padding(2);
            this.pbBorder2.Name = "pbBorder2";
            this.pbBorder2.Size = new System.Drawing.Size(100, 28);
            this.pbBorder2.TabIndex = 12;
            this.pbBorder2.TabStop = false;
            this.pbBorder2.Click += new System.EventHandler(this.pbBackground_Click);
            // 
            // pbBorder1
            // 
            this.pbBorder1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBorder1.Location = new System.Drawing.Point(25, 186);
            this.pbBorder1.Margin = new System.Windows.Forms.Padding(2);
            this.pbBorder1.Name = "pbBorder1";
            this.pbBorder1.Size = new System.Drawing.Size(100, 28);
            this.pbBorder1.TabIndex = 11;
            this.pbBorder1.TabStop = false;
            this.pbBorder1.Click += new System.EventHandler(this.pbBackground_Click);
            // 
            // pbImage
            // 
            this.pbImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbImage.Location = new System.Drawing.Point(25, 147);
            this.pbImage.Margin = new System.Windows.Forms.Padding(2);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(100, 28);
            this.pbImage.TabIndex = 10;
            this.pbImage.TabStop = false;
            this.pbImage.Click += new System.EventHandler(this.pbBackground_Click);
            // 
            // pbFont
            // 
            this.pbFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFont.Location = new System.Drawing.Point(25, 108);
            this.pbFont.Margin = new System.Windows.Forms.Padding(2);
            this.pbFont.Name = "pbFont";
            this.pbFont.Size = new System.Drawing.Size(100, 28);
            this.pbFont.TabIndex = 9;
            this.pbFont.TabStop = false;
            this.pbFont.Click += new System.EventHandler(this.pbBackground_Click);
            // 
            // pbHighlight
            // 
            this.pbHighlight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbHighlight.Location = new System.Drawing.Point(25, 69);
            this.pbHighlight.Margin = new System.Windows.Forms.Padding(2);
            this.pbHighlight.Name = "pbHighlight";
            this.pbHighlight.Size = new System.Drawing.Size(100, 28);
            this.pbHighlight.TabIndex = 8;
            this.pbHighlight.TabStop = false;
            this.pbHighlight.Click += new System.EventHandler(this.pbBackground_Click);
            // 
            // pbBackground
            // 
            this.pbBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBackground.Location = new System.Drawing.Point(25, 30);
            this.pbBackground.Margin = new System.Windows.Forms.Padding(2);
            this.pbBackground.Name = "pbBackground";
            this.pbBackground.Size = new System.Drawing.Size(100, 28);
            this.pbBackground.TabIndex = 7;
            this.pbBackground.TabStop = false;
            this.pbBackground.Click += new System.EventHandler(this.pbBackground_Click);
            // 
            // lbSeparator
            // 
            this.lbSeparator.AutoSize = true;
            this.lbSeparator.Location = new System.Drawing.Point(138, 264);
            this.lbSeparator.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbSeparator.Name = "lbSeparator";
            this.lbSeparator.Size = new System.Drawing.Size(53, 13);
            this.lbSeparator.TabIndex = 6;
            this.lbSeparator.Text = "Separator";
            // 
            // lbBorder2
            // 
            this.lbBorder2.AutoSize = true;
            this.lbBorder2.Location = new System.Drawing.Point(138, 225);
            this.lbBorder2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBorder2.Name = "lbBorder2";
            this.lbBorder2.Size = new System.Drawing.Size(47, 13);
            this.lbBorder2.TabIndex = 5;
            this.lbBorder2.Text = "Border 2";
            // 
            // lbBorder1
            // 
            this.lbBorder1.AutoSize = true;
            this.lbBorder1.Location = new System.Drawing.Point(138, 186);
            this.lbBorder1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBorder1.Name = "lbBorder1";
            this.lbBorder1.Size = new System.Drawing.Size(47, 13);
            this.lbBorder1.TabIndex = 4;
            this.lbBorder1.Text = "Border 1";
            // 
            // lbImage
            // 
            this.lbImage.AutoSize = true;
            this.lbImage.Location = new System.Drawing.Point(138, 147);
            this.lbImage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbImage.Name = "lbImage";
            this.lbImage.Size = new System.Drawing.Size(36, 13);
            this.lbImage.TabIndex = 3;
            this.lbImage.Text = "Image";
            // 
            // lbFont
            // 
            this.lbFont.AutoSize = true;
            this.lbFont.Location = new System.Drawing.Point(138, 108);
            this.lbFont.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbFont.Name = "lbFont";
            this.lbFont.Size = new System.Drawing.Size(28, 13);
            this.lbFont.TabIndex = 2;
            this.lbFont.Text = "Text";
            // 
            // lbHighlight
            // 
            this.lbHighlight.AutoSize = true;
            this.lbHighlight.Location = new System.Drawing.Point(138, 69);
            this.lbHighlight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHighlight.Name = "lbHighlight";
            this.lbHighlight.Size = new System.Drawing.Size(48, 13);
            this.lbHighlight.TabIndex = 1;
            this.lbHighlight.Text = "Highlight";
            // 
            // lbBackground
            // 
            this.lbBackground.AutoSize = true;
            this.lbBackground.Location = new System.Drawing.Point(138, 29);
            this.lbBackground.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBackground.Name = "lbBackground";
            this.lbBackground.Size = new System.Drawing.Size(65, 13);
            this.lbBackground.TabIndex = 0;
            this.lbBackground.Text = "Background";
            // 
            // gbProfile
            // 
            this.gbProfile.Controls.Add(this.rbCustom);
            this.gbProfile.Controls.Add(this.rbGreen);
            this.gbProfile.Controls.Add(this.rbBlue);
            this.gbProfile.Controls.Add(this.rbDarkRed);
            this.gbProfile.Controls.Add(this.rbWhite);
            this.gbProfile.Controls.Add(this.rbLightBrown);
            this.gbProfile.Controls.Add(this.rbBlack);
            this.gbProfile.Controls.Add(this.rbDarkBlue);
            this.gbProfile.Controls.Add(this.rbLightBlue);
            this.gbProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProfile.Location = new System.Drawing.Point(2, 2);
            this.gbProfile.Margin = new System.Windows.Forms.Padding(2);
            this.gbProfile.Name = "gbProfile";
            this.gbProfile.Padding = new System.Windows.Forms.Padding(2);
            this.gbProfile.Size = new System.Drawing.Size(332, 407);
            this.gbProfile.TabIndex = 0;
            this.gbProfile.TabStop = false;
            this.gbProfile.Text = "Theme";
            // 
            // rbCustom
            // 
            this.rbCustom.AutoSize = true;
            this.rbCustom.Location = new System.Drawing.Point(25, 250);
            this.rbCustom.Margin = new System.Windows.Forms.Padding(2);
            this.rbCustom.Name = "rbCustom";
            this.rbCustom.Size = new System.Drawing.Size(60, 17);
            this.rbCustom.TabIndex = 4;
            this.rbCustom.TabStop = true;
            this.rbCustom.Text = "Custom";
            this.rbCustom.UseVisualStyleBackColor = true;
            this.rbCustom.CheckedChanged += new System.EventHandler(this.rbCustom_CheckedChanged);
            // 
            // rbGreen
            // 
            this.rbGreen.AutoSize = true;
            this.rbGreen.Location = new System.Drawing.Point(25, 98);
            this.rbGreen.Margin = new System.Windows.Forms.Padding(2);
            this.rbGreen.Name = "rbGreen";
            this.rbGreen.Size = new System.Drawing.Size(54, 17);
            this.rbGreen.TabIndex = 1;
            this.rbGreen.TabStop = true;
            this.rbGreen.Text = "Green";
            this.rbGreen.UseVisualStyleBackColor = true;
            // 
            // rbBlue
            // 
            this.rbBlue.AutoSize = true;
            this.rbBlue.Location = new System.Drawing.Point(26, 123);
            this.rbBlue.Margin = new System.Windows.Forms.Padding(2);
            this.rbBlue.Name = "rbBlue";
            this.rbBlue.Size = new System.Drawing.Size(46, 17);
            this.rbBlue.TabIndex = 3;
            this.rbBlue.TabStop = true;
            this.rbBlue.Text = "Blue";
            this.rbBlue.UseVisualStyleBackColor = true;
            // 
            // rbDarkRed
            // 
            this.rbDarkRed.AutoSize = true;
            this.rbDarkRed.Location = new System.Drawing.Point(26, 148);
            this.rbDarkRed.Margin = new System.Windows.Forms.Padding(2);
            this.rbDarkRed.Name = "rbDarkRed";
            this.rbDarkRed.Size = new System.Drawing.Size(71, 17);
            this.rbDarkRed.TabIndex = 1;
            this.rbDarkRed.TabStop = true;
            this.rbDarkRed.Text = "Dark Red";
            this.rbDarkRed.UseVisualStyleBackColor = true;
            // 
            // rbWhite
            // 
            this.rbWhite.AutoSize = true;
            this.rbWhite.Location = new System.Drawing.Point(25, 23);
            this.rbWhite.Margin = new System.Windows.Forms.Padding(2);
            this.rbWhite.Name = "rbWhite";
            this.rbWhite.Size = new System.Drawing.Size(53, 17);
            this.rbWhite.TabIndex = 1;
            this.rbWhite.TabStop = true;
            this.rbWhite.Text = "White";
            this.rbWhite.UseVisualStyleBackColor = true;
            // 
            // rbLightBrown
            // 
            this.rbLightBrown.AutoSize = true;
            this.rbLightBrown.Location = new System.Drawing.Point(25, 73);
            this.rbLightBrown.Margin = new System.Windows.Forms.Padding(2);
            this.rbLightBrown.Name = "rbLightBrown";
            this.rbLightBrown.Size = new System.Drawing.Size(81, 17);
            this.rbLightBrown.TabIndex = 1;
            this.rbLightBrown.TabStop = true;
            this.rbLightBrown.Text = "Light Brown";
            this.rbLightBrown.UseVisualStyleBackColor = true;
            // 
            // rbBlack
            // 
            this.rbBlack.AutoSize = true;
            this.rbBlack.Location = new System.Drawing.Point(26, 198);
            this.rbBlack.Margin = new System.Windows.Forms.Padding(2);
            this.rbBlack.Name = "rbBlack";
            this.rbBlack.Size = new System.Drawing.Size(52, 17);
            this.rbBlack.TabIndex = 2;
            this.rbBlack.TabStop = true;
            this.rbBlack.Text = "Black";
            this.rbBlack.UseVisualStyleBackColor = true;
            // 
            // rbDarkBlue
            // 
            this.rbDarkBlue.AutoSize = true;
            this.rbDarkBlue.Location = new System.Drawing.Point(25, 173);
            this.rbDarkBlue.Margin = new System.Windows.Forms.Padding(2);
            this.rbDarkBlue.Name = "rbDarkBlue";
            this.rbDarkBlue.Size = new System.Drawing.Size(72, 17);
            this.rbDarkBlue.TabIndex = 1;
            this.rbDarkBlue.TabStop = true;
            this.rbDarkBlue.Text = "Dark Blue";
            this.rbDarkBlue.UseVisualStyleBackColor = true;
            // 
            // rbLightBlue
            // 
            this.rbLightBlue.AutoSize = true;
            this.rbLightBlue.Location = new System.Drawing.Point(25, 48);
            this.rbLightBlue.Margin = new System.Windows.Forms.Padding(2);
            this.rbLightBlue.Name = "rbLightBlue";
            this.rbLightBlue.Size = new System.Drawing.Size(72, 17);
            this.rbLightBlue.TabIndex = 0;
            this.rbLightBlue.TabStop = true;
            this.rbLightBlue.Text = "Light Blue";
            this.rbLightBlue.UseVisualStyleBackColor = true;
            // 
            // tabFonts
            // 
            this.tabFonts.Controls.Add(this.tableFonts);
            this.tabFonts.Location = new System.Drawing.Point(4, 25);
            this.tabFonts.Margin = new System.Windows.Forms.Padding(2);
            this.tabFonts.Name = "tabFonts";
            this.tabFonts.Padding = new System.Windows.Forms.Padding(2);
            this.tabFonts.Size = new System.Drawing.Size(844, 415);
            this.tabFonts.TabIndex = 7;
            this.tabFonts.Text = "Fonts";
            this.tabFonts.UseVisualStyleBackColor = true;
            // 
            // tableFonts
            // 
            this.tableFonts.ColumnCount = 1;
            this.tableFonts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableFonts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableFonts.Controls.Add(this.gbSelectedFont, 0, 0);
            this.tableFonts.Controls.Add(this.gbImageSize, 0, 1);
            this.tableFonts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableFonts.Location = new System.Drawing.Point(2, 2);
            this.tableFonts.Name = "tableFonts";
            this.tableFonts.RowCount = 2;
            this.tableFonts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableFonts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableFonts.Size = new System.Drawing.Size(840, 411);
            this.tableFonts.TabIndex = 2;
            // 
            // gbSelectedFont
            // 
            this.gbSelectedFont.Controls.Add(this.btnRestore);
            this.gbSelectedFont.Controls.Add(this.rbFont2);
            this.gbSelectedFont.Controls.Add(this.btnChange);
            this.gbSelectedFont.Controls.Add(this.rbFont3);
            this.gbSelectedFont.Controls.Add(this.rbFont1);
            this.gbSelectedFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSelectedFont.Location = new System.Drawing.Point(2, 2);
            this.gbSelectedFont.Margin = new System.Windows.Forms.Padding(2);
            this.gbSelectedFont.Name = "gbSelectedFont";
            this.gbSelectedFont.Padding = new System.Windows.Forms.Padding(2);
            this.gbSelectedFont.Size = new System.Drawing.Size(836, 201);
            this.gbSelectedFont.TabIndex = 0;
            this.gbSelectedFont.TabStop = false;
            this.gbSelectedFont.Text = "Selected Font";
            // 
            // btnRestore
            // 
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestore.Location = new System.Drawing.Point(138, 131);
            this.btnRestore.Margin = new System.Windows.Forms.Padding(2);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(85, 35);
            this.btnRestore.TabIndex = 2;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // rbFont2
            // 
            this.rbFont2.AutoSize = true;
            this.rbFont2.Location = new System.Drawing.Point(32, 57);
            this.rbFont2.Margin = new System.Windows.Forms.Padding(2);
            this.rbFont2.Name = "rbFont2";
            this.rbFont2.Size = new System.Drawing.Size(55, 17);
            this.rbFont2.TabIndex = 2;
            this.rbFont2.TabStop = true;
            this.rbFont2.Text = "Font 2";
            this.rbFont2.UseVisualStyleBackColor = true;
            // 
            // btnChange
            // 
            this.btnChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChange.Location = new System.Drawing.Point(32, 131);
            this.btnChange.Margin = new System.Windows.Forms.Padding(2);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(85, 35);
            this.btnChange.TabIndex = 1;
            this.btnChange.Text = "Change";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // rbFont3
            // 
            this.rbFont3.AutoSize = true;
            this.rbFont3.Location = new System.Drawing.Point(32, 86);
            this.rbFont3.Margin = new System.Windows.Forms.Padding(2);
            this.rbFont3.Name = "rbFont3";
            this.rbFont3.Size = new System.Drawing.Size(55, 17);
            this.rbFont3.TabIndex = 1;
            this.rbFont3.TabStop = true;
            this.rbFont3.Text = "Font 3";
            this.rbFont3.UseVisualStyleBackColor = true;
            // 
            // rbFont1
            // 
            this.rbFont1.AutoSize = true;
            this.rbFont1.Location = new System.Drawing.Point(32, 28);
            this.rbFont1.Margin = new System.Windows.Forms.Padding(2);
            this.rbFont1.Name = "rbFont1";
            this.rbFont1.Size = new System.Drawing.Size(55, 17);
            this.rbFont1.TabIndex = 0;
            this.rbFont1.TabStop = true;
            this.rbFont1.Text = "Font 1";
            this.rbFont1.UseVisualStyleBackColor = true;
            // 
            // gbImageSize
            // 
            this.gbImageSize.Controls.Add(this.lbSize3);
            this.gbImageSize.Controls.Add(this.nudSize3);
            this.gbImageSize.Controls.Add(this.lbSize2);
            this.gbImageSize.Controls.Add(this.nudSize2);
            this.gbImageSize.Controls.Add(this.lbSize1);
            this.gbImageSize.Controls.Add(this.nudSize1);
            this.gbImageSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbImageSize.Location = new System.Drawing.Point(2, 207);
            this.gbImageSize.Margin = new System.Windows.Forms.Padding(2);
            this.gbImageSize.Name = "gbImageSize";
            this.gbImageSize.Padding = new System.Windows.Forms.Padding(2);
            this.gbImageSize.Size = new System.Drawing.Size(836, 202);
            this.gbImageSize.TabIndex = 1;
            this.gbImageSize.TabStop = false;
            this.gbImageSize.Text = "Image Size";
            // 
            // lbSize3
            // 
            this.lbSize3.AutoSize = true;
            this.lbSize3.Location = new System.Drawing.Point(112, 126);
            this.lbSize3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbSize3.Name = "lbSize3";
            this.lbSize3.Size = new System.Drawing.Size(36, 13);
            this.lbSize3.TabIndex = 5;
            this.lbSize3.Text = "Size 3";
            // 
            // nudSize3
            // 
            this.nudSize3.Location = new System.Drawing.Point(32, 126);
            this.nudSize3.Margin = new System.Windows.Forms.Padding(2);
            this.nudSize3.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudSize3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSize3.Name = "nudSize3";
            this.nudSize3.Size = new System.Drawing.Size(60, 20);
            this.nudSize3.TabIndex = 4;
            this.nudSize3.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // lbSize2
            // 
            this.lbSize2.AutoSize = true;
            this.lbSize2.Location = new System.Drawing.Point(112, 84);
            this.lbSize2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbSize2.Name = "lbSize2";
            this.lbSize2.Size = new System.Drawing.Size(36, 13);
            this.lbSize2.TabIndex = 3;
            this.lbSize2.Text = "Size 2";
            // 
            // nudSize2
            // 
            this.nudSize2.Location = new System.Drawing.Point(32, 84);
            this.nudSize2.Margin = new System.Windows.Forms.Padding(2);
            this.nudSize2.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudSize2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSize2.Name = "nudSize2";
            this.nudSize2.Size = new System.Drawing.Size(60, 20);
            this.nudSize2.TabIndex = 2;
            this.nudSize2.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // lbSize1
            // 
            this.lbSize1.AutoSize = true;
            this.lbSize1.Location = new System.Drawing.Point(112, 42);
            this.lbSize1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbSize1.Name = "lbSize1";
            this.lbSize1.Size = new System.Drawing.Size(36, 13);
            this.lbSize1.TabIndex = 1;
            this.lbSize1.Text = "Size 1";
            // 
            // nudSize1
            // 
            this.nudSize1.Location = new System.Drawing.Point(32, 42);
            this.nudSize1.Margin = new System.Windows.Forms.Padding(2);
            this.nudSize1.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudSize1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSize1.Name = "nudSize1";
            this.nudSize1.Size = new System.Drawing.Size(60, 20);
            this.nudSize1.TabIndex = 0;
            this.nudSize1.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // tabSelectMenu
            // 
            this.tabSelectMenu.Controls.Add(this.listView1);
            this.tabSelectMenu.Location = new System.Drawing.Point(4, 25);
            this.tabSelectMenu.Margin = new System.Windows.Forms.Padding(2);
            this.tabSelectMenu.Name = "tabSelectMenu";
            this.tabSelectMenu.Padding = new System.Windows.Forms.Padding(2);
            this.tabSelectMenu.Size = new System.Drawing.Size(844, 415);
            this.tabSelectMenu.TabIndex = 4;
            this.tabSelectMenu.Text = "Select Menu";
            this.tabSelectMenu.UseVisualStyleBackColor = true;
            this.tabSelectMenu.Enter += new System.EventHandler(this.tabSelectMenu_Enter);
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(2, 2);
            this.listView1.Margin = new System.Windows.Forms.Padding(2);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(840, 411);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.tableAdvanced);
            this.tabAdvanced.Location = new System.Drawing.Point(4, 25);
            this.tabAdvanced.Margin = new System.Windows.Forms.Padding(2);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(2);
            this.tabAdvanced.Size = new System.Drawing.Size(844, 415);
            this.tabAdvanced.TabIndex = 6;
            this.tabAdvanced.Text = "Advanced";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // tableAdvanced
            // 
            this.tableAdvanced.ColumnCount = 3;
            this.tableAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableAdvanced.Controls.Add(this.gbSavedSettings, 0, 0);
            this.tableAdvanced.Controls.Add(this.gbHotkey, 1, 0);
            this.tableAdvanced.Controls.Add(this.gbStartupBuffering, 2, 0);
            this.tableAdvanced.Controls.Add(this.gbPowerOffMode, 2, 1);
            this.tableAdvanced.Controls.Add(this.gbHotkeyLocation, 1, 1);
            this.tableAdvanced.Controls.Add(this.gbOthersAdvanced, 0, 1);
            this.tableAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableAdvanced.Location = new System.Drawing.Point(2, 2);
            this.tableAdvanced.Name = "tableAdvanced";
            this.tableAdvanced.RowCount = 2;
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableAdvanced.Size = new System.Drawing.Size(840, 411);
            this.tableAdvanced.TabIndex = 16;
            // 
            // gbSavedSettings
            // 
            this.gbSavedSettings.Controls.Add(this.pbOpen);
            this.gbSavedSettings.Controls.Add(this.btnOpen);
            this.gbSavedSettings.Controls.Add(this.pbUpgrade);
            this.gbSavedSettings.Controls.Add(this.pbReset);
            this.gbSavedSettings.Controls.Add(this.btnUpgrade);
            this.gbSavedSettings.Controls.Add(this.btnReset);
            this.gbSavedSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSavedSettings.Location = new System.Drawing.Point(2, 2);
            this.gbSavedSettings.Margin = new System.Windows.Forms.Padding(2);
            this.gbSavedSettings.Name = "gbSavedSettings";
            this.gbSavedSettings.Padding = new System.Windows.Forms.Padding(2);
            this.gbSavedSettings.Size = new System.Drawing.Size(332, 201);
            this.gbSavedSettings.TabIndex = 12;
            this.gbSavedSettings.TabStop = false;
            this.gbSavedSettings.Text = "Saved Settings";
            // 
            // pbOpen
            // 
            this.pbOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbOpen.Location = new System.Drawing.Point(144, 127);
            this.pbOpen.Margin = new System.Windows.Forms.Padding(2);
            this.pbOpen.Name = "pbOpen";
            this.pbOpen.Size = new System.Drawing.Size(30, 30);
            this.pbOpen.TabIndex = 19;
            this.pbOpen.TabStop = false;
            // 
            // btnOpen
            // 
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpen.Location = new System.Drawing.Point(25, 127);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(2);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(100, 30);
            this.btnOpen.TabIndex = 18;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // pbUpgrade
            // 
            this.pbUpgrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbUpgrade.Location = new System.Drawing.Point(144, 81);
            this.pbUpgrade.Margin = new System.Windows.Forms.Padding(2);
            this.pbUpgrade.Name = "pbUpgrade";
            this.pbUpgrade.Size = new System.Drawing.Size(30, 30);
            this.pbUpgrade.TabIndex = 16;
            this.pbUpgrade.TabStop = false;
            // 
            // pbReset
            // 
            this.pbReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbReset.Location = new System.Drawing.Point(144, 35);
            this.pbReset.Margin = new System.Windows.Forms.Padding(2);
            this.pbReset.Name = "pbReset";
            this.pbReset.Size = new System.Drawing.Size(30, 30);
            this.pbReset.TabIndex = 15;
            this.pbReset.TabStop = false;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpgrade.Location = new System.Drawing.Point(23, 81);
            this.btnUpgrade.Margin = new System.Windows.Forms.Padding(2);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(100, 30);
            this.btnUpgrade.TabIndex = 14;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnReset
            // 
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Location = new System.Drawing.Point(23, 35);
            this.btnReset.Margin = new System.Windows.Forms.Padding(2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 30);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // gbHotkey
            // 
            this.gbHotkey.Controls.Add(this.cbWin);
            this.gbHotkey.Controls.Add(this.cbShift);
            this.gbHotkey.Controls.Add(this.cbControl);
            this.gbHotkey.Controls.Add(this.cbAlt);
            this.gbHotkey.Controls.Add(this.cboxHotkey);
            this.gbHotkey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHotkey.Location = new System.Drawing.Point(338, 2);
            this.gbHotkey.Margin = new System.Windows.Forms.Padding(2);
            this.gbHotkey.Name = "gbHotkey";
            this.gbHotkey.Padding = new System.Windows.Forms.Padding(2);
            this.gbHotkey.Size = new System.Drawing.Size(248, 201);
            this.gbHotkey.TabIndex = 7;
            this.gbHotkey.TabStop = false;
            this.gbHotkey.Text = "Hotkey";
            // 
            // cbWin
            // 
            this.cbWin.AutoSize = true;
            this.cbWin.Location = new System.Drawing.Point(15, 139);
            this.cbWin.Margin = new System.Windows.Forms.Padding(2);
            this.cbWin.Name = "cbWin";
            this.cbWin.Size = new System.Drawing.Size(45, 17);
            this.cbWin.TabIndex = 4;
            this.cbWin.Text = "Win";
            this.cbWin.UseVisualStyleBackColor = true;
            this.cbWin.CheckedChanged += new System.EventHandler(this.cbAlt_CheckedChanged);
            // 
            // cbShift
            // 
            this.cbShift.AutoSize = true;
            this.cbShift.Location = new System.Drawing.Point(15, 118);
            this.cbShift.Margin = new System.Windows.Forms.Padding(2);
            this.cbShift.Name = "cbShift";
            this.cbShift.Size = new System.Drawing.Size(47, 17);
            this.cbShift.TabIndex = 3;
            this.cbShift.Text = "Shift";
            this.cbShift.UseVisualStyleBackColor = true;
            this.cbShift.CheckedChanged += new System.EventHandler(this.cbAlt_CheckedChanged);
            // 
            // cbControl
            // 
            this.cbControl.AutoSize = true;
            this.cbControl.Location = new System.Drawing.Point(15, 97);
            this.cbControl.Margin = new System.Windows.Forms.Padding(2);
            this.cbControl.Name = "cbControl";
            this.cbControl.Size = new System.Drawing.Size(59, 17);
            this.cbControl.TabIndex = 2;
            this.cbControl.Text = "Control";
            this.cbControl.UseVisualStyleBackColor = true;
            this.cbControl.CheckedChanged += new System.EventHandler(this.cbAlt_CheckedChanged);
            // 
            // cbAlt
            // 
            this.cbAlt.AutoSize = true;
            this.cbAlt.Location = new System.Drawing.Point(15, 76);
            this.cbAlt.Margin = new System.Windows.Forms.Padding(2);
            this.cbAlt.Name = "cbAlt";
            this.cbAlt.Size = new System.Drawing.Size(38, 17);
            this.cbAlt.TabIndex = 1;
            this.cbAlt.Text = "Alt";
            this.cbAlt.UseVisualStyleBackColor = true;
            this.cbAlt.CheckedChanged += new System.EventHandler(this.cbAlt_CheckedChanged);
            // 
            // cboxHotkey
            // 
            this.cboxHotkey.FormattingEnabled = true;
            this.cboxHotkey.Location = new System.Drawing.Point(15, 35);
            this.cboxHotkey.Margin = new System.Windows.Forms.Padding(2);
            this.cboxHotkey.Name = "cboxHotkey";
            this.cboxHotkey.Size = new System.Drawing.Size(110, 21);
            this.cboxHotkey.TabIndex = 0;
            // 
            // gbStartupBuffering
            // 
            this.gbStartupBuffering.Controls.Add(this.llClear);
            this.gbStartupBuffering.Controls.Add(this.lbCachedItems);
            this.gbStartupBuffering.Controls.Add(this.rbLevel2);
            this.gbStartupBuffering.Controls.Add(this.rbLevel1);
            this.gbStartupBuffering.Controls.Add(this.rbDisable);
            this.gbStartupBuffering.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStartupBuffering.Location = new System.Drawing.Point(590, 2);
            this.gbStartupBuffering.Margin = new System.Windows.Forms.Padding(2);
            this.gbStartupBuffering.Name = "gbStartupBuffering";
            this.gbStartupBuffering.Padding = new System.Windows.Forms.Padding(2);
            this.gbStartupBuffering.Size = new System.Drawing.Size(248, 201);
            this.gbStartupBuffering.TabIndex = 8;
            this.gbStartupBuffering.TabStop = false;
            this.gbStartupBuffering.Text = "Startup Buffering";
            // 
            // llClear
            // 
            this.llClear.AutoSize = true;
            this.llClear.Location = new System.Drawing.Point(15, 160);
            this.llClear.Name = "llClear";
            this.llClear.Size = new System.Drawing.Size(31, 13);
            this.llClear.TabIndex = 4;
            this.llClear.TabStop = true;
            this.llClear.Text = "Clear";
            // 
            // lbCachedItems
            // 
            this.lbCachedItems.AutoSize = true;
            this.lbCachedItems.Location = new System.Drawing.Point(15, 135);
            this.lbCachedItems.Name = "lbCachedItems";
            this.lbCachedItems.Size = new System.Drawing.Size(72, 13);
            this.lbCachedItems.TabIndex = 3;
            this.lbCachedItems.Text = "Cached Items";
            // 
            // rbLevel2
            // 
            this.rbLevel2.AutoSize = true;
            this.rbLevel2.Location = new System.Drawing.Point(15, 100);
            this.rbLevel2.Margin = new System.Windows.Forms.Padding(2);
            this.rbLevel2.Name = "rbLevel2";
            this.rbLevel2.Size = new System.Drawing.Size(60, 17);
            this.rbLevel2.TabIndex = 2;
            this.rbLevel2.TabStop = true;
            this.rbLevel2.Tag = "";
            this.rbLevel2.Text = "Level 2";
            this.rbLevel2.UseVisualStyleBackColor = true;
            // 
            // rbLevel1
            // 
            this.rbLevel1.AutoSize = true;
            this.rbLevel1.Location = new System.Drawing.Point(15, 70);
            this.rbLevel1.Margin = new System.Windows.Forms.Padding(2);
            this.rbLevel1.Name = "rbLevel1";
            this.rbLevel1.Size = new System.Drawing.Size(60, 17);
            this.rbLevel1.TabIndex = 1;
            this.rbLevel1.TabStop = true;
            this.rbLevel1.Tag = "";
            this.rbLevel1.Text = "Level 1";
            this.rbLevel1.UseVisualStyleBackColor = true;
            // 
            // rbDisable
            // 
            this.rbDisable.AutoSize = true;
            this.rbDisable.Location = new System.Drawing.Point(15, 40);
            this.rbDisable.Margin = new System.Windows.Forms.Padding(2);
            this.rbDisable.Name = "rbDisable";
            this.rbDisable.Size = new System.Drawing.Size(60, 17);
            this.rbDisable.TabIndex = 0;
            this.rbDisable.TabStop = true;
            this.rbDisable.Tag = "";
            this.rbDisable.Text = "Disable";
            this.rbDisable.UseVisualStyleBackColor = true;
            // 
            // gbPowerOffMode
            // 
            this.gbPowerOffMode.Controls.Add(this.rbClassic);
            this.gbPowerOffMode.Controls.Add(this.rbShutDown);
            this.gbPowerOffMode.Controls.Add(this.rbDisablePower);
            this.gbPowerOffMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbPowerOffMode.Location = new System.Drawing.Point(590, 207);
            this.gbPowerOffMode.Margin = new System.Windows.Forms.Padding(2);
            this.gbPowerOffMode.Name = "gbPowerOffMode";
            this.gbPowerOffMode.Padding = new System.Windows.Forms.Padding(2);
            this.gbPowerOffMode.Size = new System.Drawing.Size(248, 202);
            this.gbPowerOffMode.TabIndex = 9;
            this.gbPowerOffMode.TabStop = false;
            this.gbPowerOffMode.Text = "Power Off Mode";
            // 
            // rbClassic
            // 
            this.rbClassic.AutoSize = true;
            this.rbClassic.Location = new System.Drawing.Point(15, 100);
            this.rbClassic.Margin = new System.Windows.Forms.Padding(2);
            this.rbClassic.Name = "rbClassic";
            this.rbClassic.Size = new System.Drawing.Size(58, 17);
            this.rbClassic.TabIndex = 2;
            this.rbClassic.TabStop = true;
            this.rbClassic.Tag = "";
            this.rbClassic.Text = "Classic";
            this.rbClassic.UseVisualStyleBackColor = true;
            // 
            // rbShutDown
            // 
            this.rbShutDown.AutoSize = true;
            this.rbShutDown.Location = new System.Drawing.Point(15, 70);
            this.rbShutDown.Margin = new System.Windows.Forms.Padding(2);
            this.rbShutDown.Name = "rbShutDown";
            this.rbShutDown.Size = new System.Drawing.Size(78, 17);
            this.rbShutDown.TabIndex = 1;
            this.rbShutDown.TabStop = true;
            this.rbShutDown.Tag = "";
            this.rbShutDown.Text = "Shut Down";
            this.rbShutDown.UseVisualStyleBackColor = true;
            // 
            // rbDisablePower
            // 
            this.rbDisablePower.AutoSize = true;
            this.rbDisablePower.Location = new System.Drawing.Point(15, 40);
            this.rbDisablePower.Margin = new System.Windows.Forms.Padding(2);
            this.rbDisablePower.Name = "rbDisablePower";
            this.rbDisablePower.Size = new System.Drawing.Size(60, 17);
            this.rbDisablePower.TabIndex = 0;
            this.rbDisablePower.TabStop = true;
            this.rbDisablePower.Tag = "";
            this.rbDisablePower.Text = "Disable";
            this.rbDisablePower.UseVisualStyleBackColor = true;
            // 
            // gbHotkeyLocation
            // 
            this.gbHotkeyLocation.Controls.Add(this.rbStartButton);
            this.gbHotkeyLocation.Controls.Add(this.rbClickButton);
            this.gbHotkeyLocation.Controls.Add(this.rbCursor);
            this.gbHotkeyLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHotkeyLocation.Location = new System.Drawing.Point(338, 207);
            this.gbHotkeyLocation.Margin = new System.Windows.Forms.Padding(2);
            this.gbHotkeyLocation.Name = "gbHotkeyLocation";
            this.gbHotkeyLocation.Padding = new System.Windows.Forms.Padding(2);
            this.gbHotkeyLocation.Size = new System.Drawing.Size(248, 202);
            this.gbHotkeyLocation.TabIndex = 13;
            this.gbHotkeyLocation.TabStop = false;
            this.gbHotkeyLocation.Text = "Hotkey Location";
            // 
            // rbStartButton
            // 
            this.rbStartButton.AutoSize = true;
            this.rbStartButton.Location = new System.Drawing.Point(15, 100);
            this.rbStartButton.Margin = new System.Windows.Forms.Padding(2);
            this.rbStartButton.Name = "rbStartButton";
            this.rbStartButton.Size = new System.Drawing.Size(81, 17);
            this.rbStartButton.TabIndex = 2;
            this.rbStartButton.TabStop = true;
            this.rbStartButton.Tag = "";
            this.rbStartButton.Text = "Start Button";
            this.rbStartButton.UseVisualStyleBackColor = true;
            // 
            // rbClickButton
            // 
            this.rbClickButton.AutoSize = true;
            this.rbClickButton.Location = new System.Drawing.Point(15, 70);
            this.rbClickButton.Margin = new System.Windows.Forms.Padding(2);
            this.rbClickButton.Name = "rbClickButton";
            this.rbClickButton.Size = new System.Drawing.Size(82, 17);
            this.rbClickButton.TabIndex = 1;
            this.rbClickButton.TabStop = true;
            this.rbClickButton.Tag = "";
            this.rbClickButton.Text = "Click Button";
            this.rbClickButton.UseVisualStyleBackColor = true;
            // 
            // rbCursor
            // 
            this.rbCursor.AutoSize = true;
            this.rbCursor.Location = new System.Drawing.Point(15, 40);
            this.rbCursor.Margin = new System.Windows.Forms.Padding(2);
            this.rbCursor.Name = "rbCursor";
            this.rbCursor.Size = new System.Drawing.Size(95, 17);
            this.rbCursor.TabIndex = 0;
            this.rbCursor.TabStop = true;
            this.rbCursor.Tag = "";
            this.rbCursor.Text = "Cursor Position";
            this.rbCursor.UseVisualStyleBackColor = true;
            // 
            // gbOthersAdvanced
            // 
            this.gbOthersAdvanced.Controls.Add(this.cbShowHiddenItems);
            this.gbOthersAdvanced.Controls.Add(this.cbClassicFontStyle);
            this.gbOthersAdvanced.Controls.Add(this.cbDarkSettings);
            this.gbOthersAdvanced.Controls.Add(this.cbEnableRestartAdmin);
            this.gbOthersAdvanced.Controls.Add(this.cbRightClickFolder);
            this.gbOthersAdvanced.Controls.Add(this.cbAutostart);
            this.gbOthersAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOthersAdvanced.Location = new System.Drawing.Point(3, 208);
            this.gbOthersAdvanced.Name = "gbOthersAdvanced";
            this.gbOthersAdvanced.Size = new System.Drawing.Size(330, 200);
            this.gbOthersAdvanced.TabIndex = 14;
            this.gbOthersAdvanced.TabStop = false;
            this.gbOthersAdvanced.Text = "Others";
            // 
            // cbShowHiddenItems
            // 
            this.cbShowHiddenItems.AutoSize = true;
            this.cbShowHiddenItems.Location = new System.Drawing.Point(15, 159);
            this.cbShowHiddenItems.Name = "cbShowHiddenItems";
            this.cbShowHiddenItems.Size = new System.Drawing.Size(118, 17);
            this.cbShowHiddenItems.TabIndex = 21;
            this.cbShowHiddenItems.Text = "Show Hidden Items";
            this.cbShowHiddenItems.UseVisualStyleBackColor = true;
            // 
            // cbClassicFontStyle
            // 
            this.cbClassicFontStyle.AutoSize = true;
            this.cbClassicFontStyle.Location = new System.Drawing.Point(15, 133);
            this.cbClassicFontStyle.Name = "cbClassicFontStyle";
            this.cbClassicFontStyle.Size = new System.Drawing.Size(109, 17);
            this.cbClassicFontStyle.TabIndex = 20;
            this.cbClassicFontStyle.Text = "Classic Font Style";
            this.cbClassicFontStyle.UseVisualStyleBackColor = true;
            // 
            // cbDarkSettings
            // 
            this.cbDarkSettings.AutoSize = true;
            this.cbDarkSettings.Location = new System.Drawing.Point(15, 107);
            this.cbDarkSettings.Margin = new System.Windows.Forms.Padding(2);
            this.cbDarkSettings.Name = "cbDarkSettings";
            this.cbDarkSettings.Size = new System.Drawing.Size(85, 17);
            this.cbDarkSettings.TabIndex = 19;
            this.cbDarkSettings.Text = "Dark Theme";
            this.cbDarkSettings.UseVisualStyleBackColor = true;
            // 
            // cbEnableRestartAdmin
            // 
            this.cbEnableRestartAdmin.AutoSize = true;
            this.cbEnableRestartAdmin.Location = new System.Drawing.Point(15, 55);
            this.cbEnableRestartAdmin.Margin = new System.Windows.Forms.Padding(2);
            this.cbEnableRestartAdmin.Name = "cbEnableRestartAdmin";
            this.cbEnableRestartAdmin.Size = new System.Drawing.Size(142, 17);
            this.cbEnableRestartAdmin.TabIndex = 18;
            this.cbEnableRestartAdmin.Text = "Enable Restart as Admin";
            this.cbEnableRestartAdmin.UseVisualStyleBackColor = true;
            // 
            // cbRightClickFolder
            // 
            this.cbRightClickFolder.AutoSize = true;
            this.cbRightClickFolder.Location = new System.Drawing.Point(15, 81);
            this.cbRightClickFolder.Margin = new System.Windows.Forms.Padding(2);
            this.cbRightClickFolder.Name = "cbRightClickFolder";
            this.cbRightClickFolder.Size = new System.Drawing.Size(141, 17);
            this.cbRightClickFolder.TabIndex = 17;
            this.cbRightClickFolder.Text = "Right Click: Open Folder";
            this.cbRightClickFolder.UseVisualStyleBackColor = true;
            // 
            // cbAutostart
            // 
            this.cbAutostart.AutoSize = true;
            this.cbAutostart.Location = new System.Drawing.Point(15, 29);
            this.cbAutostart.Margin = new System.Windows.Forms.Padding(2);
            this.cbAutostart.Name = "cbAutostart";
            this.cbAutostart.Size = new System.Drawing.Size(68, 17);
            this.cbAutostart.TabIndex = 16;
            this.cbAutostart.Text = "Autostart";
            this.cbAutostart.UseVisualStyleBackColor = true;
            // 
            // tabSave
            // 
            this.tabSave.Location = new System.Drawing.Point(4, 25);
            this.tabSave.Name = "tabSave";
            this.tabSave.Padding = new System.Windows.Forms.Padding(3);
            this.tabSave.Size = new System.Drawing.Size(844, 415);
            this.tabSave.TabIndex = 1;
            this.tabSave.Text = "Save";
            this.tabSave.UseVisualStyleBackColor = true;
            this.tabSave.Enter += new System.EventHandler(this.tabSave_Enter);
            // 
            // tabCancel
            // 
            this.tabCancel.Location = new System.Drawing.Point(4, 25);
            this.tabCancel.Margin = new System.Windows.Forms.Padding(2);
            this.tabCancel.Name = "tabCancel";
            this.tabCancel.Padding = new System.Windows.Forms.Padding(2);
            this.tabCancel.Size = new System.Drawing.Size(844, 415);
            this.tabCancel.TabIndex = 2;
            this.tabCancel.Text = "Cancel";
            this.tabCancel.UseVisualStyleBackColor = true;
            this.tabCancel.Enter += new System.EventHandler(this.tabCancel_Enter);
            // 
            // tabChange
            // 
            this.tabChange.Controls.Add(this.btnDirectory);
            this.tabChange.Controls.Add(this.tbOriginalName);
            this.tabChange.Controls.Add(this.tbDirectory);
            this.tabChange.Controls.Add(this.tbCurrentName);
            this.tabChange.Controls.Add(this.lbCurrentName);
            this.tabChange.Controls.Add(this.lbOriginalName);
            this.tabChange.Location = new System.Drawing.Point(4, 25);
            this.tabChange.Margin = new System.Windows.Forms.Padding(2);
            this.tabChange.Name = "tabChange";
            this.tabChange.Padding = new System.Windows.Forms.Padding(2);
            this.tabChange.Size = new System.Drawing.Size(844, 415);
            this.tabChange.TabIndex = 5;
            this.tabChange.Text = "Change";
            this.tabChange.UseVisualStyleBackColor = true;
            this.tabChange.Enter += new System.EventHandler(this.tabChange_Enter);
            this.tabChange.Leave += new System.EventHandler(this.tabChange_Leave);
            // 
            // btnDirectory
            // 
            this.btnDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDirectory.Location = new System.Drawing.Point(27, 193);
            this.btnDirectory.Margin = new System.Windows.Forms.Padding(2);
            this.btnDirectory.Name = "btnDirectory";
            this.btnDirectory.Size = new System.Drawing.Size(118, 39);
            this.btnDirectory.TabIndex = 1;
            this.btnDirectory.Text = "Directory";
            this.btnDirectory.UseVisualStyleBackColor = true;
            this.btnDirectory.Click += new System.EventHandler(this.btnDirectory_Click);
            // 
            // tbOriginalName
            // 
            this.tbOriginalName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOriginalName.Location = new System.Drawing.Point(27, 38);
            this.tbOriginalName.Margin = new System.Windows.Forms.Padding(2);
            this.tbOriginalName.Name = "tbOriginalName";
            this.tbOriginalName.ReadOnly = true;
            this.tbOriginalName.Size = new System.Drawing.Size(280, 20);
            this.tbOriginalName.TabIndex = 5;
            // 
            // tbDirectory
            // 
            this.tbDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDirectory.Location = new System.Drawing.Point(162, 199);
            this.tbDirectory.Margin = new System.Windows.Forms.Padding(2);
            this.tbDirectory.Name = "tbDirectory";
            this.tbDirectory.Size = new System.Drawing.Size(587, 20);
            this.tbDirectory.TabIndex = 4;
            // 
            // tbCurrentName
            // 
            this.tbCurrentName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCurrentName.Location = new System.Drawing.Point(27, 94);
            this.tbCurrentName.Margin = new System.Windows.Forms.Padding(2);
            this.tbCurrentName.Name = "tbCurrentName";
            this.tbCurrentName.Size = new System.Drawing.Size(280, 20);
            this.tbCurrentName.TabIndex = 3;
            // 
            // lbCurrentName
            // 
            this.lbCurrentName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCurrentName.AutoSize = true;
            this.lbCurrentName.Location = new System.Drawing.Point(336, 97);
            this.lbCurrentName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbCurrentName.Name = "lbCurrentName";
            this.lbCurrentName.Size = new System.Drawing.Size(72, 13);
            this.lbCurrentName.TabIndex = 1;
            this.lbCurrentName.Text = "Current Name";
            // 
            // lbOriginalName
            // 
            this.lbOriginalName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOriginalName.AutoSize = true;
            this.lbOriginalName.Location = new System.Drawing.Point(336, 41);
            this.lbOriginalName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbOriginalName.Name = "lbOriginalName";
            this.lbOriginalName.Size = new System.Drawing.Size(73, 13);
            this.lbOriginalName.TabIndex = 0;
            this.lbOriginalName.Text = "Original Name";
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 444);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tableGeneral.ResumeLayout(false);
            this.gbActiveCornerSize.ResumeLayout(false);
            this.gbActiveCornerSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudActiveCornerSizeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudActiveCornerSizeY)).EndInit();
            this.gbMaxItems.ResumeLayout(false);
            this.gbMaxItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxFile)).EndInit();
            this.gbShowExtension.ResumeLayout(false);
            this.gbShowExtension.PerformLayout();
            this.gbSelectCorners.ResumeLayout(false);
            this.gbSelectCorners.PerformLayout();
            this.gbOthers.ResumeLayout(false);
            this.gbOthers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutoHide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFileNameLength)).EndInit();
            this.gbGroupFiles.ResumeLayout(false);
            this.gbGroupFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGroupFiles)).EndInit();
            this.tabColors.ResumeLayout(false);
            this.tableColor.ResumeLayout(false);
            this.gbCustomColors.ResumeLayout(false);
            this.gbCustomColors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorder2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBorder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHighlight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBackground)).EndInit();
            this.gbProfile.ResumeLayout(false);
            this.gbProfile.PerformLayout();
            this.tabFonts.ResumeLayout(false);
            this.tableFonts.ResumeLayout(false);
            this.gbSelectedFont.ResumeLayout(false);
            this.gbSelectedFont.PerformLayout();
            this.gbImageSize.ResumeLayout(false);
            this.gbImageSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSize1)).EndInit();
            this.tabSelectMenu.ResumeLayout(false);
            this.tabAdvanced.ResumeLayout(false);
            this.tableAdvanced.ResumeLayout(false);
            this.gbSavedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpgrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReset)).EndInit();
            this.gbHotkey.ResumeLayout(false);
            this.gbHotkey.PerformLayout();
            this.gbStartupBuffering.ResumeLayout(false);
            this.gbStartupBuffering.PerformLayout();
            this.gbPowerOffMode.ResumeLayout(false);
            this.gbPowerOffMode.PerformLayout();
            this.gbHotkeyLocation.ResumeLayout(false);
            this.gbHotkeyLocation.PerformLayout();
            this.gbOthersAdvanced.ResumeLayout(false);
            this.gbOthersAdvanced.PerformLayout();
            this.tabChange.ResumeLayout(false);
            this.tabChange.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
