/*
 * Callback signature taking a sender and a __ScanerCtrl_OnEnrollSuccessEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __ScanerCtrl_OnEnrollSuccessEventHandler(object sender, __ScanerCtrl_OnEnrollSuccessEvent e);
}
