namespace CSSEditor
{
    partial class waitingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label waitingLabel;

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
            this.waitingLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // waitingLabel
            // 
            this.waitingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.waitingLabel.Location = new System.Drawing.Point(0, 0);
            this.waitingLabel.Name = "waitingLabel";
            this.waitingLabel.Size = new System.Drawing.Size(240, 60);
            this.waitingLabel.TabIndex = 0;
            this.waitingLabel.Text = "Loading the CSS editor, please wait...";
            this.waitingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // waitingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(240, 60);
            this.ControlBox = false;
            this.Controls.Add(this.waitingLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "waitingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Loading";
            this.TopMost = true;
            this.ResumeLayout(false);

        }//InitializeComponent

        #endregion
    }//waitingForm
}
