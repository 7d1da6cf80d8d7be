/*
 * Callback signature taking a sender and a __FingerprintImage_MouseDownEvent argument object.
 */
namespace AxDORLETIA
{
    public delegate void __FingerprintImage_MouseDownEventHandler(object sender, __FingerprintImage_MouseDownEvent e);
}
