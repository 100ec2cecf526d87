/*
 * Drives the Power Off menu of a started Form1: a stubbed answer to the confirmation, a click on
 * an item, and then checks of the lines in the stubs log and of the lastPowerOff and
 * defaultPowerOff settings. In each test the answer is arranged before the click, because the
 * confirmation is asked during that click.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace startevery.Tests
{
    /// <summary>Power Off: the confirmation, the shutdown arguments and the default action.</summary>
    public class PowerTests
    {
        [Fact]
        public void ShutDownConfirmedRunsShutdownAndSavesTheLastAction()
        {
            Form1 form = App.Start();
            string log = App.StubsLog();
            // Starting from 3 rather than 0 means the final assert shows that the click wrote the
            // value.
            App.Settings.lastPowerOff = 3;
            App.Answer<FormMessage>(DialogResult.Yes);
            App.Click(form, "powerOffMenu_DropDownItemClicked", App.Item(form, "shutDownMenu"));
            // Both commands are compared in order, so the confirmed shut down must log the /sg
            // line before the /s line.
            Assert.Equal(new[] { "shutdown /sg /t 0", "shutdown /s /t 0" }, App.Lines(log, 2));
            Assert.Equal(0, App.Settings.lastPowerOff);
        }

        [Fact]
        public void ShutDownDeclinedRunsNothing()
        {
            Form1 form = App.Start();
            string log = App.StubsLog();
            App.Settings.lastPowerOff = 3;
            // Answer returns the times the dialog was shown, and Assert.Single checks that the
            // dialog was asked exactly once.
            var asked = App.Answer<FormMessage>(DialogResult.No);
            App.Click(form, "powerOffMenu_DropDownItemClicked", App.Item(form, "shutDownMenu"));
            Assert.Single(asked);
            Assert.Empty(App.Lines(log, 0));
            // A declined shut down keeps the earlier last action, so the value is still 3.
            Assert.Equal(3, App.Settings.lastPowerOff);
        }

        [Fact]
        public void DefaultShutDownIsMarkedAndRunsFromThePowerItem()
        {
            Form1 form = App.Start();
            string log = App.StubsLog();
            App.Settings.defaultPowerOff = 1;
            ToolStripMenuItem power = App.Item(form, "powerOffMenu");
            // One opening of the menu puts the default mark on the power item's text before the
            // text is read.
            App.Open(form).Close();
            Assert.EndsWith(App.Get<string>(form, "sufFix"), power.Text);
            App.Answer<FormMessage>(DialogResult.Yes);
            // The Power Off item's own click handler runs the default action after the same
            // confirmation, without any drop-down item being picked.
            App.Call(form, "powerOffMenu_Click", power, EventArgs.Empty);
            Assert.Equal("shutdown /sg /t 0", App.Lines(log, 1)[0]);
        }
    }
}
