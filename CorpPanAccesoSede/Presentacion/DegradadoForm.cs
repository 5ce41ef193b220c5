/*
 * Paints the form's whole background with a linear gradient from a Degradado, starting white to
 * black at 45 degrees. Setting a different gradient invalidates the form, and ResizeRedraw
 * repaints it on every resize.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace CorpPanAccesoSede.Presentacion
{
    internal class DegradadoForm : BaseForm
    {
        private Degradado degradado;

        protected DegradadoForm()
        {
            this.degradado = new Degradado() { Angulo = 45, ColorFinal = Color.Black, ColorInicial = Color.White };
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected Degradado Degradado
        {
            get
            {
                return this.degradado;
            }
            set
            {
                // An equal value is ignored, so it causes no repaint.
                if (this.degradado != value)
                {
                    this.degradado = value;
                    this.Invalidate();
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(0, 0, this.Width, this.Height);
            // A new brush is built and disposed on each paint, so it always reflects the current
            // gradient.
            using (LinearGradientBrush brush = new LinearGradientBrush(
                rectangle, this.degradado.ColorInicial, this.degradado.ColorFinal, this.degradado.Angulo))
            {
                e.Graphics.FillRectangle(brush, rectangle);
            }
        }
    }
}
