// Stand-in for the serial driver's DataReceived event. On Windows the driver raises
// SerialPort.DataReceived when bytes arrive; Mono's SerialPort never does (its internal
// OnDataReceived is called by nothing), so here a background thread raises it instead.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace SerialEvents
{
    /// <summary>
    /// While the port is open and bytes wait in it, raises its DataReceived, then waits for the
    /// handlers to return before it looks again. Dispose stops it.
    /// </summary>
    public sealed class SerialEventSource : IDisposable
    {
        private static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly object CharsReceived = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
            BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);

        private readonly SerialPort port;
        private volatile bool stopped;

        public SerialEventSource(SerialPort port)
        {
            this.port = port;
            new Thread(Run) { IsBackground = true, Name = "serial events" }.Start();
        }

        private void Run()
        {
            while (!stopped)
            {
                if (BytesWaiting())
                    OnDataReceived.Invoke(port, new[] { CharsReceived });
                else
                    Thread.Sleep(5);
            }
        }

        private bool BytesWaiting()
        {
            try
            {
                return port.IsOpen && port.BytesToRead > 0;
            }
            catch (InvalidOperationException)
            {
                return false; // closed between the two looks
            }
        }

        public void Dispose()
        {
            stopped = true;
        }
    }
}
