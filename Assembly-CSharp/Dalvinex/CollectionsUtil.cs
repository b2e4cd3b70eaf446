/*
 * Shuffles a list in place by Fisher–Yates swaps using UnityEngine.Random.
 */
using System.Collections;

using UnityEngine;

namespace Dalvinex
{
	public static class CollectionsUtil
	{
		public static void Shuffle (IList listToShuffle)
		{
			int n = listToShuffle.Count;
			while (n > 1)
			{
				// k comes from 0..n-1, taken before n drops.
				int k = Random.Range (0, n--);
				var temp = listToShuffle [n];
				listToShuffle [n] = listToShuffle [k];
				listToShuffle [k] = temp;
			}
		}
	}
}
