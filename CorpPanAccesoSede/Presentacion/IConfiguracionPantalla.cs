/*
 * Read-only appearance settings for screens: whether a custom configuration is active, the
 * background image file names, the gradient, and the colours of the window, title bar, main menu
 * and tabs, including the Infragistics gradient style of the title bar.
 */
using System.Drawing;
using Infragistics.Win;


namespace CorpPanAccesoSede.Presentacion
{
    internal interface IConfiguracionPantalla
    {
        bool ConfiguracionActiva { get; }

        string NombreFicheroImagenFondoDifuminada { get; }

        string NombreFicheroImagenFondoInicial { get; }

        Degradado Degradado { get; }

        Color VentanaColorFondo { get; }

        Color VentanaBarraTituloColorTexto { get; }

        Color VentanaBarraTituloDegradadoColorFinal { get; }

        Color VentanaBarraTituloDegradadoColorInicial { get; }

        GradientStyle VentanaBarraTituloDegradadoTipoDegradado { get; }

        Color MenuPrincipalColorFondo { get; }

        Color BarraTituloColorFondo { get; }

        Color BarraTituloColorFondo2 { get; }

        Color PestamasColorFondo { get; }
    }
}
