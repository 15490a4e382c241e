// Stand-in for the hid.dll calls (HidD_GetHidGuid, HidD_GetAttributes) and their structures.
// The attributes come from the simulated transmitter behind an open handle.
using System;

namespace M200_DRALAVO.DeviceHandle
{
    internal static class HidApiDeclarations
    {
        public static readonly Guid HidClassGuid = new Guid("4d1e55b2-f16f-11cf-88cb-001111000030");

        public struct HIDD_ATTRIBUTES
        {
            public int Size;
            public short VendorID;
            public short ProductID;
            public short VersionNumber;
        }

        public struct HIDP_CAPS
        {
            public short Usage;
            public short UsagePage;
            public short InputReportByteLength;
            public short OutputReportByteLength;
        }

        public static void HidD_GetHidGuid(ref Guid hidGuid)
        {
            hidGuid = HidClassGuid;
        }

        /// <summary>
        /// Unlike hid.dll, this stub leaves Size and VersionNumber as they were.
        /// </summary>
        public static bool HidD_GetAttributes(int hidDeviceObject, ref HIDD_ATTRIBUTES attributes)
        {
            if (!FileIOApiDeclarations.IsOpen(hidDeviceObject))
            {
                return false;
            }
            attributes.VendorID = Transmitter.Current.VendorID;
            attributes.ProductID = Transmitter.Current.ProductID;
            return true;
        }
    }
}
