using System;
using System.Windows.Forms;
using CorpPanAccesoSede.Utilidades;

namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// Clase base de todas las ventanas.
    /// </summary>
    internal class BaseForm : Form, ILocalizable
    {
        /// <summary>
        /// Indica si se ha cargado el formulario.
        /// </summary>
        private bool loaded = false;

        /// <summary>
        /// Constructor de BaseForm, se suscribe al evento <see cref="Localizador.CulturaChanged"/>
        /// hasta que se libera la ventana.
        /// </summary>
        protected BaseForm()
        {
            EventHandler culturaChanged = (s, e) =>
            {
                DoActualizarIdiomaInterfaz();
            };
            Localizador.Instance.CulturaChanged += culturaChanged;
            this.Disposed += (s, e) => Localizador.Instance.CulturaChanged -= culturaChanged;
        }

        /// <summary>
        /// Método virtual que se debe sobreescribir para actualizar el idioma de la interfaz.
        /// </summary>
        /// <remarks>
        /// Se ejecutará cuando la ventana haya sido cargada y cuando el usuario cambie el idioma.
        /// </remarks>
        public virtual void ActualizarIdiomaInterfaz()
        {
        }

        /// <summary>
        /// Establece <c>loaded</c> a <c>true</c> y ejecuta el método <see cref="ActualizarIdiomaInterfaz"/>.
        /// </summary>
        /// <remarks>Se sobreescribe el método <c>OnLoad</c> de la clase base.</remarks>
        /// <param name="e">
        /// Los datos del evento.
        /// </param>
        protected override void OnLoad(EventArgs e)
        {
            this.loaded = true;
            base.OnLoad(e);
            this.ActualizarIdiomaInterfaz();
        }

        /// <summary>
        /// Ejecuta el método <see cref="BaseForm.ActualizarIdiomaInterfaz"/> de la ventana.
        /// También ejecuta el método <c>ActualizarIdiomaInterfaz</c> de cada hijo del tipo <see cref="ILocalizable"/>.
        /// </summary>
        private void DoActualizarIdiomaInterfaz()
        {
            if (this.loaded)
            {
                this.ActualizarIdiomaInterfaz();

                foreach (Control c in this.Controls)
                {
                    ILocalizable child = c as ILocalizable;
                    if (child != null)
                    {
                        child.ActualizarIdiomaInterfaz();
                    }
                }
            }
        }
    }
}
