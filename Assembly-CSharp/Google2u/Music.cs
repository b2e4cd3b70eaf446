/*
 * Holds a fixed in-memory table of music rows as one shared instance, filled in the private
 * constructor by adding one MusicRow per entry. The rowIds enum, the rowNames array and the order
 * of the Add calls all line up, so a row's enum value is also its index in Rows. Callers reach the
 * table through Instance and look rows up either by rowIds value or by name string. Name lookups
 * go through Enum.Parse and then the same index, and a failed name lookup logs an error and
 * returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Sealed with a private constructor, so the only instance is the one held by NestedMusic.
	/// </summary>
	public sealed class Music : IGoogle2uDB
	{
		/// <summary>
		/// Lists the row names in the same order as the rowIds values and the Add calls; for
		/// example index 5 here is WALKING_PROTO_PART1_BAND0, matching rowIds value 5 and the sixth
		/// row added, so adding a row means updating this list, the enum and the constructor
		/// together.
		/// </summary>
		public string[] rowNames = new string[]{ 
			"MAIN_MENU",
			"MAIN_MENU_MM_INTRO_PART0_BAND0",
			"WALKING",
			"WALKING_INDI_CADE_TEST_A_PART0_BAND0",
			"WALKING_PROTO_PART0_BAND0",
			"WALKING_PROTO_PART1_BAND0",
			"WALKING_TRACK1_PART0_BAND0",
			"WALKING_TRACK1_PART0_BAND1",
			"WALKING_TRACK1_PART0_BAND2",
			"WALKING_TRACK1_PART0_BAND3",
			"WALKING_TRACK1_PART1_BAND0",
			"WALKING_TRACK1_PART1_BAND1",
			"WALKING_TRACK1_PART1_BAND2",
			"WALKING_TRACK1_PART1_BAND3",
			"WALKING_TRACK1_PART2_BAND0",
			"WALKING_TRACK1_PART2_BAND1",
			"WALKING_TRACK1_PART2_BAND2",
			"WALKING_TRACK1_PART2_BAND3",
			"WALKING_FOREST1_PART0_BAND0",
			"WALKING_FOREST2_PART0_BAND0",
			"WALKING_FOREST3_PART0_BAND0",
			"WALKING_TRACK6_PART4_BAND1",
			"WALKING_TRACK7_PART4_BAND2",
			"WALKING_TRACK8_PART4_BAND3",
			"WALKING_FOU1_PART0_BAND0",
			"NIGHT_NIGHT1_PART0_BAND0",
			"NIGHT_NIGHT1_PART0_BAND1",
			"NIGHT_NIGHT1_PART0_BAND2",
			"NIGHT_NIGHT1_PART0_BAND3",
			"NIGHT_NIGHT1_PART1_BAND0",
			"NIGHT_NIGHT1_PART1_BAND1",
			"NIGHT_NIGHT1_PART1_BAND2",
			"NIGHT_NIGHT1_PART1_BAND3",
			"NIGHT_CAVERN1_PART1_BAND0",
			"NIGHT_CAVERN1_PART1_BAND1",
			"NIGHT_CAVERN1_PART1_BAND2",
			"NIGHT_CAVERN1_PART1_BAND3",
			"AFTERCRASH_AFTERCRASH_PART1_BAND0",
			"VISION",
			"VISION_VISION_PART0_BAND0",
			"SKIDOO",
			"SKIDOO_PERCUSSIONS_PART0_BAND0",
			}; // rowNames

		/// <summary>
		/// Holds the instance in a nested class so it is created by that class's static
		/// initializer, which the runtime runs once and thread-safely without explicit locking.
		/// </summary>
		private class NestedMusic
		{
			internal static readonly Music instance = new Music();
		}

		/// <summary>
		/// Fills Rows in enum order; Rows is already an empty list here because field initializers
		/// run before the constructor body.
		/// </summary>
		private Music()
		{
			// Each call passes the row id, equal to its rowIds name, then the group prefix, then
			// five more values as strings. Rows whose third value is GROUP (MAIN_MENU, WALKING,
			// VISION, SKIDOO) use the bare group as id; the other ids are built as
			// group_third_PARTfourth_BANDfifth, so WALKING, TRACK1, 2, 3 gives
			// WALKING_TRACK1_PART2_BAND3.
			Rows.Add(new MusicRow("MAIN_MENU","MAIN_MENU","GROUP","0","0","0","1"));
			Rows.Add(new MusicRow("MAIN_MENU_MM_INTRO_PART0_BAND0","MAIN_MENU","MM_INTRO","0","0","0","1"));
			Rows.Add(new MusicRow("WALKING","WALKING","GROUP","0","0","10","1"));
			Rows.Add(new MusicRow("WALKING_INDI_CADE_TEST_A_PART0_BAND0","WALKING","INDI_CADE_TEST_A","0","0","0","1"));
			Rows.Add(new MusicRow("WALKING_PROTO_PART0_BAND0","WALKING","PROTO","0","0","0","0.25"));
			Rows.Add(new MusicRow("WALKING_PROTO_PART1_BAND0","WALKING","PROTO","1","0","0","0.25"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART0_BAND0","WALKING","TRACK1","0","0","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART0_BAND1","WALKING","TRACK1","0","1","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART0_BAND2","WALKING","TRACK1","0","2","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART0_BAND3","WALKING","TRACK1","0","3","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART1_BAND0","WALKING","TRACK1","1","0","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART1_BAND1","WALKING","TRACK1","1","1","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART1_BAND2","WALKING","TRACK1","1","2","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART1_BAND3","WALKING","TRACK1","1","3","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART2_BAND0","WALKING","TRACK1","2","0","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART2_BAND1","WALKING","TRACK1","2","1","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART2_BAND2","WALKING","TRACK1","2","2","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK1_PART2_BAND3","WALKING","TRACK1","2","3","0","1"));
			Rows.Add(new MusicRow("WALKING_FOREST1_PART0_BAND0","WALKING","FOREST1","0","0","0","0.5"));
			Rows.Add(new MusicRow("WALKING_FOREST2_PART0_BAND0","WALKING","FOREST2","0","0","0","0.5"));
			Rows.Add(new MusicRow("WALKING_FOREST3_PART0_BAND0","WALKING","FOREST3","0","0","0","0.5"));
			Rows.Add(new MusicRow("WALKING_TRACK6_PART4_BAND1","WALKING","TRACK6","4","1","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK7_PART4_BAND2","WALKING","TRACK7","4","2","0","1"));
			Rows.Add(new MusicRow("WALKING_TRACK8_PART4_BAND3","WALKING","TRACK8","4","3","0","1"));
			Rows.Add(new MusicRow("WALKING_FOU1_PART0_BAND0","WALKING","FOU1","0","0","0","0.3"));
			Rows.Add(new MusicRow("NIGHT_NIGHT1_PART0_BAND0","NIGHT","NIGHT1","0","0","0","1"));
			Rows.Add(new MusicRow("NIGHT_NIGHT1_PART0_BAND1","NIGHT","NIGHT1","0","1","0","1"));
			Rows.Add(new MusicRow("NIGHT_NIGHT1_PART0_BAND2","NIGHT","NIGHT1","0","2","0","1"));
			Rows.Add(new MusicRow("NIGHT_NIGHT1_PART0_BAND3","NIGHT","NIGHT1","0","3","0","1"));
			Rows.Add(new MusicRow("NIGHT_NIGHT1_PART1_BAND0","NIGHT","NIGHT1","1","0","0","1"));
			Rows.Add(new MusicRow("NIGHT_NIGHT1_PART1_BAND1","NIGHT","NIGHT1","1","1","0","1"));
			Rows.Add(new MusicRow("NIGHT_NIGHT1_PART1_BAND2","NIGHT","NIGHT1","1","2","0","1"));
			Rows.Add(new MusicRow("NIGHT_NIGHT1_PART1_BAND3","NIGHT","NIGHT1","1","3","0","1"));
			Rows.Add(new MusicRow("NIGHT_CAVERN1_PART1_BAND0","NIGHT","CAVERN1","1","0","0","1"));
			Rows.Add(new MusicRow("NIGHT_CAVERN1_PART1_BAND1","NIGHT","CAVERN1","1","1","0","1"));
			Rows.Add(new MusicRow("NIGHT_CAVERN1_PART1_BAND2","NIGHT","CAVERN1","1","2","0","1"));
			Rows.Add(new MusicRow("NIGHT_CAVERN1_PART1_BAND3","NIGHT","CAVERN1","1","3","0","1"));
			Rows.Add(new MusicRow("AFTERCRASH_AFTERCRASH_PART1_BAND0","AFTERCRASH","AFTERCRASH","1","0","0","0.5"));
			Rows.Add(new MusicRow("VISION","VISION","GROUP","0","0","0","1"));
			Rows.Add(new MusicRow("VISION_VISION_PART0_BAND0","VISION","VISION","0","0","0","0.3"));
			Rows.Add(new MusicRow("SKIDOO","SKIDOO","GROUP","0","0","10","1"));
			Rows.Add(new MusicRow("SKIDOO_PERCUSSIONS_PART0_BAND0","SKIDOO","PERCUSSIONS","0","0","0","0.25"));

		}

		/// <summary>
		/// Returns the shared table; construction has happened no later than the first read of this
		/// property.
		/// </summary>
		public static Music Instance
		{
			get
			{
				return NestedMusic.instance;
			}
		}

		/// <summary>
		/// Converts the name with Enum.Parse, which is case-sensitive here, then indexes Rows with
		/// that value. An unknown, empty or null name throws an ArgumentException or a subclass,
		/// which is caught and logged, leaving the result null. Enum.Parse also accepts numeric
		/// text, so "5" returns the same row as WALKING_PROTO_PART1_BAND0, while a number past 41
		/// makes the list indexer throw ArgumentOutOfRangeException, which this catch also handles.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow CurrentRow = null;
			try
			{
				CurrentRow = Rows[(int)Enum.Parse(typeof( rowIds ), in_RowString )];
			}
			catch( ArgumentException ) {
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return CurrentRow;
		}

		/// <summary>
		/// Indexes Rows directly by the enum's integer value, relying on the Add order in the
		/// constructor; WALKING (2) returns the third row added.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow CurrentRow = null;
			try
			{
				CurrentRow = Rows[(int)in_RowID];
			}
			catch( KeyNotFoundException e ) {
				Debug.LogError(in_RowID + " not found: " +e.Message);
			}
			return CurrentRow;
		}

		/// <summary>
		/// Same index lookup as GetGenRow(rowIds) but typed as MusicRow, so callers can read its
		/// members without a cast.
		/// </summary>
		public MusicRow GetRow(rowIds in_RowID)
		{
			MusicRow CurrentRow = null;
			try
			{
				CurrentRow = Rows[(int)in_RowID];
			}
			catch( KeyNotFoundException e ) {
				Debug.LogError(in_RowID + " not found: " +e.Message);
			}
			return CurrentRow;
		}

		/// <summary>
		/// Typed counterpart of GetGenRow(string), with the same parsing, logging and null result
		/// when the name does not resolve.
		/// </summary>
		public MusicRow GetRow(string in_RowString)
		{
			MusicRow CurrentRow = null;
			try
			{
				CurrentRow = Rows[(int)Enum.Parse(typeof( rowIds ), in_RowString )];
			}
			catch( ArgumentException ) {
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return CurrentRow;
		}

		/// <summary>
		/// Holds the rows in rowIds order; it is public and mutable, so inserting or removing
		/// entries after construction shifts the indices every lookup depends on.
		/// </summary>
		public List < MusicRow > Rows = new List < MusicRow >();

		/// <summary>
		/// Values run from 0 to 41 without gaps, one per Add call, and double as indices into Rows.
		/// </summary>
		public enum rowIds
		{
			MAIN_MENU = 0,
			MAIN_MENU_MM_INTRO_PART0_BAND0 = 1,
			WALKING = 2,
			WALKING_INDI_CADE_TEST_A_PART0_BAND0 = 3,
			WALKING_PROTO_PART0_BAND0 = 4,
			WALKING_PROTO_PART1_BAND0 = 5,
			WALKING_TRACK1_PART0_BAND0 = 6,
			WALKING_TRACK1_PART0_BAND1 = 7,
			WALKING_TRACK1_PART0_BAND2 = 8,
			WALKING_TRACK1_PART0_BAND3 = 9,
			WALKING_TRACK1_PART1_BAND0 = 10,
			WALKING_TRACK1_PART1_BAND1 = 11,
			WALKING_TRACK1_PART1_BAND2 = 12,
			WALKING_TRACK1_PART1_BAND3 = 13,
			WALKING_TRACK1_PART2_BAND0 = 14,
			WALKING_TRACK1_PART2_BAND1 = 15,
			WALKING_TRACK1_PART2_BAND2 = 16,
			WALKING_TRACK1_PART2_BAND3 = 17,
			WALKING_FOREST1_PART0_BAND0 = 18,
			WALKING_FOREST2_PART0_BAND0 = 19,
			WALKING_FOREST3_PART0_BAND0 = 20,
			WALKING_TRACK6_PART4_BAND1 = 21,
			WALKING_TRACK7_PART4_BAND2 = 22,
			WALKING_TRACK8_PART4_BAND3 = 23,
			WALKING_FOU1_PART0_BAND0 = 24,
			NIGHT_NIGHT1_PART0_BAND0 = 25,
			NIGHT_NIGHT1_PART0_BAND1 = 26,
			NIGHT_NIGHT1_PART0_BAND2 = 27,
			NIGHT_NIGHT1_PART0_BAND3 = 28,
			NIGHT_NIGHT1_PART1_BAND0 = 29,
			NIGHT_NIGHT1_PART1_BAND1 = 30,
			NIGHT_NIGHT1_PART1_BAND2 = 31,
			NIGHT_NIGHT1_PART1_BAND3 = 32,
			NIGHT_CAVERN1_PART1_BAND0 = 33,
			NIGHT_CAVERN1_PART1_BAND1 = 34,
			NIGHT_CAVERN1_PART1_BAND2 = 35,
			NIGHT_CAVERN1_PART1_BAND3 = 36,
			AFTERCRASH_AFTERCRASH_PART1_BAND0 = 37,
			VISION = 38,
			VISION_VISION_PART0_BAND0 = 39,
			SKIDOO = 40,
			SKIDOO_PERCUSSIONS_PART0_BAND0 = 41,
		} // enum rowIds

	} // Music
} // namespace Google2u
