// Stand-in for the commercial Infragistics.Win.Misc library (no registry serves it): UltraButton
// and UltraGroupBox with only the members CorpPanAccesoSede uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, RectangularSolid }

    /// <summary>
    /// A button drawn with its Appearance, its HotTrackAppearance while the mouse is over it and
    /// its PressedAppearance while it is pressed.
    /// </summary>
    public class UltraButton : Button
    {
        private bool encima;
        private bool pulsado;

        public UltraButton()
        {
            Appearance = new Appearance();
            HotTrackAppearance = new Appearance();
            PressedAppearance = new Appearance();
        }

        public bool AcceptsFocus { get; set; }

        public new Appearance Appearance { get; set; }

        public Appearance HotTrackAppearance { get; set; }

        public Appearance PressedAppearance { get; set; }

        public Color BackColorInternal { get; set; }

        public UIElementButtonStyle ButtonStyle { get; set; }

        public Size ImageSize { get; set; }

        public Color ImageTransparentColor { get; set; }

        public bool ShowFocusRect { get; set; }

        public bool ShowOutline { get; set; }

        public DefaultableBoolean UseFlatMode { get; set; }

        public DefaultableBoolean UseHotTracking { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            encima = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            encima = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            pulsado = true;
            Invalidate();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            pulsado = false;
            Invalidate();
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// In this stub only the background follows HotTrackAppearance or PressedAppearance. The
        /// image and text always come from Appearance, and the image is always centred at its own
        /// size. ImageSize, ImageHAlign, ImageVAlign, ButtonStyle and UseFlatMode are stored but
        /// never used. Infragistics, by contrast, draws with all of these and merges the state
        /// appearances over the base one.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            Appearance estado = pulsado ? PressedAppearance : encima ? HotTrackAppearance : Appearance;
            Rectangle area = ClientRectangle;
            if (estado.BackGradientStyle == GradientStyle.Vertical && area.Height > 0)
            {
                using (var brocha = new LinearGradientBrush(area, estado.BackColor, estado.BackColor2, LinearGradientMode.Vertical))
                {
                    pevent.Graphics.FillRectangle(brocha, area);
                }
            }
            else
            {
                using (var brocha = new SolidBrush(estado.BackColor))
                {
                    pevent.Graphics.FillRectangle(brocha, area);
                }
            }

            if (Appearance.Image != null)
            {
                Image imagen = Appearance.Image;
                pevent.Graphics.DrawImage(imagen, (area.Width - imagen.Width) / 2, (area.Height - imagen.Height) / 2, imagen.Width, imagen.Height);
            }

            TextFormatFlags alineacion = Appearance.TextHAlignAsString == "Left" ? TextFormatFlags.Left
                : Appearance.TextHAlignAsString == "Right" ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(pevent.Graphics, Text, Font, area, Appearance.ForeColor, alineacion | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>
    /// A group box that takes part in designer initialisation.
    /// </summary>
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public GroupBoxBorderStyle BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
