using System;
using System.Collections.Generic;
using AvrDevice;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The receiver stand-in on the front ends' fixed port 50000 with a front end joined to it, the link up.
    /// </summary>
    public sealed class OnTcp : IDisposable
    {
        public readonly Receiver Device = new Receiver("127.0.0.1", 50000);
        public readonly List<string> Frames;
        public readonly Harness H;

        public OnTcp(string frontEnd = "module")
        {
            Frames = Harness.Record(Device);
            H = new Harness("127.0.0.1", frontEnd);
            // the link is up once a first frame arrives
            Got("21");
        }

        public void Got(params string[] frames)
        {
            foreach (string frame in frames)
            {
                Assert.True(Harness.Wait(() => Harness.Count(Frames, "<- " + frame) > 0, 5000), frame);
            }
        }

        public void Shows(params string[] lines)
        {
            foreach (string line in lines) Assert.True(H.WaitFor(line), line);
        }

        public void Report(byte zone, byte code, params byte[] data)
        {
            Device.Report(zone, code, data);
        }

        public void Dispose()
        {
            H.Dispose();
            Device.Dispose();
        }
    }
}
