// Stand-in for the reader's scanner ActiveX control (ScanerCtrlClass), which needs Windows COM and
// the fingerprint device. PutFinger lays a finger on the reader; every answer is computed from the
// fingers and records it is given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DORLETIA;

namespace ReaderStandIn
{
    public class ScanerCtrlStandIn : ConnectionPointStandIn<__ScanerCtrl>, _ScanerCtrl
    {
        /// <summary>
        /// The lowest score, of 199, at which two templates are taken as the same finger.
        /// </summary>
        public const int MatchScore = 115;

        private readonly Dictionary<int, byte[]> kept = new Dictionary<int, byte[]>();
        private readonly Dictionary<string, byte[]> records = new Dictionary<string, byte[]>();
        private readonly List<byte[]> enrollImages = new List<byte[]>();
        private byte[] lastFinger;
        private byte[] enrolled;
        private int lastHandle;

        public ScanerCtrlStandIn()
        {
            StateInterval = 200;
            ScanOperation = ScanOperateEnum.UNDIFINE_;
            ScanMode = ScanType.MANUAL;
            SecurityLevel = ScanSecurityLv.LV_Default;
            MaxPlate = EnrollTemplates.THREE;
        }

        public short StateInterval { get; set; }

        public int Interfaces
        {
            get { return 3; }
        }

        public ScanOperateEnum ScanOperation { get; private set; }

        public bool MIOTDetect { get; set; }

        public ScanType ScanMode { get; set; }

        public ScanSecurityLv SecurityLevel { get; set; }

        public EnrollTemplates MaxPlate { get; set; }

        public bool MultiDevices { get; set; }

        public bool LiveDetection { get; set; }

        /// <summary>
        /// The LED values last set with SetLED.
        /// </summary>
        public byte Green { get; private set; }

        public byte Red { get; private set; }

        /// <summary>
        /// A finger laid on the reader, its bytes being its template.
        /// </summary>
        public void PutFinger(byte[] template)
        {
            lastFinger = (byte[])template.Clone();
            if (ScanOperation == ScanOperateEnum.IDENTIFY_)
            {
                int handle = Keep(lastFinger);
                foreach (__ScanerCtrl sink in Sinks) sink.OnScanSuccess(handle, lastFinger.Length);
            }
            else if (ScanOperation == ScanOperateEnum.ENROLL_)
            {
                enrollImages.Add(lastFinger);
                foreach (__ScanerCtrl sink in Sinks)
                {
                    if (ScanMode == ScanType.AUTO) sink.OnTouchscan(enrollImages.Count);
                    else sink.OnTakeoff(enrollImages.Count);
                }
                if (enrollImages.Count == (int)MaxPlate)
                {
                    enrolled = enrollImages[0];
                    ScanOperation = ScanOperateEnum.UNDIFINE_;
                    int handle = Keep(enrolled);
                    int likeness = enrollImages.Min(image => Score(image, enrolled));
                    EnrollQuality quality = (EnrollQuality)Math.Max((int)EnrollQuality.WORST, likeness * (int)EnrollQuality.EXCELLENT / 199);
                    foreach (__ScanerCtrl sink in Sinks) sink.OnEnrollSuccess(handle, enrolled.Length, quality);
                }
            }
            else if (ScanMode == ScanType.AUTO)
            {
                foreach (__ScanerCtrl sink in Sinks) sink.OnProgress();
            }
        }

        /// <summary>
        /// A fault of the reader.
        /// </summary>
        public void RaiseError(int code, string description)
        {
            foreach (__ScanerCtrl sink in Sinks) sink.Error(code, description);
        }

        public bool StartScan()
        {
            ScanOperation = ScanOperateEnum.IDENTIFY_;
            return true;
        }

        public bool StartEnroll()
        {
            enrollImages.Clear();
            ScanOperation = ScanOperateEnum.ENROLL_;
            return true;
        }

        public bool TerminateScan()
        {
            bool running = ScanOperation != ScanOperateEnum.UNDIFINE_;
            ScanOperation = ScanOperateEnum.UNDIFINE_;
            foreach (__ScanerCtrl sink in Sinks) sink.OnClose();
            return running;
        }

        public bool Break()
        {
            bool polling = StateInterval > 0;
            StateInterval = 0;
            return polling;
        }

        public object SetLED(ref byte Green, ref byte Red)
        {
            this.Green = Green;
            this.Red = Red;
            return null;
        }

        public int GetEnrollCount()
        {
            return enrollImages.Count;
        }

