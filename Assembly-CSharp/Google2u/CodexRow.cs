/*
 * Holds one row of a codex sheet: a category, an identifier, a page number, and a title and text
 * column for each of six two-letter column pairs. The constructor trims every string cell and
 * parses the page cell into an integer. After that, the row is read back as strings either by
 * column position, through the indexer and GetStringDataByIndex, or by heading name, through
 * GetStringData. Both lookups share one fifteen-column order, and ToString joins all columns into
 * one line.
 */
namespace Google2u
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using UnityEngine;
	using Google2u;

	[System.SerializableAttribute()]
	public class CodexRow : IGoogle2uRow {
		
		public string _Category;

		public string _Identifier;

		/// <summary>
		/// Stays 0 when the page cell fails to parse in the constructor.
		/// </summary>
		public int _Page;

		public string _FR_TITLE;

		public string _FR;

		public string _EN_TITLE;

		public string _EN;

		public string _ES_TITLE;

		public string _ES;

		public string _DE_TITLE;

		public string _DE;

		public string _IT_TITLE;

		public string _IT;

		public string _ZH_TITLE;

		public string _ZH;

		
		private static Dictionary<string, System.Int32> headingColumnMap;

		/// <summary>
		/// Every string argument except __CODEX_ID is trimmed, so each must be non-null or Trim
		/// throws. __CODEX_ID is accepted but not stored in any field.
		/// </summary>
		public CodexRow(System.String __CODEX_ID, System.String __Category, System.String __Identifier, System.String __Page, System.String __FR_TITLE, System.String __FR, System.String __EN_TITLE, System.String __EN, System.String __ES_TITLE, System.String __ES, System.String __DE_TITLE, System.String __DE, System.String __IT_TITLE, System.String __IT, System.String __ZH_TITLE, System.String __ZH) {
			_Category = __Category.Trim();
			_Identifier = __Identifier.Trim();
			Int32 parsed_Page = 0;
			// NumberStyles.Any with the invariant culture accepts surrounding spaces, signs and
			// thousands separators, so " 1,200 " parses to 1200.
			if (System.Int32.TryParse(__Page, NumberStyles.Any, CultureInfo.InvariantCulture, out parsed_Page) == true) {
				 _Page = parsed_Page; 
			} else {
				 // On failure, the error is only logged, _Page keeps its default of 0 and
				 // construction carries on with the remaining columns.
				 Debug.LogError("Failed To Convert _Page string: " + __Page + " to int"); 
			}
			_FR_TITLE = __FR_TITLE.Trim();
			_FR = __FR.Trim();
			_EN_TITLE = __EN_TITLE.Trim();
			_EN = __EN.Trim();
			_ES_TITLE = __ES_TITLE.Trim();
			_ES = __ES.Trim();
			_DE_TITLE = __DE_TITLE.Trim();
			_DE = __DE.Trim();
			_IT_TITLE = __IT_TITLE.Trim();
			_IT = __IT.Trim();
			_ZH_TITLE = __ZH_TITLE.Trim();
			_ZH = __ZH.Trim();
		}

		/// <summary>
		/// Counts the fifteen readable columns, which are indices 0 to 14 in GetStringDataByIndex;
		/// the unstored __CODEX_ID is not among them.
		/// </summary>
		public System.Int32 Length {
			get {
				return 15;
			}
		}

		public System.String this[System.Int32 i] {
			get {
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// Any index outside 0 to 14, including negatives, matches no case and returns an empty
		/// string instead of throwing. The page comes back as its integer text, so a page of 7
		/// gives "7".
		/// </summary>
		public System.String GetStringDataByIndex(System.Int32 index) {
			System.String result = System.String.Empty;
			switch (index) {
				case 0:
					result = _Category.ToString();
					break;
				case 1:
					result = _Identifier.ToString();
					break;
				case 2:
					result = _Page.ToString();
					break;
				case 3:
					result = _FR_TITLE.ToString();
					break;
				case 4:
					result = _FR.ToString();
					break;
				case 5:
					result = _EN_TITLE.ToString();
					break;
				case 6:
					result = _EN.ToString();
					break;
				case 7:
					result = _ES_TITLE.ToString();
					break;
				case 8:
					result = _ES.ToString();
					break;
				case 9:
					result = _DE_TITLE.ToString();
					break;
				case 10:
					result = _DE.ToString();
					break;
				case 11:
					result = _IT_TITLE.ToString();
					break;
				case 12:
					result = _IT.ToString();
					break;
				case 13:
					result = _ZH_TITLE.ToString();
					break;
				case 14:
					result = _ZH.ToString();
					break;
			}
			return result;
		}

		/// <summary>
		/// Matching is exact and case-sensitive on the heading names without the leading
		/// underscore: "EN" returns _EN, while "en" or "_EN" returns an empty string.
		/// </summary>
		public System.String GetStringData(System.String colID) {
			System.String result = System.String.Empty;
			switch (colID) {
				case "Category":
					result = _Category.ToString();
					break;
				case "Identifier":
					result = _Identifier.ToString();
					break;
				case "Page":
					result = _Page.ToString();
					break;
				case "FR_TITLE":
					result = _FR_TITLE.ToString();
					break;
				case "FR":
					result = _FR.ToString();
					break;
				case "EN_TITLE":
					result = _EN_TITLE.ToString();
					break;
				case "EN":
					result = _EN.ToString();
					break;
				case "ES_TITLE":
					result = _ES_TITLE.ToString();
					break;
				case "ES":
					result = _ES.ToString();
					break;
				case "DE_TITLE":
					result = _DE_TITLE.ToString();
					break;
				case "DE":
					result = _DE.ToString();
					break;
				case "IT_TITLE":
					result = _IT_TITLE.ToString();
					break;
				case "IT":
					result = _IT.ToString();
					break;
				case "ZH_TITLE":
					result = _ZH_TITLE.ToString();
					break;
				case "ZH":
					result = _ZH.ToString();
					break;
			}
			return result;
		}

		/// <summary>
		/// Each column becomes a "{Name : value} " block with a trailing space, in the same order
		/// as the index lookup, so the result ends with a space.
		/// </summary>
		public override System.String ToString() {
			System.String result = System.String.Empty;
			result = result + "{Category : " + _Category.ToString() + "} ";
			result = result + "{Identifier : " + _Identifier.ToString() + "} ";
			result = result + "{Page : " + _Page.ToString() + "} ";
			result = result + "{FR_TITLE : " + _FR_TITLE.ToString() + "} ";
			result = result + "{FR : " + _FR.ToString() + "} ";
			result = result + "{EN_TITLE : " + _EN_TITLE.ToString() + "} ";
			result = result + "{EN : " + _EN.ToString() + "} ";
			result = result + "{ES_TITLE : " + _ES_TITLE.ToString() + "} ";
			result = result + "{ES : " + _ES.ToString() + "} ";
			result = result + "{DE_TITLE : " + _DE_TITLE.ToString() + "} ";
			result = result + "{DE : " + _DE.ToString() + "} ";
			result = result + "{IT_TITLE : " + _IT_TITLE.ToString() + "} ";
			result = result + "{IT : " + _IT.ToString() + "} ";
			result = result + "{ZH_TITLE : " + _ZH_TITLE.ToString() + "} ";
			result = result + "{ZH : " + _ZH.ToString() + "} ";
			return result;
		}
	}
	
}
