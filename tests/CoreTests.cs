using System;
using System.Diagnostics;
using System.Threading;
using AvrDevice;
using Janus.CWS;
using Xunit;

namespace Tests
{
    public class CoreTests
    {
        [Fact]
        public void TcpLinkConnectsPollsAndReconnects()
        {
            using (Harness h = new Harness())
            {
                Receiver device = new Receiver("127.0.0.1", 50101);
                var frames = Harness.Record(device);
                h.Avr.CreateTCPConnection("127.0.0.1", 50101);

                Assert.True(h.WaitFor("S2=CONNECTED"));
                Assert.Equal(1, h.Count("D1=1"));
                Assert.True(Harness.Wait(() => Harness.Count(frames, "<- 21 01 1D 01 F0 0D") == 1 && Harness.Count(frames, "<- 21 02 00 01 F0 0D") == 1, 5000));

                device.Dispose();
                Assert.True(h.WaitFor("S2=DISCONNECTED"));
                Assert.Equal(1, h.Count("D1=0"));

                device = new Receiver("127.0.0.1", 50101);
                // A count of 2 means the reconnect gives the second CONNECTED line, within 8 s,
                // with no call from the test.
                Assert.True(h.WaitFor("S2=CONNECTED", 2, 8000));

                // disposed with a connection status callback given, it still closes the link
                h.Avr.ConnStatusCallbackFn = (state, oldState) => { };
                h.Avr.Dispose();
                Assert.True(h.WaitFor("S2=DISCONNECTED", 2, 1000));
                device.Dispose();
            }
        }

        [Fact]
        public void QueueSendsByPriorityRetriesAndMatchesRepliesToTheirMessage()
        {
            using (Harness h = new Harness())
            {
                h.Avr.CreateSerialConnection();
                // Zone 1, command 'd' (0x64), data F1, a label and 5; the query sent on connecting
                // is still unanswered, so this one waits in the queue.
                h.Avr.queueCommand(1, "d", "\u00F1", "NET ARTIST", 5);

                // a reply to another message leaves the one in flight waiting, and comes without its tag
                h.Avr.SetSerialRx("!\u0001d\u0000\u0004Song\r");
                // The serial frame reads 21, zone 01, command d, answer 00, length 04, then "Song"
                // and CR; the pause gives a reply taken in error time to show before the asserts.
                Thread.Sleep(200);
                Assert.Single(h.Lines("S1="));
                Assert.Equal(0, h.Count("S10=Song"));

                // its own reply completes it; the higher priority goes next, before the poll queued earlier
                h.Avr.SetSerialRx("!\u0001\u001D\u0000\u0001\u000E\r");
                string artist = "S1=!\u0001d\u0001\u00F1\r";
                // Index 1 is the second line sent, so the artist query went out before anything
                // queued earlier.
                Assert.Equal(artist, h.Lines("S1=")[1]);

                // no reply: sent again once its 3 s have passed
                Stopwatch watch = Stopwatch.StartNew();
                Assert.True(h.WaitFor(artist, 2, 5000));
                // The lower bound of 2.5 s fails a resend made well before the 3 s timeout; the
                // upper bound leaves room for scheduling.
                Assert.InRange(watch.ElapsedMilliseconds, 2500, 5000);

                // The data now starts with the F1 tag, so length 05 covers the tag plus "Song",
                // and this reply completes the resent query.
                h.Avr.SetSerialRx("!\u0001d\u0000\u0005\u00F1Song\r");
                Assert.Equal(1, h.Count("S10=Song"));
            }
        }

        [Fact]
        public void DeviceVolumeIsShownUnlessALocalChangeIsNewer()
        {
            using (Harness h = new Harness())
            {
                h.Avr.CreateSerialConnection();
                // Zone 1 volume (0D) is reported as 2D, which is 45, and is shown both as A1=45
                // and as the text 45%.
                h.Avr.SetSerialRx("!\u0001\r\u0000\u0001\u002D\r");
                Assert.Equal(1, h.Count("A1=45"));
                Assert.Equal(1, h.Count("S6=45%"));

                // The local set shows at once, so the identical report that follows is older than
                // it; the count of A1=45 staying at 1 shows it was not displayed.
                h.Avr.fnSetVolume(1, 30);
                Assert.Equal(1, h.Count("A1=30"));
                h.Avr.SetSerialRx("!\u0001\r\u0000\u0001\u002D\r");
                Assert.Equal(1, h.Count("A1=45"));
            }
        }

        [Fact]
        public void LevelSetIsShownAtOnceAndAgainAfterItsReply()
        {
            using (Harness h = new Harness())
            using (Receiver device = new Receiver("127.0.0.1", 50102))
            {
                var frames = Harness.Record(device);
                h.Avr.CreateTCPConnection("127.0.0.1", 50102);
                Assert.True(h.WaitFor("S2=CONNECTED"));

                h.Avr.fnSetTreble(15);
                Assert.True(Harness.Wait(() => Harness.Count(frames, "-> 21 01 35 00 01 03 0D") == 1, 5000));
                Stopwatch replied = Stopwatch.StartNew();

                // shown at once by the set, then again from the reply once its 2 s timer has run
                Assert.True(h.WaitFor("S22=3dB", 2, 4000));
                Assert.InRange(replied.ElapsedMilliseconds, 1800, 4000);
                // A4=15 appears twice, once from the set and once from the delayed reply.
                Assert.Equal(2, h.Count("A4=15"));
            }
        }

        private class Throwing
        {
            public int Good { get { return 1; } }
            public int Bad { get { throw new InvalidOperationException(); } }
        }

        [Fact]
        public void SerializeObjectSkipsAMemberThatThrows()
        {
            // Bad's getter throws InvalidOperationException, so only Good reaches the JSON.
            Assert.Equal("{\"Good\":1}", JsonHelpers.SerializeObject(new Throwing()));
        }
    }
}
