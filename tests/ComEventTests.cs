/*
 * Builds each coclass's event provider with a ScanerCtrlStandIn or FingerprintImageStandIn as the
 * connection point container. It then adds and removes handlers and raises events on that control.
 * The control calls every advised sink within the raising call. So the list of calls records which
 * handlers were reached and in what order, and that none is reached after Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DORLETIA;
using ReaderStandIn;
using Xunit;

/// <summary>
/// Events of the coclasses as the CLR joins them: the provider named by the event interface's
/// ComEventInterface attribute, created with the control as its container.
/// </summary>
public class ComEventTests
{
    /// <summary>
    /// Takes the first ComEventInterface attribute on the event interface and checks that it names
    /// the expected source interface. It then creates that attribute's EventProvider with the
    /// control as the constructor argument.
    /// </summary>
    private static T Provider<T>(Type sourceInterface, object control)
    {
        var attribute = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        Assert.Equal(sourceInterface, attribute.SourceInterface);
        return (T)Activator.CreateInstance(attribute.EventProvider, control);
    }

    [Fact]
    public void ScanerCtrlHandlersAreAdvisedUntilRemovedOrDisposed()
    {
        var reader = new ScanerCtrlStandIn();
        var provider = Provider<__ScanerCtrl_Event>(typeof(__ScanerCtrl), reader);
        var calls = new List<string>();
        __ScanerCtrl_OnScanSuccessEventHandler first = (objPtr, objSize) => calls.Add("first " + objSize);
        __ScanerCtrl_OnScanSuccessEventHandler second = (objPtr, objSize) => calls.Add("second " + objSize);
        provider.OnScanSuccess += first;
        provider.OnScanSuccess += second;
        provider.Error += (code, description) => calls.Add("error " + code + " " + description);
        reader.StartScan();

        reader.PutFinger(new byte[3]);
        reader.RaiseError(5, "fault");
        provider.OnScanSuccess -= first;
        provider.OnClose += () => calls.Add("close");
        // A new lambda is not the one added, so removing it must neither throw nor drop the
        // OnClose handler added just before.
        provider.OnClose -= () => calls.Add("never added");
        reader.PutFinger(new byte[2]);
        reader.TerminateScan();
        ((IDisposable)provider).Dispose();
        reader.StartScan();
        reader.PutFinger(new byte[1]);
        reader.RaiseError(6, "after dispose");

        // After first is removed, only second hears the two-byte finger, and nothing raised after
        // Dispose is recorded.
        Assert.Equal(new[] { "first 3", "second 3", "error 5 fault", "second 2", "close" }, calls);
    }

    [Fact]
    public void FingerprintImageHandlersAreAdvisedUntilRemovedOrDisposed()
    {
        var display = new FingerprintImageStandIn();
        var provider = Provider<__FingerprintImage_Event>(typeof(__FingerprintImage), display);
        var calls = new List<string>();
        __FingerprintImage_ClickEventHandler click = () => calls.Add("click");
        // The handler changes button and x through ref. The asserts below see 2 and 5 + 1 = 6, so
        // the changes reach the raiser's variables.
        provider.add_MouseMove((ref short button, ref short shift, ref float x, ref float y) => { button = 2; x = x + 1; });
        provider.add_Click(click);
        provider.add_OnError((code, description) => calls.Add("error " + code + " " + description));
        short buttonMoved = 1, shiftMoved = 0;
        float xMoved = 5, yMoved = 6;

        display.RaiseMouseMove(ref buttonMoved, ref shiftMoved, ref xMoved, ref yMoved);
        display.RaiseClick();
        provider.remove_Click(click);
        provider.remove_DblClick(() => calls.Add("never added"));
        display.RaiseClick();
        display.RaiseOnError(3, "fault");
        ((IDisposable)provider).Dispose();
        display.RaiseOnError(4, "after dispose");

        Assert.Equal(2, buttonMoved);
        Assert.Equal(6f, xMoved);
        Assert.Equal(new[] { "click", "error 3 fault" }, calls);
    }
}
