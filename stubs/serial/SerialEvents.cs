// Stand-in for the event thread that .NET's SerialPort has and Mono's lacks: Mono's System.dll never
// raises SerialPort.DataReceived (nothing calls its OnDataReceived). Started on an object that holds an
// open port, it raises that event whenever bytes wait, until the port closes. Does nothing off Mono.
using System;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;

internal static class SerialEvents
{
    public static void Start(object owner)
    {
        if (Type.GetType("Mono.Runtime") == null)
        {
            return;
        }
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        var port = (SerialPort)owner.GetType().GetFields(Any).First(f => f.FieldType == typeof(SerialPort)).GetValue(owner);
        var raise = typeof(SerialPort).GetMethod("OnDataReceived", Any, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        var args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), Any, null, new object[] { SerialData.Chars }, null);
        new Thread(() =>
        {
            try
            {
                while (port.IsOpen)
                {
                    if (port.BytesToRead > 0)
                    {
                        raise.Invoke(port, new[] { args });
                    }
                    Thread.Sleep(5);
                }
            }
            catch (Exception)
            {
                // A port closed while bytes were being read ends the thread; anything else goes on up.
                if (port.IsOpen)
                {
                    throw;
                }
            }
        }) { IsBackground = true }.Start();
    }
}
