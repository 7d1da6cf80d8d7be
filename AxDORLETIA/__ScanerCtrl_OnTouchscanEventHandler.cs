/*
 * Callback signature taking a sender and a __ScanerCtrl_OnTouchscanEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __ScanerCtrl_OnTouchscanEventHandler(object sender, __ScanerCtrl_OnTouchscanEvent e);
}
