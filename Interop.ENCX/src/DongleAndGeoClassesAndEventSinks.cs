/*
 * Declares managed COM interop wrappers for a set of ENCX coclasses (a display palette, a dongle
 * observer, geographic area and line objects, a geo-to-pixel converter and a collection of
 * converters), two enums, and the connection-point plumbing that turns COM event callbacks into
 * .NET events. The runtime routes each extern member to the underlying COM object; none has a
 * managed body. For each of the five event interfaces, an event provider finds the COM connection
 * point when the first handler is added. It advises one sink helper per handler and keeps the
 * helpers and their cookies in a list. When the last handler is removed, it unadvises that sink
 * and releases the connection point.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ENCX
{


	/// <summary>
	/// Creatable COM class (FCanCreate) with no automatic class interface, so callers reach it only
	/// through IDisplayPalette / DisplayPalette.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("CB25F5F6-7CB6-11E1-8889-0024E84637BE")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DisplayPaletteClass : IDisplayPalette, DisplayPalette
	{
		/// <summary>
		/// Address is restricted and hidden in the type library; its result, aliased there as
		/// ULONG_PTR, is marshalled here as a uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: ComAliasName("ENCX.ULONG_PTR")]
		public extern virtual uint Address();
	}
}
namespace ENCX
{


	/// <summary>
	/// ComSourceInterfaces names _IDongleObserverEvents as the outgoing interface, which is what
	/// lets OnDongleChangeEvt be subscribed with += on an instance.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("CB25F656-7CB6-11E1-8889-0024E84637BE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ENCX._IDongleObserverEvents\0\0")]
	public class DongleObserverClass : IDongleObserver, DongleObserver, _IDongleObserverEvents_Event
	{
		/// <summary>
		/// Register passes a Dongle to the COM object as an interface pointer; the DispId ties the
		/// call to the type library entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public extern virtual void Register([MarshalAs(UnmanagedType.Interface)] Dongle Dongle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public extern virtual void Unregister();

		/// <summary>
		/// The handler type takes no arguments, matching the parameterless OnDongleChangeEvt
		/// callback that the sink helper below receives.
		/// </summary>
		public extern virtual event _IDongleObserverEvents_OnDongleChangeEvtEventHandler OnDongleChangeEvt;
	}
}
namespace ENCX
{

	/// <summary>
	/// Members take the implicit values DS_NotFound 0, DS_Exists 1 and DS_Active 2; these integers
	/// are what crosses the COM boundary, so reordering or inserting members changes their meaning.
	/// </summary>
	public enum DongleState
	{
		DS_NotFound,
		DS_Exists,
		DS_Active
	}
}
namespace ENCX
{


	/// <summary>
	/// Creatable COM class with no automatic class interface; Address follows the same restricted,
	/// hidden pattern as DisplayPaletteClass.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CB25F5F9-7CB6-11E1-8889-0024E84637BE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeoAreaClass : IGeoArea, GeoArea
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: ComAliasName("ENCX.ULONG_PTR")]
		public extern virtual uint Address();
	}
}
namespace ENCX
{


	/// <summary>
	/// A line between two GeoPoint endpoints whose LineType holds a GeoLineType value; the
	/// endpoints can be set as GeoPoint objects or as raw coordinates.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CB25F5FB-7CB6-11E1-8889-0024E84637BE")]
	public class GeoLineClass : IGeoLine, GeoLine
	{
		[DispId(1)]
		public extern virtual GeoLineType LineType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Marshalled as an interface pointer in both directions, so the setter passes the caller's
		/// GeoPoint object to COM rather than a value.
		/// </summary>
		[DispId(2)]
		public extern virtual GeoPoint Point1
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[DispId(3)]
		public extern virtual GeoPoint Point2
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Sets the first endpoint from raw coordinates instead of a GeoPoint; latitude comes
		/// first, then longitude, both in degrees as the parameter names state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public extern virtual void SetPoint1([In] double LatGeodeticDegrees, [In] double LonDegrees);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public extern virtual void SetPoint2([In] double LatGeodeticDegrees, [In] double LonDegrees);

		/// <summary>
		/// Builds the line from a start point, a bearing and a length in meters; the line type is
		/// passed explicitly as an argument, not read from LineType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public extern virtual void CreateFromBearingAndLength([In] GeoLineType LineType, [MarshalAs(UnmanagedType.Interface), In] GeoPoint start, [In] double bearing, [In] double lengthInMeters);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: ComAliasName("ENCX.ULONG_PTR")]
		public extern virtual uint Address();
	}
}
namespace ENCX
{

	/// <summary>
	/// GL_GreatCircle is 0 and GL_Rhumb is 1; LineType and CreateFromBearingAndLength exchange
	/// these integers with COM.
	/// </summary>
	public enum GeoLineType
	{
		GL_GreatCircle,
		GL_Rhumb
	}
}
namespace ENCX
{


	/// <summary>
	/// Carries no FCanCreate flag, unlike DisplayPaletteClass, DongleObserverClass, GeoAreaClass
	/// and GeoLineClass, so the type library does not mark it as creatable. Its methods convert
	/// between geographic and pixel types in both directions.
	/// </summary>
	[ComImport]
	[Guid("CB25F65C-7CB6-11E1-8889-0024E84637BE")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GeoPixClass : IGeoPix, GeoPix
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual GeoPoint GeoPointFromPixelPoint([MarshalAs(UnmanagedType.Interface), In] PixelPoint pixelPt);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual GeoRect ExtentFromRect([MarshalAs(UnmanagedType.Interface), In] PixelRect rect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual PixelPoint Point([MarshalAs(UnmanagedType.Interface), In] GeoPoint geoPt);

		/// <summary>
		/// Like Point, but also takes a geographic bearing and returns two extra values through out
		/// parameters, brgPixel and distOnePixel, alongside the pixel point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual PixelPoint PointEx([MarshalAs(UnmanagedType.Interface), In] GeoPoint geoPt, [In] double brgGeo, out double brgPixel, out double distOnePixel);

		/// <summary>
		/// Line and Area turn one geographic shape into PolyLines or PolyAreas, each returned as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual PolyLines Line([MarshalAs(UnmanagedType.Interface), In] GeoLine GeoLine);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual PolyAreas Area([MarshalAs(UnmanagedType.Interface), In] GeoArea GeoArea);

		/// <summary>
		/// The device context handle goes in, and the region handle comes out, as 32-bit ints
		/// aliased to OLE_HANDLE; ClipRegionLogicalPoints below takes no device context.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public extern virtual int ClipRegionDevicePoints([MarshalAs(UnmanagedType.Interface), In] PixelRect rect, [ComAliasName("stdole.OLE_HANDLE"), In] int lHDC);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public extern virtual int ClipRegionLogicalPoints([MarshalAs(UnmanagedType.Interface), In] PixelRect rect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[return: ComAliasName("ENCX.ULONG_PTR")]
		public extern virtual uint Address();
	}
}
namespace ENCX
{


	/// <summary>
	/// Implements IEnumerable so that a foreach over the collection goes through the COM enumerator
	/// below.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CB25F65D-7CB6-11E1-8889-0024E84637BE")]
	public class GeoPixCollectionClass : IGeoPixCollection, GeoPixCollection, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard DISPID_NEWENUM; the custom marshaler wraps the returned COM
		/// IEnumVARIANT as a managed IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual IEnumerator GetEnumerator();
	}
}
namespace ENCX
{

	/// <summary>
	/// The COM object calls OnDrawLayer on this sink through _IS57DrawEvents, and the sink forwards
	/// the call to the one handler it holds.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IS57DrawEvents_SinkHelper : _IS57DrawEvents
	{
		/// <summary>
		/// Assigned by the event provider only after Advise has returned.
		/// </summary>
		public _IS57DrawEvents_OnDrawLayerEventHandler m_OnDrawLayerDelegate;

		/// <summary>
		/// Cookie returned by Advise; remove passes it to Unadvise to disconnect exactly this sink.
		/// </summary>
		public int m_dwCookie;

		public void OnDrawLayer(int hDC, S57CallBackDrawAction action, S57ProductAndUsage ProductAndUsage, byte Layer)
		{
			// The null check covers callbacks that arrive after Advise but before the provider
			// stores the delegate; such a callback is dropped.
			if (m_OnDrawLayerDelegate != null)
			{
				m_OnDrawLayerDelegate(hDC, action, ProductAndUsage, Layer);
			}
		}

		/// <summary>
		/// Internal constructor, so only code in this assembly, such as the event provider, creates
		/// sinks; zero and null describe a sink that is not yet advised.
		/// </summary>
		internal _IS57DrawEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnDrawLayerDelegate = null;
		}
	}
}
namespace ENCX
{

	internal sealed partial class _IS57DrawEvents_EventProvider : _IS57DrawEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and used only by Init to look up the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// One sink helper per handler that was added, in order of adding; null before the first
		/// add and again after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means no connection is open; add checks it to decide whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only from add while m_ConnectionPoint is null; it looks up the connection point
		/// for the interface ID built below and starts an empty sink list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[]
			{
				0x55,
				0xF6,
				0x25,
				0xCB,
				0xB6,
				0x7C,
				0xE1,
				0x11,
				0x88,
				0x89,
				0x00,
				0x24,
				0xE8,
				0x46,
				0x37,
				0xBE
			});
			// If FindConnectionPoint throws, m_ConnectionPoint stays null and no list is created,
			// so the next add tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _IS57DrawEvents_OnDrawLayerEventHandler OnDrawLayer
		{
			add
			{
				// Locking on this serializes add and remove, so the list and the connection point
				// are changed by only one thread at a time.
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						// Runs for the very first handler and again for the first handler after
						// all earlier ones were removed.
						Init();
					}
					_IS57DrawEvents_SinkHelper _IS57DrawEvents_SinkHelper = new _IS57DrawEvents_SinkHelper();
					int pdwCookie = 0;
					// Advise runs before the helper is stored; if it throws, the helper never
					// enters the list, and the finally block still releases the lock.
					m_ConnectionPoint.Advise(_IS57DrawEvents_SinkHelper, out pdwCookie);
					_IS57DrawEvents_SinkHelper.m_dwCookie = pdwCookie;
					_IS57DrawEvents_SinkHelper.m_OnDrawLayerDelegate = value;
					// A new sink is added for every add, even for a delegate already present;
					// adding the same handler twice creates two sinks, and the handler runs twice
					// per event.
					m_aEventSinkHelpers.Add(_IS57DrawEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					// A null list means nothing was added or everything was removed, and remove
					// then does nothing.
					if (m_aEventSinkHelpers != null)
					{
						// The count is taken before RemoveAt and is used below to tell whether
						// this sink is the last one.
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (0 < count)
						{
							while (true)
							{
								_IS57DrawEvents_SinkHelper _IS57DrawEvents_SinkHelper = (_IS57DrawEvents_SinkHelper)m_aEventSinkHelpers[num];
								// Delegate Equals compares target and method; the loop stops at
								// the first match, so a handler added twice must be removed twice.
								if (_IS57DrawEvents_SinkHelper.m_OnDrawLayerDelegate != null && _IS57DrawEvents_SinkHelper.m_OnDrawLayerDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(num);
									m_ConnectionPoint.Unadvise(_IS57DrawEvents_SinkHelper.m_dwCookie);
									// Example: handlers A and B are added, then A is removed with
									// count 2, and the connection point stays. When B is removed,
									// count is 1, so the connection point is released and both
									// fields go null, and the next add calls Init again.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								// When no sink matches, num reaches count and the loop exits
								// without any change.
								num++;
								if (!(num < count))
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Casting the runtime-callable wrapper to IConnectionPointContainer throws
		/// InvalidCastException if the COM object does not support it; no connection is made until
		/// the first add.
		/// </summary>
		public _IS57DrawEvents_EventProvider(object RCWObj)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
		}

		/// <summary>
		/// Runs Finalize directly, then suppresses the garbage collector's finalizer so that the
		/// same cleanup does not run a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
namespace ENCX
{

	/// <summary>
	/// Sink for the parameterless OnChanged callback of _IS57CatalogueObserverEvents; a call with
	/// no stored handler does nothing.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IS57CatalogueObserverEvents_SinkHelper : _IS57CatalogueObserverEvents
	{
		/// <summary>
		/// Stays null until the provider has advised this sink and then stores the handler.
		/// </summary>
		public _IS57CatalogueObserverEvents_OnChangedEventHandler m_OnChangedDelegate;

		public int m_dwCookie;

		public void OnChanged()
		{
			if (m_OnChangedDelegate != null)
			{
				m_OnChangedDelegate();
			}
		}

		internal _IS57CatalogueObserverEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangedDelegate = null;
		}
	}
}
namespace ENCX
{

	internal sealed partial class _IS57CatalogueObserverEvents_EventProvider : _IS57CatalogueObserverEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lookup as the draw-events provider but with its own 16-byte interface ID, so these
		/// sinks connect to a different connection point.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[]
			{
				0xFC,
				0xF5,
				0x25,
				0xCB,
				0xB6,
				0x7C,
				0xE1,
				0x11,
				0x88,
				0x89,
				0x00,
				0x24,
				0xE8,
				0x46,
				0x37,
				0xBE
			});
			// The ID is passed by ref because the COM signature takes a pointer to it.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _IS57CatalogueObserverEvents_OnChangedEventHandler OnChanged
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					// The connection point is opened on demand, so an instance with no handlers
					// holds none.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IS57CatalogueObserverEvents_SinkHelper _IS57CatalogueObserverEvents_SinkHelper = new _IS57CatalogueObserverEvents_SinkHelper();
					int pdwCookie = 0;
					// The returned cookie is copied into the sink, because Unadvise in remove
					// needs it.
					m_ConnectionPoint.Advise(_IS57CatalogueObserverEvents_SinkHelper, out pdwCookie);
					_IS57CatalogueObserverEvents_SinkHelper.m_dwCookie = pdwCookie;
					_IS57CatalogueObserverEvents_SinkHelper.m_OnChangedDelegate = value;
					m_aEventSinkHelpers.Add(_IS57CatalogueObserverEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						// With count 1 and one matching sink, the sink is removed and, because
						// count <= 1, the connection point is released.
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (0 < count)
						{
							while (true)
							{
								_IS57CatalogueObserverEvents_SinkHelper _IS57CatalogueObserverEvents_SinkHelper = (_IS57CatalogueObserverEvents_SinkHelper)m_aEventSinkHelpers[num];
								if (_IS57CatalogueObserverEvents_SinkHelper.m_OnChangedDelegate != null && _IS57CatalogueObserverEvents_SinkHelper.m_OnChangedDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(num);
									m_ConnectionPoint.Unadvise(_IS57CatalogueObserverEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										// ReleaseComObject drops this wrapper's reference to the
										// connection point before the field is cleared.
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								num++;
								if (!(num < count))
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Keeps the container only; the connection point and the list are created later by Init.
		/// </summary>
		public _IS57CatalogueObserverEvents_EventProvider(object RCWObj)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
		}

		/// <summary>
		/// GC.SuppressFinalize after the direct Finalize call keeps the cleanup from running twice
		/// for one instance.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
namespace ENCX
{

	/// <summary>
	/// Sink for _IDongleObserverEvents; DongleObserverClass declares this as its source interface,
	/// so its OnDongleChangeEvt subscriptions end up here.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IDongleObserverEvents_SinkHelper : _IDongleObserverEvents
	{
		public _IDongleObserverEvents_OnDongleChangeEvtEventHandler m_OnDongleChangeEvtDelegate;

		public int m_dwCookie;

		/// <summary>
		/// Forwards to the stored handler, if any, with no arguments.
		/// </summary>
		public void OnDongleChangeEvt()
		{
			if (m_OnDongleChangeEvtDelegate != null)
			{
				m_OnDongleChangeEvtDelegate();
			}
		}

		internal _IDongleObserverEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnDongleChangeEvtDelegate = null;
		}
	}
}
namespace ENCX
{

	internal sealed partial class _IDongleObserverEvents_EventProvider : _IDongleObserverEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called under the lock held by add, so two threads adding handlers at once cannot both
		/// open a connection point.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[]
			{
				0x54,
				0xF6,
				0x25,
				0xCB,
				0xB6,
				0x7C,
				0xE1,
				0x11,
				0x88,
				0x89,
				0x00,
				0x24,
				0xE8,
				0x46,
				0x37,
				0xBE
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _IDongleObserverEvents_OnDongleChangeEvtEventHandler OnDongleChangeEvt
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					// After a full removal, m_ConnectionPoint is null, and this check reconnects.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IDongleObserverEvents_SinkHelper _IDongleObserverEvents_SinkHelper = new _IDongleObserverEvents_SinkHelper();
					int pdwCookie = 0;
					// The COM object starts calling this sink as soon as Advise succeeds, which
					// can be before the delegate is stored on the next lines.
					m_ConnectionPoint.Advise(_IDongleObserverEvents_SinkHelper, out pdwCookie);
					_IDongleObserverEvents_SinkHelper.m_dwCookie = pdwCookie;
					_IDongleObserverEvents_SinkHelper.m_OnDongleChangeEvtDelegate = value;
					m_aEventSinkHelpers.Add(_IDongleObserverEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (0 < count)
						{
							while (true)
							{
								_IDongleObserverEvents_SinkHelper _IDongleObserverEvents_SinkHelper = (_IDongleObserverEvents_SinkHelper)m_aEventSinkHelpers[num];
								// A handler that was never added fails this test for every sink,
								// and remove then leaves the connection untouched.
								if (_IDongleObserverEvents_SinkHelper.m_OnDongleChangeEvtDelegate != null && _IDongleObserverEvents_SinkHelper.m_OnDongleChangeEvtDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(num);
									m_ConnectionPoint.Unadvise(_IDongleObserverEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										// Only the last sink's removal releases the connection
										// point; earlier removals keep it open for the remaining
										// sinks.
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								num++;
								if (!(num < count))
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The constructor argument must be the wrapper of a COM object that exposes connection
		/// points.
		/// </summary>
		public _IDongleObserverEvents_EventProvider(object RCWObj)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
namespace ENCX
{

	/// <summary>
	/// Sink for _IRasCatalogueObserverEvents; it has the same shape as the other catalogue sinks
	/// but implements a different interface.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IRasCatalogueObserverEvents_SinkHelper : _IRasCatalogueObserverEvents
	{
		public _IRasCatalogueObserverEvents_OnChangedEventHandler m_OnChangedDelegate;

		public int m_dwCookie;

		public void OnChanged()
		{
			if (m_OnChangedDelegate != null)
			{
				m_OnChangedDelegate();
			}
		}

		internal _IRasCatalogueObserverEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangedDelegate = null;
		}
	}
}
namespace ENCX
{

	internal sealed partial class _IRasCatalogueObserverEvents_EventProvider : _IRasCatalogueObserverEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Builds the interface ID for this event interface from its 16-byte array and asks the
		/// container for the matching connection point.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[]
			{
				0x58,
				0xF6,
				0x25,
				0xCB,
				0xB6,
				0x7C,
				0xE1,
				0x11,
				0x88,
				0x89,
				0x00,
				0x24,
				0xE8,
				0x46,
				0x37,
				0xBE
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public event _IRasCatalogueObserverEvents_OnChangedEventHandler OnChanged
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					// A failed Init leaves m_ConnectionPoint null, so the Advise call below would
					// then have no target.
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IRasCatalogueObserverEvents_SinkHelper _IRasCatalogueObserverEvents_SinkHelper = new _IRasCatalogueObserverEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(_IRasCatalogueObserverEvents_SinkHelper, out pdwCookie);
					_IRasCatalogueObserverEvents_SinkHelper.m_dwCookie = pdwCookie;
					_IRasCatalogueObserverEvents_SinkHelper.m_OnChangedDelegate = value;
					m_aEventSinkHelpers.Add(_IRasCatalogueObserverEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						// Count is read once; the loop below never rereads it after RemoveAt
						// because it breaks right after a removal.
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (0 < count)
						{
							while (true)
							{
								_IRasCatalogueObserverEvents_SinkHelper _IRasCatalogueObserverEvents_SinkHelper = (_IRasCatalogueObserverEvents_SinkHelper)m_aEventSinkHelpers[num];
								if (_IRasCatalogueObserverEvents_SinkHelper.m_OnChangedDelegate != null && _IRasCatalogueObserverEvents_SinkHelper.m_OnChangedDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(num);
									m_ConnectionPoint.Unadvise(_IRasCatalogueObserverEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										// Releasing here, and nulling the fields just after, ends
										// the connection once the last handler is gone.
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								num++;
								if (!(num < count))
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// No COM calls are made here; the first call happens in Init on the first add.
		/// </summary>
		public _IRasCatalogueObserverEvents_EventProvider(object RCWObj)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
namespace ENCX
{

	/// <summary>
	/// Sink for _IVPFCatalogueObserverEvents, with one handler per sink and a cookie set after
	/// Advise.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IVPFCatalogueObserverEvents_SinkHelper : _IVPFCatalogueObserverEvents
	{
		public _IVPFCatalogueObserverEvents_OnChangedEventHandler m_OnChangedDelegate;

		public int m_dwCookie;

		public void OnChanged()
		{
			if (m_OnChangedDelegate != null)
			{
				m_OnChangedDelegate();
			}
		}

		internal _IVPFCatalogueObserverEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnChangedDelegate = null;
		}
	}
}
namespace ENCX
{

	internal sealed partial class _IVPFCatalogueObserverEvents_EventProvider : _IVPFCatalogueObserverEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Builds this provider's own interface ID; an ID that the container does not support means
		/// no connection point is found.
		/// </summary>
		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[]
			{
				0xA4,
				0xF6,
				0x25,
				0xCB,
				0xB6,
				0x7C,
				0xE1,
				0x11,
				0x88,
				0x89,
				0x00,
				0x24,
				0xE8,
				0x46,
				0x37,
				0xBE
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Add and remove both lock on this, so a handler can be added or removed from any thread.
		/// </summary>
		public event _IVPFCatalogueObserverEvents_OnChangedEventHandler OnChanged
		{
			add
			{
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IVPFCatalogueObserverEvents_SinkHelper _IVPFCatalogueObserverEvents_SinkHelper = new _IVPFCatalogueObserverEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(_IVPFCatalogueObserverEvents_SinkHelper, out pdwCookie);
					_IVPFCatalogueObserverEvents_SinkHelper.m_dwCookie = pdwCookie;
					_IVPFCatalogueObserverEvents_SinkHelper.m_OnChangedDelegate = value;
					m_aEventSinkHelpers.Add(_IVPFCatalogueObserverEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			// Removes at most one sink per call and unadvises it with its stored cookie.
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						int num = 0;
						if (0 < count)
						{
							while (true)
							{
								_IVPFCatalogueObserverEvents_SinkHelper _IVPFCatalogueObserverEvents_SinkHelper = (_IVPFCatalogueObserverEvents_SinkHelper)m_aEventSinkHelpers[num];
								if (_IVPFCatalogueObserverEvents_SinkHelper.m_OnChangedDelegate != null && _IVPFCatalogueObserverEvents_SinkHelper.m_OnChangedDelegate.Equals(value))
								{
									m_aEventSinkHelpers.RemoveAt(num);
									m_ConnectionPoint.Unadvise(_IVPFCatalogueObserverEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
								num++;
								if (!(num < count))
								{
									break;
								}
							}
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Holds the cast container until Init uses it on the first handler added.
		/// </summary>
		public _IVPFCatalogueObserverEvents_EventProvider(object RCWObj)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
