/*
 * Holds the credit-screen headings as one shared instance that is created on first use. The
 * private constructor fills Rows with one CreditsScreenRow per heading, passing each the row key
 * and then six texts. The rowIds enum, the rowNames array and the order of the Rows.Add calls all
 * follow the same order, so an enum member's numeric value is the index of its row in Rows.
 * Callers go through Instance, then call GetRow or GetGenRow with either an enum member or its
 * exact name as a string. A name that cannot be resolved is logged, and null is returned.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u {
  ///<summary>DB Wrapper</summary>
  public sealed class CreditsScreen : IGoogle2uDB {
    /// <summary>
    /// Each member's value is the zero-based index of its row in Rows. Adding, removing or
    /// reordering a member therefore needs the same change to the constructor's Add calls and to
    /// rowNames; for example, QA = 27 selects the 28th row added.
    /// </summary>
    public enum rowIds {
      DIRECTIONTEAM = 0,
      DEVELOPMENTTEAM = 1,
      ECRITURE = 2,
      MUSIQUE = 3,
      MUSICDRUM = 4,
      MUSICGUITAR = 5,
      MUSICVIOLON = 6,
      MUSICMANDOLINE = 7,
      MUSICBASSE = 8,
      MUSICARRANGEMENT = 9,
      MUSICPRISE = 10,
      MUSICREALISATION = 11,
      NARRATION = 12,
      NARRATIONFR = 13,
      NARRATIONEN = 14,
      ENREGISTREMENT = 15,
      EFFETSSONORES = 16,
      BUSINESSDEVELOPMENT = 17,
      TRADUCTION = 18,
      TRADUCTIONEN = 19,
      CHARACTERART = 20,
      ANIMATIONS = 21,
      PARTNERS = 22,
      FUNDEDBY = 23,
      THANKSTOBACKERS = 24,
      SPECIALTHANKS = 25,
      ANDALLOTHERS = 26,
      QA = 27,
    } // rowIds
    
    /// <summary>
    /// Member names in value order, so rowNames[i] names the row at Rows[i]; the lookups below
    /// parse rowIds rather than reading this array.
    /// </summary>
    public string[] rowNames = new string[]{"DIRECTIONTEAM", "DEVELOPMENTTEAM", "ECRITURE", "MUSIQUE", "MUSICDRUM", "MUSICGUITAR", "MUSICVIOLON", "MUSICMANDOLINE", "MUSICBASSE", "MUSICARRANGEMENT", "MUSICPRISE", "MUSICREALISATION", "NARRATION", "NARRATIONFR", "NARRATIONEN", "ENREGISTREMENT", "EFFETSSONORES", "BUSINESSDEVELOPMENT", "TRADUCTION", "TRADUCTIONEN", "CHARACTERART", "ANIMATIONS", "PARTNERS", "FUNDEDBY", "THANKSTOBACKERS", "SPECIALTHANKS", "ANDALLOTHERS", "QA" };
    /// <summary>
    /// The private constructor fills this once. Because the list is public and mutable, the
    /// enum-to-index rule holds only while the entries stay in constructor order.
    /// </summary>
    public List < CreditsScreenRow > Rows = new List < CreditsScreenRow >();

    ///<summary>
    ///Internal singleton, do not use
    ///</summary>
    private class NestedCreditsScreen 
    {
      /// <summary>
      /// Declaring a static constructor, even an empty one, means the type is not marked
      /// beforefieldinit. As a result, instance is created on the first access to this nested type,
      /// which is the first read of Instance, and type initialization runs it once.
      /// </summary>
      static NestedCreditsScreen() {}
      internal static readonly CreditsScreen instance = new CreditsScreen();
    }


    ///<summary>
    ///Ctor. Populates all rows from the spreadsheet
    ///</summary>
    private CreditsScreen() {
      // Add order sets the index: this first call becomes Rows[0], matching DIRECTIONTEAM = 0.
      Rows.Add(new CreditsScreenRow("DIRECTIONTEAM", "Direction", "Direction", "Direction", "Direction", "Direction", "Direction" ));
      Rows.Add(new CreditsScreenRow("DEVELOPMENTTEAM", "Développement", "Development Team", "Development Team", "Development Team", "Development Team", "Development Team" ));
      Rows.Add(new CreditsScreenRow("ECRITURE", "Écriture", "Writing", "Writing", "Writing", "Writing", "Writing" ));
      Rows.Add(new CreditsScreenRow("MUSIQUE", "Musique", "Music", "Music", "Music", "Music", "Music" ));
      Rows.Add(new CreditsScreenRow("MUSICDRUM", "Batterie", "Drums", "Drums", "Drums", "Drums", "Drums" ));
      Rows.Add(new CreditsScreenRow("MUSICGUITAR", "Guitare", "Guitar", "Guitar", "Guitar", "Guitar", "Guitar" ));
      Rows.Add(new CreditsScreenRow("MUSICVIOLON", "Violon, Banjo, Podorythmie, Voix", "Violon, Banjo, Podorythmia, Voices", "Violon, Banjo, Podorythmia, Voices", "Violon, Banjo, Podorythmia, Voices", "Violon, Banjo, Podorythmia, Voices", "Violon, Banjo, Podorythmia, Voices" ));
      Rows.Add(new CreditsScreenRow("MUSICMANDOLINE", "Mandoline, Guitare", "Mandolin, Guitar", "Mandolin, Guitar", "Mandolin, Guitar", "Mandolin, Guitar", "Mandolin, Guitar" ));
      Rows.Add(new CreditsScreenRow("MUSICBASSE", "Basse, Guitare, Programmation", "Bass, Guitar, Programming", "Bass, Guitar, Programming", "Bass, Guitar, Programming", "Bass, Guitar, Programming", "Bass, Guitar, Programming" ));
      Rows.Add(new CreditsScreenRow("MUSICARRANGEMENT", "Arrangement", "Arrangement", "Arrangement", "Arrangement", "Arrangement", "Arrangement" ));
      Rows.Add(new CreditsScreenRow("MUSICPRISE", "Prise de son / Mixage", "Sound recording / Mixing", "Sound recording / Mixing", "Sound recording / Mixing", "Sound recording / Mixing", "Sound recording / Mixing" ));
      Rows.Add(new CreditsScreenRow("MUSICREALISATION", "Réalisation", "Direction", "Direction", "Direction", "Direction", "Direction" ));
      Rows.Add(new CreditsScreenRow("NARRATION", "Narration", "Narration", "Narration", "Narration", "Narration", "Narration" ));
      Rows.Add(new CreditsScreenRow("NARRATIONFR", "Voix Originale Française", "Original French Voice", "Original French Voice", "Original French Voice", "Original French Voice", "Original French Voice" ));
      Rows.Add(new CreditsScreenRow("NARRATIONEN", "Voix Anglaise", "English Voice", "English Voice", "English Voice", "English Voice", "English Voice" ));
      Rows.Add(new CreditsScreenRow("ENREGISTREMENT", "Enregistrement des Voix", "Voices Recording", "Voices Recording", "Voices Recording", "Voices Recording", "Voices Recording" ));
      Rows.Add(new CreditsScreenRow("EFFETSSONORES", "Effets Sonores", "Sound Effects", "Sound Effects", "Sound Effects", "Sound Effects", "Sound Effects" ));
      Rows.Add(new CreditsScreenRow("BUSINESSDEVELOPMENT", "Développement des Affaires", "Business Development", "Business Development", "Business Development", "Business Development", "Business Development" ));
      Rows.Add(new CreditsScreenRow("TRADUCTION", "Traduction", "Translation", "Translation", "Translation", "Translation", "Translation" ));
      Rows.Add(new CreditsScreenRow("TRADUCTIONEN", "Tradution Anglaise", "English Translation", "English Translation", "English Translation", "English Translation", "English Translation" ));
      Rows.Add(new CreditsScreenRow("CHARACTERART", "Artiste de Personnage", "Character Art", "Character Art", "Character Art", "Character Art", "Character Art" ));
      Rows.Add(new CreditsScreenRow("ANIMATIONS", "Animations Additionnelles", "Additional Animation", "Additional Animation", "Additional Animation", "Additional Animation", "Additional Animation" ));
      Rows.Add(new CreditsScreenRow("PARTNERS", "Partners", "Partners", "Partners", "Partners", "Partners", "Partners" ));
      Rows.Add(new CreditsScreenRow("FUNDEDBY", "Sociofinancé par", "Crowdfunded By", "Crowdfunded By", "Crowdfunded By", "Crowdfunded By", "Crowdfunded By" ));
      Rows.Add(new CreditsScreenRow("THANKSTOBACKERS", "Merci à tous nos supporteurs!!", "Thanks to all Backers!!", "Thanks to all Backers!!", "Thanks to all Backers!!", "Thanks to all Backers!!", "Thanks to all Backers!!" ));
      Rows.Add(new CreditsScreenRow("SPECIALTHANKS", "Remerciements", "Special Thanks", "Special Thanks", "Special Thanks", "Special Thanks", "Special Thanks" ));
      Rows.Add(new CreditsScreenRow("ANDALLOTHERS", "Et tous nos supporteurs anonymes", "And all the other Backers", "And all the other Backers", "And all the other Backers", "And all the other Backers", "And all the other Backers" ));
      // Added last, so it sits at Rows[27], matching QA = 27; the list holds 28 rows.
      Rows.Add(new CreditsScreenRow("QA", "Quality Assurance", "Quality Assurance", "Quality Assurance", "Quality Assurance", "Quality Assurance", "Quality Assurance" ));
    } /*ctor*/

  ///<summary>
  ///Singleton instance
  ///</summary>
  public static CreditsScreen Instance {
  get {
    // The first read of this property triggers construction of the shared instance and its 28
    // rows.
    return NestedCreditsScreen.instance;
  }
}


  ///<summary>
  ///GetRow by enum string, returns a IGoogle2uRow requiering cast to specific row type.
  ///Slower but does not need specific row type to call.
  ///</summary>
  public IGoogle2uRow GetGenRow(string in_RowString) {
    IGoogle2uRow _row = null;
    try {    
      // Enum.Parse needs an exact, case-sensitive member name; for example, "MUSICDRUM" parses to
      // 4 and returns Rows[4]. A numeric string also parses, so "40" yields 40 and the indexer
      // throws ArgumentOutOfRangeException. That exception, like the ArgumentNullException from
      // null input, derives from ArgumentException and is caught below.
      _row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
    }
    catch (ArgumentException){
      // The failure is only logged, and the caller receives null and must check for it.
      Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
    }
    return _row;
  }


  
  ///<summary>
  ///GetRow by rowIds enum, returns a IGoogle2uRow requiering cast to specific row type.
  ///Faster than string version.
  ///</summary>
  public IGoogle2uRow GetGenRow(rowIds in_RowID) {
    IGoogle2uRow _row = null;
    try {
      // No parsing is needed: the enum's numeric value is the list index, so rowIds.ECRITURE (2)
      // returns Rows[2].
      _row = Rows[(int)in_RowID];
    }
    catch (KeyNotFoundException e) {
      Debug.LogError(in_RowID + " not found: " + e.Message);
    }
    return _row;
  }

  ///<summary>
  ///GetRow by rowIds enum, returns a row object which type name is CreditsScreenRow.
  ///Faster than string version.
  ///</summary>
  public CreditsScreenRow GetRow(rowIds in_RowID) {
    CreditsScreenRow _row = null;
    try {
      // Same index lookup as the enum GetGenRow, but returned as CreditsScreenRow so callers need
      // no cast.
      _row = Rows[(int)in_RowID];
    }
    catch (KeyNotFoundException e) {
      Debug.LogError(in_RowID + " not found: " + e.Message);
    }
    return _row;
  }


  ///<summary>
  ///GetRow by enum string, returns a row object which type name is CreditsScreenRow.
  ///Slower but does not need specific row type to call.
  ///</summary>
  public CreditsScreenRow GetRow(string in_RowString) {
    CreditsScreenRow _row = null;
    try {
      // Resolves the name as GetGenRow(string) does; for example, "QA" gives 27 and the 28th row.
      _row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
    }
    catch (ArgumentException){
      Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
    }
    // Null when the name could not be resolved, after the error above has been logged.
    return _row;
  }



  } /*CreditsScreen*/
} /*Google2u*/
