/*
 * Callback signature taking a sender and a __ScanerCtrl_OnScanSuccessEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __ScanerCtrl_OnScanSuccessEventHandler(object sender, __ScanerCtrl_OnScanSuccessEvent e);
}
