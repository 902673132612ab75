// Finalize in the providers below is the cleanup that Dispose calls by that name, not a destructor.
#pragma warning disable 0465
namespace ENCX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    
    
    /// <summary>
    /// The .NET view of the _IDongleObserverEvents source. The runtime hands every add and remove to
    /// _IDongleObserverEvents_EventProvider, which advises one sink per handler on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(_IDongleObserverEvents), typeof(_IDongleObserverEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IDongleObserverEvents_Event
    {
        event _IDongleObserverEvents_OnDongleChangeEvtEventHandler OnDongleChangeEvt;
    }
    
    internal sealed partial class _IDongleObserverEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised by its cookie, the
        /// connection point is released and the fields go back to their state before the first add.
        /// </summary>
        private void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IDongleObserverEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
    
    /// <summary>
    /// The .NET view of the _IS57CatalogueObserverEvents source. The runtime hands every add and remove to
    /// _IS57CatalogueObserverEvents_EventProvider, which advises one sink per handler on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(_IS57CatalogueObserverEvents), typeof(_IS57CatalogueObserverEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IS57CatalogueObserverEvents_Event
    {
        event _IS57CatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }
    
    internal sealed partial class _IS57CatalogueObserverEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised by its cookie, the
        /// connection point is released and the fields go back to their state before the first add.
        /// </summary>
        private void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IS57CatalogueObserverEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
    
    /// <summary>
    /// The .NET view of the _IS57DrawEvents source. The runtime hands every add and remove to
    /// _IS57DrawEvents_EventProvider, which advises one sink per handler on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(_IS57DrawEvents), typeof(_IS57DrawEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IS57DrawEvents_Event
    {
        event _IS57DrawEvents_OnDrawLayerEventHandler OnDrawLayer;
    }
    
    internal sealed partial class _IS57DrawEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised by its cookie, the
        /// connection point is released and the fields go back to their state before the first add.
        /// </summary>
        private void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IS57DrawEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
    
    /// <summary>
    /// The .NET view of the _IRasCatalogueObserverEvents source. The runtime hands every add and remove to
    /// _IRasCatalogueObserverEvents_EventProvider, which advises one sink per handler on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(_IRasCatalogueObserverEvents), typeof(_IRasCatalogueObserverEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IRasCatalogueObserverEvents_Event
    {
        event _IRasCatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }
    
    internal sealed partial class _IRasCatalogueObserverEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised by its cookie, the
        /// connection point is released and the fields go back to their state before the first add.
        /// </summary>
        private void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IRasCatalogueObserverEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
    
    /// <summary>
    /// The .NET view of the _IVPFCatalogueObserverEvents source. The runtime hands every add and remove to
    /// _IVPFCatalogueObserverEvents_EventProvider, which advises one sink per handler on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(_IVPFCatalogueObserverEvents), typeof(_IVPFCatalogueObserverEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVPFCatalogueObserverEvents_Event
    {
        event _IVPFCatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }
    
    internal sealed partial class _IVPFCatalogueObserverEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised by its cookie, the
        /// connection point is released and the fields go back to their state before the first add.
        /// </summary>
        private void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_IVPFCatalogueObserverEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
