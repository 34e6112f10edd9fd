namespace SMPCustomControls.IPAddressControl
{
    using System;

    public sealed class IpAddressUpdatedEventArgs : EventArgs
    {
        public IpAddressUpdatedEventArgs(string ipAddress)
        {
            IPAddress = ipAddress;
        }

        /// <summary>
        /// The address text that a box received.
        /// </summary>
        public string IPAddress { get; private set; }
    }
}
