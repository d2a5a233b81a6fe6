/*
 * Computes both complex roots of a·x²+b·x+c=0 once, in the constructor, and exposes them through
 * Z1 and Z2.
 */
using System.Numerics;

namespace RównaniaKwadratoweWDomenieZespolonej.Model;

internal class RównanieKwadratoweZespolone
{
		double a;
		double b;
		double c;
		double delta() {
		return b*b-4*a*c;
		} 

	void znajdźRozwiązania() {
		// Negative delta yields an imaginary root: a=1, b=0, c=4 gives delta -16, root 4i, so
		// Z1=-2i, Z2=2i.
		var sqrtDelta = Complex.Sqrt(delta());

		Z1 = (-b-sqrtDelta)/(2*a);
		Z2 = (-b+sqrtDelta)/(2*a);  

	}

	public RównanieKwadratoweZespolone(double a, double b, double c)
		{
				this.a=a;
				this.b=b;
				this.c=c;
				znajdźRozwiązania();
		}

	public Complex Z1 { get; private set; }
	public Complex Z2 { get; private set; }
}
