/*
 * Lazily created single instance that switches the current thread's culture and UI culture
 * together and raises CulturaChanged so that listeners can refresh their text.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace CorpPanAccesoSede.Utilidades
{
    /// <summary>
    /// Descripción breve de Localizador.
    /// </summary>
    internal sealed class Localizador
    {
        private static Localizador instance;
        public const string NombreCulturaEspaniol = "es-ES";
        public const string NombreCulturaEuskera = "eu-ES";

        public static Localizador Instance
        {
            get
            {
                if (instance == null) instance = new Localizador();
                return instance;
            }
        }

        public event EventHandler CulturaChanged;

        /// <summary>
        /// Write-only; the active culture is read from Thread.CurrentThread.CurrentCulture.
        /// </summary>
        public string NombreCultura
        {
            set { SetCultura(value); }
        }

        private void OnCulturaChanged (EventArgs e)
        {
            if (CulturaChanged != null) CulturaChanged(this, e);
        }

        /// <summary>
        /// Only the calling thread's culture changes. A name equal to the current culture's name
        /// sets nothing and raises no event. An unknown name makes the CultureInfo constructor
        /// throw before any change.
        /// </summary>
        private void SetCultura(string nombreCultura)
        {
            string actual = Thread.CurrentThread.CurrentCulture.Name;
            if (nombreCultura != actual)
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(nombreCultura);
                OnCulturaChanged(EventArgs.Empty);
            }
        }
    }
}
