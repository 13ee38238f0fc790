/*
 * Holds three public, mutable integers that the constructor sets together, with no validation or
 * equality logic.
 */
using System.Runtime.CompilerServices;

namespace Geometry
{
	internal class IntTriple
	{
		public int First;

		public int Second;

		public int Third;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntTriple(int first, int second, int third)
		{
			this.First = first;
			this.Second = second;
			this.Third = third;
		}
	}
}
