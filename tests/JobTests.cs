/*
 * Drives the wrappers through whole jobs of the reader. Each test attaches an AxScanerCtrl or
 * AxFingerprintImage to a ScanerCtrlStandIn or FingerprintImageStandIn. It calls the wrapper, lays
 * fingers with PutFinger, then checks return values and what the handlers received. Events are
 * raised inside the call that causes them, so an assert right after PutFinger already sees the
 * handlers' effect. Scores are 199 for identical templates and less as fewer bytes agree at the
 * same place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AxDORLETIA;
using DORLETIA;
using ReaderStandIn;
using Xunit;

/// <summary>
/// One test a job, through the wrappers attached to the reader's stand-in.
/// </summary>
public class JobTests
{
    /// <summary>
    /// First holds 0 to 63 and Second the same bytes reversed. They differ at every index, since i
    /// = 63 - i has no whole solution, so they score 0 against each other and 199 against
    /// themselves.
    /// </summary>
    private static readonly byte[] First = Enumerable.Range(0, 64).Select(i => (byte)i).ToArray();
    private static readonly byte[] Second = First.Reverse().ToArray();

    /// <summary>
    /// A fresh wrapper and reader for each test, so no records, handles or enrollment carry over
    /// between tests.
    /// </summary>
    private static AxScanerCtrl Scaner(out ScanerCtrlStandIn reader)
    {
        var scaner = new AxScanerCtrl();
        reader = new ScanerCtrlStandIn();
        AxHostStandIn.Attach(scaner, reader);
        return scaner;
    }

    [Fact]
    public void ScanGivesEachTemplateToTheHandler()
    {
        ScanerCtrlStandIn reader;
        var scaner = Scaner(out reader);
        var templates = new List<byte[]>();
        scaner.OnScanSuccess += (sender, e) =>
        {
            Array buffer = null;
            int length = e.objSize;
            // The handle and size from the event fetch the kept template, and the count returned
            // must equal the size the event gave.
            Assert.Equal(e.objSize, scaner.GetFingerData(ref buffer, e.objPtr, ref length));
            templates.Add((byte[])buffer);
        };

        Assert.True(scaner.StartScan());
        reader.PutFinger(First);
        reader.PutFinger(Second);

        Assert.Equal(new[] { First, Second }, templates);
    }

    [Fact]
    public void EnrollCountsTheImagesAndRatesHowAlikeTheyWere()
    {
        ScanerCtrlStandIn reader;
        var scaner = Scaner(out reader);
        var takeoffs = new List<int>();
        var touches = new List<int>();
        var qualities = new List<EnrollQuality>();
        scaner.OnTakeoff += (sender, e) => takeoffs.Add(e.optEnrollCount);
        scaner.OnTouchscan += (sender, e) => touches.Add(e.optEnrollCount);
        scaner.OnEnrollSuccess += (sender, e) => { Assert.Equal(First.Length, e.objSize); qualities.Add(e.quality); };
        Array template = null;

        scaner.MaxPlate = EnrollTemplates.THREE;
        Assert.True(scaner.StartEnroll());
        reader.PutFinger(First);
        reader.PutFinger(First);
        Assert.Equal(2, scaner.GetEnrollCount());
        // Two of three images give no OnEnrollSuccess yet; the third completes the enrollment.
        Assert.Empty(qualities);
        reader.PutFinger(First);
        Assert.Equal(First.Length, scaner.GetEnrollData(ref template));
        // Three identical images: the template is the first, each scores 199 against it, and 199 *
        // EXCELLENT / 199 rates it EXCELLENT.
        Assert.Equal(First, template);

        // In AUTO mode each image raises OnTouchscan instead of OnTakeoff, so takeoffs keeps only
        // the first round's counts.
        scaner.ScanMode = ScanType.AUTO;
        scaner.StartEnroll();
        reader.PutFinger(Second);
        reader.PutFinger(First);
        reader.PutFinger(Second);
        Assert.Equal(3, scaner.GetEnrollCount());
        // The first image, Second, becomes the template, and quality follows the least alike
        // image. First scores 0 against it, so this quality falls below EXCELLENT.
        scaner.GetEnrollData(ref template);

        Assert.Equal(new[] { 1, 2, 3 }, takeoffs);
        Assert.Equal(new[] { 1, 2, 3 }, touches);
        Assert.Equal(EnrollQuality.EXCELLENT, qualities[0]);
        Assert.True(qualities[1] < EnrollQuality.EXCELLENT);
        Assert.Equal(Second, template);
    }

    [Fact]
    public void CaptureWritesTheImageAndOnRequestItsMirror()
    {
        ScanerCtrlStandIn reader;
        var scaner = Scaner(out reader);
        var captures = new List<__ScanerCtrl_OnCaptureSuccessEvent>();
        scaner.OnCaptureSuccess += (sender, e) => captures.Add(e);
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        string image = Path.Combine(folder, "image.bmp"), mirror = Path.Combine(folder, "mirror.bmp");
        byte[] finger = { 10, 20, 30, 40, 50 };
        try
        {
            // No finger has been laid yet, so nothing is captured and no file is written.
            Assert.False(scaner.CaptureToFile(image));
            reader.PutFinger(finger);

            Assert.True(scaner.CaptureToFile(image));
            // Without a mirror name only the image file exists.
            Assert.Equal(new[] { image }, Directory.GetFiles(folder));
            Assert.Equal(finger, Pixels(image));
            Assert.True(scaner.CaptureToFile(image, mirror));
            Assert.Equal(finger, Pixels(image));
            Assert.Equal(finger.Reverse(), Pixels(mirror));

            Assert.Equal(2, captures.Count);
            // The mirror handle stays 0 when no mirror is written and is a kept handle when one
            // is.
            Assert.Equal(0, captures[0].bmpMirPtr);
            Assert.NotEqual(0, captures[1].bmpMirPtr);
            // The event's size is the length of the whole bitmap file, headers and padding
            // included.
            Assert.Equal(new FileInfo(image).Length, captures[1].bmpSize);
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// Reads the pixel data offset at byte 10 and the width at byte 18 of the BMP. The bitmap is
    /// one row of one byte a pixel, so the width is the pixel count. Take drops the row padding,
    /// such as the 3 bytes that pad 5 pixels to 8.
    /// </summary>
    private static byte[] Pixels(string bitmapFile)
    {
        byte[] bitmap = File.ReadAllBytes(bitmapFile);
        return bitmap.Skip(BitConverter.ToInt32(bitmap, 10)).Take(BitConverter.ToInt32(bitmap, 18)).ToArray();
    }

    [Fact]
    public void IdentifyMatchesEachFingerToItsOwnKeyUntilRemoved()
    {
        ScanerCtrlStandIn reader;
        var scaner = Scaner(out reader);
        Array first = First, second = Second;
        int score = 0;
        Assert.True(scaner.AddIdentifyDB(ref first, "first"));
        Assert.True(scaner.AddIdentifyDB(ref second, "second"));
        Assert.True(scaner.LockIdentifyDB());

        // Each template scores 199 against its own record and 0 against the other, so the highest
        // score picks its own key.
        Assert.Equal("first", scaner.MatchRecord(ref first, ref score));
        Assert.Equal(199, score);
        Assert.Equal("second", scaner.MatchRecord(ref second, ref score));
        Assert.Equal(199, score);

        Assert.True(scaner.RemoveIdentifyDB("first"));
        Assert.False(scaner.RemoveIdentifyDB("first"));
        // Only Second is left and scores 0 against First, below MatchScore, so no key comes back
        // though a record was scored.
        Assert.Null(scaner.MatchRecord(ref first, ref score));
        Assert.True(score < ScanerCtrlStandIn.MatchScore);
        Assert.True(scaner.ClearIdentifyDB());
        Assert.Null(scaner.MatchRecord(ref second, ref score));
        // With no records nothing is scored, so the score stays 0.
        Assert.Equal(0, score);
    }

    [Fact]
    public void VerifyAcceptsTheSameFingerOnly()
    {
        ScanerCtrlStandIn reader;
        var scaner = Scaner(out reader);
        reader.PutFinger(First);
        Array same = First, other = Second, template = null;
        int score = 0;

        Assert.True(scaner.VerifyInMemory(ref same, ref score));
        Assert.Equal(199, score);
        Assert.False(scaner.VerifyInMemory(ref other, ref score));
        Assert.Equal(0, score);
        // The Ex form also hands back a copy of the last finger's template.
        Assert.True(scaner.VerifyInMemoryEx(ref same, ref score, ref template));
        Assert.Equal(First, template);
    }

    [Fact]
    public void SettingsReadBackAndLedAndStopsReachTheReader()
    {
        ScanerCtrlStandIn reader;
        var scaner = Scaner(out reader);
        scaner.StateInterval = 500;
        scaner.ScanMode = ScanType.AUTO;
        scaner.SecurityLevel = ScanSecurityLv.LV_High;
        scaner.MaxPlate = EnrollTemplates.FIVE;
        scaner.MultiDevices = true;
        scaner.LiveDetection = true;
        scaner.MIOTDetect = true;

        Assert.Equal(500, scaner.StateInterval);
        Assert.Equal(ScanType.AUTO, scaner.ScanMode);
        Assert.Equal(ScanSecurityLv.LV_High, scaner.SecurityLevel);
        Assert.Equal(EnrollTemplates.FIVE, scaner.MaxPlate);
        Assert.True(scaner.MultiDevices && scaner.LiveDetection && scaner.MIOTDetect);
        Assert.Equal(3, scaner.Interfaces);
        Assert.Equal(ScanOperateEnum.UNDIFINE_, scaner.ScanOperation);

        byte green = 1, red = 1;
        Assert.Null(scaner.SetLED(ref green, ref red));
        Assert.Equal(new byte[] { 1, 1 }, new[] { reader.Green, reader.Red });
        // The overload without arguments must reach the reader as 0 for both LEDs.
        scaner.SetLED();
        Assert.Equal(new byte[] { 0, 0 }, new[] { reader.Green, reader.Red });

        scaner.StartScan();
        Assert.Equal(ScanOperateEnum.IDENTIFY_, scaner.ScanOperation);
        Assert.True(scaner.TerminateScan());
        // TerminateScan reports true only while an operation runs, so a second call gives false.
        Assert.False(scaner.TerminateScan());
        Assert.Equal(ScanOperateEnum.UNDIFINE_, scaner.ScanOperation);
        // Break reports true while the state interval, 500 here, is above zero.
        Assert.True(scaner.Break());
        scaner.StateInterval = 0;
        Assert.False(scaner.Break());
    }

    [Fact]
    public void StatusEventsReachTheHandlers()
    {
        ScanerCtrlStandIn reader;
        var scaner = Scaner(out reader);
        var seen = new List<string>();
        scaner.Error += (sender, e) => seen.Add(e.errorCode + " " + e.description);
        scaner.OnClose += (sender, e) => seen.Add("close");
        scaner.OnProgress += (sender, e) => seen.Add("progress");

        reader.RaiseError(-3, "no reader");
        // TerminateScan raises OnClose even with no operation running.
        scaner.TerminateScan();
        scaner.ScanMode = ScanType.AUTO;
        // With no enrollment or scan started, a finger in AUTO mode raises only OnProgress.
        reader.PutFinger(First);

        Assert.Equal(new[] { "-3 no reader", "close", "progress" }, seen);
    }

    [Fact]
    public void ImageDisplayReachesTheControlAndItsEventsTheHandlers()
    {
        var image = new AxFingerprintImage();
        var display = new FingerprintImageStandIn();
        AxHostStandIn.Attach(image, display);
        var seen = new List<string>();
        image.ClickEvent += (sender, e) => seen.Add("click");
        image.DblClick += (sender, e) => seen.Add("double click");
        image.MouseDownEvent += (sender, e) => seen.Add("down " + e.button + " " + e.shift + " " + e.x + " " + e.y);
        image.MouseUpEvent += (sender, e) => seen.Add("up " + e.button + " " + e.shift + " " + e.x + " " + e.y);
        image.OnError += (sender, e) => seen.Add("error " + e.errCode + " " + e.errDesction);

        Assert.Null(image.InitializeScreen());
        Assert.True(display.ScreenReady);
        Assert.Null(image.Clear());
        Assert.True(display.ScreenCleared);
        image.Preview = true;
        image.BackGround = BackgroundEnum.BLACK;
        Assert.True(display.Preview);
        Assert.Equal(BackgroundEnum.BLACK, image.BackGround);

        short button = 1, shift = 2;
        float x = 3.5f, y = 4f;
        display.RaiseClick();
        display.RaiseDblClick();
        display.RaiseMouseDown(ref button, ref shift, ref x, ref y);
        // Arguments are swapped, so the up event shows its own values rather than the down
        // event's.
        display.RaiseMouseUp(ref shift, ref button, ref y, ref x);
        display.RaiseOnError(7, "no screen");

        Assert.Equal(new[] { "click", "double click", "down 1 2 3.5 4", "up 2 1 4 3.5", "error 7 no screen" }, seen);
    }
}
