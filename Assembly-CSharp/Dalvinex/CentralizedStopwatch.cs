/*
 * Keeps named stopwatches in a static dictionary so that timings under one name add up across
 * calls. Start creates or reuses the entry and starts it. It returns the instance so a using block
 * stops it on Dispose. Reset optionally logs the elapsed milliseconds and zeroes the entry, which
 * stays in the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using UnityEngine;

namespace Dalvinex
{
	public class CentralizedStopwatch : IDisposable
	{
		public Stopwatch Stopwatch { get; private set; }
		static Dictionary<string, CentralizedStopwatch> stopwatches = new Dictionary<string, CentralizedStopwatch>();

		string name;

		CentralizedStopwatch (string name)
		{
			Stopwatch = new Stopwatch ();
			this.name = name;
		}

		/// <summary>
		/// Starts a stopwatch with the passed name.
		/// </summary>
		/// <returns>The stopwatch.</returns>
		/// <param name="name">Name.</param>
		public static CentralizedStopwatch Start (string name)
		{
			CentralizedStopwatch centralizedStopwatch = null;
			if (!stopwatches.TryGetValue (name, out centralizedStopwatch))
			{
				centralizedStopwatch = new CentralizedStopwatch (name);
				stopwatches.Add (name, centralizedStopwatch);
			}
			// Starting a stopwatch that is already running has no effect.
			centralizedStopwatch.Stopwatch.Start ();
			return centralizedStopwatch;
		}

		/// <summary>
		/// Resets a stopwatch with the passed name.
		/// </summary>
		/// <param name="name">Name.</param>
		public static void Reset (string name, bool logTime)
		{
			CentralizedStopwatch centralizedStopwatch = null;
			// Names that were never started are ignored.
			if (stopwatches.TryGetValue (name, out centralizedStopwatch))
			{
				if (logTime)
				{
					UnityEngine.Debug.Log (name + ": " + centralizedStopwatch.Stopwatch.Elapsed.TotalMilliseconds);
				}
				centralizedStopwatch.Stopwatch.Reset ();
			}
		}

		public void Dispose ()
		{
			Stopwatch.Stop ();
		}
	}
}
