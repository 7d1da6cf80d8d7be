/*
 * Callback signature taking a sender and a __FingerprintImage_MouseUpEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __FingerprintImage_MouseUpEventHandler(object sender, __FingerprintImage_MouseUpEvent e);
}
