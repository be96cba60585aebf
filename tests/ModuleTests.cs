using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using AvrDevice;
using Crestron.SimplSharp.WebScripting;
using Janus.CWS;
using Janus.Crestron.Alvezo.AVR10_Series;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The user module as the example's host runs it: input lines in, frames at the receiver stand-in (on the
    /// module's fixed port 50000) or on SERIAL_TX, replies in, outputs out as "NAME = value".
    /// </summary>
    public class ModuleTests
    {
        [Fact]
        public void StartsOnTcpAndSendsTheFullPoll()
        {
            using (OnTcp t = new OnTcp())
            {
                // Both CONNECTED and CONNECTION_STATUS are set once the link is up.
                t.Shows("CONNECTED = 1", "CONNECTION_STATUS = CONNECTED");
                // sources and power (every poll), input configuration and firmware (the full poll only)
                t.Got("21 01 1D 01 F0 0D", "21 02 1D 01 F0 0D", "21 02 00 01 F0 0D", "21 01 28 01 F0 0D", "21 01 04 01 F1 0D");
            }
        }

        [Fact]
        public void StartsOnSerialWhenNoAddressIsGiven()
        {
            // An empty address makes the module use serial: sent frames appear as SERIAL_TX lines,
            // and replies are fed in as SERIAL_RX.
            using (Harness h = new Harness(""))
            {
                Assert.True(h.WaitFor("CONNECTED = 1"));
                Assert.True(h.WaitFor("SERIAL_TX = !\\x01\\x1D\\x01\\xF0\\x0D"));

                // a reply split over two chunks: the second is taken while the first chunk's handler still waits
                Stopwatch watch = Stopwatch.StartNew();
                // The first chunk holds only 21, zone, command and answer; the length 01, data 0E
                // and end byte 0D come in the second chunk.
                h.Run("serial SERIAL_RX !\\x01\\x1D\\x00");
                Thread.Sleep(300);
                h.Run("serial SERIAL_RX \\x01\\x0E\\x0D");
                Assert.True(h.WaitFor("ZONE1_CURRENT_SOURCE = NET"));
                // A limit of 2 s shows the two chunks were joined into one reply straight away,
                // not after a retry.
                Assert.InRange(watch.ElapsedMilliseconds, 0, 2000);
                Assert.True(h.WaitFor("ZONE1_IS_NET = 1"));
                // Once zone 1's query is answered, the next poll, zone 2's source query, goes out.
                Assert.True(h.WaitFor("SERIAL_TX = !\\x02\\x1D\\x01\\xF0\\x0D"));

                // two replies in one chunk
                h.Run("serial SERIAL_RX !\\x02\\x1D\\x00\\x01\\x0E\\x0D!\\x01\\x0E\\x00\\x01\\x00\\x0D");
                Assert.True(h.WaitFor("ZONE2_CURRENT_SOURCE = NET"));
                // A mute reply of 00 for zone 1 means muted.
                Assert.True(h.WaitFor("ZONE1_MUTE_IS_ON = 1"));
            }
        }

        [Fact]
        public void PowerCommandsAndPowerReplies()
        {
            using (OnTcp t = new OnTcp())
            {
                t.H.Run("push POWER_ON");
                // POWER_ON sends a power-on key for each zone: system 10 for zone 1 and 17 for
                // zone 2.
                t.Got("21 01 08 02 10 7B 0D", "21 02 08 02 17 7B 0D");
                t.Report(1, 0x00, 1);
                // UNIT_IS_ON follows once zone 1 alone reports on.
                t.Shows("ZONE1_IS_ON = 1", "UNIT_IS_ON = 1");

                // zone 1 is on, so its toggle turns it off
                t.H.Run("push ZONE1_POWER_TOGGLE", "push ZONE2_POWER_OFF");
                t.Got("21 01 08 02 10 7C 0D", "21 02 08 02 17 7C 0D");
                t.Report(1, 0x00, 0);
                t.Report(2, 0x00, 0);
                // UNIT_IS_OFF is checked only after both zones report off.
                t.Shows("ZONE1_IS_OFF = 1", "ZONE2_IS_OFF = 1", "UNIT_IS_OFF = 1");
            }
        }

        [Fact]
        public void SourceIsSentAskedForAndResentWhileTheReceiverReportsAnother()
        {
            using (OnTcp t = new OnTcp())
            {
                t.H.Run("push ZONE1_SAT");
                // SAT goes out as key 1B, and ZONE1_IS_SAT shows before any reply.
                t.Got("21 01 08 02 10 1B 0D");
                t.Shows("ZONE1_IS_SAT = 1");
                // Source reply 04 is SAT.
                t.Report(1, 0x1D, 0x04);
                t.Shows("ZONE1_CURRENT_SOURCE = SAT");

                t.H.Run("push ZONE2_NET");
                t.Got("21 02 08 02 17 13 0D");
                t.Report(2, 0x1D, 0x01);
                // Reply 01 is CD, not the NET asked for; it is shown as reported, and key 13 is
                // sent again.
                t.Shows("ZONE2_CURRENT_SOURCE = CD", "ZONE2_IS_CD = 1");
                Assert.True(Harness.Wait(() => Harness.Count(t.Frames, "<- 21 02 08 02 17 13 0D") == 2, 5000));
                // Zone 1's SAT was confirmed, so it is not sent again.
                Assert.Equal(1, Harness.Count(t.Frames, "<- 21 01 08 02 10 1B 0D"));
                // 0E is NET, the source that was asked for.
                t.Report(2, 0x1D, 0x0E);

                // each source woke only its own zone from standby
                Assert.Equal(1, Harness.Count(t.Frames, "<- 21 01 08 02 10 7B 0D"));
                Assert.Equal(1, Harness.Count(t.Frames, "<- 21 02 08 02 17 7B 0D"));
            }
        }

        [Fact]
        public void VolumeSetStepAndReportedVolume()
        {
            using (OnTcp t = new OnTcp())
            {
                // Here 45 is passed in decimal; the TXT output adds %.
                t.Report(1, 0x0D, 45);
                t.Shows("ZONE1_VOLUME = 45", "ZONE1_VOLUME_TXT = 45%");

                t.H.Run("analog ZONE2_VOLUME_SET 30");
                // 30 goes out as 1E.
                t.Got("21 02 0D 01 1E 0D");
                t.Shows("ZONE2_VOLUME = 30", "ZONE2_VOLUME_TXT = 30%");
                t.H.Run("push ZONE1_VOLUME_DOWN");
                // One step down from the reported 45 gives 44, which is 2C.
                t.Got("21 01 0D 01 2C 0D");
            }
        }

        [Fact]
        public void MuteCommandsShowAtOnceAndToggleByTheReportedState()
        {
            using (OnTcp t = new OnTcp())
            {
                t.Report(1, 0x0E, 0x00);
                t.Shows("ZONE1_MUTE_IS_ON = 1");
                t.H.Run("push ZONE1_MUTE_TOGGLE");
                // The toggle goes by the reported mute and sends 78, mute off, which shows at
                // once.
                t.Got("21 01 08 02 10 78 0D");
                t.Shows("ZONE1_MUTE_IS_OFF = 1");

                t.H.Run("push ZONE2_MUTE_ON");
                // Zone 2 mute on is key 04 on system 17.
                t.Got("21 02 08 02 17 04 0D");
                t.Shows("ZONE2_MUTE_IS_ON = 1");
            }
        }

        [Fact]
        public void RemoteKeys()
        {
            using (OnTcp t = new OnTcp())
            {
                t.H.Run("push PLAY", "push BLUE", "push NAVIGATE_UP", "push DAB_PREV_STATION", "push SELECT_HDMI_OUT_1_AND_2",
                    "push UNIT_DISPLAY_HIGH", "push DIRECT_MODE_OFF");
                // Each remote key becomes one zone 1 key press on system 10, with its own code.
                t.Got("21 01 08 02 10 35 0D", "21 01 08 02 10 37 0D", "21 01 08 02 10 56 0D", "21 01 08 02 10 51 0D",
                    "21 01 08 02 10 4B 0D", "21 01 08 02 10 23 0D", "21 01 08 02 10 4F 0D");
            }
        }

        [Fact]
        public void ToneAndLevelsSetStepRejectAndFollowReplies()
        {
            using (OnTcp t = new OnTcp())
            {
                t.H.Run("analog BASS_SET 9");
                // 9 on the 0–24 scale is 3 below the centre of 12, so it is sent as 83 (high bit
                // plus 3) and shown as -3dB.
                t.Got("21 01 36 01 83 0D");
                t.Shows("BASS = 9", "BASS_TXT = -3dB");

                t.H.Run("analog TREBLE_SET 25");
                // 25 is past 24, and the zero count of treble frames below shows nothing is sent
                // for it; the pause gives such a frame time to arrive.
                Thread.Sleep(300);
                t.H.Run("push BALANCE_UP", "analog SUBWOOFER_STEREO_TRIM_SET 24", "analog SUBWOOFER_TRIM_SET 24");
                // Balance up sends 01; both subwoofer trims set to 24 go out as 04 and show as the
                // text 4.
                t.Got("21 01 3B 01 01 0D", "21 01 45 01 04 0D", "21 01 3F 01 04 0D");
                t.Shows("SUBWOOFER_STEREO_TRIM_TXT = 4", "SUBWOOFER_TRIM_TXT = 4");
                Assert.Equal(0, Harness.Count(t.Frames, "<- 21 01 35 01 0D"));

                // a reply is shown once its 2 s have passed
                t.Report(1, 0x40, 8);
                // A report of 8 for command 40 shows as 40; the 4 s limit covers the 2 s hold
                // before a reply is shown.
                Assert.True(t.H.WaitFor("LIPSYNC = 40", 1, 4000));
                t.Shows("LIPSYNC_TXT = 40ms");
            }
        }

        [Fact]
        public void ProcessingCommandsDecodeModesAndFormat()
        {
            using (OnTcp t = new OnTcp())
            {
                t.H.Run("push SET_COMPRESSION_HIGH", "push INPUT_HDMI", "push DOLBY_VOLUME_TOGGLE", "push DOLBY_LEVELLER_OFF",
                    "push ROOM_EQ_MODE_2", "push IMAX_ENHANCED_AUTO");
                t.Got("21 01 41 01 02 0D", "21 01 0B 01 02 0D", "21 01 38 01 01 0D", "21 01 39 01 FF 0D", "21 01 37 01 02 0D",
                    "21 01 0C 01 F1 0D");
                // No reply has been sent, so each of these states comes from its command alone.
                t.Shows("COMPRESSION_HIGH = 1", "INPUT_IS_HDMI = 1", "DOLBY_VOLUME_IS_ON = 1", "DOLBY_LEVELLER_IS_OFF = 1",
                    "ROOM_EQ_MODE_IS_2 = 1", "ROOM_EQ_TXT = EQ2", "IMAX_ENHANCED_IS_AUTO = 1");

                // Key codes for decode mode positions 1 to 13, in order.
                string keys = "6B 6A 6E 6F 70 45 71 73 72 17 67 47 68";
                for (int position = 1; position <= 13; position++)
                {
                    t.H.Run("analog DECODE_MODE_SET " + position);
                    t.Got("21 01 08 02 10 " + keys.Split(' ')[position - 1] + " 0D");
                }
                t.H.Run("analog DECODE_MODE_SET 0");
                Thread.Sleep(500);
                // Position 0 has no key, so the total stays at 13 after the pause.
                Assert.Equal(13, Harness.Count(t.Frames, "<- 21 01 08"));

                t.Report(1, 0x10, 0x04);
                t.Report(1, 0x11, 0x02);
                // Stereo reply 04 is shown as position 3 and multi-channel reply 02 as position 2.
                t.Shows("STEREO_DECODE_MODE_IS = 3", "MULTI_CHANNEL_DECODE_MODE_IS = 2");
                // Format 00 05 is multi-channel and 00 02 is stereo.
                t.Report(1, 0x43, 0x00, 0x05);
                t.Shows("ZONE1_IS_MULTI_CHAN = 1");
                t.Report(1, 0x43, 0x00, 0x02);
                t.Shows("ZONE1_IS_STEREO = 1");
            }
        }

        [Fact]
        public void RadioCommandsPresetsAndTexts()
        {
            using (OnTcp t = new OnTcp())
            {
                t.H.Run("push DAB_SCAN", "push FM_SCAN_DOWN", "push FM_NUDGE_UP", "push SELECT_RADIO_PRESET[5]", "push GET_RADIO_PRESETS");
                // GET_RADIO_PRESETS sends two 1B frames, one with data 01 and one with data 30.
                t.Got("21 01 24 01 F0 0D", "21 01 23 01 02 0D", "21 01 16 01 01 0D", "21 01 15 01 05 0D", "21 01 1B 01 01 0D",
                    "21 01 1B 01 30 0D");

                // Data 3, 3 and "BBC" give preset 3, of type DAB, named BBC.
                t.Report(1, 0x1B, 3, 3, (byte)'B', (byte)'B', (byte)'C');
                t.Report(1, 0x18, Encoding.ASCII.GetBytes("Jazz"));
                // Data 96 and 5 give 96.5.
                t.Report(1, 0x16, 96, 5);
                // The artist reply carries the F1 tag before its text.
                t.Report(1, 0x64, 0xF1, (byte)'A', (byte)'b', (byte)'c');
                // The leading 1 comes out as BT_CONNECTED = 1, and the text after it as the track.
                t.Report(1, 0x50, 1, (byte)'T', (byte)'u', (byte)'n', (byte)'e');
                t.Shows("RADIO_PRESET_TYPE[3] = DAB", "RADIO_PRESET_NAME[3] = BBC", "DAB_STATION = Jazz", "FM_FREQUENCY = 96.5",
                    "NET_ARTIST = Abc", "BT_TRACK = Tune", "BT_CONNECTED = 1");
            }
        }

        [Fact]
        public void CustomAndConsoleCommandsAndTheDebugRoute()
        {
            using (OnTcp t = new OnTcp())
            using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 8900)))
            using (HttpClient http = new HttpClient())
            {
                // The route's first path part picks the module's handler; the parameters follow
                // the ?.
                string route = "http://127.0.0.1:" + Harness.WebPort + "/AlvezoAVRSeries/debug?";
                Assert.Equal(HttpStatusCode.OK, http.GetAsync(route + "attach=127.0.0.1").Result.StatusCode);
                try
                {
                    t.H.Run("serial CONSOLE_COMMAND debug d");
                    Thread.Sleep(300);
                    t.H.Run("serial CUSTOM_COMMAND !\\x01\\x7E\\x01\\x55\\x0D");
                    // The custom command text reaches the receiver byte for byte.
                    t.Got("21 01 7E 01 55 0D");

                    listener.Client.ReceiveTimeout = 5000;
                    IPEndPoint from = null;
                    string text = "";
                    while (!text.Contains("sendToQueue")) text = Encoding.ASCII.GetString(listener.Receive(ref from));

                    // any port up to 65535 can be set; a port that is no number is not taken
                    using (UdpClient other = new UdpClient(new IPEndPoint(IPAddress.Loopback, 40000)))
                    {
                        // After port=40000, the next debug text arrives at the second listener.
                        Assert.Equal(HttpStatusCode.OK, http.GetAsync(route + "port=40000").Result.StatusCode);
                        Assert.Contains("No valid parameters", http.GetAsync(route + "port=x").Result.Content.ReadAsStringAsync().Result);
                        t.H.Run("serial CUSTOM_COMMAND !\\x01\\x7E\\x01\\x56\\x0D");
                        other.Client.ReceiveTimeout = 5000;
                        text = "";
                        while (!text.Contains("sendToQueue")) text = Encoding.ASCII.GetString(other.Receive(ref from));
                    }

                    // a driver made while no server is given gets no route, and the next one made with a server does
                    HttpCwsServer server = CwsServer.hcwsServer;
                    // Removes the route and clears the shared server, so the drivers made next
                    // find none.
                    JanusCwsHelper.Get.unRegisterCws();
                    CwsServer.hcwsServer = null;
                    try
                    {
                        // Two drivers made with no server, each disposed at once.
                        new AVRCS().Dispose();
                        new AVRCS().Dispose();
                    }
                    finally
                    {
                        CwsServer.hcwsServer = server;
                    }
                    new AVRCS().Dispose();
                    // A 200 here means the driver made after the restore registered the route
                    // again.
                    Assert.Equal(HttpStatusCode.OK, http.GetAsync(route + "consolecommand=debug%20e").Result.StatusCode);
                }
                finally
                {
                    // Runs even on failure: debug is turned off, the port is set back to 8900 and
                    // the address is removed.
                    t.H.Avr.ConsoleCommand("debug e");
                    http.GetAsync(route + "port=8900").Wait();
                    http.GetAsync(route + "remove=127.0.0.1").Wait();
                }
            }
        }
    }
}
