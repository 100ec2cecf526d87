using System;
using System.Drawing;
using System.Windows.Forms;

namespace startevery
{
/// <summary>
/// A small text dialog: a question answered with Yes or No, or a message closed with OK.
/// </summary>
public class FormMessage : Form
{
    private System.ComponentModel.IContainer components = null;
    private Label lbTitle;
    private TextBox tbText;
    private Button btnYes;
    private Button btnNo;
    private Button btnOk;

    public FormMessage(string title, string text, bool question, Form owner)
    {
        InitializeComponent();
        // The title is shown inside as well, so the question is asked even where the window
        // has no title bar.
        Text = title;
        lbTitle.Text = title;
        Owner = owner;
        tbText.Text = text;
        tbText.ScrollBars = question ? ScrollBars.None : ScrollBars.Vertical;
        btnYes.Visible = question;
        btnNo.Visible = question;
        btnOk.Visible = !question;
        // No is the default answer of a question, so Enter or Esc pressed straight away never
        // confirms.
        Button safe = question ? btnNo : btnOk;
        AcceptButton = safe;
        CancelButton = safe;
        ActiveControl = safe;
    }

    /// <summary>
    /// Shows the error's message and details without waiting for the user, so the program goes
    /// on.
    /// </summary>
    public static void ExceptionTextOut(Exception ex)
    {
        FormMessage fm = new FormMessage(Application.ProductName + " - Error", ex.Message + Environment.NewLine + Environment.NewLine + ex.ToString(), false, null);
        fm.StartPosition = FormStartPosition.CenterScreen;
        fm.TopMost = true;
        fm.Show();
    }

    /// <summary>
    /// A dialog shown without waiting does not close by its DialogResult, so OK closes it.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void FormMessage_Load(object sender, EventArgs e)
    {
        Icon = Properties.Resources.iconmulti;
        Theme.setFontSize(this);
        lbTitle.Font = new Font(Font, FontStyle.Bold);
        Theme.setForm(this);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.lbTitle = new Label();
        this.tbText = new TextBox();
        this.btnYes = new Button();
        this.btnNo = new Button();
        this.btnOk = new Button();
        this.SuspendLayout();
        // 
        // lbTitle
        // 
        this.lbTitle.AutoSize = true;
        this.lbTitle.Location = new Point(12, 12);
        this.lbTitle.Name = "lbTitle";
        // 
        // tbText
        // 
        this.tbText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.tbText.BorderStyle = BorderStyle.None;
        this.tbText.Location = new Point(12, 36);
        this.tbText.Multiline = true;
        this.tbText.Name = "tbText";
        this.tbText.ReadOnly = true;
        this.tbText.Size = new Size(376, 86);
        this.tbText.TabStop = false;
        // 
        // btnYes
        // 
        this.btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnYes.DialogResult = DialogResult.Yes;
        this.btnYes.FlatStyle = FlatStyle.Flat;
        this.btnYes.Location = new Point(232, 132);
        this.btnYes.Name = "btnYes";
        this.btnYes.Size = new Size(75, 28);
        this.btnYes.TabIndex = 0;
        this.btnYes.Text = "Yes";
        // 
        // btnNo
        // 
        this.btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnNo.DialogResult = DialogResult.No;
        this.btnNo.FlatStyle = FlatStyle.Flat;
        this.btnNo.Location = new Point(313, 132);
        this.btnNo.Name = "btnNo";
        this.btnNo.Size = new Size(75, 28);
        this.btnNo.TabIndex = 1;
        this.btnNo.Text = "No";
        // 
        // btnOk
        // 
        this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnOk.DialogResult = DialogResult.OK;
        this.btnOk.FlatStyle = FlatStyle.Flat;
        this.btnOk.Location = new Point(313, 132);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new Size(75, 28);
        this.btnOk.TabIndex = 2;
        this.btnOk.Text = "OK";
        this.btnOk.Click += new EventHandler(this.btnOk_Click);
        // 
        // FormMessage
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(400, 172);
        this.Controls.Add(this.lbTitle);
        this.Controls.Add(this.tbText);
        this.Controls.Add(this.btnYes);
        this.Controls.Add(this.btnNo);
        this.Controls.Add(this.btnOk);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FormMessage";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Load += new EventHandler(this.FormMessage_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
