/*
 * Callback signature taking a sender and a __FingerprintImage_MouseMoveEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __FingerprintImage_MouseMoveEventHandler(object sender, __FingerprintImage_MouseMoveEvent e);
}
