/*
 * Abstract base for configuration readers: subclasses supply the application Configuration, and a
 * shared helper turns "R;G;B" text entries into colors.
 */
namespace CorpPanAccesoSede.Presentacion {
    using System;
    using System.Globalization;
    using System.Configuration;
    using System.Drawing;

    internal abstract class ConfiguracionBase : IDisposable
    {
        protected abstract Configuration ObtenerAppConfiguration();
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected static Color LeerEntradaColorRgb(string entrada)
        {
            var separados = entrada.Split(';');
            // Only the first three ';' parts are read, with invariant culture, so "255;0;128"
            // gives Color(255,0,128); fewer parts, non-numeric text or values outside 0–255 throw.
            return Color.FromArgb(int.Parse(separados[0], CultureInfo.InvariantCulture),
                                  int.Parse(separados[1], CultureInfo.InvariantCulture),
                                  int.Parse(separados[2], CultureInfo.InvariantCulture));
        }
        private static void Dispose(bool disposing)
        {
        }
    }
}
