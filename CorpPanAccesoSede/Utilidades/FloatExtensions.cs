using System;

namespace CorpPanAccesoSede.Utilidades
{
    internal static class FloatExtensions
    {
        private const float Epsilon = 1e-6f;

        /// <summary>
        /// Devuelve si dos floats son aproximadamente iguales
        /// </summary>
        /// <param name="valorX">Valor 1 con el que hacer la comparacion</param>
        /// <param name="valorY">Valor 2 con el que hacer la comparacion</param>
        /// <returns>true o false en funcion de si los dos valores son aproximadamente iguales</returns>
        public static bool AboutEqual(this float valorX, float valorY)
        {
            // The difference is computed in float and equal values pass because the test is
            // inclusive. The bound is relative to the larger value, as float precision is.
            return Math.Abs(valorX - valorY) <= Epsilon * Math.Max(Math.Abs(valorX), Math.Abs(valorY));
        }
    }
}
