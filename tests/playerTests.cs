/*
 * Checks the player class directly with a fresh instance in each test. The tests cover opening and
 * timing a WAV, classifying files by extension, reading M3U and WPL playlists with relative paths,
 * saving an M3U, and stepping through a three-song list in order and in shuffle.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CSMP_Library;
using Xunit;

namespace CSMP.Tests
{
    public class playerTests : testBase
    {
        /// <summary>
        /// xUnit creates the class anew for every test, so each test starts with its own player.
        /// </summary>
        player Player = new player(new CheckBox());

        [Fact]
        public void opensAWavWithItsLengthAndPlaysByTheClock()
        {
            // A successful open returns "calclength", sets runtime to the length in ms and sets
            // songName to the name without its extension. The volume starts at 75.
            Assert.Equal("calclength", Player.open(wav("a.wav", 1500)));
            Assert.Equal(1500, Player.runtime);
            Assert.Equal("a", Player.songName);
            Assert.Equal(75, mciVolume());
            Player.play(0);
            Thread.Sleep(100);
            Player.getPos();
            // The range is wide because playback runs by the real clock and the 100 ms sleep is
            // not exact.
            Assert.InRange(Player.curtime, 50, 1500);
            Player.stop();
            Player.getPos();
            Assert.Equal(0, Player.curtime);
        }

        [Fact]
        public void tellsFileKindsAndFailsOnWhatItCannotOpen()
        {
            // Extensions are matched regardless of case, and a null path counts as unknown.
            Assert.Equal("audio", Player.checkOpenFile("/x/song.FLAC"));
            Assert.Equal("playlist", Player.checkOpenFile("/x/list.wpl"));
            Assert.Equal("unknown", Player.checkOpenFile("/x/notes.txt"));
            Assert.Equal("unknown", Player.checkOpenFile(null));
            File.WriteAllText(Path.Combine(dir, "text.mp3"), "not audio");
            foreach (string bad in new[] { "missing.mp3", "text.mp3" }) {
                // A missing file and a text file named .mp3 both give an error string beginning
                // "mcierror" and leave the player closed.
                Assert.StartsWith("mcierror", Player.open(Path.Combine(dir, bad)));
                Assert.False(Player.opened);
            }
        }

        [Fact]
        public void readsM3uAndWplWithRelativePathsAndSavesM3u()
        {
            wav("a.wav", 300);
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            string b = wav(Path.Combine("sub", "b.wav"), 400);
            // The #EXTM3U header and the blank line are skipped. The relative "a.wav" is resolved
            // against the playlist's folder, and the absolute path b is kept as it is.
            File.WriteAllLines(Path.Combine(dir, "list.m3u"), new[] { "#EXTM3U", "a.wav", "", b });
            File.WriteAllText(Path.Combine(dir, "list.wpl"),
                "<?wpl version=\"1.0\"?><smil><body><seq><media src=\"sub/b.wav\"/><media src=\"a.wav\"/></seq></body></smil>");

            Player.file = Path.Combine(dir, "list.m3u");
            // initialisePlaylist(1) loads the list and opens its first entry, so runtime becomes
            // a.wav's 300 ms.
            Assert.Equal("calclength", Player.initialisePlaylist(1));
            Assert.Equal(new[] { Path.Combine(dir, "a.wav"), b }, Player.songList);
            Assert.Equal(300, Player.runtime);
            Assert.Equal(Path.Combine(dir, "a.wav"), Player.file);
            Player._close();

            Player.file = Path.Combine(dir, "list.wpl");
            Assert.Equal("calclength", Player.initialisePlaylist(1));
            // WPL entries keep their order in the file, and the forward-slash path is resolved.
            // Every isPlayed flag starts false.
            Assert.Equal(new[] { b, Path.Combine(dir, "a.wav") }, Player.songList);
            Assert.Equal(new[] { false, false }, Player.isPlayed);
            Player._close();

            // This saves the WPL list as M3U. Loading the saved file into a second player gives
            // the same songList, which shows that the save and the load agree.
            Player.savePlaylist(Path.Combine(dir, "saved.m3u"));
            player other = new player(new CheckBox());
            other.file = Path.Combine(dir, "saved.m3u");
            Assert.Equal("calclength", other.initialisePlaylist(1));
            Assert.Equal(Player.songList, other.songList);
            other._close();
        }

        void threeSongs()
        {
            Player.open(wav("1.wav", 100));
            Player.initialisePlaylist();
            // songList and isPlayed are extended together so that they stay the same length.
            Player.songList.AddRange(new[] { wav("2.wav", 100), wav("3.wav", 100) });
            Player.isPlayed.AddRange(new[] { false, false });
            Player.play(0);
        }

        [Fact]
        public void nextAndPreviousStopAtTheEndsOfTheList()
        {
            threeSongs();
            Assert.EndsWith("2.wav", Player.getNextFile());
            Assert.EndsWith("3.wav", Player.getNextFile());
            // At the end of the list "allplayed" is returned and objPlaying stays on the last
            // index. Going backwards stops in the same way at index 0.
            Assert.Equal("allplayed", Player.getNextFile());
            Assert.Equal(2, Player.objPlaying);
            Assert.EndsWith("2.wav", Player.getPrevFile());
            Assert.EndsWith("1.wav", Player.getPrevFile());
            Assert.Equal("allplayed", Player.getPrevFile());
            Assert.Equal(0, Player.objPlaying);
        }

        [Fact]
        public void shufflePlaysNoSongTwice()
        {
            threeSongs();
            Player.shuffled = true;
            List<string> played = new List<string> { Player.file };
            // Each chosen song is played before the next pick. The loop ends on "allplayed", and
            // sorting both lists checks that every song appeared once, in any order.
            for (string next = Player.getNextFile(); next != "allplayed"; next = Player.getNextFile()) {
                played.Add(next);
                Player.play(0);
            }
            Assert.Equal(Player.songList.OrderBy(s => s), played.OrderBy(s => s));
        }
    }
}
