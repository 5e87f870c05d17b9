/*
 * Computes the error function and its complement with rational approximations chosen by range of
 * the argument. The two methods call each other only for ranges the other handles directly, so the
 * recursion ends after one hop. errorfunction(x) uses odd symmetry, and errorfunctionc(x) uses
 * erfc(x) = 2 − erfc(−x) for negative x.
 */
using System;

namespace CalculatorCoreModule
{
    public class alg
    {
        public static double errorfunction(double x)
        {
            double Result = 0;
            double xsq = 0;
            double s = 0;
            double p = 0;
            double q = 0;

            // NaN is treated as 0, so the result is 0.
            if (double.IsNaN(x)) x = 0;
            // Works on |x| and restores the sign at the end; errorfunction(−1) returns −(1 −
            // errorfunctionc(1)).
            s = Math.Sign(x);
            x = Math.Abs(x);
            // Below 0.5, a ratio of two polynomials in x² is used, each built by Horner steps from
            // its highest coefficient.
            if (x < 0.5)
            {
                xsq = x * x;
                p = 0.0075477280334186319;
                p = -0.2888051372075940995 + xsq * p;
                p = 14.338384219174823 + xsq * p;
                p = 38.014031812390299 + xsq * p;
                p = 3017.8278853650758 + xsq * p;
                p = 7404.0714271015150 + xsq * p;
                p = 80437.363096084020 + xsq * p;
                q = 0;
                q = 1 + xsq * q;
                q = 38.019071395193941 + xsq * q;
                q = 658.07015545924047 + xsq * q;
                q = 6379.6001732442829 + xsq * q;
                q = 34216.525792462849 + xsq * q;
                q = 80437.363096084020 + xsq * q;
                Result = s * 1.1283791670955126 * x * p / q;
                return Result;
            }
            // From 10 up, the result is taken as ±1.
            if (x >= 10)
            {
                Result = s;
                return Result;
            }
            // For 0.5 ≤ x < 10, errorfunctionc computes directly without calling back.
            Result = s * (1 - errorfunctionc(x));
            return Result;
        }

        public static double errorfunctionc(double x)
        {
            double result = 0;
            double p = 0;
            double q = 0;
            // A negative x is reflected to a positive one before any other test.
            if (x < 0)
            {
                result = 2 - errorfunctionc(-x);
                return result;
            }
            // Below 0.5 it defers to errorfunction, which computes that range directly.
            if (x < 0.5)
            {
                result = 1 - errorfunction(x);
                return result;
            }
            // From 10 up, the complement is taken as 0.
            if (x >= 10)
            {
                result = 0;
                return result;
            }
            p = 0;
            p = 0.5641877825507398 + x * p;
            p = 9.675807882987266 + x * p;
            p = 77.08161730368428 + x * p;
            p = 368.5196154710011 + x * p;
            p = 1143.2620707038861 + x * p;
            p = 2320.4395902516353 + x * p;
            p = 2898.0293292167657 + x * p;
            p = 1826.3348842295113 + x * p;
            q = 1;
            q = 17.14980943627608 + x * q;
            q = 137.12559605006223 + x * q;
            q = 661.7361207107654 + x * q;
            q = 2094.3843677895397 + x * q;
            q = 4429.612803883682 + x * q;
            q = 6089.542423272444 + x * q;
            q = 4958.82756472114 + x * q;
            q = 1826.3348842295113 + x * q;
            // For 0.5 ≤ x < 10: exp(−x²) times a ratio of two polynomials in x, built by Horner
            // steps.
            result = Math.Exp(-x * x) * p / q;
            return result;
        }
    }
}
