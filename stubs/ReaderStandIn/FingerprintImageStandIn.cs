// Stand-in for the reader's image display ActiveX control (FingerprintImageClass), which needs
// Windows COM and the device. It keeps what is set and raises the display's events on its sinks.
using DORLETIA;

namespace ReaderStandIn
{
    public class FingerprintImageStandIn : ConnectionPointStandIn<__FingerprintImage>, _FingerprintImage
    {
        public FingerprintImageStandIn()
        {
            BackGround = BackgroundEnum.WHITE;
        }

        public bool Preview { get; set; }

        public BackgroundEnum BackGround { get; set; }

        /// <summary>
        /// True once InitializeScreen has readied the display.
        /// </summary>
        public bool ScreenReady { get; private set; }

        /// <summary>
        /// True once Clear has emptied the display, until it is readied again.
        /// </summary>
        public bool ScreenCleared { get; private set; }

        public object InitializeScreen()
        {
            ScreenReady = true;
            ScreenCleared = false;
            return null;
        }

        public object Clear()
        {
            ScreenCleared = true;
            return null;
        }

        public void RaiseDblClick()
        {
            foreach (__FingerprintImage sink in Sinks) sink.DblClick();
        }

        public void RaiseClick()
        {
            foreach (__FingerprintImage sink in Sinks) sink.Click();
        }

        public void RaiseMouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            foreach (__FingerprintImage sink in Sinks) sink.MouseMove(ref button, ref shift, ref x, ref y);
        }

        public void RaiseMouseDown(ref short button, ref short shift, ref float x, ref float y)
        {
            foreach (__FingerprintImage sink in Sinks) sink.MouseDown(ref button, ref shift, ref x, ref y);
        }

        public void RaiseMouseUp(ref short button, ref short shift, ref float x, ref float y)
        {
            foreach (__FingerprintImage sink in Sinks) sink.MouseUp(ref button, ref shift, ref x, ref y);
        }

        public void RaiseOnError(int code, string description)
        {
            foreach (__FingerprintImage sink in Sinks) sink.OnError(code, description);
        }
    }
}
