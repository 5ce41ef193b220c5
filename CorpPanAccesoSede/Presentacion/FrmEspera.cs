/*
 * Builds a fixed-size waiting window centred on the screen with one message label; with ControlBox
 * off, the title bar has no close button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// Ventana modal de espera mientras se descarga la actualización.
    /// </summary>
    internal class FrmEspera : Form
    {
        public FrmEspera()
        {
            this.Controls.Add(new Label { Text = "Descargando la nueva versión, espere por favor...", AutoSize = true, Location = new Point(20, 25) });
            this.ClientSize = new Size(340, 70);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Actualización";
        }
    }
}
