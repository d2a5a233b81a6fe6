/*
 * Reads three real coefficients from the console, passes them to the model class that solves the
 * quadratic, and prints both complex roots. Each coefficient prompt repeats until its input
 * parses.
 */
using System;
using System.Numerics;
using RównaniaKwadratoweWDomenieZespolonej.Model;

namespace RównaniaKwadratoweWDomenieZespolonej;
class Program
{
    /// <summary>
    /// Repeats until double.TryParse succeeds; parsing follows the current culture, so the decimal
    /// separator depends on locale. Throws EndOfStreamException when the input ends.
    /// </summary>
    static double pobierzWspółczynnik(char nazwaWspółczynnika)
    {
        bool konwersjaPowiodła;
        double doZwrócenia;
        do
        {
            Console.WriteLine($"Podaj współczynnik {nazwaWspółczynnika}: ");
            // Without this, ended input would make TryParse fail on every pass and the loop would
            // never stop.
            string ewentualnyNapis = Console.ReadLine() ?? throw new System.IO.EndOfStreamException();
            konwersjaPowiodła = double.TryParse(ewentualnyNapis, out doZwrócenia);
            if (!konwersjaPowiodła)
            {
                Console.WriteLine("Nie udało się odczytać współczynnika. Spróbuj ponownie.");
            }
        }
        while (!konwersjaPowiodła);
        return doZwrócenia;
    }

    static string drukujZespoloną(Complex c)
    {
        // Components use current-culture formatting, like the parsing; a=1, b=-3, c=2 prints (1,0)
        // and (2,0).
        return $"({c.Real},{c.Imaginary})";
    }
    static void Main(string[] args)
    {
        Console.WriteLine("Równanie Kwadratowe (zespolone) 1.0");
        // The declarators run left to right, so the prompts appear in the order a, b, c.
        double a = pobierzWspółczynnik('a'), b = pobierzWspółczynnik('b'), c = pobierzWspółczynnik('c');

        RównanieKwadratoweZespolone równanieKwadratowe = new RównanieKwadratoweZespolone(a, b, c);
        Complex z1 = równanieKwadratowe.Z1;
        Complex z2 = równanieKwadratowe.Z2;
        Console.WriteLine($"Rozwiązania równania to Z1={drukujZespoloną(z1)} i Z2={drukujZespoloną(z2)}");
        Console.WriteLine("OK.");

    }
}
