// Stand-in for WIA, the Windows Image Acquisition scanner API (a device that can't be had here): no scanner is ever found.
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0,
        ScannerDeviceType = 1
    }

    /// <summary>A WIA device. None exists here, so no instance is ever handed out.</summary>
    public class Device
    {
        private Device()
        {
        }
    }

    public class CommonDialogClass
    {
        /// <summary>WIA's HRESULT for "no device available" (WIA_S_NO_DEVICE_AVAILABLE).</summary>
        private const int NoDeviceAvailable = unchecked((int)0x80210015);

        /// <summary>There is no scanner: fails the way WIA does when no device of the type is attached.</summary>
        public Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice = false, bool cancelError = false)
        {
            throw new COMException("No WIA device of the selected type is available.", NoDeviceAvailable);
        }

        /// <summary>Never reached with a real device; without one there is nothing to acquire.</summary>
        public void ShowAcquisitionWizard(Device device)
        {
            throw new COMException("No WIA device of the selected type is available.", NoDeviceAvailable);
        }
    }
}
