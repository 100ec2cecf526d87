/*
 * Lists every English key in a grid with its custom text beside it. Edits stay in the grid until
 * OK, which writes them into LangClass.customDict and the custom file together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace startevery
{
/// <summary>
/// The custom language editor: every key with its English text and the user's own text. OK keeps
/// the edited texts in the custom language and its file (an empty cell drops the key, so English
/// shows for it); Cancel keeps nothing.
/// </summary>
public class FormTranslate : Form
{
    private DataGridView dataGridView1;
    private Button btnOK;
    private Button btnCancel;

    public FormTranslate()
    {
        InitializeComponent();
    }

    private void FormTranslate_Load(object sender, EventArgs e)
    {
        Theme.setFontSize(this);
        Theme.setForm(this);
        Text = Application.ProductName + " - " + LangClass.getTextFromDict("translateMenu");
        Icon = Properties.Resources.iconmulti;
        // Rows follow englishDict; a key the custom language lacks gets an empty Custom cell. Keys
        // that exist only in the custom language get no row, so OK leaves them as they are.
        foreach (KeyValuePair<string, string> pair in LangClass.englishDict)
        {
            string custom;
            LangClass.customDict.TryGetValue(pair.Key, out custom);
            dataGridView1.Rows.Add(pair.Key, pair.Value, custom);
        }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            // A cell still being typed in is committed first.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                string key = row.Cells[0].Value.ToString();
                string custom = (row.Cells[2].Value ?? "").ToString();
                // A cleared cell removes the key, while any other text replaces it. If anything
                // throws, the message is shown and the dialog stays open.
                if (custom == "") LangClass.customDict.Remove(key);
                else LangClass.customDict[key] = custom;
            }
            LangClass.saveCustomFile();
            DialogResult = DialogResult.OK;
        }
        catch (Exception exc) { FormMessage.ExceptionTextOut(exc); }
    }

    private void InitializeComponent()
    {
        this.dataGridView1 = new DataGridView();
        this.btnOK = new Button();
        this.btnCancel = new Button();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.AllowUserToAddRows = false;
        this.dataGridView1.AllowUserToDeleteRows = false;
        this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Key", ReadOnly = true });
        this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "English", ReadOnly = true });
        this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Custom" });
        this.dataGridView1.Location = new Point(12, 12);
        this.dataGridView1.Name = "dataGridView1";
        this.dataGridView1.RowHeadersVisible = false;
        this.dataGridView1.Size = new Size(608, 384);
        this.dataGridView1.TabIndex = 0;
        // 
        // btnOK
        // 
        this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnOK.FlatStyle = FlatStyle.Flat;
        this.btnOK.Location = new Point(464, 406);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new Size(75, 28);
        this.btnOK.TabIndex = 1;
        this.btnOK.Text = "OK";
        this.btnOK.Click += new EventHandler(this.btnOK_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.FlatStyle = FlatStyle.Flat;
        this.btnCancel.Location = new Point(545, 406);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new Size(75, 28);
        this.btnCancel.TabIndex = 2;
        this.btnCancel.Text = "Cancel";
        // 
        // FormTranslate
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new Size(632, 444);
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.btnCancel);
        this.MinimizeBox = false;
        this.Name = "FormTranslate";
        this.ShowInTaskbar = false;
        this.Text = "FormTranslate";
        this.Load += new EventHandler(this.FormTranslate_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.ResumeLayout(false);
    }
}
}
