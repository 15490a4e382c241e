// Stand-in for the SetupDi device search and the RegisterDeviceNotification calls. The search
// reads the simulated transmitter's state file and gives its one device path.
using System;

namespace M200_DRALAVO.DeviceHandle
{
    internal static class DeviceManagement
    {
        private static int lastNotification;

        public static bool FindDeviceFromGuid(Guid myGuid, ref string[] devicePathName)
        {
            if (myGuid != HidApiDeclarations.HidClassGuid)
            {
                return false;
            }
            Transmitter.Current = Transmitter.Load(Transmitter.StateFile());
            devicePathName[0] = Transmitter.Current.DevicePath;
            return true;
        }

        public static bool RegisterForDeviceNotifications(string devicePathName, IntPtr formHandle, Guid classGuid, ref IntPtr deviceNotificationHandle)
        {
            lastNotification++;
            deviceNotificationHandle = new IntPtr(lastNotification);
            return devicePathName == Transmitter.Current.DevicePath;
        }

        public static void StopReceivingDeviceNotifications(IntPtr deviceNotificationHandle)
        {
        }
    }
}
