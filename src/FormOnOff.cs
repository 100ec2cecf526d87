/*
 * Shows one check box per bool setting, built from the item's Tag dictionary, which maps each
 * caption to a setting name. Every click writes the setting and saves at once, so there is nothing
 * to apply or cancel on closing.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace startevery
{
    /// <summary>
    /// One on/off box a bool setting: item.Tag maps each menu text to its setting's name. A change
    /// is saved at once; the size is saved to formOnOffSize on closing.
    /// </summary>
    public class FormOnOff : Form
    {
        private static Properties.Settings savedSettings = Properties.Settings.Default;

        public FormOnOff(ToolStripItem item, string closeText)
        {
            Name = "FormOnOff";
            Text = item.Text;
            Icon = Properties.Resources.iconmulti;
            MinimizeBox = false;
            MaximizeBox = false;

            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            foreach (KeyValuePair<string, string> pair in (Dictionary<string, string>)item.Tag)
            {
                // Tag must be a Dictionary<string, string> from caption to setting name, and each
                // named setting must hold a bool, or the cast throws while the form is built.
                CheckBox checkBox = new CheckBox() { Text = pair.Key, AutoSize = true, Checked = (bool)savedSettings[pair.Value] };
                checkBox.CheckedChanged += (s, e) =>
                {
                    savedSettings[pair.Value] = checkBox.Checked;
                    savedSettings.Save();
                };
                panel.Controls.Add(checkBox);
            }
            Button closeButton = new Button() { Text = closeText, Dock = DockStyle.Bottom };
            closeButton.Click += (s, e) => Close();
            Controls.Add(panel);
            Controls.Add(closeButton);
            // Escape closes the form through the close button, and the closing handler then saves
            // its size.
            CancelButton = closeButton;

            FormClosing += (s, e) =>
            {
                savedSettings.formOnOffSize = Size;
                savedSettings.Save();
            };
            Theme.setFontSize(this);
            Theme.setForm(this);
        }
    }
}
