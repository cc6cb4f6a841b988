namespace DorreVel
{
    partial class EditFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.maskBox = new System.Windows.Forms.TextBox();
            this.descripBox = new System.Windows.Forms.TextBox();
            this.upLabel = new System.Windows.Forms.Label();
            this.downLabel = new System.Windows.Forms.Label();
            this.leftBtn = new System.Windows.Forms.Button();
            this.rightBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // maskBox
            // 
            this.maskBox.Location = new System.Drawing.Point(89, 22);
            this.maskBox.Name = "maskBox";
            this.maskBox.Size = new System.Drawing.Size(242, 21);
            this.maskBox.TabIndex = 0;
            // 
            // descripBox
            // 
            this.descripBox.Location = new System.Drawing.Point(89, 58);
            this.descripBox.Name = "descripBox";
            this.descripBox.Size = new System.Drawing.Size(242, 21);
            this.descripBox.TabIndex = 1;
            // 
            // upLabel
            // 
            this.upLabel.AutoSize = true;
            this.upLabel.Location = new System.Drawing.Point(54, 25);
            this.upLabel.Name = "upLabel";
            this.upLabel.Size = new System.Drawing.Size(29, 12);
            this.upLabel.TabIndex = 1;
            this.upLabel.Text = "Mask";
            this.upLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // downLabel
            // 
            this.downLabel.AutoSize = true;
            this.downLabel.Location = new System.Drawing.Point(12, 61);
            this.downLabel.Name = "downLabel";
            this.downLabel.Size = new System.Drawing.Size(71, 12);
            this.downLabel.TabIndex = 2;
            this.downLabel.Text = "Description";
            this.downLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // leftBtn
            // 
            this.leftBtn.Location = new System.Drawing.Point(67, 98);
            this.leftBtn.Name = "leftBtn";
            this.leftBtn.Size = new System.Drawing.Size(109, 27);
            this.leftBtn.TabIndex = 2;
            this.leftBtn.Text = "button1";
            this.leftBtn.UseVisualStyleBackColor = true;
            this.leftBtn.Click += new System.EventHandler(this.leftBtn_Click);
            // 
            // rightBtn
            // 
            this.rightBtn.Location = new System.Drawing.Point(186, 98);
            this.rightBtn.Name = "rightBtn";
            this.rightBtn.Size = new System.Drawing.Size(109, 27);
            this.rightBtn.TabIndex = 3;
            this.rightBtn.Text = "Cancel";
            this.rightBtn.UseVisualStyleBackColor = true;
            this.rightBtn.Click += new System.EventHandler(this.rightBtn_Click);
            // 
            // EditFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 137);
            this.Controls.Add(this.rightBtn);
            this.Controls.Add(this.leftBtn);
            this.Controls.Add(this.downLabel);
            this.Controls.Add(this.upLabel);
            this.Controls.Add(this.descripBox);
            this.Controls.Add(this.maskBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "EditFilter";
            this.Text = "EditFilter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox maskBox;
        private System.Windows.Forms.TextBox descripBox;
        private System.Windows.Forms.Label upLabel;
        private System.Windows.Forms.Label downLabel;
        private System.Windows.Forms.Button leftBtn;
        private System.Windows.Forms.Button rightBtn;
    }
}
