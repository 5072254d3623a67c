/*
 * Tests _DBarcodeXEvents_EventProvider against EventSourceStandIn, which acts as both the
 * container and its only connection point. It records the iid asked for, hands out cookies in
 * Advise order, keeps each sink by cookie, and calls the sinks directly through Fire. The test
 * adds handlers, fires events into the sinks, removes one handler, and then disposes. At each step
 * it checks which cookies were released through the Advised and Unadvised lists.
 */
namespace Tests
{
    using BARCODEXLib;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices.ComTypes;
    using Xunit;

    /// <summary>
    /// Stand-in for the control's event source (test helper): one connection point that hands out
    /// cookies and fires events into the sinks advised on it.
    /// </summary>
    internal class EventSourceStandIn : IConnectionPointContainer, IConnectionPoint
    {
        public Guid FoundIid;
        public readonly List<int> Advised = new List<int>();
        public readonly List<int> Unadvised = new List<int>();
        private readonly Dictionary<int, _DBarcodeXEvents> sinks = new Dictionary<int, _DBarcodeXEvents>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            FoundIid = riid;
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            // Cookies start at 100 and grow by one per Advise, so the first sink gets 100 and the
            // second 101. Advised never shrinks, so no number is reused.
            pdwCookie = 100 + Advised.Count;
            Advised.Add(pdwCookie);
            sinks.Add(pdwCookie, (_DBarcodeXEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Unadvised.Add(dwCookie);
            sinks.Remove(dwCookie);
        }

        public void Fire(Action<_DBarcodeXEvents> raise)
        {
            // Iterates a copy, so a sink removed while raising does not break the loop.
            foreach (_DBarcodeXEvents sink in sinks.Values.ToList())
            {
                raise(sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }

    public class EventProviderTests
    {
        [Fact]
        public void HandlersAreAdvisedCalledAndUnadvisedByTheirCookie()
        {
            var source = new EventSourceStandIn();
            _DBarcodeXEvents_Event events = new _DBarcodeXEvents_EventProvider(source);
            int clicks = 0;
            var downs = new List<string>();
            _DBarcodeXEvents_ClickEventHandler click = () => clicks++;
            events.Click += click;
            events.MouseDown += (button, shift, x, y) => downs.Add($"{button} {shift} {x} {y}");

            source.Fire(sink => sink.Click());
            source.Fire(sink => sink.MouseDown(2, 1, 15, -3));
            Assert.Equal(1, clicks);
            Assert.Equal(new[] { "2 1 15 -3" }, downs);
            // The provider must have asked for its connection point by this interface id.
            Assert.Equal(new Guid("8E515446-86DF-11D3-A630-444553540001"), source.FoundIid);

            events.Click -= click;
            // Only the click sink, advised first, is released; the MouseDown sink stays advised.
            Assert.Equal(new[] { source.Advised[0] }, source.Unadvised);
            source.Fire(sink => sink.Click());
            Assert.Equal(1, clicks);

            ((IDisposable)events).Dispose();
            // Dispose has released the remaining MouseDown sink, so every advised cookie has now
            // been unadvised.
            Assert.Equal(source.Advised, source.Unadvised);
        }
    }
}
