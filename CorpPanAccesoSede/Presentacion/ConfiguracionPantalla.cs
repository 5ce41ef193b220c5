using System;
using System.Drawing;
using Infragistics.Win;

namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// Configuración de la pantalla.
    /// </summary>
    /// <remarks>
    /// Implementa <see cref="IConfiguracionPantalla"/>.
    /// </remarks>
    internal sealed class ConfiguracionPantalla : IConfiguracionPantalla
    {
        #region IConfiguracionPantalla

        /// <summary>
        /// Obtiene o establece una configuración ya preparada.
        /// </summary>
        public Boolean ConfiguracionActiva { get; set; }

        /// <summary>
        /// Obtiene o establece NombreFicheroImagenFondoDifuminada.
        /// </summary>
        public String NombreFicheroImagenFondoDifuminada { get; set; }

        /// <summary>
        /// Obtiene o establece NombreFicheroImagenFondoInicial.
        /// </summary>
        public String NombreFicheroImagenFondoInicial { get; set; }

        /// <summary>
        /// Obtiene o establece el Degradado.
        /// </summary>
        /// <value>El degradado.</value>
        public Degradado Degradado { get; set; }

        /// <summary>
        /// Obtiene o establece VentanaColorFondo.
        /// </summary>
        public Color VentanaColorFondo { get; set; }

        /// <summary>
        /// Obtiene o establece VentanaBarraTituloColorTexto.
        /// </summary>
        public Color VentanaBarraTituloColorTexto { get; set; }

        /// <summary>
        /// Obtiene o establece VentanaBarraTituloDegradadoColorFinal.
        /// </summary>
        public Color VentanaBarraTituloDegradadoColorFinal { get; set; }

        /// <summary>
        /// Obtiene o establece VentanaBarraTituloDegradadoColorInicial.
        /// </summary>
        public Color VentanaBarraTituloDegradadoColorInicial { get; set; }

       
        /// <summary>
        /// Title bar gradient style as an Infragistics GradientStyle value, alongside the initial
        /// and final title bar colours. Nothing here validates values: unset Color properties stay
        /// Color.Empty, Degradado stays null, and this enum keeps its zero value.
        /// </summary>
        public GradientStyle VentanaBarraTituloDegradadoTipoDegradado { get; set; }

        /// <summary>
        /// Obtiene o establece el MenuPrincipalColorFondo.
        /// </summary>
        /// <value>El color del fondo MenuPrincipalColorFondo.</value>
        public Color MenuPrincipalColorFondo { get; set; }

        /// <summary>
        /// Obtiene o establece el BarraTituloColorFondo.
        /// </summary>
        /// <value>El color del fondo BarraTituloColorFondo.</value>
        public Color BarraTituloColorFondo { get; set; }

        /// <summary>
        /// Obtiene o establece el BarraTituloColorFondo2.
        /// </summary>
        /// <value>El color del fondo BarraTituloColorFondo2.</value>
        public Color BarraTituloColorFondo2 { get; set; }

        /// <summary>
        /// Obtiene o establece el PestamasColorFondo.
        /// </summary>
        /// <value>El color del fondo PestamasColorFondo.</value>
        public Color PestamasColorFondo { get; set; }

        #endregion

    }
}
