/*
 * Describes a window background gradient by two colours and an angle, with value equality: ==
 * holds the comparison, and both != and Equals go through it.
 */
using System.Drawing;
using CorpPanAccesoSede.Utilidades;

namespace CorpPanAccesoSede.Presentacion
{
    /// <summary>
    /// Degradado del fondo de una ventana. Dos degradados son iguales cuando lo son sus colores y
    /// sus ángulos son aproximadamente iguales.
    /// </summary>
    internal sealed class Degradado
    {
        public float Angulo { get; set; }

        public Color ColorInicial { get; set; }

        public Color ColorFinal { get; set; }

        public static bool operator ==(Degradado degradadoX, Degradado degradadoY)
        {
            // The reference check comes first, so two nulls are equal and a null against a
            // gradient is not.
            if (ReferenceEquals(degradadoX, degradadoY))
            {
                return true;
            }

            if (ReferenceEquals(degradadoX, null) || ReferenceEquals(degradadoY, null))
            {
                return false;
            }

            return degradadoX.ColorInicial == degradadoY.ColorInicial && degradadoX.ColorFinal == degradadoY.ColorFinal
                && degradadoX.Angulo.AboutEqual(degradadoY.Angulo);
        }

        public static bool operator !=(Degradado degradadoX, Degradado degradadoY)
        {
            return !(degradadoX == degradadoY);
        }

        public override bool Equals(object obj)
        {
            return this == obj as Degradado;
        }

        /// <summary>
        /// The angle stays out of the hash because it is compared only approximately; gradients
        /// that == treats as equal share both colours and so share the hash.
        /// </summary>
        public override int GetHashCode()
        {
            return ColorInicial.GetHashCode() ^ ColorFinal.GetHashCode();
        }
    }
}
