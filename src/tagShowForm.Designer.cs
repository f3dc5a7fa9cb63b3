namespace CSMP
{
    partial class tagShowForm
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
            this.pathLabel = new System.Windows.Forms.Label();
            this.pathValue = new System.Windows.Forms.Label();
            this.titleLabel = new System.Windows.Forms.Label();
            this.titleValue = new System.Windows.Forms.Label();
            this.artistLabel = new System.Windows.Forms.Label();
            this.artistValue = new System.Windows.Forms.Label();
            this.albumLabel = new System.Windows.Forms.Label();
            this.albumValue = new System.Windows.Forms.Label();
            this.yearLabel = new System.Windows.Forms.Label();
            this.yearValue = new System.Windows.Forms.Label();
            this.genreLabel = new System.Windows.Forms.Label();
            this.genreValue = new System.Windows.Forms.Label();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.lengthValue = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pathLabel
            // 
            this.pathLabel.Location = new System.Drawing.Point(12, 12);
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.Size = new System.Drawing.Size(60, 20);
            this.pathLabel.Text = "File:";
            // 
            // pathValue
            // 
            this.pathValue.AutoEllipsis = true;
            this.pathValue.Location = new System.Drawing.Point(78, 12);
            this.pathValue.Name = "pathValue";
            this.pathValue.Size = new System.Drawing.Size(300, 20);
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(12, 37);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(60, 20);
            this.titleLabel.Text = "Title:";
            // 
            // titleValue
            // 
            this.titleValue.AutoEllipsis = true;
            this.titleValue.Location = new System.Drawing.Point(78, 37);
            this.titleValue.Name = "titleValue";
            this.titleValue.Size = new System.Drawing.Size(300, 20);
            // 
            // artistLabel
            // 
            this.artistLabel.Location = new System.Drawing.Point(12, 62);
            this.artistLabel.Name = "artistLabel";
            this.artistLabel.Size = new System.Drawing.Size(60, 20);
            this.artistLabel.Text = "Artist:";
            // 
            // artistValue
            // 
            this.artistValue.AutoEllipsis = true;
            this.artistValue.Location = new System.Drawing.Point(78, 62);
            this.artistValue.Name = "artistValue";
            this.artistValue.Size = new System.Drawing.Size(300, 20);
            // 
            // albumLabel
            // 
            this.albumLabel.Location = new System.Drawing.Point(12, 87);
            this.albumLabel.Name = "albumLabel";
            this.albumLabel.Size = new System.Drawing.Size(60, 20);
            this.albumLabel.Text = "Album:";
            // 
            // albumValue
            // 
            this.albumValue.AutoEllipsis = true;
            this.albumValue.Location = new System.Drawing.Point(78, 87);
            this.albumValue.Name = "albumValue";
            this.albumValue.Size = new System.Drawing.Size(300, 20);
            // 
            // yearLabel
            // 
            this.yearLabel.Location = new System.Drawing.Point(12, 112);
            this.yearLabel.Name = "yearLabel";
            this.yearLabel.Size = new System.Drawing.Size(60, 20);
            this.yearLabel.Text = "Year:";
            // 
            // yearValue
            // 
            this.yearValue.AutoEllipsis = true;
            this.yearValue.Location = new System.Drawing.Point(78, 112);
            this.yearValue.Name = "yearValue";
            this.yearValue.Size = new System.Drawing.Size(300, 20);
            // 
            // genreLabel
            // 
            this.genreLabel.Location = new System.Drawing.Point(12, 137);
            this.genreLabel.Name = "genreLabel";
            this.genreLabel.Size = new System.Drawing.Size(60, 20);
            this.genreLabel.Text = "Genre:";
            // 
            // genreValue
            // 
            this.genreValue.AutoEllipsis = true;
            this.genreValue.Location = new System.Drawing.Point(78, 137);
            this.genreValue.Name = "genreValue";
            this.genreValue.Size = new System.Drawing.Size(300, 20);
            // 
            // lengthLabel
            // 
            this.lengthLabel.Location = new System.Drawing.Point(12, 162);
            this.lengthLabel.Name = "lengthLabel";
            this.lengthLabel.Size = new System.Drawing.Size(60, 20);
            this.lengthLabel.Text = "Length:";
            // 
            // lengthValue
            // 
            this.lengthValue.AutoEllipsis = true;
            this.lengthValue.Location = new System.Drawing.Point(78, 162);
            this.lengthValue.Name = "lengthValue";
            this.lengthValue.Size = new System.Drawing.Size(300, 20);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(303, 190);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // tagShowForm
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 225);
            this.Controls.Add(this.pathLabel);
            this.Controls.Add(this.pathValue);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.titleValue);
            this.Controls.Add(this.artistLabel);
            this.Controls.Add(this.artistValue);
            this.Controls.Add(this.albumLabel);
            this.Controls.Add(this.albumValue);
            this.Controls.Add(this.yearLabel);
            this.Controls.Add(this.yearValue);
            this.Controls.Add(this.genreLabel);
            this.Controls.Add(this.genreValue);
            this.Controls.Add(this.lengthLabel);
            this.Controls.Add(this.lengthValue);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tagShowForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "File Information";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label pathLabel;
        private System.Windows.Forms.Label pathValue;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label titleValue;
        private System.Windows.Forms.Label artistLabel;
        private System.Windows.Forms.Label artistValue;
        private System.Windows.Forms.Label albumLabel;
        private System.Windows.Forms.Label albumValue;
        private System.Windows.Forms.Label yearLabel;
        private System.Windows.Forms.Label yearValue;
        private System.Windows.Forms.Label genreLabel;
        private System.Windows.Forms.Label genreValue;
        private System.Windows.Forms.Label lengthLabel;
        private System.Windows.Forms.Label lengthValue;
        private System.Windows.Forms.Button closeButton;
    }
}
