/*
 * Opens the Windows Image Acquisition dialogs. Both methods let the user pick a scanner and then
 * run the acquisition wizard on it, and openscan also shows a message once the wizard closes.
 */
using System.Windows.Forms;
using WIA;

using Device = WIA.Device;

namespace PharMS.oi
{
    class C_scan
    {
        public static  void popscan() {
            CommonDialogClass open = new CommonDialogClass();
            Device device = open.ShowSelectDevice(WIA.WiaDeviceType.ScannerDeviceType);
            // A null device means no scanner was chosen, so no wizard opens.
            if (device == null) return;
            CommonDialogClass wizard = new CommonDialogClass();           
            wizard.ShowAcquisitionWizard(device);

        }
        public static void openscan() {
            var dialog = new WIA.CommonDialogClass();
            var device = dialog.ShowSelectDevice(WIA.WiaDeviceType.ScannerDeviceType);
            if (device == null) return;
            dialog.ShowAcquisitionWizard(device);
            var message = "is it done?";
            MessageBox.Show(message);
        }

        
    }
}
