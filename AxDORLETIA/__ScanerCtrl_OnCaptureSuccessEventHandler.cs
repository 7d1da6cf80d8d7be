/*
 * Callback signature taking a sender and a __ScanerCtrl_OnCaptureSuccessEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __ScanerCtrl_OnCaptureSuccessEventHandler(object sender, __ScanerCtrl_OnCaptureSuccessEvent e);
}
