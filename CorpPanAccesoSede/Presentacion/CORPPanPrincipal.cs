/*
 * A modal form that runs the access checks and authenticates the user, either with user and
 * password or with a certificate picked from a grid. On load it sets the culture and colours,
 * warns if port 80 or 443 is blocked, and checks the server connection and the application
 * version. It then validates through LogicaPrincipal.ValidarUsuarioSede. The outcome goes into
 * resDevuelto, which MostrarPantalla returns once ShowDialog ends. A REALOAD result keeps the form
 * open so the user can pick another certificate, and a certificate that validates OK is kept in
 * ClavesConfiguracion.CertificadoPrevio so the next load tries it first. ProcesoUsuarioPassword
 * repeats the connection, version and authentication steps without showing the dialog.
 */
namespace CorpPanAccesoSede.Presentacion
{
    using System;
    using System.ServiceModel;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel.Security;
    using System.Threading;
    using System.Windows.Forms;
    using CorpPanAccesoSede.Logica;
    using CorpPanAccesoSede.Negocio;
    using CorpPanAccesoSede.Properties;
    using CorpPanAccesoSede.Utilidades;
    using CorpPanAccesoSede.WCorpIGestionSede;
    using Infragistics.Win.Misc;

    /// <summary>
    /// Clase CORPPanPrincipal
    /// </summary>
    internal class CORPPanPrincipal : DegradadoForm
    {       
        /// <summary>
        /// Mensaje que se muestra cuando se selecciona el certificado de firma
        /// </summary>
        private const string MensajeCertificadoFirma = "El certificado seleccionado es de Firma. Le informamos que debe seleccionar el certificado de Autenticación.";

        /// <summary>
        /// Identificador de la columna del oid del certificado en el data grid
        /// </summary>
        private const int ColCertificado = 2;

        /// <summary>
        /// La resolución del proceso
        /// </summary>
        private ResultadoSalida resDevuelto;               

        /// <summary>
        /// Container for the non-control components created with it (the tooltip and the sizer),
        /// disposed in Dispose before the controls released there by hand.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlPantalla;
        /// <summary>
        /// The designer sets ControlBox to false, so this button and ubtCancelar are the user's
        /// ways to leave the dialog without a selection.
        /// </summary>
        private UltraButton ubtCerrar;
        private UltraGroupBox gbProxy;
        /// <summary>
        /// Both proxy text boxes are created disabled, so they only show the proxy values from
        /// datosIdentificacion and nothing typed here reaches the checks.
        /// </summary>
        private TextBox txtPuerto;
        private TextBox txtDireccion;
        private Label lblPuertoProxy;
        private Label lblDireccionProxy;
        private UltraGroupBox gbCertificados;
        /// <summary>
        /// Bound grid of installed certificates: column 0 is the image column added in code, column
        /// 1 the text built per certificate, column 2 the hidden certificate object read through
        /// ColCertificado.
        /// </summary>
        internal DataGridView dgCertificadosUsuario;
        private Label lblInformacion;
        private Label lblSeleccion;
        private UltraButton ubtMensaje;
        /// <summary>
        /// Acts as the window title bar, since the form has no control box; its text and colours
        /// are set at load time.
        /// </summary>
        private UltraButton tituloVentanaButton;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private Panel pnlBotonera;
        private UltraButton ubtAceptar;
        private Panel pnlBotones;
        private ToolTip toolTip1;
        private UltraButton ubtCancelar;

        /// <summary>
        /// Datos de identificación del usuario
        /// </summary>
        private readonly DatosIdentificacion datosIdentificacion = new DatosIdentificacion();

        /// <summary>
        /// Certificado seleccionado por el usuario
        /// </summary>
        private X509Certificate certificadoSeleccionado = new X509Certificate();

        /// <summary>
        /// Método constructor de la clase
        /// </summary>
        public CORPPanPrincipal()
        {
            // Controls must exist before Degradado is set, because the base form may repaint with
            // it; datosIdentificacion keeps its default empty instance here.
            this.InitializeComponent();
            this.Degradado = Configuracion.Instance.ConfiguracionPantalla.Degradado;
        }
        
        /// <summary>
        /// Método constructor de la clase 
        /// </summary>
        /// <param name="pDatosIdentificacion">Datos de identificación del usuario </param>
        public CORPPanPrincipal(DatosIdentificacion pDatosIdentificacion)
        {
            this.InitializeComponent();
            // Replaces the default instance; every check below reads proxy, language, user and
            // authentication mode from this object.
            this.datosIdentificacion = pDatosIdentificacion;
            this.Degradado = Configuracion.Instance.ConfiguracionPantalla.Degradado;
        }

        /// <summary>
        /// Actualizar el idioma de interfaz de la aplicación
        /// </summary>
        public override void ActualizarIdiomaInterfaz()
        {
            // The base class updates its own texts first; only the two button tooltips are set
            // here, because the labels are filled in InicializarFormulario.
            base.ActualizarIdiomaInterfaz();      
            this.toolTip1.SetToolTip(this.ubtAceptar, Literales.AceptarButton_ToolTipText);
            this.toolTip1.SetToolTip(this.ubtCancelar, Literales.CancelarButton_ToolTipText);
        }

        /// <summary>
        /// Método que mostrara pantalla con los controles que indica en XML para el proceso independiente
        /// </summary> 
        /// <returns>Vuelve la resolución del proceso</returns>
        public ResultadoSalida MostrarPantalla()
        {
            // Blocks until one of the handlers calls Close; resDevuelto then holds whatever the
            // last step stored, for example ERROR after a confirmed cancel or the service result
            // after a validation.
            this.ShowDialog();            
            return this.resDevuelto;
        }


