using System;
using System.Devices;
using System.Text;
using Stubs;

class Program
{
    static void Main(string[] args)
    {
        // The stand-in device has one function installed: it upper-cases the bytes it is given.
        StandInDeviceSession session=new StandInDeviceSession();
        session.Register(@"\Windows\Example.dll","ToUpper",input => Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(input).ToUpperInvariant()));
        RemoteDevice device=new RemoteDevice(session);
        byte[] output;
        RemoteInvoke.Invoke(device,@"\Windows\Example.dll","ToUpper",Encoding.UTF8.GetBytes(args.Length > 0 ? args[0] : ""),out output);
        Console.WriteLine(Encoding.UTF8.GetString(output));
    }
}
