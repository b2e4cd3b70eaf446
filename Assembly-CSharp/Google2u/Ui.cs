using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u {
  ///<summary>
  ///Entry structure for Google Spreadsheet: one interface text in six languages.
  ///</summary>
  [System.Serializable]
  public class UiRow : IGoogle2uRow {
    public string _FR;
    public string _EN;
    public string _ES;
    public string _DE;
    public string _IT;
    public string _ZH;

    /// <summary>
    /// The key argument is not stored. Every text argument must be non-null, because Trim is
    /// called on each one.
    /// </summary>
    public UiRow(string __SUB_ID, string __FR, string __EN, string __ES, string __DE, string __IT, string __ZH) {
      _FR = __FR.Trim();
      _EN = __EN.Trim();
      _ES = __ES.Trim();
      _DE = __DE.Trim();
      _IT = __IT.Trim();
      _ZH = __ZH.Trim();
    }

    public int Length { get { return 6; } }

    public string this [int i]
    {
      get {
        return GetStringDataByIndex(i);
      }
    }

    /// <summary>
    /// Indexes 0 to 5 map to FR, EN, ES, DE, IT, ZH. Any other index returns an empty string.
    /// </summary>
    public string GetStringDataByIndex(int index)
    {
      string _desiredCell = string.Empty;
      switch(index) {
      case 0:
        _desiredCell = _FR.ToString();
      break;
      case 1:
        _desiredCell = _EN.ToString();
      break;
      case 2:
        _desiredCell = _ES.ToString();
      break;
      case 3:
        _desiredCell = _DE.ToString();
      break;
      case 4:
        _desiredCell = _IT.ToString();
      break;
      case 5:
        _desiredCell = _ZH.ToString();
      break;
      }
      return _desiredCell;
    }

    /// <summary>
    /// Column IDs are matched with case; an unknown ID returns an empty string.
    /// </summary>
    public string GetStringData(string colID)
    {
      string _desiredCell = string.Empty;
      switch(colID) {
      case "FR":
        _desiredCell = _FR.ToString();
      break;
      case "EN":
        _desiredCell = _EN.ToString();
      break;
      case "ES":
        _desiredCell = _ES.ToString();
      break;
      case "DE":
        _desiredCell = _DE.ToString();
      break;
      case "IT":
        _desiredCell = _IT.ToString();
      break;
      case "ZH":
        _desiredCell = _ZH.ToString();
      break;
      }
      return _desiredCell;
    }

    public override string ToString()
    {
      string output = string.Empty;
      output += "{FR : " + _FR.ToString() + "} ";
      output += "{EN : " + _EN.ToString() + "} ";
      output += "{ES : " + _ES.ToString() + "} ";
      output += "{DE : " + _DE.ToString() + "} ";
      output += "{IT : " + _IT.ToString() + "} ";
      output += "{ZH : " + _ZH.ToString() + "} ";
      return output;
    }
  } /*UiRow*/

  ///<summary>DB Wrapper; its rowIds enum is in Ui.RowIds.cs.</summary>
  public sealed partial class Ui : IGoogle2uDB {
    /// <summary>
    /// Position in the list equals the value of the matching rowIds member, because every lookup
    /// indexes the list by that value.
    /// </summary>
    public List < UiRow > Rows = new List < UiRow >();

    ///<summary>
    ///Internal singleton, do not use
    ///</summary>
    private class NestedUi
    {
      static NestedUi() {}
      internal static readonly Ui instance = new Ui();
    }

    /// <summary>
    /// One row per rowIds member, in value order. The sheet's text is not here, so every language
    /// holds *PLACEHOLDER*.
    /// </summary>
    private Ui() {
      const string P = "*PLACEHOLDER*";
      foreach (rowIds id in Enum.GetValues(typeof(rowIds)))
        Rows.Add(new UiRow(id.ToString(), P, P, P, P, P, P));
    } /*ctor*/

    ///<summary>
    ///Singleton instance
    ///</summary>
    public static Ui Instance {
      get {
        return NestedUi.instance;
      }
    }

    ///<summary>
    ///GetRow by enum string, returns a IGoogle2uRow requiering cast to specific row type.
    ///</summary>
    public IGoogle2uRow GetGenRow(string in_RowString) {
      IGoogle2uRow _row = null;
      try {
        _row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
      }
      catch (ArgumentException){
        Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
      }
      return _row;
    }

    ///<summary>
    ///GetRow by rowIds enum, returns a IGoogle2uRow requiering cast to specific row type.
    ///</summary>
    public IGoogle2uRow GetGenRow(rowIds in_RowID) {
      IGoogle2uRow _row = null;
      try {
        _row = Rows[(int)in_RowID];
      }
      catch (KeyNotFoundException e) {
        Debug.LogError(in_RowID + " not found: " + e.Message);
      }
      return _row;
    }

    ///<summary>
    ///GetRow by rowIds enum, returns a row object which type name is UiRow.
    ///</summary>
    public UiRow GetRow(rowIds in_RowID) {
      UiRow _row = null;
      try {
        _row = Rows[(int)in_RowID];
      }
      catch (KeyNotFoundException e) {
        Debug.LogError(in_RowID + " not found: " + e.Message);
      }
      return _row;
    }

    ///<summary>
    ///GetRow by enum string, returns a row object which type name is UiRow.
    ///</summary>
    public UiRow GetRow(string in_RowString) {
      UiRow _row = null;
      try {
        _row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
      }
      catch (ArgumentException){
        Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
      }
      return _row;
    }

  } /*Ui*/
} /*Google2u*/
