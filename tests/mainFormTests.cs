/*
 * Drives the main window end to end: files sent through sendMsg, drag and drop, tray minimising,
 * key and button controls, and volume handling. Private fields and handlers are reached by
 * reflection. Real generated WAV files are played through MCI, and timer-driven progress is waited
 * for with pump.
 */
using System;
using System.Windows.Forms;
using CSMP_Library;
using Xunit;

namespace CSMP.Tests
{
    public class mainFormTests : testBase
    {
        [Fact]
        public void aSecondRunsFileAndAddReachTheWindow()
        {
            mainForm form = window();
            // The 61500 ms file is shown as "1:01", so the display drops the half second.
            string a = wav("a.wav", 61500), b = wav("b.wav", 200);
            form.sendMsg(Application.ExecutablePath, "file", a);
            player Player = get<player>(form, "Player");
            Assert.Equal("1:01", text(form, "finishTime"));
            // The title uses the file name without its extension.
            Assert.Equal("Now Playing a..", form.Text);
            TrackBar trackBar = get<TrackBar>(form, "trackBar");
            // This waits for the form's timer to move the trackBar past zero, which shows that
            // playback is advancing.
            pump(() => trackBar.Value > 0);
            Assert.NotEqual("", text(form, "presentTime"));

            // An "add" message appends to songList and to isPlayed together, and the song that is
            // playing stays as it was.
            form.sendMsg(Application.ExecutablePath, "add", b);
            Assert.Equal(new[] { a, b }, Player.songList);
            Assert.Equal(2, Player.isPlayed.Count);
            Assert.Equal(a, Player.file);
            // An "add" with a null path leaves the list at two entries.
            form.sendMsg(Application.ExecutablePath, "add", null);
            Assert.Equal(2, Player.songList.Count);
        }

        [Fact]
        public void theNextSongStartsAtTheEndAndAfterTheLastItStops()
        {
            mainForm form = window();
            wav("1.wav", 150);
            wav("2.wav", 250);
            // The playlist holds names relative to its own folder.
            System.IO.File.WriteAllLines(System.IO.Path.Combine(dir, "list.m3u"), new[] { "1.wav", "2.wav" });
            form.sendMsg(Application.ExecutablePath, "file", System.IO.Path.Combine(dir, "list.m3u"));
            player Player = get<player>(form, "Player");
            Assert.Equal(status.playing, Player.fileStatus);
            // The first song lasts 150 ms, so the player soon moves on to index 1 by itself. The
            // trackBar Maximum then equals the second song's 250 ms length.
            pump(() => Player.objPlaying == 1);
            Assert.Equal(status.playing, Player.fileStatus);
            Assert.Equal("Now Playing 2..", form.Text);
            Assert.Equal(250, get<TrackBar>(form, "trackBar").Maximum);
            // After the last song ends, playback stops and the trackBar goes back to 0. The file
            // is still open, so PLAY can restart it.
            pump(() => Player.fileStatus == status.stoped);
            Assert.Equal("PLAY", text(form, "playButton"));
            Assert.Equal(0, get<TrackBar>(form, "trackBar").Value);
            Assert.True(Player.opened);
        }

        [Fact]
        public void aDroppedFilePlays()
        {
            mainForm form = window();
            Assert.True(form.AllowDrop);
            string a = wav("a.wav", 2000);
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { a });
            // The private drop handler is called directly with a FileDrop DataObject. A 2000 ms
            // file is shown as "0:02".
            call(form, "mainForm_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
            Assert.Equal(status.playing, get<player>(form, "Player").fileStatus);
            Assert.Equal("0:02", text(form, "finishTime"));
        }

        [Fact]
        public void minimizingHidesToTheTrayAndShowWindowBringsItBack()
        {
            mainForm form = window();
            // 0x112 and 0xF020 are the Windows WM_SYSCOMMAND message and its SC_MINIMIZE command.
            // Passing them to WndProc hides the window and shows the tray icon.
            Message minimize = Message.Create(form.Handle, 0x112, new IntPtr(0xF020), IntPtr.Zero);
            call(form, "WndProc", minimize);
            NotifyIcon notifyIcon = get<NotifyIcon>(form, "notifyIcon");
            Assert.False(form.Visible);
            Assert.True(notifyIcon.Visible);
            get<ToolStripMenuItem>(form, "showCSMediaPlayerWindowToolStripMenuItem").PerformClick();
            Assert.True(form.Visible);
            Assert.False(notifyIcon.Visible);
        }

        [Fact]
        public void keysAndButtonsPauseSeekStopAndPlay()
        {
            mainForm form = window();
            form.sendMsg(Application.ExecutablePath, "file", wav("a.wav", 5000));
            player Player = get<player>(form, "Player");
            TrackBar trackBar = get<TrackBar>(form, "trackBar");
            // Space toggles playing to paused, and the button then offers PLAY.
            call(form, "mainForm_KeyDown", form, new KeyEventArgs(Keys.Space));
            Assert.Equal(status.paused, Player.fileStatus);
            Assert.Equal("PLAY", text(form, "playButton"));

            // Setting Value in code does not raise Scroll, so the handler is called by hand. While
            // paused, the seek moves the position to exactly 3000 ms.
            trackBar.Value = 3000;
            call(form, "trackBar_Scroll", form, EventArgs.Empty);
            Player.getPos();
            Assert.Equal(3000, Player.curtime);

            // Stop resets the trackBar to 0. Play afterwards resumes, and the button label changes
            // to PAUSE.
            get<Button>(form, "stopButton").PerformClick();
            Assert.Equal(status.stoped, Player.fileStatus);
            Assert.Equal(0, trackBar.Value);
            get<Button>(form, "playButton").PerformClick();
            Assert.Equal(status.playing, Player.fileStatus);
            Assert.Equal("PAUSE", text(form, "playButton"));
        }

        [Fact]
        public void theVolumeBarMuteAndBoostSetTheVolume()
        {
            mainForm form = window();
            TrackBar volumeBar = get<TrackBar>(form, "volumeBar");
            // The bar is set before the file is opened, so the opened file picks up its value.
            volumeBar.Value = 1000;
            form.sendMsg(Application.ExecutablePath, "file", wav("a.wav", 5000));
            Assert.Equal(150, mciVolume());
            // The bar reads 800 after being set to 810. Each pair in this test keeps a ratio of
            // 0.15 while boost is off: 1000 gives 150, 800 gives 120 and 760 gives 114.
            volumeBar.Value = 810;
            Assert.Equal(800, volumeBar.Value);
            Assert.Equal(120, mciVolume());
            // The Down key lowers the bar by 40.
            call(form, "mainForm_KeyDown", form, new KeyEventArgs(Keys.Down));
            Assert.Equal(760, volumeBar.Value);

            // Mute drops both the bar and MCI to 0, and a second click restores the earlier 760.
            get<Button>(form, "muteButton").PerformClick();
            Assert.Equal(0, volumeBar.Value);
            Assert.Equal(0, mciVolume());
            get<Button>(form, "muteButton").PerformClick();
            Assert.Equal(760, volumeBar.Value);
            Assert.Equal(114, mciVolume());

            // With boost on, the MCI volume equals the bar value of 760 instead of 0.15 of it.
            get<CheckBox>(form, "boostSound").Checked = true;
            Assert.Equal(760, volumeBar.Value);
            Assert.Equal(760, mciVolume());
        }
    }
}
