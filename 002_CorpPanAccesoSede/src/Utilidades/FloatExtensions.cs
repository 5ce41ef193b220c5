using System;

namespace CorpPanAccesoSede.Utilidades
{
    internal static class FloatExtensions
    {
        private const double Epsilon = 1e-15;

        /// <summary>
        /// Devuelve si dos floats son aproximadamente iguales
        /// </summary>
        /// <param name="valorX">Valor 1 con el que hacer la comparacion</param>
        /// <param name="valorY">Valor 2 con el que hacer la comparacion</param>
        /// <returns>true o false en funcion de si los dos valores son aproximadamente iguales</returns>
        public static bool AboutEqual(this float valorX, float valorY)
        {
            // The difference is computed in float and equal values pass because the test is
            // inclusive. The bound is the double constant cast to float.
            return Math.Abs(valorX - valorY) <= (float)Epsilon;
        }
    }
}
