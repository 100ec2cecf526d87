/*
 * Shows the terms-of-use dialog. On Load it scales fonts, applies the theme, then sets size limits
 * and fills the read-only text from a resource. Accept stores a persisted accept flag and saves
 * it. Decline, or Escape, closes without touching the flag. The menu opens web pages, copies the
 * terms, or flips and saves the dark theme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



using System.Collections.Generic;
using System.Security.Cryptography;
using System.Diagnostics;


namespace startevery
{
public class FormAccept : Form
{
  
    /// <summary>
    /// This is the same Settings.Default instance the rest of the program uses, so accept and
    /// darkTheme written here are seen everywhere.
    /// </summary>
    private static Properties.Settings savedSettings = Properties.Settings.Default;

    private System.ComponentModel.IContainer components = null;
    private Button btnAccept;
    private Button btnDecline;
    private RichTextBox richTextBox1;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem homeMenu;
    private ToolStripMenuItem copyMenu;
    private ToolStripMenuItem translateMenu;
    private ToolStripMenuItem themeMenu;
    private ToolStripMenuItem calvoDexInfoMenu;

    public FormAccept(){
        InitializeComponent();
    }

    private void FormAccept_Load(object sender, EventArgs e)
    {
        // Fonts are scaled first because generalInit fixes MinimumSize from the size the form has
        // at that moment.
        fontSettings();
        setTheme();
        generalInit();
        
    }

    private void generalInit()
    {
        Text = Application.ProductName + " - Terms of Use";
        Icon = Properties.Resources.iconmulti;

        // Focus starts on Decline and Escape maps to it, so pressing Enter or Escape never
        // accepts; Accept needs a deliberate click.
        ActiveControl = btnDecline;
        // The window can grow at most 200 px in each direction and never shrink below its loaded
        // size.
        MinimumSize = this.Size;
        MaximumSize = new Size(this.Width + 200, this.Height + 200);

        MinimizeBox = false;
        MaximizeBox = false;

        this.CancelButton = btnDecline;
        richTextBox1.ScrollBars = RichTextBoxScrollBars.Vertical;
        richTextBox1.WordWrap = true;
        richTextBox1.ReadOnly = true;
        richTextBox1.Text = Properties.Resources.termofusefree;
    }

    private void fontSettings()
    {
        Theme.setFontSize(this);
    }

    private void setTheme()
    {
        Theme.setForm(this);
        Theme.setMenuTheme(this.menuStrip1);

        if (savedSettings.darkTheme) {
            this.BackColor = Color.Black;            
            // The strip colour is set after Theme.setMenuTheme so that it matches the form
            // whatever that call chose.
            menuStrip1.BackColor = this.BackColor;
        } else {
            this.BackColor = Color.FromArgb(232, 232, 232);
            menuStrip1.BackColor = this.BackColor;
        }
    }

    private void btnAccept_Click(object sender, EventArgs e)
    {
        try
        {
            // If Save throws, the flag is already true in memory, the error is shown, and the
            // dialog stays open.
            savedSettings.accept = true;
            savedSettings.Save();
            Close();
        }
        catch (Exception es){
            FormMessage.ExceptionTextOut(es);
        }
    }

    private void btnDecline_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void homeMenu_Click(object sender, EventArgs e)
    {
        try{
            Process.Start("https://www.calvodex.example/index.php/start-everywhere");
        }
        catch (Exception ess){
            FormMessage.ExceptionTextOut(ess);

        }
}

    private void copyMenu_Click(object sender, EventArgs e)
    {
        try{
            // SetText throws on null or empty text; such errors are reported like the others.
            Clipboard.SetText(this.richTextBox1.Text);
        }
        catch (Exception ess){
            FormMessage.ExceptionTextOut(ess);
        }
}

    private void translateMenu_Click(object sender, EventArgs e)
    {
        try{
            Process.Start("https://translate.google.com");
        }
        catch (Exception ess){
            FormMessage.ExceptionTextOut(ess);
        }
}

    private void themeMenu_Click(object sender, EventArgs e)
    {
        try{
            // The theme is saved and reapplied at once, but an exception here is swallowed without
            // a message, unlike the other handlers.
            savedSettings.darkTheme = !savedSettings.darkTheme;
            savedSettings.Save();

            setTheme();
        }
        catch{ 
        }
    }

    private void calvoDexInfoMenu_Click(object sender, EventArgs e)
    {
        try {
            Process.Start("https://www.calvodex.example");
        }
        catch (Exception ess) {
            FormMessage.ExceptionTextOut(ess);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // This releases the designer container and then the base form resources.
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The buttons are anchored bottom-right so they follow resizing, and the text box is anchored
    /// on all sides so it absorbs the extra space.
    /// </summary>
    private void InitializeComponent()
    {
        this.btnAccept = new Button();
        this.btnDecline = new Button();
        this.richTextBox1 = new RichTextBox();
        this.menuStrip1 = new MenuStrip();
        this.homeMenu = new ToolStripMenuItem();
        this.copyMenu = new ToolStripMenuItem();
        this.translateMenu = new ToolStripMenuItem();
        this.themeMenu = new ToolStripMenuItem();
        this.calvoDexInfoMenu = new ToolStripMenuItem();
        this.menuStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnAccept
        // 
        this.btnAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnAccept.FlatStyle = FlatStyle.Flat;
        this.btnAccept.Location = new Point(457, 399);
        this.btnAccept.Name = "btnAccept";
        this.btnAccept.Size = new Size(75, 28);
        this.btnAccept.TabIndex = 0;
        this.btnAccept.Text = "Accept";
        this.btnAccept.UseVisualStyleBackColor = true;
        this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
        // 
        // btnDecline
        // 
        this.btnDecline.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.btnDecline.FlatStyle = FlatStyle.Flat;
        this.btnDecline.Location = new Point(538, 399);
        this.btnDecline.Name = "btnDecline";
        this.btnDecline.Size = new Size(75, 28);
        this.btnDecline.TabIndex = 1;
        this.btnDecline.Text = "Decline";
        this.btnDecline.UseVisualStyleBackColor = true;
        this.btnDecline.Click += new EventHandler(this.btnDecline_Click);
        // 
        // richTextBox1
        // 
        this.richTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.richTextBox1.BorderStyle = BorderStyle.None;
        this.richTextBox1.Location = new Point(12, 41);
        this.richTextBox1.Name = "richTextBox1";
        this.richTextBox1.Size = new Size(608, 337);
        this.richTextBox1.TabIndex = 2;
        this.richTextBox1.Text = "";
        // 
        // menuStrip1
        // 
        this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.homeMenu,
            this.copyMenu,
            this.translateMenu,
            this.themeMenu,
            this.calvoDexInfoMenu});
        this.menuStrip1.Location = new Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Size = new Size(632, 29);
        this.menuStrip1.TabIndex = 6;
        this.menuStrip1.Text = "menuStrip1";
        // 
        // homeMenu
        // 
        this.homeMenu.Name = "homeMenu";
        this.homeMenu.Size = new Size(68, 25);
        this.homeMenu.Text = "Home";
        this.homeMenu.Click += new EventHandler(this.homeMenu_Click);
        // 
        // copyMenu
        // 
        this.copyMenu.Name = "copyMenu";
        this.copyMenu.Size = new Size(61, 25);
        this.copyMenu.Text = "Copy";
        this.copyMenu.Click += new EventHandler(this.copyMenu_Click);
        // 
        // translateMenu
        // 
        this.translateMenu.Name = "translateMenu";
        this.translateMenu.Size = new Size(91, 25);
        this.translateMenu.Text = "Translate";
        this.translateMenu.Click += new EventHandler(this.translateMenu_Click);
        // 
        // themeMenu
        // 
        this.themeMenu.Name = "themeMenu";
        this.themeMenu.Size = new Size(74, 25);
        this.themeMenu.Text = "Theme";
        this.themeMenu.Click += new EventHandler(this.themeMenu_Click);
        // 
        // calvoDexInfoMenu
        // 
        this.calvoDexInfoMenu.Alignment = ToolStripItemAlignment.Right;
        this.calvoDexInfoMenu.Name = "calvoDexInfoMenu";
        this.calvoDexInfoMenu.Size = new Size(128, 25);
        this.calvoDexInfoMenu.Text = "CalvoDex.Info";
        this.calvoDexInfoMenu.Click += new EventHandler(this.calvoDexInfoMenu_Click);
        // 
        // FormAccept
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(632, 444);
        this.Controls.Add(this.richTextBox1);
        this.Controls.Add(this.btnDecline);
        this.Controls.Add(this.btnAccept);
        this.Controls.Add(this.menuStrip1);
        this.MainMenuStrip = this.menuStrip1;
        this.Name = "FormAccept";
        this.Text = "FormAccept";
        this.Load += new EventHandler(this.FormAccept_Load);
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
