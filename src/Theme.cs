using System;
using System.Drawing;
using System.Windows.Forms;

namespace startevery
{
    /// <summary>
    /// The dark or light look (darkTheme) and the classic or current font (classicFontStyle) of
    /// the program's dialogs.
    /// </summary>
    static class Theme
    {
        private static Properties.Settings savedSettings = Properties.Settings.Default;

        private static Color backColor()
        {
            return savedSettings.darkTheme ? Color.FromArgb(32, 32, 32) : SystemColors.Control;
        }

        private static Color foreColor()
        {
            return savedSettings.darkTheme ? Color.Gainsboro : SystemColors.ControlText;
        }

        /// <summary>
        /// Boxes the user types in or picks from: as dark as the form, or white.
        /// </summary>
        private static Color inputBackColor()
        {
            return savedSettings.darkTheme ? backColor() : SystemColors.Window;
        }

        /// <summary>
        /// The classic WinForms font, or the face of the current system message font at the same
        /// size, so the dialog keeps the layout it was designed with.
        /// </summary>
        public static void setFontSize(Form form)
        {
            form.Font = savedSettings.classicFontStyle ? SystemFonts.DefaultFont : new Font(SystemFonts.MessageBoxFont.FontFamily, SystemFonts.DefaultFont.Size);
        }

        public static void setForm(Form form)
        {
            form.BackColor = backColor();
            form.ForeColor = foreColor();
            setAllControls(form);
        }

        /// <summary>
        /// The system renderer paints the strip in its BackColor; the professional one would
        /// paint its own gradient over it.
        /// </summary>
        public static void setMenuTheme(MenuStrip menuStrip)
        {
            menuStrip.RenderMode = ToolStripRenderMode.System;
            menuStrip.BackColor = backColor();
            menuStrip.ForeColor = foreColor();
            foreach (ToolStripItem item in menuStrip.Items)
                item.ForeColor = foreColor();
        }

        /// <summary>
        /// Pictures are left alone: their colours are what they show.
        /// </summary>
        public static void setControl(Control control)
        {
            if (control is PictureBox) return;

            bool input = control is TextBoxBase || control is ListView || control is ComboBox || control is UpDownBase;
            control.BackColor = input ? inputBackColor() : backColor();
            control.ForeColor = foreColor();
            // The visual style paints over the back colour; only the light theme keeps it.
            if (control is ButtonBase) ((ButtonBase)control).UseVisualStyleBackColor = !savedSettings.darkTheme;
            if (control is TabPage) ((TabPage)control).UseVisualStyleBackColor = !savedSettings.darkTheme;
        }

        /// <summary>
        /// Every control inside, at any depth; not the control itself.
        /// </summary>
        public static void setAllControls(Control control)
        {
            foreach (Control child in control.Controls)
            {
                setControl(child);
                setAllControls(child);
            }
        }

        /// <summary>
        /// In the dark theme the column headers are drawn in the theme's colours, the rows as the
        /// system draws them (their colours come from the caller); in the light theme the system
        /// draws it all.
        /// </summary>
        public static void addRemoveListviewEvents(ListView listView)
        {
            listView.DrawColumnHeader -= listView_DrawColumnHeader;
            listView.DrawItem -= listView_DrawItem;
            listView.DrawSubItem -= listView_DrawSubItem;
            listView.OwnerDraw = savedSettings.darkTheme;
            if (!listView.OwnerDraw) return;

            listView.DrawColumnHeader += listView_DrawColumnHeader;
            listView.DrawItem += listView_DrawItem;
            listView.DrawSubItem += listView_DrawSubItem;
        }

        private static void listView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(addGreyLevel(backColor(), 20)))
                e.Graphics.FillRectangle(brush, e.Bounds);
            TextRenderer.DrawText(e.Graphics, e.Header.Text, e.Font, e.Bounds, foreColor(), TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }

        private static void listView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private static void listView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Lighter by a positive level, darker by a negative one; each channel stays in 0..255.
        /// </summary>
        public static Color addGreyLevel(Color color, int level)
        {
            return Color.FromArgb(color.A, Math.Max(0, Math.Min(255, color.R + level)), Math.Max(0, Math.Min(255, color.G + level)), Math.Max(0, Math.Min(255, color.B + level)));
        }
    }
}
