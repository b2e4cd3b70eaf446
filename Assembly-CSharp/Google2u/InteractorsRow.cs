/*
 * Holds one entry of the help text table: a location and a name, followed by the same help text in
 * six languages, each trimmed on construction. Columns are read by position through the indexer or
 * GetStringDataByIndex, with Location and Name at 0 and 1 and the languages at 2 to 7. They can
 * also be read by column name through GetStringData. An unknown position or name returns the empty
 * string.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u {
#region Containers Index

#region Interactors
  ///<summary>
  ///Entry structure for DB spreadsheet
  ///</summary>
  [System.Serializable]
  public class InteractorsRow : IGoogle2uRow {
    public string _Location;    //Internal_Collectibles_LocationInMainMenu
    public string _Name;    //Internal_Collectibles_HelpName
    public string _FR;    //Frensh Help
    public string _EN;    //English Help
    public string _ES;    //Spanish Help
    public string _DE;    //Germain Help
    public string _IT;    //Italian Help
    public string _ZH;    //Chinese Help

    private static Dictionary < string, int > headingColumnMap;

    /// <summary>
    /// All eight stored arguments must be non-null, since each one is trimmed before it is stored.
    /// </summary>
    public InteractorsRow(string __InteractorID, string __Location, string __Name, string __FR, string __EN, string __ES, string __DE, string __IT, string __ZH) {
      _Location = __Location.Trim();
      _Name = __Name.Trim();
      _FR = __FR.Trim();
      _EN = __EN.Trim();
      _ES = __ES.Trim();
      _DE = __DE.Trim();
      _IT = __IT.Trim();
      _ZH = __ZH.Trim();
    }
    
    /// <summary>
    /// Counts the two descriptive columns plus six languages, so valid indexes run from 0 to 7.
    /// </summary>
    public int Length { get { return 8; } }
    
    public string this [int i]
    {
      get {
        return GetStringDataByIndex(i);
      }
    }

    public string GetStringDataByIndex(int index)
    {
      string _desiredCell = string.Empty;
      // Language positions are shifted by two compared with DialogScreenRow: index 3 returns EN
      // here. Anything outside 0..7 returns the empty string.
      switch(index) {
      case 0:
        _desiredCell = _Location.ToString();
      break;
      case 1:
        _desiredCell = _Name.ToString();
      break;
      case 2:
        _desiredCell = _FR.ToString();
      break;
      case 3:
        _desiredCell = _EN.ToString();
      break;
      case 4:
        _desiredCell = _ES.ToString();
      break;
      case 5:
        _desiredCell = _DE.ToString();
      break;
      case 6:
        _desiredCell = _IT.ToString();
      break;
      case 7:
        _desiredCell = _ZH.ToString();
      break;
      
      }
      
      return _desiredCell;
     }
    
    public string GetStringData(string colID)
    {
      string _desiredCell = string.Empty;
      // Column names are matched exactly and case-sensitively: "Name" returns _Name, but "name"
      // yields the empty string.
      switch(colID) {
      case "Location":
        _desiredCell = _Location.ToString();
      break;
      case "Name":
        _desiredCell = _Name.ToString();
      break;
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
    
    /// <summary>
    /// Produces {column : value} pairs in index order, each followed by a space.
    /// </summary>
    public override string ToString()
    {
      string output = string.Empty;
      output += "{Location : " + _Location.ToString() + "} ";
      output += "{Name : " + _Name.ToString() + "} ";
      output += "{FR : " + _FR.ToString() + "} ";
      output += "{EN : " + _EN.ToString() + "} ";
      output += "{ES : " + _ES.ToString() + "} ";
      output += "{DE : " + _DE.ToString() + "} ";
      output += "{IT : " + _IT.ToString() + "} ";
      output += "{ZH : " + _ZH.ToString() + "} ";
      return output;
    }
  } /*InteractorsRow*/
#endregion
#endregion

} /*Google2u*/
