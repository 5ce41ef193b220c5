// Stand-in for the commercial C1.Win.C1Sizer library (no registry serves it): C1SizerLight with
// only the members CorpPanAccesoSede uses.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
    /// <summary>
    /// Keeps the controls of a form in proportion to it when the form is resized.
    /// </summary>
    public class C1SizerLight : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, Rectangle> limitesIniciales = new Dictionary<Control, Rectangle>();
        private Form formulario;
        private Size tamanoInicial;

        public C1SizerLight(IContainer container)
        {
            container.Add(this);
        }

        public void SetAutoResize(Form form, bool autoResize)
        {
            if (formulario != null)
            {
                formulario.Resize -= FormularioResize;
                formulario = null;
            }

            if (autoResize)
            {
                formulario = form;
                formulario.Resize += FormularioResize;
                Registrar();
            }
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// The layout as the designer left it is the one kept in proportion.
        /// </summary>
        public void EndInit()
        {
            Registrar();
        }

        private void Registrar()
        {
            limitesIniciales.Clear();
            if (formulario == null)
            {
                return;
            }

            tamanoInicial = formulario.ClientSize;
            Registrar(formulario.Controls);
        }

        private void Registrar(Control.ControlCollection controles)
        {
            foreach (Control control in controles)
            {
                limitesIniciales[control] = control.Bounds;
                Registrar(control.Controls);
            }
        }

        private void FormularioResize(object sender, System.EventArgs e)
        {
            if (tamanoInicial.Width == 0 || tamanoInicial.Height == 0)
            {
                return;
            }

            float escalaX = (float)formulario.ClientSize.Width / tamanoInicial.Width;
            float escalaY = (float)formulario.ClientSize.Height / tamanoInicial.Height;
            foreach (KeyValuePair<Control, Rectangle> par in limitesIniciales)
            {
                Rectangle r = par.Value;
                par.Key.Bounds = new Rectangle((int)(r.X * escalaX), (int)(r.Y * escalaY), (int)(r.Width * escalaX), (int)(r.Height * escalaY));
            }
        }
    }
}
