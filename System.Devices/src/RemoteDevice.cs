using System;

namespace System.Devices
{
    // A connected Windows CE device, reached through the RAPI session it is created with.
    public class RemoteDevice
    {
        private IRAPISession session;

        public RemoteDevice(IRAPISession session)
        {
            this.session=session;
        }

        public IRAPISession ISession
        {
            get { return session; }
        }
    }
}
