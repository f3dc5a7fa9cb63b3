namespace CSMP
{
    partial class mainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.topInfoLabel = new System.Windows.Forms.Label();
            this.trackBar = new System.Windows.Forms.TrackBar();
            this.playButton = new System.Windows.Forms.Button();
            this.openFileButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.volumeBar = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.shuffle = new System.Windows.Forms.CheckBox();
            this.nextButton = new System.Windows.Forms.Button();
            this.prevButton = new System.Windows.Forms.Button();
            this.playlist = new System.Windows.Forms.Button();
            this.boostSound = new System.Windows.Forms.CheckBox();
            this.muteButton = new System.Windows.Forms.Button();
            this.startTime = new System.Windows.Forms.Label();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playlistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentPlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.saveCurrentPlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mediaInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMediaFile = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.finishTime = new System.Windows.Forms.Label();
            this.presentTime = new System.Windows.Forms.Label();
            this.mainformTip = new System.Windows.Forms.ToolTip(this.components);
            this.addToPlaylistButton = new System.Windows.Forms.Button();
            this.openMediaFile1 = new System.Windows.Forms.OpenFileDialog();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pauseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.prevToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.currentMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.showPlaylistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showCSMediaPlayerWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePlaylistDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeBar)).BeginInit();
            this.panel1.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.notifyIconMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // topInfoLabel
            // 
            this.topInfoLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.topInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.topInfoLabel.Location = new System.Drawing.Point(64, 83);
            this.topInfoLabel.Name = "topInfoLabel";
            this.topInfoLabel.Size = new System.Drawing.Size(341, 42);
            this.topInfoLabel.TabIndex = 0;
            this.topInfoLabel.Text = "CS Media Player";
            this.topInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.topInfoLabel.UseCompatibleTextRendering = true;
            // 
            // trackBar
            // 
            this.trackBar.BackColor = System.Drawing.SystemColors.Control;
            this.trackBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar.Location = new System.Drawing.Point(11, 128);
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(447, 45);
            this.trackBar.TabIndex = 0;
            this.trackBar.TabStop = false;
            this.trackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar.Scroll += new System.EventHandler(this.trackBar_Scroll);
            this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
            // 
            // playButton
            // 
            this.playButton.Location = new System.Drawing.Point(106, 3);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(59, 35);
            this.playButton.TabIndex = 0;
            this.playButton.TabStop = false;
            this.playButton.Text = "PLAY";
            this.playButton.UseVisualStyleBackColor = true;
            this.playButton.Click += new System.EventHandler(this.playButton_Click);
            // 
            // openFileButton
            // 
            this.openFileButton.Location = new System.Drawing.Point(106, 45);
            this.openFileButton.Name = "openFileButton";
            this.openFileButton.Size = new System.Drawing.Size(108, 35);
            this.openFileButton.TabIndex = 0;
            this.openFileButton.Text = "Open Audio File/Playlist...";
            this.openFileButton.UseVisualStyleBackColor = true;
            this.openFileButton.Click += new System.EventHandler(this.openFileButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(171, 3);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(59, 35);
            this.stopButton.TabIndex = 0;
            this.stopButton.TabStop = false;
            this.stopButton.Text = "STOP";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // volumeBar
            // 
            this.volumeBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.volumeBar.Location = new System.Drawing.Point(315, 12);
            this.volumeBar.Maximum = 1000;
            this.volumeBar.Name = "volumeBar";
            this.volumeBar.Size = new System.Drawing.Size(104, 45);
            this.volumeBar.TabIndex = 0;
            this.volumeBar.TabStop = false;
            this.volumeBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.volumeBar.Value = 500;
            this.volumeBar.ValueChanged += new System.EventHandler(this.volumeBar_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(347, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Volume";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.shuffle);
            this.panel1.Controls.Add(this.nextButton);
            this.panel1.Controls.Add(this.prevButton);
            this.panel1.Controls.Add(this.playlist);
            this.panel1.Controls.Add(this.boostSound);
            this.panel1.Controls.Add(this.muteButton);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.volumeBar);
            this.panel1.Controls.Add(this.playButton);
            this.panel1.Controls.Add(this.stopButton);
            this.panel1.Location = new System.Drawing.Point(25, 181);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(433, 121);
            this.panel1.TabIndex = 0;
            // 
            // shuffle
            // 
            this.shuffle.AutoSize = true;
            this.shuffle.Location = new System.Drawing.Point(27, 55);
            this.shuffle.Name = "shuffle";
            this.shuffle.Size = new System.Drawing.Size(87, 17);
            this.shuffle.TabIndex = 0;
            this.shuffle.Text = "Song Shuffle";
            this.shuffle.UseVisualStyleBackColor = true;
            this.shuffle.CheckedChanged += new System.EventHandler(this.shuffle_CheckedChanged);
            // 
            // nextButton
            // 
            this.nextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nextButton.Location = new System.Drawing.Point(236, 9);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(34, 23);
            this.nextButton.TabIndex = 0;
            this.nextButton.Text = ">>";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // prevButton
            // 
            this.prevButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prevButton.Location = new System.Drawing.Point(66, 9);
            this.prevButton.Name = "prevButton";
            this.prevButton.Size = new System.Drawing.Size(34, 23);
            this.prevButton.TabIndex = 0;
            this.prevButton.Text = "<<";
            this.prevButton.UseVisualStyleBackColor = true;
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // playlist
            // 
            this.playlist.Location = new System.Drawing.Point(27, 78);
            this.playlist.Name = "playlist";
            this.playlist.Size = new System.Drawing.Size(90, 29);
            this.playlist.TabIndex = 0;
            this.playlist.Text = "Current Playlist";
            this.playlist.UseVisualStyleBackColor = true;
            this.playlist.Click += new System.EventHandler(this.playlist_Click);
            // 
            // boostSound
            // 
            this.boostSound.AutoSize = true;
            this.boostSound.Location = new System.Drawing.Point(336, 61);
            this.boostSound.Name = "boostSound";
            this.boostSound.Size = new System.Drawing.Size(87, 17);
            this.boostSound.TabIndex = 0;
            this.boostSound.Text = "Sound Boost";
            this.boostSound.UseVisualStyleBackColor = true;
            this.boostSound.CheckedChanged += new System.EventHandler(this.boostSound_CheckedChanged);
            // 
            // muteButton
            // 
            this.muteButton.Location = new System.Drawing.Point(344, 84);
            this.muteButton.Name = "muteButton";
            this.muteButton.Size = new System.Drawing.Size(61, 23);
            this.muteButton.TabIndex = 0;
            this.muteButton.Text = "Mute";
            this.muteButton.UseVisualStyleBackColor = true;
            this.muteButton.Click += new System.EventHandler(this.muteButton_Click);
            // 
            // startTime
            // 
            this.startTime.Location = new System.Drawing.Point(8, 153);
            this.startTime.Name = "startTime";
            this.startTime.Size = new System.Drawing.Size(47, 20);
            this.startTime.TabIndex = 0;
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.playbackToolStripMenuItem,
            this.playlistToolStripMenuItem,
            this.mediaInformationToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(485, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // playbackToolStripMenuItem
            // 
            this.playbackToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pauseToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.nextToolStripMenuItem,
            this.previousToolStripMenuItem});
            this.playbackToolStripMenuItem.Name = "playbackToolStripMenuItem";
            this.playbackToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.playbackToolStripMenuItem.Text = "P&layback";
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.pauseToolStripMenuItem.Text = "&Play";
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.stopToolStripMenuItem.Text = "&Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // nextToolStripMenuItem
            // 
            this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            this.nextToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.nextToolStripMenuItem.Text = "&Next";
            this.nextToolStripMenuItem.Click += new System.EventHandler(this.nextToolStripMenuItem_Click);
            // 
            // previousToolStripMenuItem
            // 
            this.previousToolStripMenuItem.Name = "previousToolStripMenuItem";
            this.previousToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.previousToolStripMenuItem.Text = "P&revious";
            this.previousToolStripMenuItem.Click += new System.EventHandler(this.previousToolStripMenuItem_Click);
            // 
            // playlistToolStripMenuItem
            // 
            this.playlistToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentPlaylistToolStripMenuItem,
            this.toolStripSeparator4,
            this.saveCurrentPlaylistToolStripMenuItem});
            this.playlistToolStripMenuItem.Name = "playlistToolStripMenuItem";
            this.playlistToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.playlistToolStripMenuItem.Text = "Playlist";
            // 
            // currentPlaylistToolStripMenuItem
            // 
            this.currentPlaylistToolStripMenuItem.Name = "currentPlaylistToolStripMenuItem";
            this.currentPlaylistToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.currentPlaylistToolStripMenuItem.Text = "Current Playlist";
            this.currentPlaylistToolStripMenuItem.Click += new System.EventHandler(this.currentPlaylistToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(178, 6);
            // 
            // saveCurrentPlaylistToolStripMenuItem
            // 
            this.saveCurrentPlaylistToolStripMenuItem.Name = "saveCurrentPlaylistToolStripMenuItem";
            this.saveCurrentPlaylistToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.saveCurrentPlaylistToolStripMenuItem.Text = "Save Current Playlist";
            this.saveCurrentPlaylistToolStripMenuItem.Click += new System.EventHandler(this.saveCurrentPlaylistToolStripMenuItem_Click);
            // 
            // mediaInformationToolStripMenuItem
            // 
            this.mediaInformationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileInformationToolStripMenuItem});
            this.mediaInformationToolStripMenuItem.Name = "mediaInformationToolStripMenuItem";
            this.mediaInformationToolStripMenuItem.Size = new System.Drawing.Size(118, 20);
            this.mediaInformationToolStripMenuItem.Text = "Media Information";
            // 
            // fileInformationToolStripMenuItem
            // 
            this.fileInformationToolStripMenuItem.Name = "fileInformationToolStripMenuItem";
            this.fileInformationToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.fileInformationToolStripMenuItem.Text = "File Information";
            this.fileInformationToolStripMenuItem.Click += new System.EventHandler(this.fileInformationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openMediaFile
            // 
            this.openMediaFile.Filter = "Audio Files|*.mp3; *.wav;*.ogg; *.flac|Playlists|*.wpl; *.m3u";
            this.openMediaFile.Title = "Open Audio File/Playlist...";
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // finishTime
            // 
            this.finishTime.Location = new System.Drawing.Point(426, 153);
            this.finishTime.Name = "finishTime";
            this.finishTime.Size = new System.Drawing.Size(47, 20);
            this.finishTime.TabIndex = 0;
            // 
            // presentTime
            // 
            this.presentTime.Location = new System.Drawing.Point(426, 99);
            this.presentTime.Name = "presentTime";
            this.presentTime.Size = new System.Drawing.Size(47, 20);
            this.presentTime.TabIndex = 0;
            // 
            // addToPlaylistButton
            // 
            this.addToPlaylistButton.Location = new System.Drawing.Point(245, 45);
            this.addToPlaylistButton.Name = "addToPlaylistButton";
            this.addToPlaylistButton.Size = new System.Drawing.Size(108, 35);
            this.addToPlaylistButton.TabIndex = 0;
            this.addToPlaylistButton.Text = "Add To Current Playlist...";
            this.addToPlaylistButton.UseVisualStyleBackColor = true;
            this.addToPlaylistButton.Click += new System.EventHandler(this.addToPlaylistButton_Click);
            // 
            // openMediaFile1
            // 
            this.openMediaFile1.Filter = "Audio Files|*.mp3; *.wav;*.ogg; *.flac";
            this.openMediaFile1.Title = "Add audo files to current playlist...";
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.ContextMenuStrip = this.notifyIconMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "CS Media Player v1.0";
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // notifyIconMenu
            // 
            this.notifyIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pauseToolStripMenuItem1,
            this.stopToolStripMenuItem1,
            this.nextToolStripMenuItem1,
            this.prevToolStripMenuItem,
            this.toolStripSeparator1,
            this.currentMToolStripMenuItem,
            this.toolStripSeparator2,
            this.showPlaylistToolStripMenuItem,
            this.showCSMediaPlayerWindowToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitApplicationToolStripMenuItem});
            this.notifyIconMenu.Name = "notifyIconMenu";
            this.notifyIconMenu.Size = new System.Drawing.Size(239, 198);
            // 
            // pauseToolStripMenuItem1
            // 
            this.pauseToolStripMenuItem1.Name = "pauseToolStripMenuItem1";
            this.pauseToolStripMenuItem1.Size = new System.Drawing.Size(238, 22);
            this.pauseToolStripMenuItem1.Text = "Play";
            this.pauseToolStripMenuItem1.Click += new System.EventHandler(this.pauseToolStripMenuItem1_Click);
            // 
            // stopToolStripMenuItem1
            // 
            this.stopToolStripMenuItem1.Name = "stopToolStripMenuItem1";
            this.stopToolStripMenuItem1.Size = new System.Drawing.Size(238, 22);
            this.stopToolStripMenuItem1.Text = "Stop";
            this.stopToolStripMenuItem1.Click += new System.EventHandler(this.stopToolStripMenuItem1_Click);
            // 
            // nextToolStripMenuItem1
            // 
            this.nextToolStripMenuItem1.Name = "nextToolStripMenuItem1";
            this.nextToolStripMenuItem1.Size = new System.Drawing.Size(238, 22);
            this.nextToolStripMenuItem1.Text = "Next";
            this.nextToolStripMenuItem1.Click += new System.EventHandler(this.nextToolStripMenuItem1_Click);
            // 
            // prevToolStripMenuItem
            // 
            this.prevToolStripMenuItem.Name = "prevToolStripMenuItem";
            this.prevToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.prevToolStripMenuItem.Text = "Prev";
            this.prevToolStripMenuItem.Click += new System.EventHandler(this.prevToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(235, 6);
            // 
            // currentMToolStripMenuItem
            // 
            this.currentMToolStripMenuItem.Name = "currentMToolStripMenuItem";
            this.currentMToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.currentMToolStripMenuItem.Text = "Current Media Info.";
            this.currentMToolStripMenuItem.Click += new System.EventHandler(this.currentMToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(235, 6);
            // 
            // showPlaylistToolStripMenuItem
            // 
            this.showPlaylistToolStripMenuItem.Name = "showPlaylistToolStripMenuItem";
            this.showPlaylistToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.showPlaylistToolStripMenuItem.Text = "Show Playlist";
            this.showPlaylistToolStripMenuItem.Click += new System.EventHandler(this.showPlaylistToolStripMenuItem_Click);
            // 
            // showCSMediaPlayerWindowToolStripMenuItem
            // 
            this.showCSMediaPlayerWindowToolStripMenuItem.Name = "showCSMediaPlayerWindowToolStripMenuItem";
            this.showCSMediaPlayerWindowToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.showCSMediaPlayerWindowToolStripMenuItem.Text = "Show CS Media Player Window";
            this.showCSMediaPlayerWindowToolStripMenuItem.Click += new System.EventHandler(this.showCSMediaPlayerWindowToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(235, 6);
            // 
            // exitApplicationToolStripMenuItem
            // 
            this.exitApplicationToolStripMenuItem.Name = "exitApplicationToolStripMenuItem";
            this.exitApplicationToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.exitApplicationToolStripMenuItem.Text = "Exit Application";
            this.exitApplicationToolStripMenuItem.Click += new System.EventHandler(this.exitApplicationToolStripMenuItem_Click);
            // 
            // savePlaylistDialog
            // 
            this.savePlaylistDialog.FileName = "CSMP_My_Playlist_1";
            this.savePlaylistDialog.Filter = "M3U Playlists|*.m3u";
            this.savePlaylistDialog.Title = "Save playlist as M3U";
            // 
            // mainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 323);
            this.Controls.Add(this.addToPlaylistButton);
            this.Controls.Add(this.presentTime);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.finishTime);
            this.Controls.Add(this.openFileButton);
            this.Controls.Add(this.trackBar);
            this.Controls.Add(this.topInfoLabel);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.MaximizeBox = false;
            this.Name = "mainForm";
            this.Text = "CS Media Player v1.0";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainForm_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.mainForm_DragOver);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeBar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.notifyIconMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label topInfoLabel;
        private System.Windows.Forms.TrackBar trackBar;
        private System.Windows.Forms.Button playButton;
        private System.Windows.Forms.Button openFileButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.TrackBar volumeBar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mediaInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openMediaFile;
        private System.Windows.Forms.Button muteButton;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label finishTime;
        private System.Windows.Forms.Label startTime;
        private System.Windows.Forms.Label presentTime;
        private System.Windows.Forms.CheckBox boostSound;
        private System.Windows.Forms.ToolStripMenuItem playlistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentPlaylistToolStripMenuItem;
        private System.Windows.Forms.Button playlist;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.Button prevButton;
        private System.Windows.Forms.ToolTip mainformTip;
        private System.Windows.Forms.Button addToPlaylistButton;
        private System.Windows.Forms.ToolStripMenuItem nextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem previousToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openMediaFile1;
        private System.Windows.Forms.CheckBox shuffle;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip notifyIconMenu;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nextToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem prevToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem currentMToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem showPlaylistToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showCSMediaPlayerWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exitApplicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem saveCurrentPlaylistToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog savePlaylistDialog;
    }
}
