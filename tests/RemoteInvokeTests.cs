/*
 * Registers two functions on a StandInDeviceSession, wraps it in a RemoteDevice and checks the
 * bytes RemoteInvoke.Invoke hands back for each.
 */
using System;
using System.Devices;
using Stubs;
using Xunit;

namespace Tests
{
    public class RemoteInvokeTests
    {
        [Fact]
        public void InvokeReturnsTheDeviceFunctionsOutput()
        {
            StandInDeviceSession session = new StandInDeviceSession();
            session.Register(@"\Windows\Test.dll", "Reverse", input => { Array.Reverse(input); return input; });
            // Returning null makes CeRapiInvoke report zero bytes and a zero pointer; the test
            // expects Invoke to turn that into an empty array.
            session.Register(@"\Windows\Test.dll", "Nothing", input => null);
            RemoteDevice device = new RemoteDevice(session);
            byte[] output;

            RemoteInvoke.Invoke(device, @"\Windows\Test.dll", "Reverse", new byte[] { 1, 2, 3, 4 }, out output);
            Assert.Equal(new byte[] { 4, 3, 2, 1 }, output);

            RemoteInvoke.Invoke(device, @"\Windows\Test.dll", "Nothing", new byte[] { 1 }, out output);
            Assert.Empty(output);
        }
    }
}
