/*
 * Checks how the complex quadratic model solves equations, both when the discriminant is positive
 * and when the leading coefficient is zero.
 */
using System.Numerics;
using RównaniaKwadratoweWDomenieZespolonej.Model;
using Xunit;

namespace RównaniaKwadratoweWDomenieZespolonej.Tests;

public class RównanieKwadratoweZespoloneTests
{
    [Fact]
    public void ZasadyRozwiązywania()
    {
        // Dodatni wyróżnik: dwa pierwiastki rzeczywiste.
        var równanie = new RównanieKwadratoweZespolone(1, -3, 2);
        // Discriminant 9-8=1 gives roots (3∓1)/2, with the smaller one in Z1.
        Assert.Equal(new Complex(1, 0), równanie.Z1);
        Assert.Equal(new Complex(2, 0), równanie.Z2);

        // a = 0: części nieskończone lub NaN, bez wyjątku.
        var liniowe = new RównanieKwadratoweZespolone(0, 2, 1);
        // Only non-finiteness is asserted, so infinity and NaN both pass.
        Assert.False(Complex.IsFinite(liniowe.Z1));
        Assert.False(Complex.IsFinite(liniowe.Z2));
    }
}
