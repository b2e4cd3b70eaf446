/*
 * Holds one row of a journal characters table: a section, a subtype, an integer TYPE and text in
 * five languages (FR, EN, ES, DE, IT). The constructor trims each string cell and parses the TYPE
 * cell. The row is then read back as strings, either by column position through the indexer or by
 * column heading, with both using the same column order.
 */
namespace Google2u {
  using System;
  using System.Collections.Generic;
  using UnityEngine; // Assumes that Unity3D engine is used. Remove this line if you use this code elsewhere.

  [Serializable]
  public class JournalCharactersRow : IGoogle2uRow {
    public string _Section;
    public string _SubType;
    public int _TYPE; // TYPE
    public string _FR;
    public string _EN;
    public string _ES;
    public string _DE;
    public string _IT;

    static private Dictionary<string, int> headingColumnMap = null;

    /// <summary>
    /// Trim is called on each string argument, so none may be null; stored values keep the cell
    /// text without its surrounding whitespace.
    /// </summary>
    public JournalCharactersRow(string __SUB_ID, string __Section , string __SubType , string __TYPE, string __FR, string __EN, string __ES, string __DE, string __IT) {
      this._Section = __Section.Trim();
      this._SubType = __SubType.Trim();
      int parsedInt__TYPE;
      // NumberStyles.Any with the invariant culture also accepts padded or grouped text such as "
      // 1,000 "; if parsing fails, the error is logged and _TYPE keeps its default of 0.
      if (int.TryParse(__TYPE, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedInt__TYPE)) {
        this._TYPE = parsedInt__TYPE;
      }
      else {
        Debug.LogError("Failed To Convert _TYPE string: " + __TYPE + " to int");
      }
      this._FR = __FR.Trim();
      this._EN = __EN.Trim();
      this._ES = __ES.Trim();
      this._DE = __DE.Trim();
      this._IT = __IT.Trim();
    }

    #region IGoogle2uRow implementation

    /// <summary>
    /// This count matches the eight index cases in GetStringDataByIndex, 0 through 7.
    /// </summary>
    public int Length { get { return 8; } }

    public string this[int i] { get { return GetStringDataByIndex(i); } }

    public string GetStringDataByIndex(int index) {
      string dataString = string.Empty;
      // An index outside 0–7 matches no case and returns an empty string rather than throwing.
      switch (index) {
        case 0: dataString = _Section.ToString(); break;
        case 1: dataString = _SubType.ToString(); break;
        case 2: dataString = _TYPE.ToString(); break;
        case 3: dataString = _FR.ToString(); break;
        case 4: dataString = _EN.ToString(); break;
        case 5: dataString = _ES.ToString(); break;
        case 6: dataString = _DE.ToString(); break;
        case 7: dataString = _IT.ToString(); break;
      }
      return dataString;
    }

    public string GetStringData(string colID) {
      string dataString = string.Empty;
      // Headings are matched exactly and case-sensitively, so "en" or "Type" returns an empty
      // string.
      switch (colID) {
        case "Section": dataString = _Section.ToString(); break;
        case "SubType": dataString = _SubType.ToString(); break;
        case "TYPE": dataString = _TYPE.ToString(); break;
        case "FR": dataString = _FR.ToString(); break;
        case "EN": dataString = _EN.ToString(); break;
        case "ES": dataString = _ES.ToString(); break;
        case "DE": dataString = _DE.ToString(); break;
        case "IT": dataString = _IT.ToString(); break;
      }
      return dataString;
    }

    /// <summary>
    /// Each column is written as a braced label and value, for example "{TYPE : 3} ", in the same
    /// order as the index cases.
    /// </summary>
    public override string ToString() {
      string output = string.Empty;

      output += "{Section : " + _Section.ToString() + "} ";
      output += "{SubType : " + _SubType.ToString() + "} ";
      output += "{TYPE : " + _TYPE.ToString() + "} ";
      output += "{FR : " + _FR.ToString() + "} ";
      output += "{EN : " + _EN.ToString() + "} ";
      output += "{ES : " + _ES.ToString() + "} ";
      output += "{DE : " + _DE.ToString() + "} ";
      output += "{IT : " + _IT.ToString() + "} ";

      return output;
    }

    #endregion
  }
}
