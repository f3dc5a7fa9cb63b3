/*
 * Reads one media file's tags and duration once, in the constructor, into fixed labels; the Close
 * button, which is also the accept button, closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace CSMP
{
    /// <summary>Shows the path, tags and length of one media file, read with TagLib#.</summary>
    public partial class tagShowForm : Form
    {
        public tagShowForm(string file)
        {
            InitializeComponent();
            // The using block disposes the TagLib file once its values are copied, so the form
            // keeps nothing open.
            using (TagLib.File media = TagLib.File.Create(file)) {
                TimeSpan length = media.Properties.Duration;
                pathValue.Text = file;
                titleValue.Text = media.Tag.Title;
                artistValue.Text = media.Tag.FirstPerformer;
                albumValue.Text = media.Tag.Album;
                yearValue.Text = media.Tag.Year > 0 ? media.Tag.Year.ToString() : "";
                genreValue.Text = media.Tag.FirstGenre;
                // Minutes are whole total minutes and are not wrapped at the hour: 3725 s gives 62
                // and 5, shown as 62:05.
                lengthValue.Text = (int)length.TotalMinutes + ":" + length.Seconds.ToString("00");
            }
        }

        void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
