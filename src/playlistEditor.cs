using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CSMP
{
    /// <summary>
    /// Shows the player's playlist. songs and isplayed are the player's own lists, edited in place;
    /// curPlayObj is the index of the song playing. plUpdated tells mainForm of a choice (param 1)
    /// and, when the window closes, of the edited list (param 0).
    /// </summary>
    public partial class playlistEditor : Form
    {
        public delegate void plUpHandler(object sender, plUpEventArgs e);
        public event plUpHandler plUpdated;
        public List<string> songs = new List<string>();
        public List<bool> isplayed = new List<bool>();
        public int curPlayObj = 0;

        public playlistEditor()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Refresh();
        }

        /// <summary>Shows songs anew, the one playing selected. A closed editor ignores it.</summary>
        public override void Refresh()
        {
            if (IsDisposed) return;
            songBox.Items.Clear();
            foreach (string song in songs)
                songBox.Items.Add(Path.GetFileName(song));
            if (curPlayObj < songBox.Items.Count) songBox.SelectedIndex = curPlayObj;
            base.Refresh();
        }

        void updated(int param)
        {
            if (plUpdated != null)
                plUpdated(this, new plUpEventArgs(param, songs, curPlayObj, isplayed));
        }

        void songBox_DoubleClick(object sender, EventArgs e)
        {
            if (songBox.SelectedIndex >= 0) {
                curPlayObj = songBox.SelectedIndex;
                updated(1);
            }
        }

        void removeButton_Click(object sender, EventArgs e)
        {
            int sel = songBox.SelectedIndex;
            if (sel < 0) return;
            songs.RemoveAt(sel);
            isplayed.RemoveAt(sel);
            // The songs after the removed one move up by one; so does the index of the one playing.
            if ((sel < curPlayObj || curPlayObj == songs.Count) && curPlayObj > 0) curPlayObj--;
            Refresh();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            updated(0);
        }
    }

    public class plUpEventArgs : EventArgs
    {
        /// <summary>0: the editor closed; 1: an entry was chosen to play.</summary>
        public int param;
        public List<string> listofsongs;
        public int sngindex;
        public List<bool> isplayed;

        public plUpEventArgs(int param, List<string> listofsongs, int sngindex, List<bool> isplayed)
        {
            this.param = param;
            this.listofsongs = listofsongs;
            this.sngindex = sngindex;
            this.isplayed = isplayed;
        }
    }
}
