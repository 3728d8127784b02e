using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Singletons;
using Xunit;

public class SerialTests
{
    // A socat pseudo-terminal pair: one end linked where the transport opens port Number (the hidden
    // name prefix reads empty, so the name is the number, a path in the current directory), the other
    // end served by stubs/serial/responder.py when asked.
    private sealed class Device : IDisposable
    {
        public readonly long Number = 40000 + Process.GetCurrentProcess().Id % 10000;
        private readonly string peer = Path.Combine(Path.GetTempPath(), "serial-peer-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat, responder;
        private SerialPortBase port;

        public Device(bool answering)
        {
            socat = Run("socat", $"pty,raw,echo=0,link={Number} pty,raw,echo=0,link={peer}");
            for (var i = 0; i < 100 && !(File.Exists(peer) && File.Exists(Number.ToString())); i++)
            {
                Thread.Sleep(50);
            }
            responder = answering ? Run("python3", $"responder.py {peer} 2 3 2") : null;
        }

        public SerialPortBase Open()
        {
            // Request frames: 2, payload, 3. Reply frames: 2, payload, 3 and two check bytes. The settings'
            // separators are hidden, so the one part "8" gives the baud rate and the data bits.
            // DataBits is the base's prefix byte (the transport's own DataBits hides it, read-only).
            SerialPortBase port = new SerialPortTransport();
            port.DataBits = 2;
            port.StopBits = 3;
            port.Parity = 2;
            port.Flags = 3;
            port.BufferSize = 2;
            Assert.True(port.TryOpen(Number, "8"));
            SerialEvents.Start(port);
            return this.port = port;
        }

        private static Process Run(string file, string arguments) =>
            Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, WorkingDirectory = Environment.CurrentDirectory });

        public void Dispose()
        {
            port?.Open(); // the transport's Open closes its port
            foreach (var process in new[] { responder, socat })
            {
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }
            File.Delete(Number.ToString());
            File.Delete(peer);
        }
    }

    [Fact]
    public void TryReadGetsTheDevicesReply()
    {
        using (var device = new Device(true))
        {
            var port = device.Open();
            byte[] raised = null;
            port.DataReceived += (sender, frame) => raised = frame;
            Assert.True(port.TryRead(new byte[] { 0x41, 0x7F, 0x10 }, 3, out var reply));
            Assert.Equal(new byte[] { 0x41, 0x7F, 0x10, (byte)'D', (byte)'0' }, reply);
            Assert.Equal(reply, raised);
        }
    }

    [Fact]
    public void NoReplyTimesOut()
    {
        using (var device = new Device(false))
        {
            var port = device.Open();
            Assert.Throws<TimeoutException>(() => port.TryRead(new byte[] { 0x41 }, 1, out _));
            var reported = false;
            port.StatusChanged += sender => reported = true;
            Assert.False(port.TryReadText("A", out var reply));
            Assert.True(reported);
            Assert.Equal("", reply);
        }
    }
}
