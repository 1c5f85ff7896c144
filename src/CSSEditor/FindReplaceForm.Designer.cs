namespace CSSEditor
{
    partial class FindReplaceForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label findLabel;
        private System.Windows.Forms.TextBox findBox;
        private System.Windows.Forms.Label replaceLabel;
        private System.Windows.Forms.TextBox replaceBox;
        private System.Windows.Forms.CheckBox matchCaseCheck;
        private System.Windows.Forms.CheckBox matchWholeWordCheck;
        private System.Windows.Forms.Button findNextBtn;
        private System.Windows.Forms.Button replaceBtn;
        private System.Windows.Forms.Button replaceAllBtn;
        private System.Windows.Forms.Button closeBtn;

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
        }//Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findLabel = new System.Windows.Forms.Label();
            this.findBox = new System.Windows.Forms.TextBox();
            this.replaceLabel = new System.Windows.Forms.Label();
            this.replaceBox = new System.Windows.Forms.TextBox();
            this.matchCaseCheck = new System.Windows.Forms.CheckBox();
            this.matchWholeWordCheck = new System.Windows.Forms.CheckBox();
            this.findNextBtn = new System.Windows.Forms.Button();
            this.replaceBtn = new System.Windows.Forms.Button();
            this.replaceAllBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // findLabel
            // 
            this.findLabel.AutoSize = true;
            this.findLabel.Location = new System.Drawing.Point(12, 15);
            this.findLabel.Name = "findLabel";
            this.findLabel.Size = new System.Drawing.Size(56, 13);
            this.findLabel.TabIndex = 0;
            this.findLabel.Text = "Find what:";
            // 
            // findBox
            // 
            this.findBox.Location = new System.Drawing.Point(90, 12);
            this.findBox.Name = "findBox";
            this.findBox.Size = new System.Drawing.Size(200, 20);
            this.findBox.TabIndex = 1;
            // 
            // replaceLabel
            // 
            this.replaceLabel.AutoSize = true;
            this.replaceLabel.Location = new System.Drawing.Point(12, 41);
            this.replaceLabel.Name = "replaceLabel";
            this.replaceLabel.Size = new System.Drawing.Size(72, 13);
            this.replaceLabel.TabIndex = 2;
            this.replaceLabel.Text = "Replace with:";
            // 
            // replaceBox
            // 
            this.replaceBox.Location = new System.Drawing.Point(90, 38);
            this.replaceBox.Name = "replaceBox";
            this.replaceBox.Size = new System.Drawing.Size(200, 20);
            this.replaceBox.TabIndex = 3;
            // 
            // matchCaseCheck
            // 
            this.matchCaseCheck.AutoSize = true;
            this.matchCaseCheck.Location = new System.Drawing.Point(15, 68);
            this.matchCaseCheck.Name = "matchCaseCheck";
            this.matchCaseCheck.Size = new System.Drawing.Size(82, 17);
            this.matchCaseCheck.TabIndex = 4;
            this.matchCaseCheck.Text = "Match case";
            // 
            // matchWholeWordCheck
            // 
            this.matchWholeWordCheck.AutoSize = true;
            this.matchWholeWordCheck.Location = new System.Drawing.Point(15, 91);
            this.matchWholeWordCheck.Name = "matchWholeWordCheck";
            this.matchWholeWordCheck.Size = new System.Drawing.Size(113, 17);
            this.matchWholeWordCheck.TabIndex = 5;
            this.matchWholeWordCheck.Text = "Match whole word";
            // 
            // findNextBtn
            // 
            this.findNextBtn.Location = new System.Drawing.Point(305, 10);
            this.findNextBtn.Name = "findNextBtn";
            this.findNextBtn.Size = new System.Drawing.Size(85, 23);
            this.findNextBtn.TabIndex = 6;
            this.findNextBtn.Text = "Find Next";
            this.findNextBtn.Click += new System.EventHandler(this.findNextBtn_Click);
            // 
            // replaceBtn
            // 
            this.replaceBtn.Location = new System.Drawing.Point(305, 37);
            this.replaceBtn.Name = "replaceBtn";
            this.replaceBtn.Size = new System.Drawing.Size(85, 23);
            this.replaceBtn.TabIndex = 7;
            this.replaceBtn.Text = "Replace";
            this.replaceBtn.Click += new System.EventHandler(this.replaceBtn_Click);
            // 
            // replaceAllBtn
            // 
            this.replaceAllBtn.Location = new System.Drawing.Point(305, 64);
            this.replaceAllBtn.Name = "replaceAllBtn";
            this.replaceAllBtn.Size = new System.Drawing.Size(85, 23);
            this.replaceAllBtn.TabIndex = 8;
            this.replaceAllBtn.Text = "Replace All";
            this.replaceAllBtn.Click += new System.EventHandler(this.replaceAllBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(305, 91);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(85, 23);
            this.closeBtn.TabIndex = 9;
            this.closeBtn.Text = "Close";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // FindReplaceForm
            // 
            this.AcceptButton = this.findNextBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeBtn;
            this.ClientSize = new System.Drawing.Size(402, 124);
            this.Controls.Add(this.findLabel);
            this.Controls.Add(this.findBox);
            this.Controls.Add(this.replaceLabel);
            this.Controls.Add(this.replaceBox);
            this.Controls.Add(this.matchCaseCheck);
            this.Controls.Add(this.matchWholeWordCheck);
            this.Controls.Add(this.findNextBtn);
            this.Controls.Add(this.replaceBtn);
            this.Controls.Add(this.replaceAllBtn);
            this.Controls.Add(this.closeBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FindReplaceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find and Replace - CSSVista";
            this.ResumeLayout(false);
            this.PerformLayout();

        }//InitializeComponent

        #endregion
    }//FindReplaceForm
}
