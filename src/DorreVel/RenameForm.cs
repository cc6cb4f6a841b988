/*
 * Shows a modal dialog where the user types a text and picks whether it goes before or after file
 * names, with a live sample of the result. The radio button and text box handlers keep label1 and
 * sampleLabel in step with the choice. OK packs the choice into FixName for the caller to read
 * after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DorreVel
{
    public class RenameForm : Form
    {
        private IContainer components;
        private Label label1;
        private TextBox fixBox;
        private RadioButton prefixChoose;
        private RadioButton postfixChoose;
        private Label label2;
        private Label warnLabel;
        private Button sureBtn;
        private Button cancelBtn;
        private Label sampleLabel;
        /// <summary>
        /// Two slots: [0] holds the typed text and [1] holds "pre" or "post". Both stay null unless
        /// OK is pressed, so a cancelled dialog leaves them empty.
        /// </summary>
        public string[] FixName;
        private int selectedNums;

        public RenameForm(int n)
        {
            this.InitializeComponent();
            this.selectedNums = n;
            this.FixName = new string[2];
            this.prefixChoose.Checked = true;
            // The count n is only shown in the warning text, and the prefix option starts
            // selected.
            this.warnLabel.Text = "Do you really want to rename " + n + " file? ";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.fixBox = new TextBox();
            this.prefixChoose = new RadioButton();
            this.postfixChoose = new RadioButton();
            this.label2 = new Label();
            this.warnLabel = new Label();
            this.sureBtn = new Button();
            this.cancelBtn = new Button();
            this.sampleLabel = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(167, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Rename Files with a Prefix:";
            // 
            // fixBox
            // 
            this.fixBox.Location = new Point(20, 60);
            this.fixBox.Name = "fixBox";
            this.fixBox.Size = new Size(165, 21);
            this.fixBox.TabIndex = 1;
            this.fixBox.Text = "_Duplicate_";
            this.fixBox.TextChanged += new EventHandler(this.fixBox_TextChanged);
            // 
            // prefixChoose
            // 
            this.prefixChoose.AutoSize = true;
            this.prefixChoose.Checked = true;
            this.prefixChoose.Location = new Point(229, 57);
            this.prefixChoose.Name = "prefixChoose";
            this.prefixChoose.Size = new Size(167, 16);
            this.prefixChoose.TabIndex = 2;
            this.prefixChoose.TabStop = true;
            this.prefixChoose.Text = "Add a Prefix to Filename";
            this.prefixChoose.UseVisualStyleBackColor = true;
            this.prefixChoose.CheckedChanged += new EventHandler(this.prefixChoose_CheckedChanged);
            // 
            // postfixChoose
            // 
            this.postfixChoose.AutoSize = true;
            this.postfixChoose.Location = new Point(229, 83);
            this.postfixChoose.Name = "postfixChoose";
            this.postfixChoose.Size = new Size(173, 16);
            this.postfixChoose.TabIndex = 3;
            this.postfixChoose.TabStop = true;
            this.postfixChoose.Text = "Add a Postfix to Filename";
            this.postfixChoose.UseVisualStyleBackColor = true;
            this.postfixChoose.CheckedChanged += new EventHandler(this.postfixChoose_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(20, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(54, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "Sample:";
            // 
            // warnLabel
            // 
            this.warnLabel.AutoSize = true;
            this.warnLabel.Location = new Point(99, 121);
            this.warnLabel.Name = "warnLabel";
            this.warnLabel.Size = new Size(221, 12);
            this.warnLabel.TabIndex = 5;
            this.warnLabel.Text = "Do you really want to rename 0 file?";
            // 
            // sureBtn
            // 
            this.sureBtn.DialogResult = DialogResult.OK;
            this.sureBtn.Location = new Point(116, 147);
            this.sureBtn.Name = "sureBtn";
            this.sureBtn.Size = new Size(92, 27);
            this.sureBtn.TabIndex = 6;
            this.sureBtn.Text = "OK";
            this.sureBtn.UseVisualStyleBackColor = true;
            this.sureBtn.Click += new EventHandler(this.sureBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(214, 147);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(92, 27);
            this.cancelBtn.TabIndex = 7;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new EventHandler(this.cancelBtn_Click);
            // 
            // sampleLabel
            // 
            this.sampleLabel.AutoSize = true;
            this.sampleLabel.Location = new Point(71, 87);
            this.sampleLabel.Name = "sampleLabel";
            this.sampleLabel.Size = new Size(143, 12);
            this.sampleLabel.TabIndex = 8;
            this.sampleLabel.Text = "_Duplicate_Filename.ext";
            // 
            // RenameForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(417, 185);
            this.Controls.Add(this.sampleLabel);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.sureBtn);
            this.Controls.Add(this.warnLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.postfixChoose);
            this.Controls.Add(this.prefixChoose);
            this.Controls.Add(this.fixBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenameForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Rename duplicate files";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Both radio buttons sit on the form, so switching raises both handlers. Each acts only
        /// when its own button is checked, so only the new choice rewrites the labels.
        /// </summary>
        private void prefixChoose_CheckedChanged(object sender, EventArgs e)
        {
            if (this.prefixChoose.Checked)
            {
                this.label1.Text = "Rename Files with a Prefix:";
                this.sampleLabel.Text = this.fixBox.Text + "Filename.ext";
            }
        }

        private void postfixChoose_CheckedChanged(object sender, EventArgs e)
        {
            if (this.postfixChoose.Checked)
            {
                this.label1.Text = "Rename Files with a Postfix:";
                this.sampleLabel.Text = "Filename" + this.fixBox.Text + ".ext";
            }
        }

        private void fixBox_TextChanged(object sender, EventArgs e)
        {
            if (this.prefixChoose.Checked)
            {
                this.sampleLabel.Text = this.fixBox.Text + "Filename.ext";
            }
            if (this.postfixChoose.Checked)
            {
                this.sampleLabel.Text = "Filename" + this.fixBox.Text + ".ext";
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// With "_Duplicate_" and "a.txt", prefix mode gives "_Duplicate_a.txt" and postfix mode
        /// gives "a_Duplicate_.txt". If neither button is checked, the result is an empty string.
        /// </summary>
        private string newName(string name)
        {
            string result = "";
            if (this.prefixChoose.Checked)
            {
                result = this.fixBox.Text + name;
            }
            if (this.postfixChoose.Checked)
            {
                // GetFileNameWithoutExtension drops any directory part, so this result is a bare
                // file name.
                result = Path.GetFileNameWithoutExtension(name) + this.fixBox.Text + Path.GetExtension(name);
            }
            return result;
        }

        /// <summary>
        /// sureBtn also carries DialogResult.OK, so ShowDialog reports OK once Close runs.
        /// </summary>
        private void sureBtn_Click(object sender, EventArgs e)
        {
            string[] fixName = new string[2];
            fixName[0] = this.fixBox.Text;
            if (this.prefixChoose.Checked)
            {
                fixName[1] = "pre";
            }
            if (this.postfixChoose.Checked)
            {
                fixName[1] = "post";
            }
            this.FixName = fixName;
            base.Close();
        }
    }
}
