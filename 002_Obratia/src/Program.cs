/*
 * Prints the numbers 0 through 7, each followed by a label from a switch expression, then prints
 * the areas of a unit circle, square and equilateral triangle, with ObliczPole choosing the
 * formula by the object's runtime type.
 */
using System;

class Program
{
    internal static double ObliczPole(object figura)
    {
        Console.WriteLine(figura.GetType().Name);
        switch (figura)
        {
            case Okrąg o:
                return Math.PI * o.Promień * o.Promień;
            case Kwadrat k:
                return k.Bok * k.Bok;
            case TrójkątRównoboczny t:
                // The area is side squared times sqrt(3)/4, so with Bok = 1 it is about 0.433.
                return t.Bok * t.Bok * Math.Sqrt(3) / 4;
            default:
                throw new ArgumentException("Nieznana figura");
        }
    }

    static void Main(string[] args)
    {
        for (int dzien = 0; dzien < 8; dzien++)
        {
            Console.WriteLine(dzien);

            // Only the default arm matches 0, so day 0 prints "błąd".
            string dzień = dzien switch
            {
                1 or 7 => "weekend",
                > 1 and < 7 => "dzień powszedni",
                _ => "błąd"
            };

            if (dzień != null) Console.WriteLine(dzień);
        }

        Console.WriteLine(ObliczPole(new Okrąg { Promień = 1 }));
        Console.WriteLine(ObliczPole(new Kwadrat { Bok = 1 }));
        Console.WriteLine(ObliczPole(new TrójkątRównoboczny { Bok = 1 }));
    }

}

class Okrąg
{
    public double Promień;
}
class Kwadrat
{
    public double Bok;
}
class TrójkątRównoboczny
{
    public double Bok;
}
