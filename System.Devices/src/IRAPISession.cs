using System;

namespace System.Devices
{
    // A device's RAPI session: CeRapiInvoke runs a function in a DLL on the device.
    public interface IRAPISession
    {
        void CeRapiInvoke(string pDllPath,string pFunctionName,int cbInput,IntPtr pInput,out int pcbOutput,out IntPtr ppOutput,ref IntPtr ppIRAPIStream,int dwReserved);
    }
}
