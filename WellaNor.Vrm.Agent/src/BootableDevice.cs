/*
 * Pairs a device identity with its bootable device type; both are fixed at construction and
 * exposed read-only.
 */
using System;

namespace WellaNor.Vrm.Agent
{

    public class BootableDevice
    {
        private readonly BootableDeviceType _bootableDevice;
        private readonly string _identity;

        public BootableDeviceType BootableDeviceEnum
        {
            get { return _bootableDevice; }
        }

        public string Identity
        {
            get { return _identity; }
        }

        public BootableDevice(String identity, BootableDeviceType bootableDevice)
        {
            _identity = identity;
            _bootableDevice = bootableDevice;
        }
    }
}
