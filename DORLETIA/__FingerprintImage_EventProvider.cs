/*
 * Connects .NET delegates to COM connection-point events of a container object, for double-click,
 * click, mouse move, mouse down, mouse up and error. The constructor only stores the container;
 * the first add_ call runs Init, which finds one connection point and creates the shared helper
 * list. Each add_ call advises a new sink helper that holds one delegate and its cookie, and each
 * remove_ call unadvises the first helper holding an equal delegate. When the last helper in the
 * list goes, the connection point is released and both fields return to null, so a later add_ runs
 * Init again. Every add_ and remove_ call locks on the instance itself.
 */
using System;
namespace DORLETIA
{
	internal sealed partial class __FingerprintImage_EventProvider : __FingerprintImage_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and used only by Init to find the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One entry per add_ call, of any event kind, so removing the last handler of one kind
		/// keeps the connection alive while handlers of other kinds remain.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until the first add_ call and again after the last helper is removed; add_ methods
		/// test it to decide whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Called under the instance lock by the add_ methods, and it needs the container stored by
		/// the constructor.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// Interface identifier passed to FindConnectionPoint to pick which outgoing event
			// interface to connect to.
			Guid riid = new Guid(new byte[]
			{
				11,
				161,
				62,
				96,
				197,
				217,
				44,
				65,
				144,
				249,
				255,
				19,
				136,
				40,
				57,
				252
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// A new list on every Init, because the last remove_ sets the list to null together
			// with the connection point.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Adding the same handler twice makes two helpers and two advises, so it is raised twice
		/// and needs two remove_DblClick calls.
		/// </summary>
		public void add_DblClick(__FingerprintImage_DblClickEventHandler handler)
		{
			// Locking on this serializes every add_ and remove_ call, so Init runs at most once
			// until the next full release.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				// Each handler gets its own sink object, so only one delegate field of this helper
				// is set.
				__FingerprintImage_SinkHelper sinkHelper = new __FingerprintImage_SinkHelper();
				int cookie = 0;
				// The connection point returns a cookie naming this advise, which remove_DblClick
				// later hands back to Unadvise.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DblClickDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Does nothing if nothing was ever added, if all helpers were already removed, if the
		/// handler is null, or if no helper holds an equal delegate.
		/// </summary>
		public void remove_DblClick(__FingerprintImage_DblClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// Taken before any removal, so it is the list size including the helper about
					// to be removed.
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__FingerprintImage_SinkHelper sinkHelper = (__FingerprintImage_SinkHelper)this.m_aEventSinkHelpers[i];
						// Helpers added for other events have this field null and are skipped.
						if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// Example: with a Click and a DblClick helper, removing DblClick sees
							// count 2 and keeps the connection; removing Click then sees count 1
							// and releases it.
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// Stops at the first match, so only one of several helpers with an
							// equal delegate is removed per call.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_DblClick, with the delegate stored in the click field.
		/// </summary>
		public void add_Click(__FingerprintImage_ClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__FingerprintImage_SinkHelper sinkHelper = new __FingerprintImage_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ClickDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as remove_DblClick, matching on the click field; the release still depends on
		/// the size of the shared list.
		/// </summary>
		public void remove_Click(__FingerprintImage_ClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__FingerprintImage_SinkHelper sinkHelper = (__FingerprintImage_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_DblClick, with the delegate stored in the mouse-move field.
		/// </summary>
		public void add_MouseMove(__FingerprintImage_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__FingerprintImage_SinkHelper sinkHelper = new __FingerprintImage_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseMoveDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as remove_DblClick, matching on the mouse-move field.
		/// </summary>
		public void remove_MouseMove(__FingerprintImage_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__FingerprintImage_SinkHelper sinkHelper = (__FingerprintImage_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_DblClick, with the delegate stored in the mouse-down field.
		/// </summary>
		public void add_MouseDown(__FingerprintImage_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__FingerprintImage_SinkHelper sinkHelper = new __FingerprintImage_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseDownDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as remove_DblClick, matching on the mouse-down field.
		/// </summary>
		public void remove_MouseDown(__FingerprintImage_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__FingerprintImage_SinkHelper sinkHelper = (__FingerprintImage_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_DblClick, with the delegate stored in the mouse-up field.
		/// </summary>
		public void add_MouseUp(__FingerprintImage_MouseUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__FingerprintImage_SinkHelper sinkHelper = new __FingerprintImage_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseUpDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as remove_DblClick, matching on the mouse-up field.
		/// </summary>
		public void remove_MouseUp(__FingerprintImage_MouseUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__FingerprintImage_SinkHelper sinkHelper = (__FingerprintImage_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as add_DblClick, with the delegate stored in the error field.
		/// </summary>
		public void add_OnError(__FingerprintImage_OnErrorEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__FingerprintImage_SinkHelper sinkHelper = new __FingerprintImage_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnErrorDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same steps as remove_DblClick, matching on the error field.
		/// </summary>
		public void remove_OnError(__FingerprintImage_OnErrorEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__FingerprintImage_SinkHelper sinkHelper = (__FingerprintImage_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The cast throws InvalidCastException when the container does not implement
		/// IConnectionPointContainer; no connection point is looked up until the first add_ call.
		/// </summary>
		public __FingerprintImage_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}
		/// <summary>
		/// Its only work is the call to this class's own Finalize method, made outside the instance
		/// lock.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			// Finalize is an ordinary method here, which the garbage collector never calls, so
			// there is no finalizer for this to skip.
			System.GC.SuppressFinalize(this);
		}
	}
}
