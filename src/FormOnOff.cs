using System.Windows.Forms;

namespace startevery
{
    public class FormOnOff : Form
    {
        public FormOnOff(ToolStripItem item, string closeText) { Name = "FormOnOff"; }
    }
}
