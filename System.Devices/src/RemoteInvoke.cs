/*
 * Calls a named DLL function on a remote device through the device's session, passing the input
 * bytes through unmanaged memory and returning the output bytes as a managed array.
 */
using System;
using System.Devices;
using System.Runtime.InteropServices;

namespace System.Devices
{
    public class RemoteInvoke
    {
        public static void Invoke(RemoteDevice device,string DLLPath,string FunctionName,byte[] InputData,out byte[] OutputData)
        {
            int lcbOutput=0;
            IntPtr ppbOutput=IntPtr.Zero;
            IntPtr pStream=IntPtr.Zero;
            // InputData must not be null, and its length sizes the unmanaged buffer.
            IntPtr pData=Marshal.AllocHGlobal(InputData.Length);
            int index=0;
            while (index < InputData.Length)
            {
                Marshal.WriteByte(pData,index,InputData[index]);
                index++;
            }
            device.ISession.CeRapiInvoke(DLLPath,FunctionName,InputData.Length,pData,out lcbOutput,out ppbOutput,ref pStream,0);
            // A zero-length result gives an empty array rather than null, and the copy is skipped.
            OutputData=new byte[lcbOutput];
            if (lcbOutput != 0)
            {
                Marshal.Copy(ppbOutput,OutputData,0,lcbOutput);
            }
            if (ppbOutput != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(ppbOutput);
            }
        }
    }
}
