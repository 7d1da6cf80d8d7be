/*
 * Callback signature taking a sender and a __ScanerCtrl_OnTakeoffEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __ScanerCtrl_OnTakeoffEventHandler(object sender, __ScanerCtrl_OnTakeoffEvent e);
}
