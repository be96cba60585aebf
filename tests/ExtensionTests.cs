/*
 * Runs the extension through OnTcp built with "extension" and checks the lines it commits for its
 * tile, its title label and its list of surround modes. Which mode list is shown depends on the
 * source format reported with command 43: data 00 05 switches to the multi-channel list and 00 02
 * switches back to the stereo list. Output printed by the extension is captured through
 * Harness.Printed, so tests can check selection errors and debug lines.
 */
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The extension as the example's host runs it: taps and console lines in, frames at the receiver stand-in,
    /// replies in, what the extension commits out as "key = value".
    /// </summary>
    public class ExtensionTests
    {
        /// <summary>
        /// Lists as committed JSON: nine stereo modes, and eight multi-channel ones, which add
        /// Multi-Channel and Auro Native and drop the Neo:6 and 5/7 entries.
        /// </summary>
        private const string StereoModes = "listButtonID.Items = [[\"Stereo\"],[\"Dolby Surround\"],[\"Neo:6 Cinema\"]," +
            "[\"Neo:6 Music\"],[\"5/7 Channel Stereo\"],[\"DTS Neural:X\"],[\"DTS Virtual:X\"],[\"Auro-Matic 3D\"],[\"Auro-2D\"]]";
        private const string MultiChannelModes = "listButtonID.Items = [[\"Stereo\"],[\"Multi-Channel\"],[\"Dolby Surround\"]," +
            "[\"DTS Neural:X\"],[\"DTS Virtual:X\"],[\"Auro Native\"],[\"Auro-Matic 3D\"],[\"Auro-2D\"]]";

        [Fact]
        public void StartsWithItsUiOnTheExtensionPoll()
        {
            using (OnTcp t = new OnTcp("extension"))
            {
                t.Shows("Tile.Icon = \"icRemoteRegular\"", "PresetTextDisplayTitleList.Line1Label = \"\"", StereoModes, "Connected = true");
                // decode modes and audio format; nothing of the other polls
                t.Got("21 01 10 01 F0 0D", "21 01 11 01 F0 0D", "21 01 43 01 F0 0D");
                // No source query (1D), although the driver and the module both send one in their
                // polls.
                Assert.Equal(0, Harness.Count(t.Frames, "<- 21 01 1D"));
            }
        }

        [Fact]
        public void TheModeListFollowsTheSourceFormat()
        {
            using (OnTcp t = new OnTcp("extension"))
            {
                t.Shows(StereoModes);
                t.Report(1, 0x43, 0x00, 0x05);
                t.Shows(MultiChannelModes);
                t.Report(1, 0x43, 0x00, 0x02);
                // A count of 2 means the stereo list is committed a second time after the switch
                // back.
                Assert.True(t.H.WaitFor(StereoModes, 2));
            }
        }

        [Fact]
        public void TappingAModeSendsItAndAsksForBothDecodeModes()
        {
            using (OnTcp t = new OnTcp("extension"))
            {
                t.Shows(StereoModes);
                // Multi-Channel is not in the stereo list, so the tap prints an error and sends
                // nothing.
                Assert.Contains("Invalid stereoModes : Multi-Channel", Harness.Printed(() => t.H.Run("select Multi-Channel")));
                int stereoAsked = Harness.Count(t.Frames, "<- 21 01 10 01 F0");
                int multiChannelAsked = Harness.Count(t.Frames, "<- 21 01 11 01 F0");
                t.H.Run("select Neo:6 Music");
                // Neo:6 Music goes out as key 70.
                t.Got("21 01 08 02 10 70 0D");
                // The counts taken before the tap must rise within 1 s, because a tap asks again
                // for both decode modes.
                Assert.True(Harness.Wait(() => Harness.Count(t.Frames, "<- 21 01 10 01 F0") > stereoAsked
                    && Harness.Count(t.Frames, "<- 21 01 11 01 F0") > multiChannelAsked, 1000));

                t.Report(1, 0x43, 0x00, 0x05);
                t.Shows(MultiChannelModes);
                t.H.Run("select Multi-Channel");
                // In the multi-channel list, Multi-Channel goes out as key 6A.
                t.Got("21 01 08 02 10 6A 0D");
                // two taps sent, none for the label with no mode
                Assert.Equal(2, Harness.Count(t.Frames, "<- 21 01 08"));
            }
        }

        [Fact]
        public void TheDecodeModeOfTheSourceFormatIsShown()
        {
            using (OnTcp t = new OnTcp("extension"))
            {
                // Stereo decode mode data 04 shows as Dolby Surround on both the label and the
                // tile.
                t.Report(1, 0x10, 0x04);
                t.Shows("PresetTextDisplayTitleList.Line1Label = \"Dolby Surround\"", "Tile.Status = \"Dolby Surround\"");
                // the multi-channel decode mode shows only while the source is multi-channel
                t.Report(1, 0x11, 0x02);
                t.Report(1, 0x43, 0x00, 0x05);
                t.Shows(MultiChannelModes);
                // The first 11 report came while the source was stereo, so nothing was shown for
                // it.
                Assert.Equal(0, t.H.Count("Tile.Status = \"Multi-Channel\""));
                t.Report(1, 0x11, 0x02);
                t.Shows("PresetTextDisplayTitleList.Line1Label = \"Multi-Channel\"", "Tile.Status = \"Multi-Channel\"");
            }
        }

        [Fact]
        public void TheConsoleCommandSetsWhatIsPrinted()
        {
            using (OnTcp t = new OnTcp("extension"))
            {
                string printed = Harness.Printed(() =>
                {
                    t.H.Run("console debug d");
                    t.Report(1, 0x10, 0x04);
                    t.Shows("Tile.Status = \"Dolby Surround\"");
                });
                // With debug d, debug lines print with the prefix [D]; here the value logged for
                // reply 04 is 3.
                Assert.Contains("[D] ExtensionSolution.Extension : _updateSurroundLabel Value :: 3", printed);

                printed = Harness.Printed(() =>
                {
                    t.H.Run("console debug e");
                    t.Report(1, 0x10, 0x07);
                    t.Shows("Tile.Status = \"Neo:6 Cinema\"");
                });
                // After debug e, no [D] line is printed, even though the label still updates to
                // Neo:6 Cinema for data 07.
                Assert.DoesNotContain("[D]", printed);
            }
        }
    }
}
