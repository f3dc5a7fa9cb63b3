namespace CSMP
{
    partial class playlistEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.songBox = new System.Windows.Forms.ListBox();
            this.removeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // songBox
            // 
            this.songBox.Location = new System.Drawing.Point(12, 12);
            this.songBox.Name = "songBox";
            this.songBox.Size = new System.Drawing.Size(260, 264);
            this.songBox.TabIndex = 0;
            this.songBox.DoubleClick += new System.EventHandler(this.songBox_DoubleClick);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(12, 285);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(75, 23);
            this.removeButton.TabIndex = 1;
            this.removeButton.Text = "Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // playlistEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 320);
            this.Controls.Add(this.songBox);
            this.Controls.Add(this.removeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "playlistEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Current Playlist";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox songBox;
        private System.Windows.Forms.Button removeButton;
    }
}
