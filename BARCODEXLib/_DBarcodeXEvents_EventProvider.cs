/*
 * Bridges .NET event subscriptions to the control's COM connection point. Each add accessor builds
 * a _DBarcodeXEvents_SinkHelper that holds only the new handler and passes it to Advise. Advise
 * looks up the connection point on first use, stores the cookie it returns in the sink, and keeps
 * the sink in a list. Each remove accessor hands Unadvise the handler and a selector for the
 * matching delegate field, so the right sink is found and released by its cookie. The sink list
 * and the cached connection point are the state these synchronized methods share, and Dispose
 * releases whatever sinks are still listed.
 */
namespace BARCODEXLib
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    /// Event provider behind _DBarcodeXEvents_Event, made by the runtime over the control's COM
    /// object: each handler added gets a sink of its own, advised on the control's connection point
    /// for _DBarcodeXEvents. Add, remove and Dispose lock on the provider itself.
    /// </summary>
    internal sealed class _DBarcodeXEvents_EventProvider : _DBarcodeXEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set only in the constructor; the cast there throws if the event source does not
        /// implement IConnectionPointContainer.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Found when the first handler is added, and let go once no sink is left.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Holds one sink per added handler, in the order added. Adding the same handler twice
        /// makes two sinks, and each remove takes away only the first one found.
        /// </summary>
        private List<_DBarcodeXEvents_SinkHelper> m_aEventSinkHelpers = new List<_DBarcodeXEvents_SinkHelper>();
        
        public _DBarcodeXEvents_EventProvider(object eventSource)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(eventSource));
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void Advise(_DBarcodeXEvents_SinkHelper sink)
        {
            // Only the first Advise after construction, or after the list has emptied, looks the
            // point up; later sinks reuse the cached one.
            if ((this.m_ConnectionPoint == null))
            {
                Guid iid = typeof(_DBarcodeXEvents).GUID;
                // FindConnectionPoint takes the iid by reference, hence the local copy of the
                // interface GUID.
                this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
            }
            // The cookie is written into the sink before it is listed, so Unadvise and Dispose can
            // hand it back later; if Advise throws, the sink is never kept.
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            this.m_aEventSinkHelpers.Add(sink);
        }
        
        /// <summary>
        /// Unadvises the first sink whose slot holds the handler; a handler never added is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void Unadvise(Delegate handler, Func<_DBarcodeXEvents_SinkHelper, Delegate> slot)
        {
            // Compares the handler by delegate equality on the field picked by slot. Sinks made
            // for other events hold null there and are skipped. Example: after click is added
            // twice, removing click matches the first of those two sinks.
            _DBarcodeXEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find(s => ((slot(s) != null) && slot(s).Equals(handler)));
            if ((sink == null))
            {
                return;
            }
            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            this.m_aEventSinkHelpers.Remove(sink);
            // Dropping the cached point here makes the next Advise look it up again.
            if ((this.m_aEventSinkHelpers.Count == 0))
            {
                this.m_ConnectionPoint = null;
            }
        }
        
        public event _DBarcodeXEvents_DblClickEventHandler DblClick
        {
            add
            {
                // Each handler gets its own sink with only this field set, so a COM call for this
                // event reaches just that handler.
                this.Advise(new _DBarcodeXEvents_SinkHelper { m_DblClickDelegate = value });
            }
            remove
            {
                // The selector lets Unadvise search the field that belongs to this event only.
                this.Unadvise(value, sink => sink.m_DblClickDelegate);
            }
        }
        
        public event _DBarcodeXEvents_ClickEventHandler Click
        {
            add
            {
                this.Advise(new _DBarcodeXEvents_SinkHelper { m_ClickDelegate = value });
            }
            remove
            {
                this.Unadvise(value, sink => sink.m_ClickDelegate);
            }
        }
        
        public event _DBarcodeXEvents_ResizeEventHandler Resize
        {
            add
            {
                this.Advise(new _DBarcodeXEvents_SinkHelper { m_ResizeDelegate = value });
            }
            remove
            {
                this.Unadvise(value, sink => sink.m_ResizeDelegate);
            }
        }
        
        public event _DBarcodeXEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                this.Advise(new _DBarcodeXEvents_SinkHelper { m_MouseUpDelegate = value });
            }
            remove
            {
                this.Unadvise(value, sink => sink.m_MouseUpDelegate);
            }
        }
        
        public event _DBarcodeXEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                this.Advise(new _DBarcodeXEvents_SinkHelper { m_MouseMoveDelegate = value });
            }
            remove
            {
                this.Unadvise(value, sink => sink.m_MouseMoveDelegate);
            }
        }
        
        public event _DBarcodeXEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                this.Advise(new _DBarcodeXEvents_SinkHelper { m_MouseDownDelegate = value });
            }
            remove
            {
                this.Unadvise(value, sink => sink.m_MouseDownDelegate);
            }
        }
        
        /// <summary>
        /// Releases each listed sink through the cached point, then resets both the list and the
        /// point, so a second Dispose finds nothing to do.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void Dispose()
        {
            foreach (_DBarcodeXEvents_SinkHelper sink in this.m_aEventSinkHelpers)
            {
                this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            }
            this.m_aEventSinkHelpers.Clear();
            this.m_ConnectionPoint = null;
        }
    }
}
