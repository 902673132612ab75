/*
 * Checks that a dongle observer's event calls every added handler once per dongle change and stops
 * calling a handler after it is removed. Inserting the dongle raises both handlers; after the
 * first is removed, removing the dongle raises only the second.
 */
using Xunit;

namespace ENCX.Tests
{
    public class InteropEventsTests
    {
        public InteropEventsTests()
        {
            Harness.Start();
        }

        [Fact]
        public void EventProviderCallsEachAddedHandlerAndNotARemovedOne()
        {
            Library library = new LibraryClass();
            library.Construct("", "");
            DongleObserver observer = new DongleObserverClass();
            observer.Register(library.Dongle);
            int first = 0, second = 0;
            _IDongleObserverEvents_OnDongleChangeEvtEventHandler one = () => first++;
            _IDongleObserverEvents_OnDongleChangeEvtEventHandler two = () => second++;
            observer.OnDongleChangeEvt += one;
            observer.OnDongleChangeEvt += two;

            StandIn.Dongle.SimulateInsert(0x1234567890);
            // The counts are read straight after the simulated change, so the handlers are
            // expected to have run by the time that call returns.
            Assert.Equal(new[] { 1, 1 }, new[] { first, second });

            observer.OnDongleChangeEvt -= one;
            StandIn.Dongle.SimulateRemove();
            Assert.Equal(new[] { 1, 2 }, new[] { first, second });
            observer.Unregister();
        }
    }
}
