/*
 * Callback signature taking a sender and a __ScanerCtrl_ErrorEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __ScanerCtrl_ErrorEventHandler(object sender, __ScanerCtrl_ErrorEvent e);
}
