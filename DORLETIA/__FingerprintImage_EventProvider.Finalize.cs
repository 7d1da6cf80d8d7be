using System;
namespace DORLETIA
{
	internal sealed partial class __FingerprintImage_EventProvider
	{
		/// <summary>
		/// Called by Dispose: unadvises every sink helper still listed and releases the connection
		/// point. Cleanup must not throw, so a failure here is swallowed.
		/// </summary>
		public void Finalize()
		{
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__FingerprintImage_SinkHelper sinkHelper = (__FingerprintImage_SinkHelper)this.m_aEventSinkHelpers[i];
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
