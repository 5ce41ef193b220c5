using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CorpPanAccesoSede.Presentacion;

namespace CorpPanAccesoSede.Tests
{
    /// <summary>
    /// Drives the modal windows from the test: every message window is accepted (its text is kept),
    /// and while none is open the next step is done on the sign-in window.
    /// </summary>
    internal sealed class Guion : IDisposable
    {
        private readonly Timer temporizador = new Timer { Interval = 150 };
        private readonly Queue<Action<CORPPanPrincipal>> pasos;
        private bool ocupado;

        public Guion(params Action<CORPPanPrincipal>[] pasos)
        {
            this.pasos = new Queue<Action<CORPPanPrincipal>>(pasos);
            Mensajes = new List<string>();
            temporizador.Tick += Avanzar;
            temporizador.Start();
        }

        public List<string> Mensajes { get; private set; }

        public static void Pulsar(Form formulario, string boton)
        {
            ((Button)formulario.Controls.Find(boton, true)[0]).PerformClick();
        }

        public void Dispose()
        {
            temporizador.Dispose();
        }

        private void Avanzar(object sender, EventArgs e)
        {
            List<Form> abiertos = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            MensajeForm mensaje = abiertos.OfType<MensajeForm>().LastOrDefault();
            if (mensaje != null)
            {
                Mensajes.Add(mensaje.Controls.OfType<TextBox>().First().Text);
                mensaje.AcceptButton.PerformClick();
                return;
            }

            CORPPanPrincipal pantalla = abiertos.OfType<CORPPanPrincipal>().FirstOrDefault();
            if (pantalla != null && !ocupado && pasos.Count > 0)
            {
                // Run outside this tick, so that the timer goes on answering the windows it opens
                ocupado = true;
                Action<CORPPanPrincipal> paso = pasos.Dequeue();
                pantalla.BeginInvoke((Action)(() =>
                {
                    paso(pantalla);
                    ocupado = false;
                }));
            }
        }
    }
}
