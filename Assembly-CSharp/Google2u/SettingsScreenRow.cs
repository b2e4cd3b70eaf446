/*
 * Defines the row type for a settings-screen text table. Each row holds a category, a name and one
 * label in six languages, all trimmed during construction. Values are read as strings by column
 * position 0 to 7 or by column name, and an unknown position or name returns an empty string.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google2u;

namespace Google2u
{
	[System.Serializable]
	public class SettingsScreenRow : IGoogle2uRow
	{
		public string _CATEGORY;
		public string _NAME;
		public string _FR;
		public string _EN;
		public string _ES;
		public string _DE;
		public string _IT;
		public string _ZH;
		
		static Dictionary<string, int> headingColumnMap;
		/// <summary>
		/// Each column argument is trimmed, so none of them may be null or the constructor throws.
		/// </summary>
		public SettingsScreenRow(string __SUB_ID, string __CATEGORY, string __NAME, string __FR, string __EN, string __ES, string __DE, string __IT, string __ZH)
		{
			_CATEGORY = __CATEGORY.Trim();
			_NAME = __NAME.Trim();
			_FR = __FR.Trim();
			_EN = __EN.Trim();
			_ES = __ES.Trim();
			_DE = __DE.Trim();
			_IT = __IT.Trim();
			_ZH = __ZH.Trim();
		}
		
		public int Length{ get { return 8; } }
		
		public string this [int i]{ get { return GetStringDataByIndex(i); } }
		
		/// <summary>
		/// Positions follow declaration order: 0 is CATEGORY, 1 is NAME, and 2 to 7 are FR, EN, ES,
		/// DE, IT, ZH.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string strData = string.Empty;
			switch (index) {
			case 0:
				strData = _CATEGORY.ToString();
				break;
			case 1:
				strData = _NAME.ToString();
				break;
			case 2:
				strData = _FR.ToString();
				break;
			case 3:
				strData = _EN.ToString();
				break;
			case 4:
				strData = _ES.ToString();
				break;
			case 5:
				strData = _DE.ToString();
				break;
			case 6:
				strData = _IT.ToString();
				break;
			case 7:
				strData = _ZH.ToString();
				break;
			}
			return strData;
		}
		
		/// <summary>
		/// Column names must match exactly, case included; "ZH" works, but "zh" returns an empty
		/// string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string strData = string.Empty;
			switch (colID) {
			case "CATEGORY" :
				strData = _CATEGORY.ToString();
				break;
			case "NAME" :
				strData = _NAME.ToString();
				break;
			case "FR" :
				strData = _FR.ToString();
				break;
			case "EN" :
				strData = _EN.ToString();
				break;
			case "ES" :
				strData = _ES.ToString();
				break;
			case "DE" :
				strData = _DE.ToString();
				break;
			case "IT" :
				strData = _IT.ToString();
				break;
			case "ZH" :
				strData = _ZH.ToString();
				break;
			}
			return strData;
		}
		
		/// <summary>
		/// Debug text of "{NAME : value} " pairs in column order, ending with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string temp = string.Empty;
			temp += "{" + "CATEGORY" + " : " + _CATEGORY.ToString() + "} ";
			temp += "{" + "NAME" + " : " + _NAME.ToString() + "} ";
			temp += "{" + "FR" + " : " + _FR.ToString() + "} ";
			temp += "{" + "EN" + " : " + _EN.ToString() + "} ";
			temp += "{" + "ES" + " : " + _ES.ToString() + "} ";
			temp += "{" + "DE" + " : " + _DE.ToString() + "} ";
			temp += "{" + "IT" + " : " + _IT.ToString() + "} ";
			temp += "{" + "ZH" + " : " + _ZH.ToString() + "} ";
			return temp;
		}
	}
}
