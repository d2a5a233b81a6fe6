/*
 * Runs the program's entry point on scripted console input and checks three things: an unreadable
 * coefficient is asked for again, the roots are printed, and input that ends early throws.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using RównaniaKwadratoweWDomenieZespolonej.Model;
using Xunit;

namespace RównaniaKwadratoweWDomenieZespolonej.Tests;

public class ProgramTests
{
    [Fact]
    public void PytaOWspółczynnikiIWypisujePierwiastki()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var wyjście = new StringWriter();
        // For 1, 2, 5 the discriminant is 4-20=-16, so the roots are -1±2i.
        Console.SetIn(new StringReader("x\n1\n2\n5\n"));
        Console.SetOut(wyjście);

        var program = typeof(RównanieKwadratoweZespolone).Assembly.EntryPoint!;
        program.Invoke(null, new object[] { Array.Empty<string>() });

        string tekst = wyjście.ToString();
        // Two pieces mean the retry message appeared exactly once, for the "x".
        Assert.Equal(2, tekst.Split("Nie udało się odczytać współczynnika. Spróbuj ponownie.").Length);
        Assert.Contains("Z1=(-1,-2) i Z2=(-1,2)", tekst);

        // Koniec wejścia przed c: wyjątek zamiast pytania bez końca.
        Console.SetIn(new StringReader("1\n2\n"));
        // Invoke and Wait each add a wrapper exception, so the cause sits two levels down; if the
        // program kept asking forever, Wait would just time out without throwing, and the test
        // would fail.
        var błąd = Assert.Throws<AggregateException>(() => Task.Run(() => program.Invoke(null, new object[] { Array.Empty<string>() })).Wait(5000));
        Assert.IsType<EndOfStreamException>(błąd.InnerException!.InnerException);
    }
}
