/*
 * Runs an audio player window: buttons, main and tray menus, keyboard shortcuts, drag-and-drop and
 * command-line arguments all call one player object. Most calls return a status string, which is
 * stored in the shared field ret and passed to performTask; performTask updates the seek bar, time
 * labels, titles, tray text, volume bar and position timer to match. While a track plays, timer1
 * copies the position into the seek bar, and when the position reaches the bar's maximum,
 * performTask dispatches the result of Player.reset. The volume bar runs from 0 to 1000, and
 * unless Sound Boost is checked the player gets bar/20*3, so saved and current volumes are
 * converted whenever that box is toggled. An open playlist editor is given the player's list,
 * index and played flags after changes, and its plUpdated event feeds its edits back. Minimizing
 * the window hides it to the tray instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CSMP_Library;

namespace CSMP
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The one player every handler drives. It is built with the Sound Boost checkbox itself,
        /// and boostSound_CheckedChanged hands that checkbox over again.
        /// </summary>
        player Player;
        /// <summary>
        /// Arguments handled by OnLoad and onAnotherRun: element 1 is the verb, "file" or "add",
        /// and element 2 is the path it applies to.
        /// </summary>
        public string[] commArgs;
        /// <summary>
        /// Volume saved by muteButton_Click for the next unmute. It is kept in the player's scale:
        /// 0 to 150 without boost, 0 to 1000 with it. Being static, it is shared by all instances
        /// of the form.
        /// </summary>
        static int prevVol = 0;
        /// <summary>
        /// Status string from the latest player call, waiting to be passed to performTask, which
        /// sets it back to null when it finishes.
        /// </summary>
        string ret;
        /// <summary>
        /// Playlist editor window. It is null until first shown and can still point at a closed
        /// window, so the toggle and open handlers look in Application.OpenForms to see whether an
        /// editor is showing.
        /// </summary>
        playlistEditor plist;
        /// <summary>
        /// Media information dialog, created anew each time it is requested.
        /// </summary>
        tagShowForm tag;
        public mainForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            // The player is created after InitializeComponent because it needs the boostSound
            // control to exist.
            Player = new player(boostSound);
            // Tooltip delays are in milliseconds: a tip appears after 1 s, hides after 4 s, and
            // takes 0.2 s between neighbouring controls. ShowAlways lets tips appear while the
            // form is inactive.
            mainformTip.AutoPopDelay = 4000;
            mainformTip.InitialDelay = 1000;
            mainformTip.ReshowDelay = 200;
            mainformTip.ShowAlways = true;
            mainformTip.SetToolTip(this.nextButton, "Plays the next song in the playlist.");
            mainformTip.SetToolTip(this.prevButton, "Plays the previous song in the playlist.");
            mainformTip.SetToolTip(this.playButton, "Play or Pause playback");
            mainformTip.SetToolTip(this.stopButton, "Stops playback.");

        }

        /// <summary>
        /// A minimize command is rewritten as a restore before the base handler runs, so the window
        /// is hidden in its normal state and showing it from the tray needs only Show. All other
        /// messages and system commands pass through unchanged.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == 0x112) // WM_SYSCOMMAND
            {
                if (m.WParam == new IntPtr(0xF020))
                { // On minimised
                    // Hide the form
                    Hide(); 
                    // Show the icon notification on the tray
                    notifyIcon.Visible = true;
                    notifyIcon.BalloonTipText = "CS Media Player minimized. Click to Show window";
                    notifyIcon.BalloonTipTitle = "CSMP Minimized.";
                    // The argument is a timeout in milliseconds, and the operating system enforces
                    // its own minimum display time, so 1 does not make the balloon vanish at once.
                    notifyIcon.ShowBalloonTip(1);

                    // Intercept the minimise action and restore instead
                    m.WParam = new IntPtr(0xF120); // SC_RESTORE
                }
            }
            // Let the form do its default implementation for the message
            base.WndProc(ref m);
        }
        /// <summary>
        /// Applies the outcome of a player call to the window. code is the status string that call
        /// returned, and each branch sets the timer, seek bar, time labels, titles, tray text or
        /// volume bar for that outcome. The getpos branch can call this method again with
        /// Player.reset's result, and ret is cleared only after that nested call returns.
        /// </summary>
        private void performTask(string code){
            int pos, mints, secds;
            if (code == "close") {
                // Stops position polling once the file is closed.
                timer1.Stop();
            } else if (code == "calclength") {
                // Runtime is in milliseconds, and the seek bar uses it as its maximum, so one bar
                // unit is one millisecond. For 185432 ms, mints = 3 and secds = 5432 / 1000 = 5,
                // shown as 3:05.
                trackBar.Maximum = Player.runtime;
                mints = Player.runtime/60000;
                secds = Player.runtime % 60000 / 1000;

                startTime.Text = "0:00";
                // Seconds below 10 get a leading zero, so 2 minutes 7 seconds reads 2:07 rather
                // than 2:7; the reset branches and trackBar_ValueChanged format the same way.
                if (secds <= 9) {
                    finishTime.Text = mints + ":0" + secds;
                } else {
                    finishTime.Text = mints + ":" + secds;
                }
            } else if (code == "play") {
                // Starts position polling, though timer1_Tick queries only while the player
                // reports playing.
                timer1.Start();
                
                this.Text = "Now Playing " + Player.getSongName(Player.file) + "..";
                topInfoLabel.Text = "Playing " + Player.getSongName(Player.file)+"..";
                notifyIcon.BalloonTipText = "Now Playing - " + Player.getSongName(Player.file);
                notifyIcon.Text = "CS Media Player - Playing - " + Player.getSongName(Player.file);
                notifyIcon.BalloonTipTitle = "";
                notifyIcon.ShowBalloonTip(1);
            }
            else if (code == "pause") {
                timer1.Stop();
                // The pause and stop messages use the cached Player.songName, while the play
                // messages call getSongName on Player.file.
                topInfoLabel.Text = "Paused "+Player.songName+"...";
                this.Text = "Paused " + Player.songName + "..";
                notifyIcon.BalloonTipText = "Playback Paused";
                notifyIcon.Text = "CS Media Player - Paused -" +Player.songName;
                notifyIcon.BalloonTipTitle = "";
                notifyIcon.ShowBalloonTip(1);
            } else if (code == "stop") {
                timer1.Stop();
                presentTime.Text="";
                topInfoLabel.Text = "Stopped Playing "+Player.songName+"...";
                this.Text = "CS Media Player v1.0";
                notifyIcon.Text = "CS Media Player - Stopped Playback";
                // The play button text is reset by stopButton_Click after this returns.
                pauseToolStripMenuItem.Text = "Play";
            } else if (code == "closeopenreset") {
                timer1.Stop();

                trackBar.Maximum = Player.runtime;
                mints = Player.runtime/60000;
                secds = Player.runtime % 60000 / 1000;

                startTime.Text = "0:00";
                if (secds <= 9) {
                    finishTime.Text = mints + ":0" + secds;
                } else {
                    finishTime.Text = mints + ":" + secds;
                }

                if (Player.objPlaying+1 == Player.songList.Count)
                    trackBar.Value=0;
                presentTime.Text="";

                // Refreshes the cached name that the stop and pause branches read.
                Player.songName = Player.getSongName(Player.file);

                playButton.Text="PLAY";
                topInfoLabel.Text = "Stopped Playing "+Player.songName+"...";
                this.Text = "CS Media Player v1.0";
            } else if (code == "closeopenplayreset") {
                timer1.Stop();

                trackBar.Maximum = Player.runtime;
                mints = Player.runtime/60000;
                secds = Player.runtime % 60000 / 1000;

                startTime.Text = "0:00";
                if (secds <= 9) {
                    finishTime.Text = mints + ":0" + secds;
                } else {
                    finishTime.Text = mints + ":" + secds;
                }

                timer1.Start();

                this.Text = "Now Playing " + Player.getSongName(Player.file) + "..";
                topInfoLabel.Text = "Playing " + Player.getSongName(Player.file)+"..";
                notifyIcon.BalloonTipText = "Now Playing - " + Player.getSongName(Player.file);
                notifyIcon.Text = "CS Media Player - Playing - " + Player.getSongName(Player.file);
                notifyIcon.BalloonTipTitle = "";
                notifyIcon.ShowBalloonTip(1);
                playButton.Text = "PAUSE";
                pauseToolStripMenuItem.Text = "Pause";
                if (plist != null) {
                    plist.songs = Player.songList;
                    plist.curPlayObj = Player.objPlaying;
                    plist.Refresh();
                }
            } else if (code == "mute1mute2") {
                if (!Player.opened) {
                    muteButton.Text = "Unmute";
                    volumeBar.Value = 0;
                }
                muteButton.Text = "Unmute";
                volumeBar.Value = 0;
            }
            else if (code == "mute2"){
                muteButton.Text = "Unmute";
                volumeBar.Value = 0;
            }
            else if (code == "unmute1unmute2"){
                if(Player.muted){
                    muteButton.Text = "Mute";
                    if (boostSound.Checked) {
                        volumeBar.Value = Player.volume;
                    }
                    else {
                        volumeBar.Value = (Player.volume/3)*20;
                    }
                }
                muteButton.Text = "Mute";
                if (boostSound.Checked){
                    volumeBar.Value = Player.volume;
                }
                else {
                    volumeBar.Value = (Player.volume/3)*20;
                }
            }
            else if (code == "unmute2"){
                muteButton.Text = "Mute";
                if (boostSound.Checked){
                    volumeBar.Value = Player.volume;
                }
                else {
                    volumeBar.Value = (Player.volume/3)*20;
                }
            }
            else if (code == "changevol"){
                if (boostSound.Checked){
                    volumeBar.Value = Player.volume;
                }
                else {
                    volumeBar.Value = (Player.volume/3)*20;
                }

            }
            else if (code == "getpos"){
                pos = Player.curtime;
                trackBar.Value = pos;
                // A position equal to the maximum means the track has reached its runtime, so the
                // status from Player.reset is dispatched in a nested call.
                if (pos == trackBar.Maximum) {
                    ret = Player.reset();
                    performTask(ret);
                }
            }
            else {
                // Any code without a branch ends here, including a null ret, which matches none of
                // the comparisons.
                MessageBox.Show("Error Code: -1\nUnexpected Perform_Task Error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Clears the code last, after any nested dispatch, so no caller sees a stale status.
            ret = null;
        }
        /// <summary>
        /// The three values replace commArgs, whatever OnLoad put there. If cmd2 or cmd3 is null,
        /// the call is ignored.
        /// </summary>
        public void sendMsg(string cmd1, string cmd2, string cmd3) {
            if (!(cmd2 == null || cmd3 == null)) {
                commArgs = new string[] { cmd1, cmd2, cmd3 };
                onAnotherRun();
            }
        }
        /// <summary>
        /// Handles the values stored by sendMsg. "file" closes any open file and loads the path as
        /// a playlist or single song, then plays from the start. "add" opens and plays the path
        /// when nothing is open; otherwise it appends the path to the song list with an unplayed
        /// flag.
        /// </summary>
        void onAnotherRun(){
            string openstatus;
            if (commArgs != null && commArgs.Length > 1) {
                if (commArgs[1] == "file") {
                    Player.file = commArgs[2];
                    if (Player.opened) {
                        ret = Player._close();
                        performTask(ret);
                    }
                    // checkOpenFile classifies the path. Any result other than "playlist" or
                    // "audio" opens and plays nothing, though a previously open file has already
                    // been closed.
                    openstatus = Player.checkOpenFile(Player.file);
                    if (openstatus == "playlist") {
                        // No open call is made for a playlist. The Player.opened check follows
                        // initialisePlaylist(1) directly, so playback starts only if that call
                        // leaves a file open.
                        ret = Player.initialisePlaylist(1);
                        performTask(ret);
                        if (Player.opened) {
                            ret = Player.play(0);
                            performTask(ret);
                            if (Player.fileStatus == status.playing) {
                                playButton.Text = "PAUSE";
                                pauseToolStripMenuItem.Text = "Pause";
                            }
                        }
                    } else if (openstatus == "audio") {
                        ret = Player.open(Player.file);
                        performTask(ret);
                        if (Player.opened) {
                            // For a single song, the file is opened first and the parameterless
                            // initialisePlaylist runs afterwards; its result is not dispatched.
                            Player.initialisePlaylist();
                            ret = Player.play(0);
                            performTask(ret);
                            if (Player.fileStatus == status.playing) {
                                playButton.Text = "PAUSE";
                                pauseToolStripMenuItem.Text = "Pause";
                            }
                        }
                    }
                } else if (commArgs[1] == "add") {
                    if (!Player.opened) {
                        Player.file = commArgs[2];
                        ret = Player.open(Player.file);
                        performTask(ret);
                        if (Player.opened) {
                            Player.initialisePlaylist();
                            ret = Player.play(0);
                            performTask(ret);
                            if (Player.fileStatus == status.playing) {
                                playButton.Text = "PAUSE";
                            }
                        }
                    } else {
                        // songList and isPlayed are appended together, so each new path gets a
                        // matching false flag at the same index.
                        Player.songList.Add(commArgs[2]);
                        Player.isPlayed.Add(false);
                        if (plist != null) {
                            plist.songs = Player.songList;
                            plist.curPlayObj = Player.objPlaying;
                            plist.Refresh();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lets the user pick an audio file or playlist and plays it. When nothing is playing, the
        /// seek bar, labels, song list and played flags are cleared before the dialog opens, so
        /// cancelling still leaves them cleared. While a song plays, cancelling leaves everything
        /// as it was.
        /// </summary>
        void openFileButton_Click(object sender, EventArgs e)
        {
            if (Player.fileStatus != status.playing){
                trackBar.Value = 0;
                topInfoLabel.Text = "";
                this.Text = "CS Media Player v1.0";
                finishTime.Text="";
                if (Player.songList != null)
                    Player.songList.Clear();
                Player.isPlayed.Clear();
                Player.objPlaying = 0;
            }
            DialogResult result = openMediaFile.ShowDialog();
            if (result == DialogResult.OK){	
                Player.file = openMediaFile.FileName;
                // The current file is closed before the new one is classified, whether or not the
                // new one opens.
                if (Player.opened) {
                    ret = Player._close();
                    performTask(ret);
                }
                string openstatus = Player.checkOpenFile(Player.file);
                if (openstatus == "playlist") {
                    bool pexists = false;
                    // An open editor is found by type among the open forms. It is closed before
                    // loading and rebuilt afterwards, so it shows the new list; when none was
                    // open, none is created.
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType() == typeof(playlistEditor))
                        {
                            pexists = true;
                            break;
                        }
                    }
                    if (pexists) {
                        plist.Close();
                        plist = null;
                    }
                    ret = Player.initialisePlaylist(1);
                    performTask(ret);
                    if (Player.opened) {
                        ret = Player.play(0);
                        performTask(ret);
                        if (pexists) {
                            plist = new playlistEditor();
                            plist.plUpdated +=new playlistEditor.plUpHandler(plist_plUpdated);
                            plist.songs = Player.songList;
                            plist.curPlayObj = Player.objPlaying;
                            plist.isplayed = Player.isPlayed;
                            plist.Show();
                            Point loc = Location;
                            // Places the editor 500 pixels right of the main window's top-left
                            // corner, level with it.
                            plist.SetDesktopLocation(loc.X + 500, loc.Y);
                        }

                        // Both the main-menu and tray-menu Play items follow the play button to
                        // Pause.
                        if (Player.fileStatus == status.playing) {
                            playButton.Text = "PAUSE";
                            pauseToolStripMenuItem.Text = "Pause";
                            pauseToolStripMenuItem1.Text = "Pause";
                        }
                    }
                } else if (openstatus == "audio") {
                    // Same editor handling as the playlist branch, but the song is opened first
                    // and the list is built from it.
                    bool pexists = false;
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType() == typeof(playlistEditor))
                        {
                            pexists = true;
                            break;
                        }
                    }
                    if (pexists) {
                        plist.Close();
                        plist = null;
                    }
                    ret = Player.open(Player.file);
                    performTask(ret);        
                    if (Player.opened) {
                        Player.initialisePlaylist();
                        ret = Player.play(0);
                        performTask(ret);
                        if (pexists) {

                            plist = new playlistEditor();
                            plist.plUpdated +=new playlistEditor.plUpHandler(plist_plUpdated);
                            plist.songs = Player.songList;
                            plist.curPlayObj = Player.objPlaying;
                            plist.isplayed = Player.isPlayed;
                            plist.Show();
                            Point loc = Location;
                            plist.SetDesktopLocation(loc.X + 500, loc.Y);
                        }

                        if (Player.fileStatus == status.playing) {
                            playButton.Text = "PAUSE";
                            pauseToolStripMenuItem.Text = "Pause";
                            pauseToolStripMenuItem1.Text = "Pause";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Stops only from playing or paused. If the seek bar was not already at 0,
        /// trackBar_ValueChanged then writes 0:00 to the elapsed label that the stop branch
        /// cleared.
        /// </summary>
        void stopButton_Click(object sender, EventArgs e)
        {
            if (Player.opened) {
                if (Player.fileStatus == status.playing || Player.fileStatus == status.paused) {
                    ret = Player.stop();
                    performTask(ret);
                    playButton.Text="PLAY";
                    trackBar.Value = 0;
                }
            }
        }
        /// <summary>
        /// Toggles playback on the player's status: paused resumes with play(0), stopped starts
        /// with play(1), and playing pauses. The button and both menu items are relabelled to
        /// match. With nothing open, it opens the file dialog instead.
        /// </summary>
        void playButton_Click(object sender, System.EventArgs e)
        {
            if (Player.opened) {
                if (Player.fileStatus == status.paused) {
                    ret = Player.play(0);
                    performTask(ret);
                    playButton.Text = "PAUSE";
                    pauseToolStripMenuItem.Text = "Pause";
                    pauseToolStripMenuItem1.Text = "Pause";
                } else if (Player.fileStatus == status.stoped) { 
                    ret = Player.play(1);
                    performTask(ret);
                    playButton.Text = "PAUSE";
                    pauseToolStripMenuItem.Text = "Pause";
                    pauseToolStripMenuItem1.Text = "Pause";
                } else if (Player.fileStatus == status.playing){
                    ret = Player.pause();
                    performTask(ret);
                    playButton.Text="PLAY";
                    pauseToolStripMenuItem.Text = "Play";
                    pauseToolStripMenuItem1.Text = "Play";
                }
            } else {
                openFileButton_Click(null, null);
            }
        }
        /// <summary>
        /// Toggles mute. Before muting, it saves the current volume in prevVol in the player's
        /// scale; for example, bar 500 without boost saves 500/20*3 = 75. Unmuting hands prevVol
        /// back to Player.unmute.
        /// </summary>
        void muteButton_Click(object sender, System.EventArgs e)
        {
            if (Player.muted){
                ret = Player.unmute(prevVol);
                performTask(ret);
            } else {
                if (boostSound.Checked)	{
                    prevVol = volumeBar.Value;
                    ret = Player.mute();
                    performTask(ret);
                } else {
                    prevVol =(volumeBar.Value/20)*3;
                    ret = Player.mute();
                    performTask(ret);
                }
            }
        }
        /// <summary>
        /// Converts the bar to the player's volume. With boost, the bar value 0 to 1000 is used
        /// directly; without it, bar/20*3 is used, so 500 gives 75 and 1000 gives 150. Without
        /// boost, bar values 1 to 19 give 0 and so count as muted.
        /// </summary>
        void volumeBar_ValueChanged(object sender, System.EventArgs e)
        {
				int vol;
            if (boostSound.Checked) vol = volumeBar.Value; else vol = (volumeBar.Value/20)*3;
                if (vol > 0) {
                Player.muted = false;
                muteButton.Text = "Mute";
            } else if (vol == 0) {
                Player.muted = true;
                muteButton.Text = "Unmute";
            }
            // The muted flag, button text and player volume update even with nothing open, so the
            // next file opens at this volume; MCI is told only when a file is open.
            Player.volume = vol;
            if (Player.opened) {
                ret = Player.changevol(vol);
                performTask(ret);
            }
        }
        /// <summary>
        /// Set to a 1 ms interval in the designer, but Windows Forms timers tick at the coarser
        /// system timer resolution. Each tick polls the position only while a file is open and
        /// playing.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            if (Player.opened  && Player.fileStatus == status.playing) {
                ret = Player.getPos();
                performTask(ret);
            }
        }
        /// <summary>
        /// Switches between the two volume scales without moving the bar, so at bar 500 the player
        /// goes from 75 to 500. prevVol is converted too: checking turns a saved 75 into 75/3*20 =
        /// 500, and unchecking turns 500 into 500/20*3 = 75.
        /// </summary>
        void boostSound_CheckedChanged(object sender, EventArgs e)
        {
            Player.boostSound = boostSound;
            if (boostSound.Checked)	{
                Player.volume = volumeBar.Value;
                prevVol = (prevVol/3)*20;
            } else {
                Player.volume = (volumeBar.Value/20)*3;
                prevVol = (prevVol/20)*3;
            }
            // The muted flag and button text follow the new volume just as in
            // volumeBar_ValueChanged.
            if (Player.volume > 0) {
                Player.muted = false;
                muteButton.Text = "Mute";
            } else if (Player.volume == 0) {
                Player.muted = true;
                muteButton.Text = "Unmute";
            }
            if (Player.opened) {
                ret = Player.changevol(Player.volume);
                performTask(ret);
            }
        }
        void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }
        void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Menu items forward to the button handlers with null arguments, which those handlers
        /// never read.
        /// </summary>
        void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileButton_Click(null, null);
        }

        void pauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            playButton_Click(null, null);
        }

        void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stopButton_Click(null, null);
        }

        /// <summary>
        /// Always creates a fresh editor, subscribes to its updates and gives it the player's list,
        /// current index and played flags before showing it beside the main window. playlist_Click
        /// calls it only after finding no editor open.
        /// </summary>
        void showPlaylist() {
            plist = new playlistEditor();
            plist.plUpdated += new playlistEditor.plUpHandler(plist_plUpdated);
            plist.songs = Player.songList;
            plist.curPlayObj = Player.objPlaying;
            plist.isplayed = Player.isPlayed;
            plist.Show();
            Point loc = Location;
            plist.SetDesktopLocation(loc.X+500, loc.Y);
        }
        /// <summary>
        /// Toggles the editor only when a file is open: it shows one if none is among the open
        /// forms, otherwise closes the one in plist. The button and both menu labels are kept in
        /// step.
        /// </summary>
        void playlist_Click(object sender, EventArgs e){
            if (Player.opened) {
                bool fexists = false;
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(playlistEditor)) {
                        fexists = true;
                        break;
                    }
                }
                if (!fexists) {
                    showPlaylist();
                    playlist.Text = "Hide Playlist";
                    currentPlaylistToolStripMenuItem.Text = "Hide Playlist";
                    showPlaylistToolStripMenuItem.Text = "Hide Playlist";
                } else {
                    plist.Close();
                    playlist.Text = "Current Playlist";
                    currentPlaylistToolStripMenuItem.Text = "Current Playlist";
                    showPlaylistToolStripMenuItem.Text = "Current Playlist";
                }
            }
        }
        void currentPlaylistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            playlist_Click(null, null);
        }
        /// <summary>
        /// Moves on only when the current index is not the last. getNextFile returns the path to
        /// play or "allplayed", which skips the switch. The current file is closed before the next
        /// opens, and a referenced editor is refreshed only once playback has actually started.
        /// </summary>
        void nextButton_Click(object sender, EventArgs e)
        {
            if (Player.objPlaying + 1 < Player.songList.Count) {
                string nextf = Player.getNextFile();
                if (Player.opened && nextf != "allplayed") {
                    ret = Player._close();
                    performTask(ret);
                    Player.file = nextf;
                    ret = Player.open(Player.file);
                    performTask(ret);
                    if (Player.opened) {
                        ret = Player.play(0);
                        performTask(ret);
                        if (Player.fileStatus == status.playing) {
                            playButton.Text = "PAUSE";
                            pauseToolStripMenuItem.Text = "Pause";
                            if (plist != null) {
                                plist.songs = Player.songList;
                                plist.curPlayObj = Player.objPlaying;
                                plist.Refresh();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Goes back only when the current index is above 0, using getPrevFile and its "allplayed"
        /// result the same way as nextButton_Click.
        /// </summary>
        void prevButton_Click(object sender, EventArgs e)
        {
            if (Player.objPlaying > 0) {
                string prevf = Player.getPrevFile();
                if (prevf != "allplayed") {
                    ret = Player._close();
                    performTask(ret);
                    Player.file = prevf;
                    ret = Player.open(Player.file);
                    performTask(ret);
                    if (Player.opened) {
                        ret = Player.play(0);
                        performTask(ret);
                        if (Player.fileStatus == status.playing) {
                            playButton.Text = "PAUSE";
                            pauseToolStripMenuItem.Text = "Pause";
                            if (plist != null) {
                                plist.songs = Player.songList;
                                plist.curPlayObj = Player.objPlaying;
                                plist.Refresh();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Takes edits from the playlist editor; in both cases the player adopts the editor's song
        /// list, index and played flags. param 0 only resets the labels to Current Playlist. param
        /// 1 closes the current file, plays the entry at the new index and pushes the list back to
        /// the editor. Other values do nothing.
        /// </summary>
        void plist_plUpdated(object sender, plUpEventArgs e) {
            if (e.param == 0) {
                Player.songList = e.listofsongs;
                Player.objPlaying = e.sngindex;
                Player.isPlayed = e.isplayed;
                playlist.Text = "Current Playlist";
                currentPlaylistToolStripMenuItem.Text = "Current Playlist";
                showPlaylistToolStripMenuItem.Text = "Current Playlist";
            } else if (e.param == 1) {
                Player.songList = e.listofsongs;
                Player.objPlaying = e.sngindex;
                Player.isPlayed = e.isplayed;
                ret = Player._close();
                performTask(ret);
                // The file comes from the adopted list at the adopted index, so sngindex must be a
                // valid index into listofsongs.
                Player.file = Player.songList[Player.objPlaying];
                ret = Player.open(Player.file);
                performTask(ret);
                ret = Player.play(0);
                performTask(ret);
                playlist.Text = "Hide Playlist";
                currentPlaylistToolStripMenuItem.Text = "Hide Playlist";
                showPlaylistToolStripMenuItem.Text = "Hide Playlist";
                plist.songs = Player.songList;
                plist.curPlayObj = Player.objPlaying;
                plist.Refresh();
            }
        }
        /// <summary>
        /// Adds one chosen audio file. With nothing open, it opens the file, builds a list from it
        /// and plays. Otherwise it appends the path with a false played flag and refreshes a
        /// referenced editor. Cancelling the dialog does nothing.
        /// </summary>
        void addToPlaylistButton_Click(object sender, EventArgs e)
        {
            string f = null;
            DialogResult result = openMediaFile1.ShowDialog();
            if (result == DialogResult.OK) {
                f = openMediaFile1.FileName;
                if (!Player.opened){
                    ret = Player.open(f);
                    performTask(ret);
                    if (Player.opened) {
                        Player.initialisePlaylist();
                        ret = Player.play(0);
                        performTask(ret);
                        if (Player.fileStatus == status.playing) {
                            playButton.Text = "PAUSE";
                        }
                    }
                } else {
                    Player.songList.Add(f);
                    Player.isPlayed.Add(false);
                    if (plist != null) {
                        plist.songs = Player.songList;
                        plist.curPlayObj = Player.objPlaying;
                        plist.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Shows tag information for the current file in a modal dialog to the right of the window;
        /// with no file open it does nothing.
        /// </summary>
        void fileInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Player.opened) {
                tag = new tagShowForm(Player.file);
                Point loc = Location;
                tag.SetDesktopLocation(loc.X + 500, loc.Y);
                tag.ShowDialog();
            }
        }
        void nextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nextButton_Click(null, null);
        }

        void previousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            prevButton_Click(null, null);
        }

        /// <summary>
        /// Handles the launch command line the same way as the "file" verb in onAnotherRun. The
        /// "add" verb opens and plays when nothing is open, and otherwise appends the path to the
        /// song list.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // KeyPreview makes mainForm_KeyDown see key presses before the focused control does.
            this.KeyPreview = true;
            // GetCommandLineArgs puts the program path at index 0, so the verb is at index 1 and
            // its path at index 2.
            commArgs = Environment.GetCommandLineArgs();
            if (commArgs != null && commArgs.Length > 1) {
                if (commArgs[1] == "file") {
                    Player.file = commArgs[2];
                    if (Player.opened) {
                        ret = Player._close();
                        performTask(ret);
                    }
                    string openstatus = Player.checkOpenFile(Player.file);
                    if (openstatus == "playlist") {
                        ret = Player.initialisePlaylist(1);
                        performTask(ret);
                        if (Player.opened) {
                            ret = Player.play(0);
                            performTask(ret);
                            if (Player.fileStatus == status.playing) {
                                playButton.Text = "PAUSE";
                                pauseToolStripMenuItem.Text = "Pause";
                            }
                        }
                    } else if (openstatus == "audio") {
                        ret = Player.open(Player.file);
                        performTask(ret);
                        if (Player.opened) {
                            Player.initialisePlaylist();
                            ret = Player.play(0);
                            performTask(ret);
                            if (Player.fileStatus == status.playing) {
                                playButton.Text = "PAUSE";
                                pauseToolStripMenuItem.Text = "Pause";
                            }
                        }
                    }
                } else if (commArgs[1] == "add") {
                    Player.file = commArgs[2];
                    if (!Player.opened) {
                        ret = Player.open(Player.file);
                        performTask(ret);
                        if (Player.opened) {
                            Player.initialisePlaylist();
                            ret = Player.play(0);
                            performTask(ret);
                            if (Player.fileStatus == status.playing) {
                                playButton.Text = "PAUSE";
                            }
                        }
                    } else {
                        Player.songList.Add(Player.file);
                        if (plist != null) {
                            plist.songs = Player.songList;
                            plist.curPlayObj = Player.objPlaying;
                            plist.Refresh();
                        }
                    }
                }
            }
        }
        private void shuffle_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox state into Player.shuffled.
            if(shuffle.Checked) Player.shuffled = true; else Player.shuffled = false;
        }
        /// <summary>
        /// Seeks when the user drags the seek bar, in milliseconds of track time. A playing track
        /// is paused, moved and resumed with play(0); a paused or stopped track is only moved. The
        /// return values are not passed to performTask, so the labels and timer stay as they were.
        /// </summary>
        void trackBar_Scroll(object sender, System.EventArgs e)
        {
            if (Player.opened) {
                if (Player.fileStatus == status.playing) {
                    Player.pause();
                    int pos = trackBar.Value;
                    Player.seek((uint)pos);
                    Player.play(0);
                } else if (Player.fileStatus == status.paused || Player.fileStatus == status.stoped) {
                    int pos = trackBar.Value;
                    Player.seek((uint)pos);
                }
            }
        }
        /// <summary>
        /// Formats the bar position as minutes and seconds for the elapsed label on every change,
        /// whether it comes from the timer, a seek or a reset. For example, 61500 gives 1:01.
        /// </summary>
        void trackBar_ValueChanged(object sender, EventArgs e)
        {
            int mints = 0;
            int secds = 0;
            mints = trackBar.Value / 60000;
            secds = trackBar.Value % 60000 / 1000;

            if (secds <= 9)
            {
                presentTime.Text = mints + ":0" + secds;
            }
            else
            {
                presentTime.Text = mints + ":" + secds;
            }	
        }
        /// <summary>
        /// A left click brings back the hidden window and removes the tray icon. A right click
        /// opens the tray menu assigned to the icon instead.
        /// </summary>
        void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left){
                this.BringToFront();
                this.Show();
                notifyIcon.Visible = false;
            }
        }
        /// <summary>
        /// Tray-menu items reuse the main button handlers.
        /// </summary>
        void pauseToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            playButton_Click(null, null);
        }

        void stopToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            stopButton_Click(null, null);
        }

        void nextToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            nextButton_Click(null, null);
        }

        void prevToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            prevButton_Click(null, null);
        }

        /// <summary>
        /// Tray-menu twin of fileInformationToolStripMenuItem_Click.
        /// </summary>
        void currentMToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (Player.opened) {
                tag = new tagShowForm(Player.file);
                Point loc = Location;
                tag.SetDesktopLocation(loc.X + 500, loc.Y);
                tag.ShowDialog();
            }
        }
        void showPlaylistToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            playlist_Click(null, null);
        }

        /// <summary>
        /// Does the same as a left click on the tray icon.
        /// </summary>
        void showCSMediaPlayerWindowToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.BringToFront();
            this.Show();
            notifyIcon.Visible = false;
        }

        void exitApplicationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Offers the save dialog only when the list has at least one song. The chosen path goes to
        /// Player.savePlaylist, and cancelling does nothing.
        /// </summary>
        void saveCurrentPlaylistToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (Player.songList.Count > 0) {
                string pl = null;
                DialogResult dlog = savePlaylistDialog.ShowDialog();
                if (dlog == DialogResult.OK) {
                    pl = savePlaylistDialog.FileName;
                    Player.savePlaylist(pl);
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Ctrl+A adds to the playlist, Ctrl+O opens a file, Space toggles play
        /// and pause, Up and Down move the volume bar, and Alt+F4 exits the application.
        /// </summary>
        private void mainForm_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key) {
                case Keys.A:{
                        if (e.Control) {
                            addToPlaylistButton_Click(null, null);
                        }
                        break;
                 }
                 case Keys.O:{
                        if (e.Control) {
                            openFileButton_Click(null, null);
                        }
                        break;
                 }
                 // Space ignores modifier keys, so Ctrl+Space or Shift+Space also toggles
                 // playback.
                 case Keys.Space:{
                        playButton_Click(null, null);
                        break;
                 }
                 case Keys.Up: {
                        // The clamps keep the bar within its range, since TrackBar throws
                        // outside it. Up steps by 45 and Down by 30.
                        if ((volumeBar.Value + 45) <= volumeBar.Maximum)
                            volumeBar.Value += 45;
                        else
                            volumeBar.Value = volumeBar.Maximum;
                        break;
                 }
                 case Keys.Down: {
                        if ((volumeBar.Value - 30) >= volumeBar.Minimum)
                            volumeBar.Value -= 30;
                        else
                            volumeBar.Value = volumeBar.Minimum;
                        break;
                 }
                 case Keys.F4: {
                        if (e.Alt) {
                            Application.Exit();
                        }
                        break;
                 }
            }
            // Every key that reaches this handler is suppressed, handled or not, so the focused
            // control never acts on it as well.
            e.SuppressKeyPress = true;
        }

        private void mainForm_DragOver(object sender, DragEventArgs e)
        {
            // Accepts any drag without checking what it carries; the drop handler reads only a
            // file list.
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Plays the first dropped file the way openFileButton_Click plays a chosen one, including
        /// closing and rebuilding an open playlist editor. Any further dropped files are ignored.
        /// </summary>
        private void mainForm_DragDrop(object sender, DragEventArgs e)
        {
            string[] droppedFiles = e.Data.GetData(DataFormats.FileDrop) as string[];
            // A drop with no file list, or an empty one, leaves the path null. The open file is
            // still closed, and checkOpenFile then receives null.
            string file = (droppedFiles != null && droppedFiles.Length > 0) ? droppedFiles[0] : null;
            Player.file = file;
            if (Player.opened) {
                ret = Player._close();
                performTask(ret);
            }
            string openstatus = Player.checkOpenFile(Player.file);
            if (openstatus == "playlist") {
                bool pexists = false;
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(playlistEditor))
                    {
                        pexists = true;
                        break;
                    }
                }
                if (pexists) {
                    plist.Close();
                    plist = null;
                }
                ret = Player.initialisePlaylist(1);
                performTask(ret);
                if (Player.opened) {
                    ret = Player.play(0);
                    performTask(ret);
                    if (pexists) {

                        plist = new playlistEditor();
                        plist.plUpdated +=new playlistEditor.plUpHandler(plist_plUpdated);
                        plist.songs = Player.songList;
                        plist.curPlayObj = Player.objPlaying;
                        plist.isplayed = Player.isPlayed;
                        plist.Show();
                        Point loc = Location;
                        plist.SetDesktopLocation(loc.X + 500, loc.Y);
                    }

                    if (Player.fileStatus == status.playing) {
                        playButton.Text = "PAUSE";
                        pauseToolStripMenuItem.Text = "Pause";
                        pauseToolStripMenuItem1.Text = "Pause";
                    }
                }
            } else if (openstatus == "audio") {
                bool pexists = false;
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(playlistEditor))
                    {
                        pexists = true;
                        break;
                    }
                }
                if (pexists) {
                    plist.Close();
                    plist = null;
                }
                ret = Player.open(Player.file);
                performTask(ret);
                if (Player.opened) {
                    Player.initialisePlaylist();
                    ret = Player.play(0);
                    performTask(ret);
                    if (pexists) {

                        plist = new playlistEditor();
                        plist.plUpdated +=new playlistEditor.plUpHandler(plist_plUpdated);
                        plist.songs = Player.songList;
                        plist.curPlayObj = Player.objPlaying;
                        plist.isplayed = Player.isPlayed;
                        plist.Show();
                        Point loc = Location;
                        plist.SetDesktopLocation(loc.X + 500, loc.Y);
                    }

                    if (Player.fileStatus == status.playing) {
                        playButton.Text = "PAUSE";
                        pauseToolStripMenuItem.Text = "Pause";
                        pauseToolStripMenuItem1.Text = "Pause";
                    }
                }
            }
        }
    }
}
