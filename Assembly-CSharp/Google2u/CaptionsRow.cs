/*
 * Holds one row of caption data: a section, a subtype and text in six languages, each trimmed when
 * the row is built. Columns can be read by index 0 to 7 or by heading name, and ToString lists
 * them all. An unknown index or name gives an empty string.
 */
using UnityEngine;

	using System;
	using System.Collections.Generic;
	using Google2u;

#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

	namespace Google2u {
		[Serializable]
		public class CaptionsRow : IGoogle2uRow {
			// constructor
			public CaptionsRow(string __SUB_ID, string __Section, string __SubType, string __FR, string __EN, string __ES, string __DE, string __IT, string __ZH) {
				// Each value is trimmed of surrounding whitespace, and a null argument throws on
				// Trim.
				_Section = __Section.Trim();
				_SubType = __SubType.Trim();
				_FR = __FR.Trim();
				_EN = __EN.Trim();
				_ES = __ES.Trim();
				_DE = __DE.Trim();
				_IT = __IT.Trim();
				_ZH = __ZH.Trim();
			}

			public string _Section;
			public string _SubType;
			public string _FR;
			public string _EN;
			public string _ES;
			public string _DE;
			public string _IT;
			public string _ZH;

			private static Dictionary<string, int> headingColumnMap;
			// ================================================ //
			#region Themis::Row Interface Implementation
			public int Length {
				// Fixed at eight, matching the indices that GetStringDataByIndex accepts.
				get { return 8; }
			}

			public string this[int i] {
				get {
					return GetStringDataByIndex(i);
				}
			}
			#region Generic get methods
			public string GetStringDataByIndex(int index) {
				string result = string.Empty;

				// Index order: 0 is Section, 1 is SubType, then FR, EN, ES, DE, IT and ZH at 2 to
				// 7. Any other index falls through to the empty string.
				switch (index) {
					case 0:	result = _Section.ToString(); break;
					case 1:	result = _SubType.ToString(); break;
					case 2:	result = _FR.ToString(); break;
					case 3:	result = _EN.ToString(); break;
					case 4:	result = _ES.ToString(); break;
					case 5:	result = _DE.ToString(); break;
					case 6:	result = _IT.ToString(); break;
					case 7:	result = _ZH.ToString(); break;
				}
				return result;
			}
			public string GetStringData(string colID) {
				string result = string.Empty;

				// Names match case-sensitively and without the leading underscore: "EN" returns
				// _EN, while "en" returns an empty string.
				switch (colID) {
					case "Section":	result = _Section.ToString(); break;
					case "SubType":	result = _SubType.ToString(); break;
					case "FR":	result = _FR.ToString(); break;
					case "EN":	result = _EN.ToString(); break;
					case "ES":	result = _ES.ToString(); break;
					case "DE":	result = _DE.ToString(); break;
					case "IT":	result = _IT.ToString(); break;
					case "ZH":	result = _ZH.ToString(); break;
				}
				return result;
			}
			#endregion
			public override string ToString() {
				string result = string.Empty;

				// Each column is written as {Name : value} followed by a space, so the result ends
				// with a trailing space.
				result += "{Section : " + _Section.ToString() + "} ";
				result += "{SubType : " + _SubType.ToString() + "} ";
				result += "{FR : " + _FR.ToString() + "} ";
				result += "{EN : " + _EN.ToString() + "} ";
				result += "{ES : " + _ES.ToString() + "} ";
				result += "{DE : " + _DE.ToString() + "} ";
				result += "{IT : " + _IT.ToString() + "} ";
				result += "{ZH : " + _ZH.ToString() + "} ";

				return result;
			}
			#endregion
		}
	}
