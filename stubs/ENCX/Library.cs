// Stand-in for the chart engine's Library, its USB licence dongle and the DongleObserver. The dongle
// is a device and the licence: it is not found, and stays so, until a test's or a try's own call on
// Dongle (SimulateInsert, SimulateActivate, SimulateRemove) plugs one in, activates it or pulls it
// out. No start, setting or variable changes that, no OEM key is made and none is accepted.
using System;
using System.Runtime.InteropServices;
using ComHost;

namespace ENCX.StandIn
{
    [Guid("CB25F5F5-7CB6-11E1-8889-0024E84637BE")]
    public class Library
    {
        internal bool Constructed { get; private set; }

        public void Construct(string OEMKey, string DFSFileName)
        {
            if (!String.IsNullOrEmpty(OEMKey))
            {
                throw new COMException("The OEM key is not valid", unchecked((int)0x80004005));
            }
            Constructed = true;
        }

        public ENCX.Dongle Dongle
        {
            get { return StandIn.Dongle.Current; }
        }
    }

    public class Dongle : ENCX.Dongle
    {
        public static readonly Dongle Current = new Dongle();

        /// <summary>The manufacturer id that closes every user permit of this stand-in.</summary>
        private const string ManufacturerId = "5354";

        private DongleState m_state = DongleState.DS_NotFound;
        private string m_hardwareId = "";

        internal event Action Changed;

        public DongleState State
        {
            get { return m_state; }
        }

        public string DeviceName
        {
            get { return m_state == DongleState.DS_NotFound ? "" : "USB dongle " + m_hardwareId; }
        }

        /// <summary>Plugs in a dongle with the given hardware id.</summary>
        public static void SimulateInsert(long hardwareId)
        {
            Current.m_hardwareId = hardwareId.ToString("X10");
            Current.Set(DongleState.DS_Exists);
        }

        public static void SimulateActivate()
        {
            if (Current.m_state == DongleState.DS_NotFound)
            {
                throw new InvalidOperationException("No dongle is plugged in");
            }
            Current.Set(DongleState.DS_Active);
        }

        public static void SimulateRemove()
        {
            Current.Set(DongleState.DS_NotFound);
        }

        private void Set(DongleState state)
        {
            m_state = state;
            Action changed = Changed;
            if (changed != null)
            {
                changed();
            }
        }

        /// <summary>
        /// The ENC user permit: the hardware id in hex, the CRC-32 of that text in hex, and the
        /// manufacturer id. Only an Active dongle gives one.
        /// </summary>
        internal string UserPermit()
        {
            if (m_state != DongleState.DS_Active)
            {
                throw new COMException("The dongle is not active", unchecked((int)0x80004005));
            }
            uint crc = 0xFFFFFFFF;
            foreach (char c in m_hardwareId)
            {
                crc ^= c;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
                }
            }
            return m_hardwareId + (~crc).ToString("X8") + ManufacturerId;
        }
    }

    [Guid("CB25F656-7CB6-11E1-8889-0024E84637BE")]
    public class DongleObserver : ConnectionPointContainer
    {
        private Dongle m_dongle;

        public DongleObserver()
            : base(typeof(_IDongleObserverEvents))
        {
        }

        public void Register(ENCX.Dongle Dongle)
        {
            Unregister();
            m_dongle = (Dongle)ComRuntime.Unwrap(Dongle);
            m_dongle.Changed += OnChanged;
        }

        public void Unregister()
        {
            if (m_dongle != null)
            {
                m_dongle.Changed -= OnChanged;
                m_dongle = null;
            }
        }

        private void OnChanged()
        {
            Fire(typeof(_IDongleObserverEvents), "OnDongleChangeEvt");
        }
    }
}
