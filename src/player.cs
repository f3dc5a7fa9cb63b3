using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace CSMP_Library
{
    public enum status { playing, paused, stoped }

    /// <summary>
    /// Plays one file at a time through Windows' media control interface, on the alias MediaFile,
    /// and keeps the playlist. Every call that mainForm hands to performTask returns one of its
    /// string codes; anything else there shows the error box.
    /// </summary>
    public class player
    {
        [DllImport("winmm.dll")]
        static extern int mciSendString(string command, StringBuilder returnValue, int returnLength, IntPtr hwndCallback);

        /// <summary>
        /// songList and isPlayed are parallel; they are changed in place, never replaced, because
        /// the playlist editor holds the same lists.
        /// </summary>
        public List<string> songList = new List<string>();
        public List<bool> isPlayed = new List<bool>();
        public int objPlaying = 0;
        public string file;
        public string songName;
        public bool opened = false;
        public status fileStatus = status.stoped;
        /// <summary>Length and position of the open file, in milliseconds.</summary>
        public int runtime, curtime;
        /// <summary>
        /// The volume MCI is set to (0..1000), in the units changevol receives: the bar's value with
        /// Sound Boost, else the bar scaled to 0..150. The bar starts at 500 without boost, so 75.
        /// </summary>
        public int volume = 75;
        public bool muted = false;
        public bool shuffled = false;
        public CheckBox boostSound;
        Random random = new Random();

        public player(CheckBox boostSound)
        {
            this.boostSound = boostSound;
        }

        int mci(string command)
        {
            return mciSendString(command, null, 0, IntPtr.Zero);
        }

        int mciStatus(string item)
        {
            StringBuilder answer = new StringBuilder(32);
            mciSendString("status MediaFile " + item, answer, answer.Capacity, IntPtr.Zero);
            int value;
            int.TryParse(answer.ToString(), out value);
            return value;
        }

        public string checkOpenFile(string path)
        {
            switch (Path.GetExtension(path ?? "").ToLowerInvariant()) {
                case ".mp3": case ".wav": case ".ogg": case ".flac":
                    return "audio";
                case ".m3u": case ".wpl":
                    return "playlist";
                default:
                    return "unknown";
            }
        }

        public string getSongName(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }

        public string open(string path)
        {
            file = path;
            int err = mci("open \"" + path + "\" type mpegvideo alias MediaFile");
            if (err != 0) {
                opened = false;
                return "mcierror" + err;
            }
            opened = true;
            fileStatus = status.stoped;
            songName = getSongName(path);
            mci("set MediaFile time format milliseconds");
            runtime = mciStatus("length");
            curtime = 0;
            mci("setaudio MediaFile volume to " + (muted ? 0 : volume));
            return "calclength";
        }

        public string _close()
        {
            mci("close MediaFile");
            opened = false;
            fileStatus = status.stoped;
            return "close";
        }

        /// <summary>
        /// 0 continues a paused or newly opened file, 1 starts a stopped one; either way MCI plays
        /// from where stop or a seek left the position.
        /// </summary>
        public string play(int from)
        {
            mci("play MediaFile");
            fileStatus = status.playing;
            if (objPlaying < isPlayed.Count) isPlayed[objPlaying] = true;
            return "play";
        }

        public string pause()
        {
            mci("pause MediaFile");
            fileStatus = status.paused;
            return "pause";
        }

        public string stop()
        {
            mci("stop MediaFile");
            mci("seek MediaFile to 0");
            fileStatus = status.stoped;
            curtime = 0;
            return "stop";
        }

        public void seek(uint ms)
        {
            mci("seek MediaFile to " + ms);
        }

        public string getPos()
        {
            curtime = Math.Min(mciStatus("position"), runtime);
            return "getpos";
        }

        public string changevol(int vol)
        {
            mci("setaudio MediaFile volume to " + vol);
            volume = vol;
            return "changevol";
        }

        public string mute()
        {
            muted = true;
            if (!opened) return "mute2";
            mci("setaudio MediaFile volume to 0");
            return "mute1mute2";
        }

        public string unmute(int prev)
        {
            muted = false;
            volume = prev;
            if (!opened) return "unmute2";
            mci("setaudio MediaFile volume to " + prev);
            return "unmute1unmute2";
        }

        /// <summary>Makes the open file the whole playlist.</summary>
        public void initialisePlaylist()
        {
            songList.Clear();
            isPlayed.Clear();
            songList.Add(file);
            isPlayed.Add(false);
            objPlaying = 0;
        }

        /// <summary>
        /// Reads the playlist at file (M3U: a path a line; WPL: the src of each media element),
        /// relative paths against the playlist's folder, and opens its first song.
        /// </summary>
        public string initialisePlaylist(int fromFile)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            List<string> songs = new List<string>();
            if (Path.GetExtension(file).ToLowerInvariant() == ".wpl") {
                XmlDocument wpl = new XmlDocument();
                wpl.Load(file);
                foreach (XmlElement media in wpl.GetElementsByTagName("media"))
                    songs.Add(media.GetAttribute("src"));
            } else {
                foreach (string line in File.ReadAllLines(file))
                    if (line.Trim().Length > 0 && !line.StartsWith("#")) songs.Add(line.Trim());
            }
            songList.Clear();
            isPlayed.Clear();
            foreach (string song in songs) {
                songList.Add(Path.Combine(dir, song));
                isPlayed.Add(false);
            }
            objPlaying = 0;
            if (songList.Count == 0) return "emptyplaylist";
            return open(songList[0]);
        }

        /// <summary>The next song, or with shuffle a random unplayed one; "allplayed" if none.</summary>
        public string getNextFile()
        {
            if (shuffled) {
                List<int> unplayed = new List<int>();
                for (int i = 0; i < isPlayed.Count; i++)
                    if (!isPlayed[i]) unplayed.Add(i);
                if (unplayed.Count == 0) return "allplayed";
                objPlaying = unplayed[random.Next(unplayed.Count)];
            } else {
                if (objPlaying + 1 >= songList.Count) return "allplayed";
                objPlaying++;
            }
            return songList[objPlaying];
        }

        public string getPrevFile()
        {
            if (objPlaying <= 0) return "allplayed";
            objPlaying--;
            return songList[objPlaying];
        }

        /// <summary>
        /// At the end of a song: plays the next one, or after the last reopens the current song,
        /// stopped.
        /// </summary>
        public string reset()
        {
            string next = getNextFile();
            _close();
            string code = open(next == "allplayed" ? file : next);
            if (code != "calclength") return code;
            if (next == "allplayed") return "closeopenreset";
            play(0);
            return "closeopenplayreset";
        }

        /// <summary>Writes songList as M3U, a path a line.</summary>
        public void savePlaylist(string path)
        {
            File.WriteAllLines(path, songList);
        }
    }
}
