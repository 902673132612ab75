// Stand-in for the SDK's WinForms chart control (EncXControls.S57Control). It is a renderer and is
// not rebuilt: it tells the draw object its pixel size, paints a plain background (no chart), then
// raises PaintOverlaysEvent so that the program draws its own overlays on it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EncXControls
{
    public delegate void PaintOverlaysEventHandler(object sender, Graphics g);

    public class S57Control : UserControl
    {
        private ENCX.S57Draw m_draw;

        public static event PaintOverlaysEventHandler PaintOverlaysEvent;

        public bool ShowScrollBars { get; set; }

        public void Init(ENCX.S57Draw draw, ENCX.Dongle dongle)
        {
            m_draw = draw;
            TellSize();
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            TellSize();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintOverlaysEventHandler paintOverlays = PaintOverlaysEvent;
            if (m_draw != null && paintOverlays != null)
            {
                paintOverlays(this, e.Graphics);
            }
        }

        private void TellSize()
        {
            if (m_draw != null)
            {
                m_draw.SetSize(new ENCX.StandIn.PixelSize(ClientSize.Width, ClientSize.Height));
            }
        }
    }
}
