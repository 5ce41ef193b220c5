/*
 * Shows modal message dialogs for the presentation layer, each built on a MensajeForm in one
 * ModoMensaje: error, confirmation, exception detail or warning. Each form is created in a using
 * block, shown with ShowDialog and disposed when it closes. The error, exception and warning
 * helpers let a PresentacionException pass unchanged and wrap any other exception in a new
 * PresentacionException, so callers see one exception type. The confirmation helper has no such
 * handling and lets exceptions pass as they are.
 */
using System;
using System.Windows.Forms;

namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// útiles generales para la presentación
    /// </summary>
    public static class Generales
    {
        
        /// <summary>
        /// muestra el mensaje especificado en un cuadro de dialogo como error
        /// </summary>
        /// <param name="mensaje">texto del mensaje</param>
        public static void MensajeError(string mensaje)
        {
            try
            {
                using (MensajeForm mensajeForm = new MensajeForm(mensaje, ModoMensaje.Error))
                {
                    mensajeForm.ShowDialog();
                }
            }
            catch (PresentacionException)
            {                
                // This rethrows the exception as it is, so a presentation exception is not wrapped
                // a second time by the general catch below.
                throw;
            }
            catch (Exception Exc)
            {
                throw new PresentacionException(Exc);
            }
        }

        /// <summary>
        /// Muestra un mensaje de confirmación
        /// </summary>
        public static bool MensajeConfirmacion(string mensaje)
        {
            using (MensajeForm mensajeForm = new MensajeForm(mensaje, ModoMensaje.Confirm))
            {
                mensajeForm.ShowDialog();
                // The answer counts as yes only when Respuesta is exactly "SI", compared
                // case-sensitively. Any other value, including null, returns false.
                return (mensajeForm.Respuesta == "SI");
            }
        }

        /// <summary>
        /// Muestra un mensaje de excepcion
        /// </summary>
        public static void MostrarExcepcion(TipoExcepcion tipoExcepcion, string infoDetalle, Exception ex)
        {
            try
            {
                // The inner exception is appended after a space through string concatenation,
                // which uses its ToString text. If ex is null, the resulting
                // NullReferenceException is wrapped in a PresentacionException.
                if (ex.InnerException != null)
                    infoDetalle = infoDetalle + " " + ex.InnerException;

                using (MensajeForm mensajeForm = new MensajeForm(tipoExcepcion, infoDetalle, ModoMensaje.Excepcion))
                {
                    mensajeForm.ShowDialog();
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new PresentacionException(Exc);
            }
        }

        /// <summary>
        /// Muestra un mensaje de aviso.
        /// </summary>
        public static void MensajeAviso(string mensaje)
        {
            try
            {
                // Null or empty text opens no dialog, and the call just returns.
                if (!string.IsNullOrEmpty(mensaje))
                {
                    using (MensajeForm mensajeForm = new MensajeForm(mensaje, ModoMensaje.Warning))
                    {
                        mensajeForm.ShowDialog();
                    }
                }
            }
            catch (PresentacionException)
            {
                throw;
            }
            catch (Exception Exc)
            {
                throw new PresentacionException(Exc);
            }
        }
    }
}
