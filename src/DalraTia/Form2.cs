using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DorreVel;

namespace DalraTia
{
    public class Form2 : Form
    {
        private IContainer components;
        private Label name;
        private Label version;
        private Label copyright;
        private LinkLabel website;
        private ToolStripMenuItem undo;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// Runs after InitializeComponent, so these texts override the designer values.
        /// </summary>
        public Form2()
        {
            this.InitializeComponent();
            this.name.Text = SiteInfo.Title;
            this.version.Text = SiteInfo.Version;
            this.website.Text = "http://www.vendor-site.example";
            this.copyright.Text = SiteInfo.Copyright;
        }

        private void website_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a URL hands it to the shell, which opens it in the default
            // browser.
            System.Diagnostics.Process.Start("http://www.vendor-site.example");
        }

        private void help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example");
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// components owns contextMenuStrip1, since the menu was created with it, so disposing
        /// components also disposes the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In the context menu, Undo, Cut and Paste are disabled, and only Copy and Select All have
        /// click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.name = new Label();
            this.version = new Label();
            this.copyright = new Label();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.undo = new ToolStripMenuItem();
            this.cutToolStripMenuItem = new ToolStripMenuItem();
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToolStripMenuItem = new ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.website = new LinkLabel();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Location = new Point(12, 9);
            this.name.Name = "name";
            this.name.Size = new Size(97, 13);
            this.name.TabIndex = 1;
            this.name.Text = "DuplicateFileFinder";
            // 
            // version
            // 
            this.version.AutoSize = true;
            this.version.Location = new Point(12, 31);
            this.version.Name = "version";
            this.version.Size = new Size(77, 13);
            this.version.TabIndex = 2;
            this.version.Text = "version:1.0.0.1";
            // 
            // copyright
            // 
            this.copyright.AutoSize = true;
            this.copyright.Location = new Point(12, 53);
            this.copyright.Name = "copyright";
            this.copyright.Size = new Size(74, 13);
            this.copyright.TabIndex = 3;
            this.copyright.Text = "Copyright:*****";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.undo,
                this.cutToolStripMenuItem,
                this.copyToolStripMenuItem,
                this.pasteToolStripMenuItem,
                this.selectAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(123, 114);
            this.contextMenuStrip1.Opened += new EventHandler(this.contextMenuStrip1_Opened);
            // 
            // undo
            // 
            this.undo.Enabled = false;
            this.undo.Name = "undo";
            this.undo.Size = new Size(122, 22);
            this.undo.Text = "Undo";
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Enabled = false;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new Size(122, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new Size(122, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Enabled = false;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new Size(122, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new Size(122, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // website
            // 
            this.website.AutoSize = true;
            this.website.Location = new Point(12, 79);
            this.website.Name = "website";
            this.website.Size = new Size(87, 13);
            this.website.TabIndex = 6;
            this.website.TabStop = true;
            this.website.Text = "http://baidu.com";
            this.website.LinkClicked += new LinkLabelLinkClickedEventHandler(this.website_LinkClicked);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(248, 125);
            this.Controls.Add(this.name);
            this.Controls.Add(this.website);
            this.Controls.Add(this.copyright);
            this.Controls.Add(this.version);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form2";
            this.Text = "About";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