        /// <summary>
        /// Método en el cual recibe el control interno de la aplicacion cuando esta se ejecuta en el proceso "ProcesoUsuarioContrasenna"
        /// </summary>
        /// <returns>Retorna el Resultado de los valores propios del proceso</returns>
        public ResultadoSalida ProcesoUsuarioPassword()
        {
            ResultadoSalida resultado;
            try
            {
                // Same connection check as the form's Load handler, but without the port 80 and
                // 443 warnings and without showing the form.
                resultado = LogicaPrincipal.ComprobarConexion(Configuracion.Instance.ValidarConexion, Configuracion.Instance.RutaConexion, Configuracion.Instance.ValidarPosibleUsarSW, Configuracion.Instance.RutaConfigWhapaiConexionSw, this.datosIdentificacion.PuertoProxy, this.datosIdentificacion.DireccionProxy);
                
                //// si el resultado de habe habido algún error en la conexion con el servidor, termina el proceso
                if (resultado.Resultado != Constantes.OK)
                {
                    // The error is shown here, so the caller only gets the result back and shows
                    // nothing again.
                    Generales.MensajeError(resultado.DescripcionError);
                    return resultado;
                }

                // ControlVersiones shows its own messages, so a non-OK result is returned without
                // another message.
                resultado = ControlVersiones(Configuracion.Instance.RutaConfigWhapaiVersiones, Configuracion.Instance.CodigoAplicacion, Configuracion.Instance.VersionActualAplicacion);
                if (resultado.Resultado != Constantes.OK)
                {
                    return resultado;
                }

                // Only the two known mechanisms are handled; any other value returns the
                // version-check result unchanged.
                switch (this.datosIdentificacion.MecAutenticacion)
                {
                    case Constantes.Certificado:                            
                        this.lblInformacion.Text = Literales.lblCertificados;
                        DatosDevueltos retCertificados = LogicaPrincipal.Certificados();

                        //// si el resultado es ERROR, no se han podido obtener los certificados instalados
                        if (retCertificados.Resultado == Constantes.ERROR)
                        {
                            // Clearing the certificate marks that nothing can be validated; the
                            // version result object is then switched to ERROR and returned.
                            this.certificadoSeleccionado = null;
                            Generales.MensajeError(retCertificados.DescripcionError);
                            // This changes the object returned by ControlVersiones, so the caller
                            // sees ERROR even though the version check passed.
                            resultado.SetResultado = Constantes.ERROR;
                        }
                        else
                        {
                            // Each element of ListaCertificados is cast again to List<object> in
                            // CargarCertificadoEnPantalla, so the logic layer must supply nested
                            // lists.
                            List<object> listaCertificados = (List<object>)retCertificados.ListaCertificados;
                            this.CargarCertificadoEnPantalla(listaCertificados);

                            this.lblInformacion.Text = string.Empty;
                        }

                        this.lblInformacion.Text = string.Empty;
                        break;
                    case Constantes.UsuarioContrasenna:
                        // In this path the user and password are validated directly, and
                        // ValidacionUsuario may close this form as a side effect.
                        resultado = this.ValidacionUsuario();
                        break;
                }
            }
            catch (PresentacionException)
            {
                // A PresentacionException is rethrown as it is so that the general handler below
                // does not wrap it a second time; every other exception reaches callers wrapped in
                // PresentacionException.
                throw;
            }
            catch (Exception e)
            {
                throw new PresentacionException(e);                
            }

            return resultado;
        }

        /// <summary>
        /// Comprobar si el certificado es de firma
        /// </summary>
        /// <param name="certificado">certificado a comprobar</param>
        /// <returns>true si el certificado es de firma, false otherwise</returns>
        private static bool EsCertificadoFirma(X509Certificate certificado)
        {
            // Upper-cases with the invariant culture so the test does not depend on the user's
            // culture; a subject containing "(firma)" or "(Firma)" matches, and one with "FIRMA"
            // but no brackets does not.
            return certificado.Subject.ToUpper(CultureInfo.InvariantCulture).Contains("(FIRMA)");
        }

        /// <summary>
        /// Control de versiones de la aplicación
        /// </summary>
        /// <param name="rutaConfigWhapaiVersiones">ruta archivo de cnf con la url de la configuración de versiones</param>
        /// <param name="codigoAplicacion">código de esta aplicación</param>
        /// <param name="versionActualAplicacion">versión actual de esta aplicación</param>
        /// <returns>Resultado del proceso</returns>
        private static ResultadoSalida ControlVersiones(string rutaConfigWhapaiVersiones, string codigoAplicacion, string versionActualAplicacion)
        {
            ResultadoSalida resultado;
            try
            {
                //// obtener la última versión de esta aplicación de del servidor
                resultado = LogicaPrincipal.ObtenerUltimaVersionAplicacionServidor(rutaConfigWhapaiVersiones, codigoAplicacion, versionActualAplicacion);
                // Only the two failure codes show a message; the callers decide whether to go on
                // by comparing the returned value against OK.
                switch (resultado.Resultado)
                {
                    case Constantes.ERROR:
                        Generales.MensajeError(resultado.DescripcionError);
                        break;
                    case Constantes.OFICINAS_INFERIOR_VERSION_NO_CONTINUAR:
                        Generales.MensajeError(Literales.avisoVersionPosteriorNoContinuar);
                        break;
                    // A correct version needs no message and is returned unchanged.
                    case Constantes.VERSION_ACTUAL_CORRECTA:
                        break;
                }
            }
            catch (LogicaException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Other exceptions are wrapped as LogicaException; the callers catch them as
                // general exceptions and wrap them again as PresentacionException.
                throw new LogicaException(e);
            }
            
            return resultado;
        }

        /// <summary>
        /// Control de evento Load del formulario
        /// Inicializar formulario
        /// </summary>
        /// <param name="sender">Objeto Sender que lanza el evento</param>
        /// <param name="e">Parámetros del evento</param>
        private void CorpPanPrincipalLoad(object sender, EventArgs e)
        {
            try
            {                
                // Runs through the form's Load event, wired in InitializeComponent, so all checks
                // happen after the window is created but before the user can interact.
                this.AccionPrincipalFormLoad(sender, e);
            }
            catch (PresentacionException ex)
            {
                Generales.MostrarExcepcion(TipoExcepcion.GeneralException, ex.Message, ex);
                // A load failure ends the dialog; resDevuelto keeps whatever the last completed
                // check stored.
                this.Close();
            }            
        }

