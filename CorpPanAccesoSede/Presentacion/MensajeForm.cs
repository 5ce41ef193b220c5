/*
 * Builds a message dialog in code: each constructor chooses a title and passes it to
 * InicializarComponentes, which lays out a read-only scrolling text box, an Aceptar button and,
 * only in confirm mode, a Cancelar button. A click stores SI or NO in Respuesta and sets
 * DialogResult.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// Ventana de mensajes: muestra el texto con un título según el modo o el tipo de excepción,
    /// el botón aceptar y, para una confirmación, el botón cancelar.
    /// </summary>
    internal class MensajeForm : Form
    {
        public MensajeForm(string mensaje, ModoMensaje modo)
        {
            string titulo;
            switch (modo)
            {
                case ModoMensaje.Warning:
                    titulo = "Aviso";
                    break;
                case ModoMensaje.Confirm:
                    titulo = "Confirmación";
                    break;
                case ModoMensaje.Error:
                    titulo = "Error";
                    break;
                // Modes other than these three get an empty title.
                default:
                    titulo = string.Empty;
                    break;
            }

            this.InicializarComponentes(titulo, mensaje, modo);
        }

        public MensajeForm(TipoExcepcion tipoExcepcion, string mensaje, ModoMensaje modo)
        {
            // The enum value's name is appended, e.g. ProxyException gives the title "Excepción:
            // ProxyException"; the mode still decides whether Cancelar appears.
            this.InicializarComponentes("Excepción: " + tipoExcepcion, mensaje, modo);
        }

        /// <summary>
        /// "SI" cuando se ha aceptado, "NO" cuando se ha cancelado.
        /// </summary>
        public string Respuesta { get; private set; }

        private void InicializarComponentes(string titulo, string mensaje, ModoMensaje modo)
        {
            var txtMensaje = new TextBox { Multiline = true, ReadOnly = true, BorderStyle = BorderStyle.None, ScrollBars = ScrollBars.Vertical, Text = mensaje, Location = new Point(12, 12), Size = new Size(400, 110) };
            var btnAceptar = new Button { Name = "btnAceptar", Text = "Aceptar", Location = new Point(337, 132), Size = new Size(75, 25) };
            btnAceptar.Click += (s, e) => this.Responder("SI", DialogResult.OK);
            this.Controls.Add(txtMensaje);
            this.Controls.Add(btnAceptar);
            // Enter presses Aceptar; Escape presses Cancelar only in confirm mode, since
            // CancelButton is otherwise left unset.
            this.AcceptButton = btnAceptar;
            if (modo == ModoMensaje.Confirm)
            {
                var btnCancelar = new Button { Name = "btnCancelar", Text = "Cancelar", Location = new Point(256, 132), Size = new Size(75, 25) };
                btnCancelar.Click += (s, e) => this.Responder("NO", DialogResult.Cancel);
                this.Controls.Add(btnCancelar);
                this.CancelButton = btnCancelar;
            }

            this.Text = titulo;
            this.ClientSize = new Size(424, 169);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Respuesta stays null if the window is closed any other way, such as by the title bar's
        /// close box, which stays available.
        /// </summary>
        private void Responder(string respuesta, DialogResult resultado)
        {
            this.Respuesta = respuesta;
            // Setting DialogResult closes a form shown modally, and its ShowDialog call returns
            // this value.
            this.DialogResult = resultado;
        }
    }
}
