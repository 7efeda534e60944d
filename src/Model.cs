/*
 * Holds the coefficients of ax² + bx + c and finds its two real roots with the quadratic formula.
 * Rozwiąż does no checking of its own, so CzyIstniejąRozwiązania is the guard to test first.
 */
using System;

namespace RównaniaKwadratowe2
{
    public class WspółczynnikiRównaniaKwadratowego
    {
        public double A { get; set; }
        public double B { get; set; }
        public double C { get; set; }

        /// <summary>
        /// True when the equation has real roots. With A = 0 the root formula divides by zero.
        /// </summary>
        public bool CzyIstniejąRozwiązania
        {
            get
            {
                // A zero discriminant still passes, giving one double root.
                return this.A != 0 && this.B * this.B - 4 * this.A * this.C >= 0;
            }
        }
    }

    public class RozwiązywaczRównańKwadratowych
    {
        public double X1 { get; private set; }
        public double X2 { get; private set; }

        public void Rozwiąż(WspółczynnikiRównaniaKwadratowego współczynniki)
        {
            double pierwiastekDelty = Math.Sqrt(współczynniki.B * współczynniki.B - 4 * współczynniki.A * współczynniki.C);
            // The minus branch comes first, so X1 is the smaller root when A > 0: A=2, B=-2, C=-4
            // gives √36 = 6, X1 = (2−6)/4 = −1, X2 = 2.
            this.X1 = (-współczynniki.B - pierwiastekDelty) / (2 * współczynniki.A);
            this.X2 = (-współczynniki.B + pierwiastekDelty) / (2 * współczynniki.A);
        }
    }
}
