// The library's example: enrolls the first FILE on an AxScanerCtrl whose reader is the stand-in,
// then scans each FILE and identifies it against the enrolled record.
// Run: xvfb-run -a dotnet run --project example -- FILE...
using System;
using System.IO;
using AxDORLETIA;
using DORLETIA;
using ReaderStandIn;

/// <summary>
/// Without a file there is no finger to enroll, so the usage goes to standard error and the exit
/// code is 1.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: example FILE...  (each FILE one finger, its bytes the template)");
            return 1;
        }
        // Every file is read before the reader is touched, so an unreadable file ends the run with
        // exit code 2 before any enrollment.
        var fingers = new byte[args.Length][];
        for (int i = 0; i < args.Length; i++)
        {
            try
            {
                fingers[i] = File.ReadAllBytes(args[i]);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                Console.Error.WriteLine("error: cannot read " + args[i] + ": " + e.Message);
                return 2;
            }
        }

        var reader = new ScanerCtrlStandIn();
        var scaner = new AxScanerCtrl();
        // Attach puts reader behind the wrapper and advises the wrapper's event multicaster on it,
        // so the handlers below hear what reader raises.
        AxHostStandIn.Attach(scaner, reader);

        scaner.OnTakeoff += (sender, e) => Console.WriteLine("take off " + e.optEnrollCount);
        scaner.OnEnrollSuccess += (sender, e) => Console.WriteLine("enrolled " + args[0] + ", quality " + e.quality);
        scaner.MaxPlate = EnrollTemplates.THREE;
        scaner.StartEnroll();
        // Lays the first finger once for each image MaxPlate asks for; the last one completes the
        // enrollment and raises OnEnrollSuccess.
        for (int i = 0; i < (int)scaner.MaxPlate; i++) reader.PutFinger(fingers[0]);
        Array template = null;
        scaner.GetEnrollData(ref template);
        // The enrolled template goes into the identify database under the first file's name, which
        // MatchRecord gives back as the key.
        scaner.AddIdentifyDB(ref template, args[0]);

        Array scanned = null;
        // Added before scanning, because reader raises OnScanSuccess inside PutFinger, and the
        // copy this handler puts in scanned is what MatchRecord reads.
        scaner.OnScanSuccess += (sender, e) =>
        {
            int length = e.objSize;
            scaner.GetFingerData(ref scanned, e.objPtr, ref length);
        };
        for (int i = 0; i < args.Length; i++)
        {
            scaner.StartScan();
            reader.PutFinger(fingers[i]);
            int score = 0;
            string key = scaner.MatchRecord(ref scanned, ref score);
            Console.WriteLine(args[i] + ": " + (key != null ? "matches " + key + ", score " : "no match, score ") + score);
        }
        scaner.TerminateScan();
        return 0;
    }
}
