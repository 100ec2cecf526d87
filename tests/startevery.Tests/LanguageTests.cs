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
            Assert.Equal("Egyebek", Form1.othersMenuOrig.Text);
            Assert.Equal("Kikapcsolás", Form1.powerMenuOrig.Text);

            App.Click(form, "languagesMenu_DropDownItemClicked", App.Get<ToolStripMenuItem>(form, "germanMenu"));
            Assert.Equal("Sonstiges", Form1.othersMenuOrig.Text);
            Assert.Equal("Sprachen", App.Get<ToolStripMenuItem>(form, "languagesMenu").Text);

            form.Dispose();
            App.Settings.Reload();
            Assert.Equal(19, App.Settings.currentLanguage);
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
            Timer edit = new Timer { Interval = 300 };
            edit.Tick += (s, e) =>
            {
                FormTranslate editor = Application.OpenForms.OfType<FormTranslate>().FirstOrDefault();
                if (editor == null) return;
                edit.Stop();
                DataGridView grid = App.Get<DataGridView>(editor, "dataGridView1");
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "othersMenu").Cells[2].Value = "My Others";
                App.Call(editor, "btnOK_Click", null, EventArgs.Empty);
            };
            edit.Start();
            App.Click(form, "languagesMenu_DropDownItemClicked", App.Get<ToolStripMenuItem>(form, "translateMenu"));
            Assert.Equal("Others", Form1.othersMenuOrig.Text);
            Assert.Contains("othersMenu=My Others", File.ReadAllLines(LangClass.customFile));

            App.Click(form, "languagesMenu_DropDownItemClicked", App.Get<ToolStripMenuItem>(form, "customMenu"));
            Assert.Equal("My Others", Form1.othersMenuOrig.Text);
            Assert.Equal("Power Off", Form1.powerMenuOrig.Text);
            Assert.Equal(22, App.Settings.currentLanguage);
            form.Close();
        }

        [Fact]
        public void TranslatorsMenuListsEachTranslatorWithALink()
        {
            Form1 form = App.Start();
            ToolStripMenuItem translators = App.Get<ToolStripMenuItem>(form, "translatorsMenu");
            App.Call(form, "translatorsMenu_DropDownOpening", translators, EventArgs.Empty);
            Assert.Equal(21, translators.DropDownItems.Count);
            ToolStripItem hungarian = translators.DropDownItems.Cast<ToolStripItem>().First(x => x.Text == "Hungarian translation team");
            Assert.Equal("https://www.tools-site.example/translators/hu", hungarian.Tag);
            Assert.All(translators.DropDownItems.Cast<ToolStripItem>(), x => Assert.StartsWith("https://", (string)x.Tag));
            form.Close();
        }

        [Fact]
        public void MissingKeysFallBackToEnglishThenToTheDesignerText()
        {
            Form1 form = App.Start();
            App.Settings.currentLanguage = 1;
            Assert.Equal("Egyebek", LangClass.getTextFromDict("othersMenu"));
            Assert.Equal("Are you sure?", LangClass.getTextFromDict("Areyousure"));
            Assert.Equal("Text missing", LangClass.getTextFromDict("NoSuchKey"));

            LangClass.currentLanguageOut(form);
            Assert.Equal("Egyebek", Form1.othersMenuOrig.Text);
            Assert.Equal("App Name", App.Get<ToolStripMenuItem>(form, "appNameMenu").Text);
            form.Close();
        }
    }
}