        /// <summary>
        /// Control de evento DoubleClick en la celda de la lista
        /// </summary>
        /// <param name="sender">Objeto sender que lanza el evento</param>
        /// <param name="e">Parámetros del evento</param>
        private void DgCertificadosUsuarioCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With FullRowSelect and MultiSelect off, CurrentRow is the row that was
                // double-clicked, whichever of its cells received the click.
                if (this.dgCertificadosUsuario.CurrentRow.Cells[ColCertificado].Value != null)
                {
                    this.certificadoSeleccionado = (X509Certificate)this.dgCertificadosUsuario.CurrentRow.Cells[ColCertificado].Value;
                    // The same validation as the accept button; the handler stores its result so
                    // MostrarPantalla can return it.
                    this.resDevuelto = this.ValidacionUsuario();   
                    // REALOAD means an expired certificate, a cancelled PIN or a rejected
                    // certificate, so the form stays open for another choice.
                    if (this.resDevuelto.Resultado != Constantes.REALOAD)               
                        this.Close();
                }
            }
            catch (PresentacionException ex)
            {
                Generales.MostrarExcepcion(TipoExcepcion.GeneralException, ex.Message, ex);
            }
        }

        /// <summary>
        /// Control de evento MouseEnter en la celda de la lista
        /// </summary>
        /// <param name="sender">Objeto sender que lanza el evento</param>
        /// <param name="e">Parámetros del evento</param>
        private void DgCertificadosUsuarioCellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 on the header row, and the type test skips cells whose hidden
                // certificate column holds no certificate.
                if (e.RowIndex >= 0 && this.dgCertificadosUsuario.Rows[e.RowIndex].Cells["Certificado"].Value is X509Certificate)
                {
                    X509Certificate datoCelda = this.dgCertificadosUsuario.Rows[e.RowIndex].Cells["Certificado"].Value as X509Certificate;
                    if (datoCelda != null)
                    {
                        // The tooltip is set on the hovered cell, not the whole row, and shows the
                        // full certificate subject, which the grid text does not include.
                        this.dgCertificadosUsuario.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = datoCelda.Subject;
                    }
                }
            }
            catch (PresentacionException ex)
            {
                Generales.MostrarExcepcion(TipoExcepcion.GeneralException, ex.Message, ex);
            }
        }

        /// <summary>
        /// Evento producido al pulsar en el boton de cerrrar este formulario
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void UbtCerrarClick(object sender, EventArgs e)
        {
            try
            {
                // Nothing changes unless the user confirms, so a stray click keeps the dialog and
                // its state.
                if (Generales.MensajeConfirmacion(Literales.SalirSinSeleccion))
                {
                    // ERROR is set before closing so MostrarPantalla reports that no certificate
                    // was chosen.
                    this.resDevuelto.SetResultado = Constantes.ERROR;                    
                    this.Close();                    
                }
            }
            catch (PresentacionException ex)
            {
                Generales.MostrarExcepcion(TipoExcepcion.GeneralException, ex.Message, ex);
            }
        }

        /// <summary>
        /// Método que inicializa el formulario
        /// </summary>
        private void InicializarFormulario()
        {
            try
            {
                // Only Euskera is matched; any other language value falls to Spanish.
                switch (this.datosIdentificacion.Idioma)
                {
                    case Constantes.IdiomaEuskera:
                        {
                            // Both the formatting culture and the UI culture of the current thread
                            // are set, and the Localizador name is set too, before the Literales
                            // texts below are read.
                            CultureInfo ci = new CultureInfo(Localizador.NombreCulturaEuskera, true);
                            Localizador.Instance.NombreCultura = Localizador.NombreCulturaEuskera;
                            Thread.CurrentThread.CurrentCulture = ci;
                            Thread.CurrentThread.CurrentUICulture = ci;
                            break;
                        }

                    default:
                        {
                            CultureInfo ci2 = new CultureInfo(Localizador.NombreCulturaEspaniol, true);
                            Localizador.Instance.NombreCultura = Localizador.NombreCulturaEspaniol;
                            Thread.CurrentThread.CurrentCulture = ci2;
                            Thread.CurrentThread.CurrentUICulture = ci2;
                            break;
                        }
                }
                    
                // The designer placeholder texts are overwritten here, so any label text has to
                // come from Literales and not from InitializeComponent.
                this.tituloVentanaButton.Text = Literales.TituloAplicacion;                
                this.ubtMensaje.Text = string.Empty;
                this.gbCertificados.Text = Literales.Certificados;
                this.gbProxy.Text = Literales.ConfiguracionProxy;
                this.lblDireccionProxy.Text = Literales.Direccion;
                this.lblPuertoProxy.Text = Literales.Puerto;
                this.lblSeleccion.Text = Literales.SeleccionCertificado;               
                // Runs last so the proxy group's visibility reflects datosIdentificacion after the
                // labels are set.
                this.MostrarProxy();
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PresentacionException(e);                
            }
        }

        /// <summary>
        /// Inicializar los campos de Proxy
        /// </summary>
        private void MostrarProxy()
        {
            try
            {
                // Hidden by default; either value alone is enough to show the group, and a missing
                // value leaves its box as created.
                this.gbProxy.Visible = false;
                if (!string.IsNullOrEmpty(this.datosIdentificacion.DireccionProxy))
                {
                    this.gbProxy.Visible = true;
                    this.txtDireccion.Text = this.datosIdentificacion.DireccionProxy;
                }

                if (!string.IsNullOrEmpty(this.datosIdentificacion.PuertoProxy))
                {
                    this.gbProxy.Visible = true;
                    this.txtPuerto.Text = this.datosIdentificacion.PuertoProxy;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PresentacionException(e);                
            }
        }

        /// <summary>
        /// Método con el cual se inicializa la apariencia gráfica de la aplicación
        /// </summary>
        private void ConfigurarApariencia()
        {
            // With the custom settings active, the title bar gets a full gradient, text colour and
            // gradient style, and the panel and form backgrounds are also changed.
            if (Configuracion.Instance.ConfiguracionPantalla.ConfiguracionActiva)
            {                
                //// Cargar los colores Personalizados
                this.tituloVentanaButton.Appearance.BackColor = Configuracion.Instance.ConfiguracionPantalla.VentanaBarraTituloDegradadoColorInicial;
                this.tituloVentanaButton.Appearance.BackColor2 = Configuracion.Instance.ConfiguracionPantalla.VentanaBarraTituloDegradadoColorFinal;
                this.tituloVentanaButton.Appearance.ForeColor = Configuracion.Instance.ConfiguracionPantalla.VentanaBarraTituloColorTexto;
                this.tituloVentanaButton.Appearance.BackGradientStyle = Configuracion.Instance.ConfiguracionPantalla.VentanaBarraTituloDegradadoTipoDegradado;
                this.pnlPantalla.BackColor = Configuracion.Instance.ConfiguracionPantalla.VentanaColorFondo;
                this.BackColor = Configuracion.Instance.ConfiguracionPantalla.VentanaColorFondo;
            }
            else
            {
                //Se cargan en caso de defecto los colores de inicio y fin del degradado de la barra sacadado de la config
                //Para botón de los errores
                this.tituloVentanaButton.Appearance.BackColor = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo;
                // Without them, only two background colours are applied to the title bar, the
                // message bar and the close button; the form and panel keep their designer
                // colours.
                this.tituloVentanaButton.Appearance.BackColor2 = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo2;

                //Para botón de toda la barra de error
                this.ubtMensaje.Appearance.BackColor = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo;
                this.ubtMensaje.Appearance.BackColor2 = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo2;
                
                //Para botón de cerrar
                this.ubtCerrar.Appearance.BackColor = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo;
                this.ubtCerrar.Appearance.BackColor2 = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo2;
                // The close button's hover and pressed states get the same colours, so it does not
                // flash the designer's blue when hovered or clicked.
                this.ubtCerrar.HotTrackAppearance.BackColor = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo;
                this.ubtCerrar.HotTrackAppearance.BackColor2 = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo2;
                this.ubtCerrar.PressedAppearance.BackColor = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo;
                this.ubtCerrar.PressedAppearance.BackColor2 = Configuracion.Instance.ConfiguracionPantalla.BarraTituloColorFondo2;
            }
        }

        /// <summary>
        /// Acción asociada con el formulario principal
        /// </summary>
        /// <param name="sender">Objeto sender que lanza el evento</param>
        /// <param name="e">Parámetros del evento</param>
        private void AccionPrincipalFormLoad(object sender, EventArgs e)
        {
            try
            {
                // Culture and texts come first so the progress labels and any message shown by the
                // later checks use the chosen language.
                this.InicializarFormulario();
                this.ConfigurarApariencia();                
                this.lblInformacion.Text = Literales.lblComprobando;                
                
                //// comprobar que el puerto 80 no está bloqueado
                this.resDevuelto = LogicaPrincipal.ComprobarPuerto(Configuracion.Instance.RutaConexion, Configuracion.Instance.Puerto80, this.datosIdentificacion.PuertoProxy, this.datosIdentificacion.DireccionProxy);
                // A blocked port only brings a warning; resDevuelto is overwritten by the next
                // check, so these results never reach the caller on their own.
                if (this.resDevuelto.Resultado != Constantes.OK)
                {
                    Generales.MensajeAviso(Literales.errPuerto80);
                }

                //// comprobar que el puerto 443 no está bloqueado
                this.resDevuelto = LogicaPrincipal.ComprobarPuerto(Configuracion.Instance.RutaConexion, Configuracion.Instance.Puerto443, this.datosIdentificacion.PuertoProxy, this.datosIdentificacion.DireccionProxy);
                if (this.resDevuelto.Resultado != Constantes.OK)
                {
                    Generales.MensajeAviso(Literales.errPuerto443);
                }

                // A failed connection is the first check that stops the process: it shows the
                // error and closes the form with that result.
                this.resDevuelto = LogicaPrincipal.ComprobarConexion(Configuracion.Instance.ValidarConexion, Configuracion.Instance.RutaConexion, Configuracion.Instance.ValidarPosibleUsarSW, Configuracion.Instance.RutaConfigWhapaiConexionSw, this.datosIdentificacion.PuertoProxy, this.datosIdentificacion.DireccionProxy);

                //// si el resultado de habe habido algún error en la conexion con el servidor, termina el proceso
                if (this.resDevuelto.Resultado != Constantes.OK)
                {
                    Generales.MensajeError(this.resDevuelto.DescripcionError);
                    this.Close();
                    return;
                }

                this.lblInformacion.Text = Literales.lblActualizando;
                // ControlVersiones has already shown its message, so a non-OK result only closes
                // the form.
                this.resDevuelto = ControlVersiones(Configuracion.Instance.RutaConfigWhapaiVersiones, Configuracion.Instance.CodigoAplicacion, Configuracion.Instance.VersionActualAplicacion);
                if (this.resDevuelto.Resultado != Constantes.OK)
                {
                    this.Close();
                    return;
                }

                this.lblInformacion.Text = string.Empty;

                switch (this.datosIdentificacion.MecAutenticacion)
                {                    
                    case Constantes.Certificado:
                        // Certificate mode first tries the certificate that last validated OK, so
                        // the user does not have to choose again.
                        if (ClavesConfiguracion.CertificadoPrevio != null)
                        {
                            this.certificadoSeleccionado = ClavesConfiguracion.CertificadoPrevio;
                            this.resDevuelto = this.ValidacionUsuario();
                            // On success the form closes and the grid is never filled; on any
                            // other result the method falls through and lists the installed
                            // certificates.
                            if (this.resDevuelto.Resultado == Constantes.OK)
                            {
                                this.Close();
                                break;
                            }
                        }

                        // The label shows progress while certificates load and is cleared once the
                        // grid is filled.
                        this.lblInformacion.Text = Literales.lblCertificados;
                        DatosDevueltos retCertificados = LogicaPrincipal.Certificados();

                        //// si el resultado es ERROR, no se han podido obtener los certificados instalados
                        if (retCertificados.Resultado == Constantes.ERROR)
                        {
                            // If no certificates can be read, the form closes with ERROR, because
                            // there is nothing to pick.
                            this.certificadoSeleccionado = null;
                            Generales.MensajeError(retCertificados.DescripcionError);
                            this.resDevuelto.SetResultado = Constantes.ERROR;
                            this.Close();
                        }
                        else
                        {
                            // After the grid is filled the form stays open, and the accept button
                            // or a double-click carries on the process.
                            List<object> listaCertificados = (List<object>)retCertificados.ListaCertificados;
                            this.CargarCertificadoEnPantalla(listaCertificados);
                            this.lblInformacion.Text = string.Empty;
                        }

                        this.lblInformacion.Text = string.Empty;
                        break;
                    case Constantes.UsuarioContrasenna:
                        // User and password mode needs no interaction, so the form validates and
                        // closes straight after loading.
                        this.resDevuelto = this.ValidacionUsuario();
                        this.Close();
                        break;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new PresentacionException(ex);                
            }
        }
              
        /// <summary>
        /// Obtener datos del formulario
        /// </summary>
        /// <returns>resolución</returns>
        private ResultadoSalida ValidacionUsuario()
        {
            ResultadoSalida resultado = new ResultadoSalida();
            // Starts as ERROR, so any path that does not get a result from the service reports
            // failure.
            resultado.SetResultado = Constantes.ERROR;
            try
            {
                switch (this.datosIdentificacion.MecAutenticacion)
                {                    
                    case Constantes.Certificado:
                        // The expiry string is in local time and the current culture, and is
                        // parsed back with the same culture; an expired certificate returns
                        // REALOAD without calling the service.
                        if (Convert.ToDateTime(this.certificadoSeleccionado.GetExpirationDateString(), CultureInfo.CurrentCulture) < DateTime.Now)
                        {
                            resultado.SetResultado = Constantes.REALOAD;
                            resultado.SetDescripcionError = Literales.errCertificadoCaducado;
                            Generales.MensajeError(resultado.DescripcionError);
                            return resultado;
                        }

                        break;
                }

                // This progress text stays if the form remains open; UbtAceptarClick clears it
                // after a REALOAD.
                this.lblInformacion.Text = Literales.lblValidando;
                bool terminar = true;

                //// validar los datos y obtener el resultado de la validación
                resultado = LogicaPrincipal.ValidarUsuarioSede(this.datosIdentificacion.MecAutenticacion, this.datosIdentificacion.CodUsua, this.datosIdentificacion.Password, false, this.certificadoSeleccionado, Configuracion.Instance.RutaConfigWcorpiGestionSede);
                
                //// si el resultado ha sido OK pero con mensaje de aviso dejamos continuar y visualizamos el mensaje
                if (resultado.Resultado == Constantes.OK && !string.IsNullOrEmpty(resultado.DescripcionError))
                {
                    // OK with a description is a warning: it is shown and the process continues as
                    // a success.
                    Generales.MensajeAviso(resultado.DescripcionError);
                }
                else if (resultado.Resultado == Constantes.ERROR && !string.IsNullOrEmpty(resultado.DescripcionError))
                {
                    // For certificates an error becomes REALOAD and the form stays open; for user
                    // and password the error keeps ERROR and the form closes.
                    if (this.datosIdentificacion.MecAutenticacion == Constantes.Certificado)
                    {
                        terminar = false;
                        resultado.SetResultado = Constantes.REALOAD;
                    }

                    // A rejected certificate whose subject marks it as a signature certificate
                    // gets the fixed message asking for the authentication certificate instead of
                    // the service's text.
                    if (this.datosIdentificacion.MecAutenticacion == Constantes.Certificado && EsCertificadoFirma(this.certificadoSeleccionado))
                    {
                        Generales.MensajeError(MensajeCertificadoFirma);
                    }
                    else
                    {
                        Generales.MensajeError(resultado.DescripcionError);
                    }
                }

                // Stored only after an OK result, so the next load's automatic attempt reuses only
                // a certificate that validated.
                if (resultado.Resultado == Constantes.OK && this.datosIdentificacion.MecAutenticacion == Constantes.Certificado)
                {
                    ClavesConfiguracion.CertificadoPrevio = this.certificadoSeleccionado;
                }

                // Closing here also affects the callers, which may call Close again afterwards.
                if (terminar)
                {
                    this.Close();
                }
            }
            catch (FaultException<WCorpIGestionSede.ExceptionFault> exWcpgs)
            {
                // Service faults carry their own code and description, shown as code: description.
                Generales.MostrarExcepcion(TipoExcepcion.GeneralException, exWcpgs.Detail.codigoError + ": " + exWcpgs.Detail.descripcionError, exWcpgs);
                this.Close();
            }
            catch (MessageSecurityException ex)
            {
                string mensajeEx = ex.Message.ToUpper(CultureInfo.CurrentCulture).Trim();
                // The inner exception's message is preferred when there is one, since it is the
                // one matched against the token text below.
                if (ex.InnerException != null && ex.InnerException.Message != null)
                {
                    mensajeEx = ex.InnerException.Message.ToUpper(CultureInfo.CurrentCulture).Trim();
                }

                // The match is on a fixed upper-case Spanish phrase, so it only works when the
                // framework messages are in Spanish.
                Generales.MostrarExcepcion(
                    mensajeEx.Contains("AL MENOS UN TOKEN DE SEGURIDAD DEL MENSAJE NO SE PUDO VALIDAR")
                        ? TipoExcepcion.XmlDocumentException : TipoExcepcion.GeneralException, ex.Message, ex);
                this.Close();
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                // Cancelling the certificate dialog gives REALOAD with no message, leaving the
                // form open; this also depends on the Spanish message text.
                if (ex.Message.ToUpper(CultureInfo.CurrentCulture).Contains("LA ACCIÓN FUE CANCELADA POR EL USUARIO"))
                {
                    resultado.SetResultado = Constantes.REALOAD;
                }
                else
                {
                    Generales.MostrarExcepcion(TipoExcepcion.CryptographicException, ex.Message, ex);
                    this.Close();
                }
            }
            catch (PresentacionException ex)
            {
                Generales.MostrarExcepcion(TipoExcepcion.GeneralException, ex.Message, ex);
                this.Close();
            }
            catch (Exception e)
            {
                // Any message containing PROXY is reported as a proxy problem, for example an
                // exception about the proxy address failing.
                string mensajeEx = e.Message.ToUpper(CultureInfo.CurrentCulture).Trim();
                Generales.MostrarExcepcion(
                    mensajeEx.Contains("PROXY") ? TipoExcepcion.ProxyException : TipoExcepcion.OtroTipoException, e.Message, e);
                this.Close();
            }

            // After an exception the result is the starting ERROR object unless a REALOAD was set,
            // because the service result was never assigned.
            return resultado;
        }
        
        /// <summary>
        /// Carga la información del usuario en pantalla
        /// </summary>
        /// <param name="listaCertificados">Listado de los certificados del usuario</param>
        private void CargarCertificadoEnPantalla(IEnumerable<object> listaCertificados)            
        {
            try
            {
                DataColumn colIcono;
                DataColumn colCertificado;
                // The table gets only the Icono and Certificado columns; the Datos column object
                // is replaced before it is added.
                DataTable dtbCertificados = new DataTable("ListaCertificados"); 
                dtbCertificados.Locale = CultureInfo.CurrentCulture;
                colIcono = new DataColumn();
                colIcono.DataType = Type.GetType("System.String");
                colIcono.ColumnName = "Icono";
                colIcono.AutoIncrement = false;
                colIcono.ReadOnly = false;
                colIcono.Unique = false;
                colCertificado = new DataColumn();
                colCertificado.DataType = Type.GetType("System.String");
                colCertificado.ColumnName = "Datos";
                colCertificado.AutoIncrement = false;
                colCertificado.ReadOnly = false;
                colCertificado.Unique = false;
                colCertificado = new DataColumn();
                colCertificado.DataType = Type.GetType("System.Security.Cryptography.X509Certificates.X509Certificate");
                colCertificado.ColumnName = "Certificado";
                colCertificado.AutoIncrement = false;
                colCertificado.ReadOnly = false;
                colCertificado.Unique = false;
                dtbCertificados.Columns.Add(colIcono);
                dtbCertificados.Columns.Add(colCertificado);
                // Added before the DataSource is set, so it stays at index 0 and the bound columns
                // follow at 1 and 2, which is why ColCertificado is 2.
                DataGridViewImageColumn colImagenCertificado = new DataGridViewImageColumn();
                this.dgCertificadosUsuario.ColumnHeadersVisible = false;
                this.dgCertificadosUsuario.Columns.Add(colImagenCertificado);
                // Each element must be a List<object> with at least five items; index 4 holds the
                // certificate object.
                foreach (List<object> listaDatos in listaCertificados)
                {
                    DataRow row = dtbCertificados.NewRow();
                    colImagenCertificado.Image = Resources.Certificado;
                    // For a list [a, b, c, d, cert] the text is a, then a line with the TitEmisor
                    // label and b, then ValidoDesdeHasta filled with d as first argument and c as
                    // second.
                    row[0] =
                        listaDatos[0] + "\n" + Literales.TitEmisor + ": " + listaDatos[1] + "\n"
                        + string.Format(CultureInfo.CurrentCulture, Literales.ValidoDesdeHasta, listaDatos[3], listaDatos[2]);
                    // The certificate object goes into the hidden third grid column, from which
                    // the selection handlers read it.
                    row[1] = listaDatos[4];
                    dtbCertificados.Rows.Add(row);
                }

                this.dgCertificadosUsuario.DataSource = dtbCertificados;
                this.dgCertificadosUsuario.Columns[0].Width = 100;
                this.dgCertificadosUsuario.Columns[1].Width = 400;
                // The certificate column is narrowed to its minimum and hidden, so only the image
                // and text columns show.
                this.dgCertificadosUsuario.Columns[ColCertificado].Width = this.dgCertificadosUsuario.Columns[ColCertificado].MinimumWidth;
                this.dgCertificadosUsuario.Columns[ColCertificado].Visible = false;
                if (this.dgCertificadosUsuario.Rows.Count > 0)
                {
                    // Preloads the field with the selected row's certificate, so a value exists
                    // before any click.
                    this.certificadoSeleccionado = (X509Certificate)this.dgCertificadosUsuario.SelectedRows[0].Cells[ColCertificado].Value;
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PresentacionException(e);                
            }            
        }

        /// <summary>
        /// Evento producido al pulsar en el boton de volver
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void UbtCancelarClick(object sender, EventArgs e)
        {
            try
            {
                if (Generales.MensajeConfirmacion(Literales.SalirSinSeleccion))
                {
                    // Same confirmation and ERROR result as the close button.
                    this.resDevuelto.SetResultado = Constantes.ERROR;                    
                    this.Close();                    
                }
            }
            catch (PresentacionException ex)
            {
                Generales.MostrarExcepcion(TipoExcepcion.GeneralException, ex.Message, ex);
            }
        }

        /// <summary>
        /// Evento producido al pulsar en el boton de aceptar
        /// </summary>
        /// <param name="sender">Objeto q envia el evento</param>
        /// <param name="e">Parametros del evento</param>
        private void UbtAceptarClick(object sender, EventArgs e)
        {
            try
            {
                // Warns instead of validating when the grid is empty, has no current row or the
                // row has no certificate.
                if (this.dgCertificadosUsuario.Rows.Count == 0 || this.dgCertificadosUsuario.CurrentRow == null || this.dgCertificadosUsuario.CurrentRow.Cells == null || this.dgCertificadosUsuario.CurrentRow.Cells[ColCertificado].Value == null)
                {
                    Generales.MensajeAviso(Literales.errNoCertificadoSeleccionado);
                }
                else
                {
                    this.certificadoSeleccionado = (X509Certificate)this.dgCertificadosUsuario.CurrentRow.Cells[ColCertificado].Value;
                    this.resDevuelto = this.ValidacionUsuario();
                    // After REALOAD the form stays open and the progress text from
                    // ValidacionUsuario is cleared.
                    if (this.resDevuelto.Resultado != Constantes.REALOAD)
                        this.Close();
                    else
                        this.lblInformacion.Text = string.Empty;
                }
            }
            catch (PresentacionException ex)
            {
                Generales.MostrarExcepcion(TipoExcepcion.GeneralException, ex.Message, ex);
            }
        }

        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados</param>
        protected override void Dispose(bool disposing)
        {
            // The listed controls are released only when disposing is true and the container
            // exists; base.Dispose runs in every case.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
                this.ubtCerrar.Dispose();
                this.ubtMensaje.Dispose();
                this.gbCertificados.Dispose();
                this.gbProxy.Dispose();
                this.c1SizerLight1.Dispose();
                this.tituloVentanaButton.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa los controles del formulario
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.pnlPantalla = new Panel();
            this.pnlBotonera = new Panel();
            this.ubtAceptar = new UltraButton();
            this.ubtCancelar = new UltraButton();
            this.ubtCerrar = new UltraButton();
            this.gbProxy = new UltraGroupBox();
            this.txtPuerto = new TextBox();
            this.txtDireccion = new TextBox();
            this.lblPuertoProxy = new Label();
            this.lblDireccionProxy = new Label();
            this.gbCertificados = new UltraGroupBox();
            this.dgCertificadosUsuario = new DataGridView();
            this.lblInformacion = new Label();
            this.lblSeleccion = new Label();
            this.ubtMensaje = new UltraButton();
            this.tituloVentanaButton = new UltraButton();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.pnlBotones = new Panel();
            this.toolTip1 = new ToolTip(this.components);
            this.pnlPantalla.SuspendLayout();
            this.pnlBotonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gbProxy).BeginInit();
            this.gbProxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gbCertificados).BeginInit();
            this.gbCertificados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgCertificadosUsuario).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.c1SizerLight1).BeginInit();
            this.SuspendLayout();

            // pnlPantalla
            this.pnlPantalla.Controls.Add(this.pnlBotonera);
            this.pnlPantalla.Controls.Add(this.ubtCerrar);
            this.pnlPantalla.Controls.Add(this.gbProxy);
            this.pnlPantalla.Controls.Add(this.gbCertificados);
            this.pnlPantalla.Controls.Add(this.lblInformacion);
            this.pnlPantalla.Controls.Add(this.lblSeleccion);
            this.pnlPantalla.Controls.Add(this.ubtMensaje);
            this.pnlPantalla.Controls.Add(this.tituloVentanaButton);
            this.pnlPantalla.Location = new Point(12, 12);
            this.pnlPantalla.Name = "pnlPantalla";
            this.pnlPantalla.Size = new Size(641, 472);
            this.pnlPantalla.TabIndex = 103;

            // pnlBotonera
            this.pnlBotonera.BackColor = Color.FromArgb(191, 203, 213);
            this.pnlBotonera.BorderStyle = BorderStyle.Fixed3D;
            this.pnlBotonera.Controls.Add(this.ubtAceptar);
            this.pnlBotonera.Controls.Add(this.ubtCancelar);
            this.pnlBotonera.Location = new Point(582, 71);
            this.pnlBotonera.Name = "pnlBotonera";
            this.pnlBotonera.Size = new Size(48, 312);
            this.pnlBotonera.TabIndex = 105;

            // ubtAceptar
            appearance1.AlphaLevel = 255;
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.FromArgb(210, 230, 250);
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.Image = Resources.Aceptar;
            appearance1.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance1.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Form;
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtAceptar.Appearance = appearance1;
            this.ubtAceptar.BackColorInternal = Color.Transparent;
            this.ubtAceptar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoftExtended;
            appearance2.BackColor = Color.FromArgb(255, 240, 200);
            appearance2.BackColor2 = Color.FromArgb(255, 215, 155);
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtAceptar.HotTrackAppearance = appearance2;
            this.ubtAceptar.ImageSize = new Size(0, 0);
            this.ubtAceptar.ImageTransparentColor = Color.Empty;
            this.ubtAceptar.Location = new Point(5, 14);
            this.ubtAceptar.Margin = new Padding(0);
            this.ubtAceptar.Name = "ubtAceptar";
            appearance3.BackColor = Color.FromArgb(255, 215, 155);
            appearance3.BackColor2 = Color.FromArgb(255, 215, 155);
            this.ubtAceptar.PressedAppearance = appearance3;
            this.ubtAceptar.ShowFocusRect = false;
            this.ubtAceptar.ShowOutline = false;
            this.ubtAceptar.Size = new Size(34, 34);
            this.ubtAceptar.TabIndex = 1;
            this.ubtAceptar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtAceptar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtAceptar.Click += new EventHandler(this.UbtAceptarClick);

            // ubtCancelar
            appearance4.AlphaLevel = 255;
            appearance4.BackColor = Color.White;
            appearance4.BackColor2 = Color.FromArgb(210, 230, 250);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.Image = Resources.Cancelar;
            appearance4.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ImageBackgroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance4.ImageBackgroundOrigin = Infragistics.Win.ImageBackgroundOrigin.Form;
            appearance4.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtCancelar.Appearance = appearance4;
            this.ubtCancelar.BackColorInternal = Color.Transparent;
            this.ubtCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoftExtended;
            appearance5.BackColor = Color.FromArgb(255, 240, 200);
            appearance5.BackColor2 = Color.FromArgb(255, 215, 155);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtCancelar.HotTrackAppearance = appearance5;
            this.ubtCancelar.ImageSize = new Size(0, 0);
            this.ubtCancelar.ImageTransparentColor = Color.Empty;
            this.ubtCancelar.Location = new Point(5, 62);
            this.ubtCancelar.Margin = new Padding(0);
            this.ubtCancelar.Name = "ubtCancelar";
            appearance6.BackColor = Color.FromArgb(255, 215, 155);
            appearance6.BackColor2 = Color.FromArgb(255, 215, 155);
            this.ubtCancelar.PressedAppearance = appearance6;
            this.ubtCancelar.ShowFocusRect = false;
            this.ubtCancelar.ShowOutline = false;
            this.ubtCancelar.Size = new Size(34, 34);
            this.ubtCancelar.TabIndex = 2;
            this.ubtCancelar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtCancelar.Click += new EventHandler(this.UbtCancelarClick);

            // ubtCerrar
            appearance7.BackColor = Color.FromArgb(216, 231, 254);
            appearance7.BackColor2 = Color.FromArgb(130, 160, 210);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance7.BorderColor = Color.Transparent;
            appearance7.BorderColor2 = Color.Transparent;
            appearance7.BorderColor3DBase = Color.Transparent;
            appearance7.ForeColor = Color.Transparent;
            appearance7.ForeColorDisabled = Color.Transparent;
            appearance7.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance7.Image = Resources.application_exit1;
            appearance7.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtCerrar.Appearance = appearance7;
            this.ubtCerrar.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            appearance8.BackColor = Color.FromArgb(216, 231, 254);
            appearance8.BackColor2 = Color.FromArgb(130, 160, 210);
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ubtCerrar.HotTrackAppearance = appearance8;
            this.ubtCerrar.ImageSize = new Size(24, 24);
            this.ubtCerrar.Location = new Point(613, 4);
            this.ubtCerrar.Margin = new Padding(0);
            this.ubtCerrar.Name = "ubtCerrar";
            this.ubtCerrar.ShowFocusRect = false;
            this.ubtCerrar.ShowOutline = false;
            this.ubtCerrar.Size = new Size(26, 26);
            this.ubtCerrar.TabIndex = 104;
            this.ubtCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ubtCerrar.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ubtCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ubtCerrar.Click += new EventHandler(this.UbtCerrarClick);

            // gbProxy
            this.gbProxy.BorderStyle = GroupBoxBorderStyle.RectangularSolid;
            this.gbProxy.Controls.Add(this.txtPuerto);
            this.gbProxy.Controls.Add(this.txtDireccion);
            this.gbProxy.Controls.Add(this.lblPuertoProxy);
            this.gbProxy.Controls.Add(this.lblDireccionProxy);
            this.gbProxy.Location = new Point(4, 390);
            this.gbProxy.Name = "gbProxy";
            this.gbProxy.Size = new Size(628, 50);
            this.gbProxy.TabIndex = 103;
            this.gbProxy.Text = "CONFIGURACIÓN DEL PROXY";

            // txtPuerto
            this.txtPuerto.BackColor = SystemColors.ScrollBar;
            this.txtPuerto.Enabled = false;
            this.txtPuerto.Location = new Point(416, 18);
            this.txtPuerto.Name = "txtPuerto";
            this.txtPuerto.Size = new Size(62, 21);
            this.txtPuerto.TabIndex = 5;

            // txtDireccion
            this.txtDireccion.BackColor = SystemColors.ScrollBar;
            this.txtDireccion.Enabled = false;
            this.txtDireccion.Location = new Point(161, 18);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new Size(159, 21);
            this.txtDireccion.TabIndex = 4;

            // lblPuertoProxy
            this.lblPuertoProxy.AutoSize = true;
            this.lblPuertoProxy.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPuertoProxy.Location = new Point(357, 20);
            this.lblPuertoProxy.Margin = new Padding(2, 0, 2, 0);
            this.lblPuertoProxy.Name = "lblPuertoProxy";
            this.lblPuertoProxy.Size = new Size(43, 15);
            this.lblPuertoProxy.TabIndex = 1;
            this.lblPuertoProxy.Text = "Puerto";

            // lblDireccionProxy
            this.lblDireccionProxy.AutoSize = true;
            this.lblDireccionProxy.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDireccionProxy.Location = new Point(87, 20);
            this.lblDireccionProxy.Margin = new Padding(2, 0, 2, 0);
            this.lblDireccionProxy.Name = "lblDireccionProxy";
            this.lblDireccionProxy.Size = new Size(59, 15);
            this.lblDireccionProxy.TabIndex = 0;
            this.lblDireccionProxy.Text = "Dirección";

            // gbCertificados
            this.gbCertificados.BorderStyle = GroupBoxBorderStyle.RectangularSolid;
            this.gbCertificados.Controls.Add(this.dgCertificadosUsuario);
            this.gbCertificados.Location = new Point(4, 61);
            this.gbCertificados.Name = "gbCertificados";
            this.gbCertificados.Size = new Size(575, 323);
            this.gbCertificados.TabIndex = 102;
            this.gbCertificados.Text = "Certificados";

            // dgCertificadosUsuario
            this.dgCertificadosUsuario.AllowUserToAddRows = false;
            this.dgCertificadosUsuario.AllowUserToResizeColumns = false;
            this.dgCertificadosUsuario.AllowUserToResizeRows = false;
            this.dgCertificadosUsuario.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgCertificadosUsuario.BackgroundColor = Color.White;
            this.dgCertificadosUsuario.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(178, 205, 248);
            dataGridViewCellStyle1.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgCertificadosUsuario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgCertificadosUsuario.ColumnHeadersHeight = 30;
            this.dgCertificadosUsuario.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgCertificadosUsuario.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgCertificadosUsuario.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgCertificadosUsuario.EnableHeadersVisualStyles = false;
            this.dgCertificadosUsuario.GridColor = Color.White;
            this.dgCertificadosUsuario.Location = new Point(6, 19);
            this.dgCertificadosUsuario.MultiSelect = false;
            this.dgCertificadosUsuario.Name = "dgCertificadosUsuario";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle3.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgCertificadosUsuario.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgCertificadosUsuario.RowHeadersVisible = false;
            this.dgCertificadosUsuario.RowTemplate.Height = 80;
            this.dgCertificadosUsuario.RowTemplate.ReadOnly = true;
            this.dgCertificadosUsuario.ScrollBars = ScrollBars.Vertical;
            this.dgCertificadosUsuario.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgCertificadosUsuario.Size = new Size(561, 295);
            this.dgCertificadosUsuario.TabIndex = 117;
            this.dgCertificadosUsuario.CellDoubleClick += new DataGridViewCellEventHandler(this.DgCertificadosUsuarioCellDoubleClick);
            this.dgCertificadosUsuario.CellMouseEnter += new DataGridViewCellEventHandler(this.DgCertificadosUsuarioCellMouseEnter);

            // lblInformacion
            this.lblInformacion.AutoSize = true;
            this.lblInformacion.Font = new Font("Arial", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInformacion.Location = new Point(3, 443);
            this.lblInformacion.Name = "lblInformacion";
            this.lblInformacion.Size = new Size(119, 24);
            this.lblInformacion.TabIndex = 0;
            this.lblInformacion.Text = "Información";

            // lblSeleccion
            this.lblSeleccion.AutoSize = true;
            this.lblSeleccion.Font = new Font("Arial", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSeleccion.Location = new Point(10, 35);
            this.lblSeleccion.Name = "lblSeleccion";
            this.lblSeleccion.Size = new Size(246, 24);
            this.lblSeleccion.TabIndex = 5;
            this.lblSeleccion.Text = "Seleccione un certificado";

            // ubtMensaje
            this.ubtMensaje.AcceptsFocus = false;
            appearance9.BackColor = Color.FromArgb(216, 231, 254);
            appearance9.BackColor2 = Color.FromArgb(130, 160, 210);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = Color.Black;
            appearance9.TextHAlignAsString = "Left";
            this.ubtMensaje.Appearance = appearance9;
            this.ubtMensaje.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            this.ubtMensaje.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ubtMensaje.Location = new Point(449, 5);
            this.ubtMensaje.Name = "ubtMensaje";
            this.ubtMensaje.RightToLeft = RightToLeft.Yes;
            this.ubtMensaje.Size = new Size(173, 23);
            this.ubtMensaje.TabIndex = 96;
            this.ubtMensaje.Text = "Proceso finalizado";
            this.ubtMensaje.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

            // tituloVentanaButton
            this.tituloVentanaButton.AcceptsFocus = false;
            appearance10.BackColor = Color.FromArgb(216, 231, 254);
            appearance10.BackColor2 = Color.FromArgb(130, 160, 210);
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = Color.White;
            appearance10.TextHAlignAsString = "Left";
            this.tituloVentanaButton.Appearance = appearance10;
            this.tituloVentanaButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.tituloVentanaButton.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tituloVentanaButton.Location = new Point(3, 3);
            this.tituloVentanaButton.Name = "tituloVentanaButton";
            this.tituloVentanaButton.Size = new Size(638, 28);
            this.tituloVentanaButton.TabIndex = 96;
            this.tituloVentanaButton.Text = "Título de la ventana";
            this.tituloVentanaButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

            // pnlBotones
            this.pnlBotones.BackColor = Color.FromArgb(191, 203, 213);
            this.pnlBotones.BorderStyle = BorderStyle.Fixed3D;
            this.pnlBotones.Location = new Point(383, 42);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new Size(48, 200);
            this.pnlBotones.TabIndex = 93;

            // toolTip1
            this.toolTip1.AutoPopDelay = 1000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;

            // CORPPanPrincipal
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(191, 203, 213);
            this.ClientSize = new Size(661, 492);
            this.ControlBox = false;
            this.Controls.Add(this.pnlPantalla);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.Black;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CORPPanPrincipal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.CorpPanPrincipalLoad);
            this.pnlPantalla.ResumeLayout(false);
            this.pnlPantalla.PerformLayout();
            this.pnlBotonera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gbProxy).EndInit();
            this.gbProxy.ResumeLayout(false);
            this.gbProxy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.gbCertificados).EndInit();
            this.gbCertificados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgCertificadosUsuario).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.c1SizerLight1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
