using System.Windows.Forms;

namespace startevery
{
    public class FormTranslate : Form
    {
    }
}
