/*
 * Shows the dongle-monitoring form and checks its state label as a simulated dongle is inserted
 * and then activated. Each read of the label goes through the harness's UI thread, because the
 * form was created there.
 */
using System.Windows.Forms;
using DotNetDongleMonitoring;
using Xunit;

namespace ENCX.Tests
{
    public class DongleMonitoringTests
    {
        public DongleMonitoringTests()
        {
            Harness.Start();
        }

        [Fact]
        public void FollowsTheDongleAndShowsDeviceAndPermitOnceActive()
        {
            Form1 form = Harness.OnUi(() => { Form1 f = new Form1(); f.Show(); return f; });
            Label label = (Label)Harness.Get(form, "labDongleState");
            try
            {
                Assert.Equal("No Dongle found, please wait", Harness.OnUi(() => label.Text));

                StandIn.Dongle.SimulateInsert(0x0A1B2C3D4E);
                Assert.Equal("A Dongle has been found, please wait", Harness.OnUi(() => label.Text));

                StandIn.Dongle.SimulateActivate();
                Assert.Matches(@"^A dongle is Active\n\nUSB dongle 0A1B2C3D4E\n\nENC User Permit 0A1B2C3D4E[0-9A-F]{8}5354$", Harness.OnUi(() => label.Text));
            }
            finally
            {
                // Removing the dongle here, even after a failed assertion, leaves the shared
                // simulated dongle absent for the next test.
                StandIn.Dongle.SimulateRemove();
                Harness.OnUi(() => form.Close());
            }
        }
    }
}