        public int GetFingerData(ref Array BufferData, int SourcePtr, ref int SourceLenght)
        {
            byte[] source;
            kept.TryGetValue(SourcePtr, out source);
            byte[] copy = (source ?? new byte[0]).Take(SourceLenght).ToArray();
            BufferData = copy;
            SourceLenght = copy.Length;
            return copy.Length;
        }

        public int GetEnrollData(ref Array BufferData)
        {
            if (enrolled == null) return 0;
            BufferData = (byte[])enrolled.Clone();
            return enrolled.Length;
        }

        /// <summary>
        /// Writes the last finger as a grey bitmap of one row, one pixel a byte, and its mirror
        /// flipped left to right when a mirror file is named.
        /// </summary>
        public bool CaptureToFile(string filename, string mirrorFilename = "")
        {
            if (lastFinger == null) return false;
            byte[] bitmap = GreyBitmap(lastFinger);
            File.WriteAllBytes(filename, bitmap);
            int handle = Keep(bitmap), mirrorHandle = 0;
            if (!string.IsNullOrEmpty(mirrorFilename))
            {
                byte[] mirror = GreyBitmap(lastFinger.Reverse().ToArray());
                File.WriteAllBytes(mirrorFilename, mirror);
                mirrorHandle = Keep(mirror);
            }
            foreach (__ScanerCtrl sink in Sinks) sink.OnCaptureSuccess(handle, mirrorHandle, bitmap.Length);
            return true;
        }

        public bool AddIdentifyDB(ref Array byteRec, string strKey)
        {
            records[strKey] = ((byte[])byteRec).ToArray();
            return true;
        }

        public bool RemoveIdentifyDB(string strKey)
        {
            return records.Remove(strKey);
        }

        public bool ClearIdentifyDB()
        {
            records.Clear();
            return true;
        }

        public bool LockIdentifyDB()
        {
            return true;
        }

        public string MatchRecord(ref Array IdenRec, ref int FarAttained)
        {
            string bestKey = null;
            int bestScore = 0;
            foreach (KeyValuePair<string, byte[]> record in records)
            {
                int score = Score((byte[])IdenRec, record.Value);
                if (bestKey == null || score > bestScore)
                {
                    bestKey = record.Key;
                    bestScore = score;
                }
            }
            FarAttained = bestScore;
            return bestScore >= MatchScore ? bestKey : null;
        }

        public bool VerifyInMemory(ref Array sourceRec, ref int outFAR)
        {
            outFAR = lastFinger == null ? 0 : Score((byte[])sourceRec, lastFinger);
            return outFAR >= MatchScore;
        }

        public bool VerifyInMemoryEx(ref Array sourceRec, ref int outFAR, ref Array outTemplate)
        {
            if (lastFinger != null) outTemplate = (byte[])lastFinger.Clone();
            return VerifyInMemory(ref sourceRec, ref outFAR);
        }

        private int Keep(byte[] data)
        {
            kept[++lastHandle] = data;
            return lastHandle;
        }

        /// <summary>
        /// 199 times the bytes equal at the same place, over the length of the longer template.
        /// </summary>
        private static int Score(byte[] a, byte[] b)
        {
            int longer = Math.Max(a.Length, b.Length);
            int equal = a.Zip(b, (x, y) => x == y).Count(same => same);
            return longer == 0 ? 0 : 199 * equal / longer;
        }

        /// <summary>
        /// An 8-bit grey BMP file, one row high: headers, a palette of 256 greys, the row padded to 4 bytes.
        /// </summary>
        private static byte[] GreyBitmap(byte[] pixels)
        {
            int rowSize = (pixels.Length + 3) / 4 * 4, pixelOffset = 14 + 40 + 256 * 4;
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write(new[] { (byte)'B', (byte)'M' });
            writer.Write(pixelOffset + rowSize);
            writer.Write(0);
            writer.Write(pixelOffset);
            writer.Write(40);
            writer.Write(pixels.Length);
            writer.Write(1);
            writer.Write((short)1);
            writer.Write((short)8);
            writer.Write(0);
            writer.Write(rowSize);
            writer.Write(2835);
            writer.Write(2835);
            writer.Write(256);
            writer.Write(0);
            for (int grey = 0; grey < 256; grey++) writer.Write(grey * 0x010101);
            writer.Write(pixels);
            writer.Write(new byte[rowSize - pixels.Length]);
            return stream.ToArray();
        }
    }
}
