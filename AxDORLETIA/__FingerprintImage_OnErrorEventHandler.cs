/*
 * Callback signature taking a sender and a __FingerprintImage_OnErrorEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __FingerprintImage_OnErrorEventHandler(object sender, __FingerprintImage_OnErrorEvent e);
}
