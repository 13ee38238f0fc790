/*
 * Scales numbers by one hundred; only the two division overloads are extension methods, so they
 * can be called as value.DivideByOneHundred().
 */
namespace AldaVio
{
    public static class MathEx
    {
        public static double DivideByOneHundred(this double NumIn)
        {
            return NumIn / 100;
        }

        public static double DivideByOneHundred(this int NumIn)
        {
            // Converting to double before dividing keeps the fraction: 250 gives 2.5, not the 2
            // that integer division would give.
            double x = double.Parse(NumIn.ToString());
            return x / 100;
        }

        public static double MultiplyByOneHundred(double NumIn)
        {
            return NumIn * 100;
        }

        public static double MultiplyByOneHundred(int NumIn)
        {
            return NumIn * 100;
        }
    }
}
