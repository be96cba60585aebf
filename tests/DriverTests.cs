using System;
using System.Diagnostics;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The AV-receiver driver as the example's host runs it: protocol commands in, frames at the receiver
    /// stand-in, replies in, the protocol's events out as "State = value".
    /// </summary>
    public class DriverTests
    {
        /// <summary>
        /// Both strings carry volume 0 because the mute tests check these events before any volume
        /// is reported.
        /// </summary>
        private const string Muted = "Volume = {\"VolumeIs\":0,\"MuteIsOn\":true}";
        private const string Unmuted = "Volume = {\"VolumeIs\":0,\"MuteIsOn\":false}";

        [Fact]
        public void StartsOnTheHomePollAndReportsTheLinkFiveSecondsAfterItChanges()
        {
            using (OnTcp t = new OnTcp("driver"))
            {
                Stopwatch watch = Stopwatch.StartNew();
                Assert.True(t.H.WaitFor("Connection = true", 1, 8000));
                // The link is reported only after a delay, so the lower bound of 4.5 s fails a
                // report sent at once.
                Assert.InRange(watch.ElapsedMilliseconds, 4500, 8000);
                // source, volume, mute and power of both zones; nothing of the full poll
                t.Got("21 02 1D 01 F0 0D", "21 02 0D 01 F0 0D", "21 02 0E 01 F0 0D", "21 02 00 01 F0 0D");
                // Input configuration (28) belongs to the module's full poll, and the driver must
                // not send it.
                Assert.Equal(0, Harness.Count(t.Frames, "<- 21 01 28"));

                t.Device.Dispose();
                watch.Restart();
                Assert.True(t.H.WaitFor("Connection = false", 1, 8000));
                Assert.InRange(watch.ElapsedMilliseconds, 4500, 8000);
            }
        }

        [Fact]
        public void PowerCommandsAndPowerReplies()
        {
            using (OnTcp t = new OnTcp("driver"))
            {
                t.H.Run("PowerOn", "PowerOff");
                // 7B is the power-on key and 7C the power-off key; a power reply (00) with data 01
                // means on and 00 means off.
                t.Got("21 01 08 02 10 7B 0D", "21 01 08 02 10 7C 0D");
                t.Report(1, 0x00, 0x01);
                t.Shows("Power = true");
                t.Report(1, 0x00, 0x00);
                t.Shows("Power = false");
            }
        }

        [Fact]
        public void MuteCommandsAndMuteReplies()
        {
            using (OnTcp t = new OnTcp("driver"))
            {
                t.H.Run("MuteOn");
                t.Got("21 01 08 02 10 1A 0D");
                // The mute shows at once, before any reply. In a mute reply (0E), data 01 means
                // not muted and 00 means muted.
                t.Shows(Muted);
                t.Report(1, 0x0E, 0x01);
                t.Shows(Unmuted);
                // the toggle goes by the reported state
                t.H.Run("Mute");
                // A count of 2 means the second 1A frame is the toggle, which sends mute on
                // because the last report said unmuted.
                Assert.True(Harness.Wait(() => Harness.Count(t.Frames, "<- 21 01 08 02 10 1A 0D") == 2, 5000));
                t.Report(1, 0x0E, 0x00);
                Assert.True(t.H.WaitFor(Muted, 2));
                t.H.Run("MuteOff");
                t.Got("21 01 08 02 10 78 0D");
                // The first Unmuted came from the 0E report; this second one follows MuteOff, key
                // 78.
                Assert.True(t.H.WaitFor(Unmuted, 2));
            }
        }

        [Fact]
        public void VolumeSetRampStopAndReplies()
        {
            using (OnTcp t = new OnTcp("driver"))
            {
                // Data 2D is 45.
                t.Report(1, 0x0D, 0x2D);
                t.Shows("Volume = {\"VolumeIs\":45,\"MuteIsOn\":false}");
                t.H.Run("SetVolume 40");
                // 40 goes out as 28 hex.
                t.Got("21 01 0D 01 28 0D");
                t.Shows("Volume = {\"VolumeIs\":40,\"MuteIsOn\":false}");

                // held, it keeps rising; released, it stops
                t.H.Run("PressVolumeUp");
                // The ramp starts from the last set value of 40 and sends 41 (29) and then 42
                // (2A).
                t.Got("21 01 0D 01 29 0D", "21 01 0D 01 2A 0D");
                t.H.Run("ReleaseVolume");
                // Counts zone 1 volume sets only; status queries carry F0 and are left out.
                Func<int> steps = () => t.Frames.FindAll(f => f.StartsWith("<- 21 01 0D 01") && !f.Contains("F0")).Count;
                int sent;
                lock (t.Frames) sent = steps();
                // With no new step over 600 ms, the release has stopped the ramp.
                Thread.Sleep(600);
                lock (t.Frames) Assert.Equal(sent, steps());
            }
        }

        [Fact]
        public void BassAndTrebleSetStepAndFollowReplies()
        {
            using (OnTcp t = new OnTcp("driver"))
            {
                // 0-100 onto 0-24, centred on 12
                t.H.Run("SetBass 50", "SetTreble 100");
                // Worked: 50 is the centre, 12 of 24, and is sent as 00; 100 is 24, 12 above the
                // centre, and is sent as 0C.
                t.Got("21 01 36 01 00 0D", "21 01 35 01 0C 0D");
                // shown again 2 s after the receiver's echo, which lets the steps through
                Assert.True(t.H.WaitFor("Bass = 50", 2));
                Assert.True(t.H.WaitFor("Treble = 100", 2));
                t.H.Run("BassUp Press", "TrebleDown Press");
                // The steps start from the set values: bass goes from 12 to 13 (01) and treble
                // from 24 to 23 (0B).
                t.Got("21 01 36 01 01 0D", "21 01 35 01 0B 0D");

                // Data 83 is 3 below the centre and 03 is 3 above it, so 9 of 24 shows as 38 and
                // 15 of 24 as 63, from 37.5 and 62.5 rounded up.
                t.Report(1, 0x36, 0x83);
                t.Report(1, 0x35, 0x03);
                t.Shows("Bass = 38", "Treble = 63");
            }
        }

        [Fact]
        public void InputsSendTheMappedSourceAndAnUnmappedOneNothing()
        {
            using (OnTcp t = new OnTcp("driver"))
            {
                // Harness.Printed captures what the action writes to the console, where the
                // unmapped 99 leaves its message.
                string printed = Harness.Printed(() => t.H.Run("SetAudioInput SetSat", "SetAudioInput 99", "SetVideoInput SetAux2"));
                Assert.Contains("SetAudioInput - Invalid Audio Connection = 99", printed);
                // Only two source keys arrive, one for Sat and one for Aux2; 99 sends none.
                t.Got("21 01 08 02 10 62 0D", "21 01 08 02 10 61 0D");
                // the zone is off, so each source is sent after a power on
                Assert.Equal(2, Harness.Count(t.Frames, "<- 21 01 08 02 10 7B 0D"));
            }
        }

        [Fact]
        public void ZoneTwoCommandsAndReplies()
        {
            using (OnTcp t = new OnTcp("driver"))
            {
                t.H.Run("OverrideZonePowerOn", "OverrideZonePowerOff", "OverrideZoneMuteOn", "OverrideZoneMuteOff",
                    "OverrideZoneSetAudioInputSource SetUtility");
                // Zone 2 keys use system 17: 7B is power on, 7C power off, 04 mute on, 05 mute off
                // and 06 the utility source.
                t.Got("21 02 08 02 17 7B 0D", "21 02 08 02 17 7C 0D", "21 02 08 02 17 04 0D", "21 02 08 02 17 05 0D",
                    "21 02 08 02 17 06 0D");

                // Zone 2 reports: mute data 00 means muted, power data 01 means on, and volume 14
                // is 20.
                t.Report(2, 0x0E, 0x00);
                t.Report(2, 0x00, 0x01);
                t.Report(2, 0x0D, 0x14);
                t.Shows("Zone2 = {\"IsMuted\":true,\"VolumePercent\":20}");
                // the toggles go by the reported state
                t.H.Run("OverrideZoneMute", "OverrideZonePowerToggle");
                // A count of 2 for both 05 and 7C shows that the toggles unmute and power off, the
                // reverse of the reported states.
                Assert.True(Harness.Wait(() => Harness.Count(t.Frames, "<- 21 02 08 02 17 05 0D") == 2, 5000));
                Assert.True(Harness.Wait(() => Harness.Count(t.Frames, "<- 21 02 08 02 17 7C 0D") == 2, 5000));

                t.H.Run("OverrideZoneSetVolume 50", "OverrideZoneIncrementVolume", "OverrideZoneDecrementVolume");
                // 50 is 32 hex and the increment gives 33; the decrement goes back to 32, which
                // shows up as a second 32 frame.
                t.Got("21 02 0D 01 32 0D", "21 02 0D 01 33 0D");
                Assert.True(Harness.Wait(() => Harness.Count(t.Frames, "<- 21 02 0D 01 32 0D") == 2, 5000));
                t.H.Run("OverrideZoneVolumeDown Press");
                // The held step down starts from 50 and sends 31, which is 49.
                t.Got("21 02 0D 01 31 0D");
                t.H.Run("OverrideZoneVolumeDown Release");
            }
        }

        [Fact]
        public void MaxVolumeAndSupportAttributes()
        {
            using (OnTcp t = new OnTcp("driver"))
            {
                // 0-100 onto 0-90
                t.H.Run("attr \"Max Volume\" 10", "SetVolume 100");
                // 100 goes out as 5A, which is 90.
                t.Got("21 01 0D 01 5A 0D");
                string printed = Harness.Printed(() => t.H.Run("attr \"Max Volume\" ten", "attr Support \"debug d\""));
                // A value that is not a number prints an error; "debug d" sets the debug level to
                // d.
                Assert.Contains("Error Setting Max Volume with : ten", printed);
                Assert.Contains("debug level d", printed);
                t.H.Avr.ConsoleCommand("debug e");
                // still 0-100 onto 0-90
                t.H.Run("SetVolume 50");
                // 2D is 45, half of 90.
                t.Got("21 01 0D 01 2D 0D");
            }
        }
    }
}
