using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace startevery.Tests
{
    public class StartTests
    {
        [Fact]
        public void TermsAcceptedOnceThenMenuOpensFromPanelClick()
        {
            App.Fresh(accepted: false);
            Timer accept = new Timer { Interval = 300 };
            accept.Tick += (s, e) =>
            {
                Form terms = Application.OpenForms.OfType<FormAccept>().FirstOrDefault();
                if (terms == null) return;
                accept.Stop();
                App.Call(terms, "btnAccept_Click", null, EventArgs.Empty);
            };
            accept.Start();
            Form1 form = new Form1();
            form.Show();
            App.Pump();
            Assert.True(App.Settings.accept, "accepted");
            Assert.True(form.Visible, "panel shown");

            Assert.True(App.Get<bool>(form, "isStartted"), "started");
            App.Call(form, "Form1_MouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            ContextMenuStrip menu = App.Get<ContextMenuStrip>(form, "contextMenuStrip1");
            App.Pump();
            Assert.True(menu.Visible, "menu shown");
            Assert.Contains(Form1.othersMenuOrig, menu.Items.Cast<ToolStripItem>());
            menu.Close();
            form.Close();
        }

        [Fact]
        public void DecliningTheTermsEndsTheProgram()
        {
            App.Fresh(accepted: false);
            Timer decline = new Timer { Interval = 300 };
            decline.Tick += (s, e) =>
            {
                Form terms = Application.OpenForms.OfType<FormAccept>().FirstOrDefault();
                if (terms == null) return;
                decline.Stop();
                App.Call(terms, "btnDecline_Click", null, EventArgs.Empty);
            };
            decline.Start();
            Form1 form = new Form1();
            form.Show();
            App.Pump();
            Assert.False(App.Settings.accept);
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
