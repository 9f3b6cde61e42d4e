/*
 * Contract for exchanging the ArrayList entries at two given indexes, left and right.
 */
using System.Collections;

namespace PRITEDEX.Lib
{
	public interface ISwap
	{
		void Swap(ArrayList array, int left, int right);
	}
}
