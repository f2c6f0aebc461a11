// Stand-in for a Windows CE device's RAPI session, which needs Windows and a connected device.
// Functions registered here stand for code installed on the device; CeRapiInvoke runs them.
using System;
using System.Collections.Generic;
using System.Devices;
using System.Runtime.InteropServices;

namespace Stubs
{
    public class StandInDeviceSession : IRAPISession
    {
        private Dictionary<string,Func<byte[],byte[]>> functions=new Dictionary<string,Func<byte[],byte[]>>();

        public void Register(string DLLPath,string FunctionName,Func<byte[],byte[]> function)
        {
            functions[DLLPath+"|"+FunctionName]=function;
        }

        public void CeRapiInvoke(string pDllPath,string pFunctionName,int cbInput,IntPtr pInput,out int pcbOutput,out IntPtr ppOutput,ref IntPtr ppIRAPIStream,int dwReserved)
        {
            // As on a device, the input buffer is read and then freed by the callee.
            byte[] input=new byte[cbInput];
            Marshal.Copy(pInput,input,0,cbInput);
            Marshal.FreeHGlobal(pInput);
            Func<byte[],byte[]> function;
            byte[] output=functions.TryGetValue(pDllPath+"|"+pFunctionName,out function) ? function(input) : null;
            pcbOutput=0;
            ppOutput=IntPtr.Zero;
            if (output != null)
            {
                pcbOutput=output.Length;
                ppOutput=Marshal.AllocHGlobal(output.Length);
                Marshal.Copy(output,0,ppOutput,output.Length);
            }
        }
    }
}
