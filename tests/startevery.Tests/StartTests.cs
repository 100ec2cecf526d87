/*
 * Starts Form1 as the program does, with Show and a message pump. It checks the first-run terms
 * dialog, the first menu opening from a click on the panel, and the hotkey registration done on
 * load. The terms dialog is answered by a handler registered with App.When before Show, because
 * the dialog appears while the form is being shown.
 */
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
            // The handler accepts by calling the dialog's Accept button handler.
            App.When(f => f is FormAccept, f => App.Call(f, "btnAccept_Click", null, EventArgs.Empty));
            Form1 form = new Form1();
            form.Show();
            // Pumping lets the load and the terms dialog run before the asserts.
            App.Pump();
            Assert.True(App.Settings.accept);
            Assert.True(form.Visible);

            // A left-button release at (5,5), inside the panel, opens the menu.
            App.Call(form, "Form1_MouseUp", form, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            ContextMenuStrip menu = App.Menu(form);
            App.Pump();
            Assert.True(menu.Visible);
            Assert.Contains(Form1.othersMenuOrig, menu.Items.Cast<ToolStripItem>());
            menu.Close();
            form.Close();
        }

        [Fact]
        public void LoadRegistersTheHotkeyOnlyWhenAKeyIsSet()
        {
            string log = App.StubsLog();
            App.Start().Close();
            // With no key code set, no RegisterHotKey line is logged.
            Assert.Empty(App.Lines(log, 0));
            App.Settings.keyCode = (int)Keys.F2;
            // A new form shown with F2 set runs load again. 113 in the logged line is the Keys.F2
            // value.
            new Form1().Show();
            // MOD_NOREPEAT and the default Ctrl modifier.
            Assert.Equal(new[] { "RegisterHotKey 16386 113" }, App.Lines(log, 1));
        }

        [Fact]
        public void DecliningTheTermsEndsTheProgram()
        {
            App.Fresh(accepted: false);
            var shown = App.When(f => f is FormAccept, f => App.Call(f, "btnDecline_Click", null, EventArgs.Empty));
            Form1 form = new Form1();
            form.Show();
            App.Pump();
            // The terms dialog was shown exactly once.
            Assert.Single(shown);
            Assert.False(App.Settings.accept);
            // Declining either disposes of the form or leaves it hidden.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
