/*
 * Event argument holding one integer, optEnrollCount, set by the constructor but publicly writable
 * afterwards.
 */
namespace AxDORLETIA
{
    public class __ScanerCtrl_OnTouchscanEvent
    {
        public int optEnrollCount;

        public __ScanerCtrl_OnTouchscanEvent(int optEnrollCount)
        {
            this.optEnrollCount = optEnrollCount;
        }
    }
}
