/*
 * Holds one row of journal-location text: a section, a subtype, an integer type and five language
 * strings. The constructor trims each string cell and parses the type. The indexer,
 * GetStringDataByIndex and GetStringData then return any cell as a string, either by position 0–7
 * or by column heading, and ToString joins all cells for logging.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using System.Globalization;
namespace Google2u
{ 
	// This class contains all data in a single row of a Google Spreadsheet
	[Serializable]
	public class JournalLocationsRow : IGoogle2uRow
	{
		public string _Section;	// Section
		public string _SubType;	// SubType
		public int _TYPE;	// TYPE
		public string _FR;	// FR
		public string _EN;	// EN
		public string _ES;	// ES
		public string _DE;	// DE
		public string _IT;	// IT
		static Dictionary<string, int> headingColumnMap;
		
/// <summary>
/// Every string argument other than __SUB_ID must be non-null, because Trim is called on it.
/// </summary>
public JournalLocationsRow(string __SUB_ID, string __Section, string __SubType, string __TYPE, string __FR, string __EN, string __ES, string __DE, string __IT)
		{
			_Section = __Section.Trim();
			_SubType = __SubType.Trim();int parsedTYPE;
			// NumberStyles.Any with the invariant culture accepts padded or grouped text, so "
			// 1,000 " parses to 1000. On failure, the error is logged and _TYPE keeps its default
			// of 0.
			if (Int32.TryParse(__TYPE, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedTYPE))
			{
			   _TYPE = parsedTYPE;
			}
			else
			{
			   Debug.LogError("Failed To Convert _TYPE string: " + __TYPE + " to int");
			}
			
			_FR = __FR.Trim();
			_EN = __EN.Trim();
			_ES = __ES.Trim();
			_DE = __DE.Trim();
			_IT = __IT.Trim();
			}


	/// <summary>
	/// Eight matches the positions 0–7 handled by GetStringDataByIndex.
	/// </summary>
	public int Length { get { return 8; } }

	public string this[int i] { get { return GetStringDataByIndex(i); } }

	/// <summary>
	/// Positions follow field order, so index 2 gives _TYPE as text (5 becomes "5"). An index
	/// outside 0–7 returns an empty string.
	/// </summary>
	public string GetStringDataByIndex(int index) { string ReturnString = String.Empty; switch (index) { case (0): ReturnString = _Section.ToString(); break; case (1): ReturnString = _SubType.ToString(); break; case (2): ReturnString = _TYPE.ToString(); break; case (3): ReturnString = _FR.ToString(); break; case (4): ReturnString = _EN.ToString(); break; case (5): ReturnString = _ES.ToString(); break; case (6): ReturnString = _DE.ToString(); break; case (7): ReturnString = _IT.ToString(); break; } return ReturnString; }

	/// <summary>
	/// Headings must match exactly, including case, so "en" or "SUB_ID" returns an empty string.
	/// </summary>
	public string GetStringData(string colID) { string ReturnString = String.Empty; switch (colID) { case ("Section"): ReturnString = _Section.ToString(); break; case ("SubType"): ReturnString = _SubType.ToString(); break; case ("TYPE"): ReturnString = _TYPE.ToString(); break; case ("FR"): ReturnString = _FR.ToString(); break; case ("EN"): ReturnString = _EN.ToString(); break; case ("ES"): ReturnString = _ES.ToString(); break; case ("DE"): ReturnString = _DE.ToString(); break; case ("IT"): ReturnString = _IT.ToString(); break; } return ReturnString; }

	/// <summary>
	/// Produces "{Section : a} {SubType : b} {TYPE : 3} …" for all eight cells, with a trailing
	/// space.
	/// </summary>
	public override string ToString() { String ReturnString = String.Empty; ReturnString += "{Section : " + _Section.ToString() + "} "; ReturnString += "{SubType : " + _SubType.ToString() + "} "; ReturnString += "{TYPE : " + _TYPE.ToString() + "} "; ReturnString += "{FR : " + _FR.ToString() + "} "; ReturnString += "{EN : " + _EN.ToString() + "} "; ReturnString += "{ES : " + _ES.ToString() + "} "; ReturnString += "{DE : " + _DE.ToString() + "} "; ReturnString += "{IT : " + _IT.ToString() + "} "; return ReturnString; }



	}
}
