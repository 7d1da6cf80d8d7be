/*
 * Tests the wrappers alone. With no control attached, methods and property accessors of
 * AxScanerCtrl and AxFingerprintImage throw InvalidActiveXStateException. The MouseMove
 * multicaster hands the ref values to the handler as event arguments, with the wrapper as sender,
 * and copies the handler's changes back into the caller's variables.
 */
using System.Windows.Forms;
using AxDORLETIA;
using Xunit;

public class AxWrapperTests
{
    [Fact]
    public void MembersThrowBeforeTheControlExists()
    {
        var scaner = new AxScanerCtrl();
        var image = new AxFingerprintImage();

        Assert.Throws<AxHost.InvalidActiveXStateException>(() => scaner.StartScan());
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => scaner.StateInterval = 100);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => image.Clear());
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => image.Preview);
    }

    [Fact]
    public void MouseMoveReachesTheHandlerAndItsChangesComeBack()
    {
        var image = new AxFingerprintImage();
        object sender = null;
        // Each field changes differently, so each assert shows its own copy back: 1 + 1 = 2, 10.5
        // * 2 = 21, 3 to -3.
        image.MouseMoveEvent += (s, e) => { sender = s; e.button = (short)(e.button + 1); e.shift = 4; e.x = e.x * 2; e.y = -e.y; };
        short button = 1, shift = 0;
        float x = 10.5f, y = 3f;

        new AxFingerprintImageEventMulticaster(image).MouseMove(ref button, ref shift, ref x, ref y);

        Assert.Same(image, sender);
        Assert.Equal(2, button);
        Assert.Equal(4, shift);
        Assert.Equal(21f, x);
        Assert.Equal(-3f, y);
    }
}
