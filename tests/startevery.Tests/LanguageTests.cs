/*
 * Checks language switching on the main form. Choosing a language relabels the static menu items
 * and saves the choice in App.Settings.currentLanguage. The choice must survive a new Form1. The
 * translation editor writes LangClass.customFile, and lookups fall back when a key is missing. The
 * editor is modal, so a polling timer fills it in and saves it from inside its loop. The tests
 * share customFile.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace startevery.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LanguageMenuRelabelsMenusAndTheChoiceOutlivesARestart()
        {
            Form1 form = App.Start();
            App.Click(form, "languagesMenu_DropDownItemClicked", App.Get<ToolStripMenuItem>(form, "hungarianMenu"));
            // othersMenuOrig and powerMenuOrig are static, so they show the text of whichever form
            // last applied a language.
            Assert.Equal("Egyebek", Form1.othersMenuOrig.Text);
            Assert.Equal("Kikapcsolás", Form1.powerMenuOrig.Text);

            App.Click(form, "languagesMenu_DropDownItemClicked", App.Get<ToolStripMenuItem>(form, "germanMenu"));
            Assert.Equal("Sonstiges", Form1.othersMenuOrig.Text);
            Assert.Equal("Sprachen", App.Get<ToolStripMenuItem>(form, "languagesMenu").Text);

            // Disposing the form and reloading the settings shows the choice was saved, not just
            // held in memory. 19 is the value the German click stored.
            form.Dispose();
            App.Settings.Reload();
            Assert.Equal(19, App.Settings.currentLanguage);
            // A new Form1 must apply the saved language on Show, which brings back the German
            // label.
            Form1 restarted = new Form1();
            restarted.Show();
            App.Pump();
            Assert.Equal("Sonstiges", Form1.othersMenuOrig.Text);
            restarted.Close();
        }

        [Fact]
        public void TextSavedInTheEditorShowsUnderCustom()
        {
            Form1 form = App.Start();
            // The editor opens modally inside the click below, so this timer is armed first and
            // edits and saves the editor from the modal loop.
            Timer edit = new Timer { Interval = 300 };
            edit.Tick += (s, e) =>
            {
                FormTranslate editor = Application.OpenForms.OfType<FormTranslate>().FirstOrDefault();
                if (editor == null) return;
                edit.Stop();
                DataGridView grid = App.Get<DataGridView>(editor, "dataGridView1");
                // Column 0 holds the key and column 2 the custom text. First throws if there is no
                // othersMenu row.
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "othersMenu").Cells[2].Value = "My Others";
                App.Call(editor, "btnOK_Click", null, EventArgs.Empty);
            };
            edit.Start();
            App.Click(form, "languagesMenu_DropDownItemClicked", App.Get<ToolStripMenuItem>(form, "translateMenu"));
            // Saving in the editor must not switch the language. The label keeps its English text,
            // while the file gains a key=value line.
            Assert.Equal("Others", Form1.othersMenuOrig.Text);
            Assert.Contains("othersMenu=My Others", File.ReadAllLines(LangClass.customFile));

            App.Click(form, "languagesMenu_DropDownItemClicked", App.Get<ToolStripMenuItem>(form, "customMenu"));
            // Under Custom, othersMenu takes the saved line, and keys missing from the file, such
            // as powerMenu, still show English.
            Assert.Equal("My Others", Form1.othersMenuOrig.Text);
            Assert.Equal("Power Off", Form1.powerMenuOrig.Text);
            Assert.Equal(22, App.Settings.currentLanguage);
            form.Close();
        }

        [Fact]
        public void TranslatorsMenuListsTheTranslatorOfALanguageAndOpensItsLink()
        {
            Form1 form = App.Start();
            // The folder is created first because File.WriteAllLines throws when the directory
            // does not exist.
            Directory.CreateDirectory(Path.GetDirectoryName(LangClass.customFile));
            File.WriteAllLines(LangClass.customFile, new[] { "Translator=My team", "TranslatorLink=https://www.team.example/my" });
            App.Click(form, "languagesMenu_DropDownItemClicked", App.Get<ToolStripMenuItem>(form, "customMenu"));
            ToolStripMenuItem translators = App.Get<ToolStripMenuItem>(form, "translatorsMenu");
            App.Call(form, "translatorsMenu_DropDownOpening", translators, EventArgs.Empty);
            // The custom language's translator is expected as the last item of the list built on
            // opening.
            ToolStripItem mine = translators.DropDownItems[translators.DropDownItems.Count - 1];
            Assert.Equal("My team", mine.Text);

            string log = App.Startable("https://www.team.example/my");
            App.Click(form, "translatorsMenu_DropDownItemClicked", mine);
            Assert.Equal(new[] { "https://www.team.example/my" }, App.Lines(log, 1));
            File.Delete(LangClass.customFile);
            form.Close();
        }

        [Fact]
        public void MissingKeysFallBackToEnglishThenToTheDesignerText()
        {
            Form1 form = App.Start();
            App.Settings.currentLanguage = 1;
            // With currentLanguage set to 1, a key that language has returns its own text. A key
            // it lacks returns the English text, and an unknown key returns a fixed message.
            Assert.Equal("Egyebek", LangClass.getTextFromDict("othersMenu"));
            Assert.Equal("Are you sure?", LangClass.getTextFromDict("Areyousure"));
            Assert.Equal("Text missing", LangClass.getTextFromDict("NoSuchKey"));

            // currentLanguageOut relabels the whole form. appNameMenu keeps its designer text
            // because no dictionary gives it one.
            LangClass.currentLanguageOut(form);
            Assert.Equal("Egyebek", Form1.othersMenuOrig.Text);
            Assert.Equal("App Name", App.Get<ToolStripMenuItem>(form, "appNameMenu").Text);
            form.Close();
        }
    }
}
