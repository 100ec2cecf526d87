using System;
using System.Windows.Forms;

namespace startevery
{
    public class FormMessage : Form
    {
        public FormMessage(string title, string text, bool question, Form owner) { }
        public static void ExceptionTextOut(Exception ex) { }
    }
}
