using System;
using System.Collections;
using System.Collections.Generic;

namespace PRITEDEX.Lib
{
	/// <summary>
	/// description : Classe Sort
	/// </summary>
	public class Sort : ISwap, IComparer
	{

		# region Variables globales
		// comparador que se usará para ordenar los parámetros
		public static IComparer comparer;
		/// intercambiador que se empleará para realizar los respectivos intercambios
		public static ISwap swapper;
		#endregion

		#region ordenamiento recursivamente

		/// <summary>
		/// description : ordena el arreglo 
		/// </summary>
		/// <param name="array"></param>
		public static void QuickSort(ArrayList array)
		{

			// Each public overload overwrites both static fields before sorting. The private
			// recursion reads them rather than taking them as parameters.
			Sort sorter = new Sort();
			comparer = sorter;
			swapper = sorter;
			// An empty or one-item list gives upper <= lower, so nothing is sorted.
			QuickSort(array, 0, array.Count - 1);
		}

		public static void QuickSort(ArrayList array, ISwap swapper)
		{
			comparer = new Sort();
			Sort.swapper = swapper;
			QuickSort(array, 0, array.Count - 1);
		}

		public static void QuickSort(ArrayList array, IComparer comparer)
		{
			Sort.comparer = comparer;
			swapper = new Sort();
			QuickSort(array, 0, array.Count - 1);
		}

		public static void QuickSort(ArrayList array, IComparer comparer, ISwap swapper)
		{
			Sort.comparer = comparer;
			Sort.swapper = swapper;
			QuickSort(array, 0, array.Count - 1);
		}

		private static void QuickSort(ArrayList array, int lower, int upper)
		{
			if (lower < upper)
			{
				//  realiza una particion del arreglo y 
				//  recupera la posicion del pivote
				int pivot = Pivot(array, lower, upper);

				//  ordena la mitad menor
				QuickSort(array, lower, pivot - 1);

				// ordena la mitad superior
				QuickSort(array, pivot + 1, upper);
			}
		}

		/// <summary>
		/// Uses the first element as pivot. Items comparing equal to it stay on the left. Example
		/// with [3,1,4,2]: "4" and "2" are swapped, giving [3,1,2,4]; then the pivot is swapped
		/// into place, giving [2,1,3,4], and 2 is returned.
		/// </summary>
		private static int Pivot(ArrayList array, int lower, int upper)
		{
			int left = lower + 1;
			int right = upper;
			Object pivot = array[lower];

			while (left <= right)
			{
				while (left <= right && comparer.Compare(array[left], pivot) <= 0)
					left++;

				while (left <= right && comparer.Compare(array[right], pivot) > 0)
					right--;

				if (left < right)
				{
					swapper.Swap(array, left, right);
					left++;
					right--;
				}
			}
			swapper.Swap(array, lower, right);
			return right;
		}
		#endregion

		///
		/// <item>array : Objeto</item>
		/// <item>left : Parámetro izquierdo</item>
		/// <item>right : Parámetro derecho</item>
		/// <returns>void</returns>
		public void Swap(ArrayList array, int left, int right)
		{
			Object aux = array[left];
			array[left] = array[right];
			array[right] = aux;
		}

		///<item>Object a :  parámetro</item>
		///<item>Object b : parámetro</item>
		///<returns>int</returns>
		public int Compare(Object a, Object b)
		{
			// Orders by string form, so 10 sorts before 9. A null element throws here.
			return a.ToString().CompareTo(b.ToString());
		}
	}
}
