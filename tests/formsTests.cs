/*
 * Drives mainForm as a user would: it sends file and add commands through sendMsg, presses buttons
 * and menu items, and reads private controls and the player by name. The tests check the playlist
 * editor's list, choice and removal, the tags in the file-information dialog, and the about box's
 * labels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CSMP_Library;
using Xunit;

namespace CSMP.Tests
{
    public class formsTests : testBase
    {
        [Fact]
        public void thePlaylistEditorShowsChoosesAndRemoves()
        {
            mainForm form = window();
            string one = wav("1.wav", 5000), two = wav("2.wav", 5000), three = wav("3.wav", 5000);
            form.sendMsg(Application.ExecutablePath, "file", one);
            form.sendMsg(Application.ExecutablePath, "add", two);
            form.sendMsg(Application.ExecutablePath, "add", three);
            player Player = get<player>(form, "Player");
            Button playlist = get<Button>(form, "playlist");
            playlist.PerformClick();
            playlistEditor editor = get<playlistEditor>(form, "plist");
            ListBox songBox = get<ListBox>(editor, "songBox");
            // The editor lists only file names, in playlist order, and selects index 0, the song
            // playing.
            Assert.Equal(new object[] { "1.wav", "2.wav", "3.wav" }, songBox.Items.Cast<object>());
            Assert.Equal(0, songBox.SelectedIndex);
            Assert.Equal("Hide Playlist", playlist.Text);

            songBox.SelectedIndex = 2;
            // A double-click makes the editor raise plUpdated with param 1 and index 2; mainForm
            // is expected to open that file and play it.
            call(editor, "songBox_DoubleClick", songBox, EventArgs.Empty);
            Assert.Equal(three, Player.file);
            Assert.Equal(status.playing, Player.fileStatus);
            Assert.Equal(2, songBox.SelectedIndex);

            songBox.SelectedIndex = 0;
            get<Button>(editor, "removeButton").PerformClick();
            // Removing index 0 while index 2 plays lowers curPlayObj from 2 to 1 (sel 0 < 2), so
            // Refresh selects three at its new place.
            Assert.Equal(1, songBox.SelectedIndex);
            // A second click closes the editor, whose OnFormClosed raises plUpdated with param 0.
            // songList is the list the editor edited in place, so it already lacks one.
            playlist.PerformClick();
            Assert.Equal("Current Playlist", playlist.Text);
            Assert.Equal(new[] { two, three }, Player.songList);
            Assert.Equal(1, Player.objPlaying);
            // With objPlaying at 1, Previous steps to index 0, which after the removal is two.
            get<Button>(form, "prevButton").PerformClick();
            Assert.Equal(two, Player.file);
        }

        [Fact]
        public void fileInformationShowsTheTags()
        {
            mainForm form = window();
            string a = wav("a.wav", 2000);
            // The tags are written into the file before it is opened, so the dialog reads them
            // from disk.
            using (TagLib.File media = TagLib.File.Create(a)) {
                media.Tag.Title = "Song";
                media.Tag.Performers = new[] { "Singer" };
                media.Tag.Album = "Record";
                media.Tag.Year = 1999;
                media.Tag.Genres = new[] { "Jazz" };
                media.Save();
            }
            form.sendMsg(Application.ExecutablePath, "file", a);
            tagShowForm tags = dialog<tagShowForm>(get<ToolStripMenuItem>(form, "fileInformationToolStripMenuItem").PerformClick);
            Assert.Equal(a, text(tags, "pathValue"));
            Assert.Equal("Song", text(tags, "titleValue"));
            Assert.Equal("Singer", text(tags, "artistValue"));
            Assert.Equal("Record", text(tags, "albumValue"));
            Assert.Equal("1999", text(tags, "yearValue"));
            Assert.Equal("Jazz", text(tags, "genreValue"));
            // A two-second file has 0 whole minutes and 2 seconds, giving 0:02.
            Assert.Equal("0:02", text(tags, "lengthValue"));
        }

        [Fact]
        public void aboutShowsTheAssemblysVersion()
        {
            mainForm form = window();
            AboutBox about = dialog<AboutBox>(get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick);
            // The expected name is the assembly's product attribute, which the constructor copies
            // into the label.
            Assert.Equal("CS Media Player", text(about, "labelProductName"));
            Assert.Equal("Version " + typeof(mainForm).Assembly.GetName().Version, text(about, "labelVersion"));
        }
    }
}
