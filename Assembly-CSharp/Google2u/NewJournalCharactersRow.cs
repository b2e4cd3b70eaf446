/*
 * Stores one row of localized journal character text: a section, a subtype, an integer type and
 * one string per language column. The constructor trims the string inputs and parses the type, and
 * the indexer, GetStringDataByIndex and GetStringData expose the same nine columns as strings, by
 * position or by column name.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Serializable so Unity can serialize the public fields of this row.
	/// </summary>
	[Serializable]
	public class NewJournalCharactersRow : IGoogle2uRow
	{
		public string _Section;
		public string _SubType;
		public int _TYPE;
		public string _FR;
		public string _EN;
		public string _ES;
		public string _DE;
		public string _IT;
		public string _ZH;
		
		/// <summary>
		/// Every string argument that is stored must be non-null, since each one is trimmed before
		/// assignment.
		/// </summary>
		public NewJournalCharactersRow(string __SUB_ID, 
			string __Section, 
			string __SubType, 
			string __TYPE, 
			string __FR, 
			string __EN, 
			string __ES, 
			string __DE, 
			string __IT, 
			string __ZH)
		{
			_Section = __Section.Trim();
			_SubType = __SubType.Trim();
			int parsedTYPE;
			// NumberStyles.Any with the invariant culture accepts surrounding spaces, a sign,
			// thousands separators and a decimal point with a zero fraction, so " 1,000 " gives
			// 1000 and "3.0" gives 3, while "3.5" or an empty string fails; on failure _TYPE keeps
			// its default 0 and only an error is logged.
			if( Int32.TryParse(__TYPE, NumberStyles.Any, CultureInfo.InvariantCulture, out parsedTYPE) == true ) {
					_TYPE = parsedTYPE;
			} else {
			Debug.LogError("Failed To Convert _TYPE string: " + __TYPE + " to int");
			}
			_FR = __FR.Trim();
			_EN = __EN.Trim();
			_ES = __ES.Trim();
			_DE = __DE.Trim();
			_IT = __IT.Trim();
			_ZH = __ZH.Trim();
		}

		/// <summary>
		/// Reports nine columns, matching indices 0 to 8 in GetStringDataByIndex.
		/// </summary>
		public int Length
		{
			get
			{
				return 9;
			}
		}

		public string this[ int i ]
		{
			get
			{
				return GetStringDataByIndex( i );
			}
		}

		/// <summary>
		/// Maps position to column in the order Section, SubType, TYPE, FR, EN, ES, DE, IT, ZH; any
		/// other index, negative ones included, returns an empty string rather than throwing.
		/// </summary>
		public string GetStringDataByIndex( int index )
		{
			string DataString = string.Empty;

			switch( index )
			{
			case 0:
				DataString = _Section.ToString();
				break;
			case 1:
				DataString = _SubType.ToString();
				break;
			case 2:
				DataString = _TYPE.ToString();
				break;
			case 3:
				DataString = _FR.ToString();
				break;
			case 4:
				DataString = _EN.ToString();
				break;
			case 5:
				DataString = _ES.ToString();
				break;
			case 6:
				DataString = _DE.ToString();
				break;
			case 7:
				DataString = _IT.ToString();
				break;
			case 8:
				DataString = _ZH.ToString();
				break;
			}
			return DataString;		
		} // GetStringDataByIndex

		/// <summary>
		/// Matches column names exactly and case-sensitively; an unknown name such as "en" returns
		/// an empty string.
		/// </summary>
		public string GetStringData( string colID )
		{
			string DataString = string.Empty;

			switch( colID )
			{
			case "Section":
				DataString = _Section.ToString();
				break;
			case "SubType":
				DataString = _SubType.ToString();
				break;
			case "TYPE":
				DataString = _TYPE.ToString();
				break;
			case "FR":
				DataString = _FR.ToString();
				break;
			case "EN":
				DataString = _EN.ToString();
				break;
			case "ES":
				DataString = _ES.ToString();
				break;
			case "DE":
				DataString = _DE.ToString();
				break;
			case "IT":
				DataString = _IT.ToString();
				break;
			case "ZH":
				DataString = _ZH.ToString();
				break;
			}
			return DataString;
		} // GetStringData
		
		/// <summary>
		/// Builds one line of {Name : value} pairs in column order, each followed by a space, for
		/// logging.
		/// </summary>
		public override string ToString()
		{
			string Results = string.Empty;
			Results += "{Section : " + _Section.ToString() + "} ";
			Results += "{SubType : " + _SubType.ToString() + "} ";
			Results += "{TYPE : " + _TYPE.ToString() + "} ";
			Results += "{FR : " + _FR.ToString() + "} ";
			Results += "{EN : " + _EN.ToString() + "} ";
			Results += "{ES : " + _ES.ToString() + "} ";
			Results += "{DE : " + _DE.ToString() + "} ";
			Results += "{IT : " + _IT.ToString() + "} ";
			Results += "{ZH : " + _ZH.ToString() + "} ";
			return Results;
		}
	}
}
