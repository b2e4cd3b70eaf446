/*
 * Provides the dialog-box messages in six languages. DialogScreenRow stores one message's trimmed
 * translations, and DialogScreen builds a single shared list of sixteen such rows on first use. A
 * row's text is read by column position through the indexer or GetStringDataByIndex, or by a
 * two-letter column code through GetStringData. Any position or code outside the six returns an
 * empty string. DialogScreen lookups turn a rowIds member, or its exact name as a string, into an
 * index into Rows, which relies on the enum values, rowNames and the constructor's Add calls
 * keeping the same order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u {
   ///<summary>
   ///Entry structure for Google Spreadsheet
   ///</summary>
  [System.Serializable]
  public class DialogScreenRow : IGoogle2uRow {
    /// <summary>
    /// The field order FR, EN, ES, DE, IT, ZH is the order of indexes 0 to 5 in
    /// GetStringDataByIndex and of the constructor's text parameters.
    /// </summary>
    public string _FR;    //Text French
    public string _EN;    //Text English
    public string _ES;    //Text Spanish
    public string _DE;    //Text German
    public string _IT;    //Text Italian
    public string _ZH;    //Text Chinese


    /// <summary>
    /// Every text argument must be non-null because Trim is called on it. Surrounding whitespace is
    /// removed, so the French MISSINGCONTROLLER text, which ends in a space, is stored without that
    /// space.
    /// </summary>
    public DialogScreenRow(string __SUB_ID, string __FR, string __EN, string __ES, string __DE, string __IT, string __ZH) {
      _FR = __FR.Trim();
      _EN = __EN.Trim();
      _ES = __ES.Trim();
      _DE = __DE.Trim();
      _IT = __IT.Trim();
      _ZH = __ZH.Trim();
    }
    
    /// <summary>
    /// Fixed at the six text columns, so valid indexes run from 0 to 5.
    /// </summary>
    public int Length { get { return 6; } }
    
    /// <summary>
    /// Read-only; delegates to GetStringDataByIndex, so row[1] returns the English text.
    /// </summary>
    public string this [int i]
    {
      get {
        return GetStringDataByIndex(i);
      }
    }

    public string GetStringDataByIndex(int index)
    {
      string _desiredCell = string.Empty;
      // An index outside 0..5, including a negative one, matches no case and yields the empty
      // string rather than an exception.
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
    
    public string GetStringData(string colID)
    {
      string _desiredCell = string.Empty;
      // Matching is exact and case-sensitive: "EN" returns the English text, while "en" or an
      // unknown code falls through to the empty string.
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
    
    /// <summary>
    /// Builds a single line of {code : text} pairs in column order, each followed by a space, from
    /// FR through ZH.
    /// </summary>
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
  } /*DialogScreenRow*/



  ///<summary>DB Wrapper</summary>
  public sealed class DialogScreen : IGoogle2uDB {
    /// <summary>
    /// Values 0 to 15 are the positions of the rows added in the constructor; for example,
    /// GAMEOVER_FROST = 8 is the ninth Add call.
    /// </summary>
    public enum rowIds {
      QUITGAME = 0,
      APPLYSETTINGS = 1,
      REVERTSETTINGS = 2,
      CANCELSETTINGS = 3,
      MISSINGCONTROLLER = 4,
      GAMEISPAUSED = 5,
      GAMEOVER = 6,
      GAMEOVER_HEALTH = 7,
      GAMEOVER_FROST = 8,
      GAMEOVER_WENDIGO = 9,
      AGERATINGERROR = 10,
      CORRUPTSOFT = 11,
      CORRUPTHARD = 12,
      NOMORESPACE = 13,
      GUESTNOSAVE = 14,
      RETURNMAINMENU = 15,
    } // rowIds
    
    /// <summary>
    /// Member names in value order, so rowNames[i] names Rows[i]; the lookups parse rowIds rather
    /// than reading this array.
    /// </summary>
    public string[] rowNames = new string[]{"QUITGAME", "APPLYSETTINGS", "REVERTSETTINGS", "CANCELSETTINGS", "MISSINGCONTROLLER", "GAMEISPAUSED", "GAMEOVER", "GAMEOVER_HEALTH", "GAMEOVER_FROST", "GAMEOVER_WENDIGO", "AGERATINGERROR", "CORRUPTSOFT", "CORRUPTHARD", "NOMORESPACE", "GUESTNOSAVE", "RETURNMAINMENU" };
    /// <summary>
    /// Holds the sixteen rows in rowIds order once the constructor has run. The entries must keep
    /// that order for index lookups to return the right message.
    /// </summary>
    public List < DialogScreenRow > Rows = new List < DialogScreenRow >();

    ///<summary>
    ///Internal singleton, do not use
    ///</summary>
    private class NestedDialogScreen 
    {
      /// <summary>
      /// Because a static constructor is declared, the type initializer runs on first access to
      /// this nested type rather than at an earlier point chosen by the runtime. The sixteen rows
      /// are therefore built on the first read of Instance, and only once.
      /// </summary>
      static NestedDialogScreen() {}
      internal static readonly DialogScreen instance = new DialogScreen();
    }


    ///<summary>
    ///Ctor. Populates all rows from the spreadsheet
    ///</summary>
    private DialogScreen() {
      // The first Add becomes Rows[0], matching QUITGAME = 0. Each call passes the key and then
      // the texts in FR, EN, ES, DE, IT, ZH order, matching the DialogScreenRow constructor.
      Rows.Add(new DialogScreenRow("QUITGAME", "Désirez-vous vraiment quitter la partie?", "Do you really want to quit?", "¿De verdad quieres salir?", "Wollen Sie das Spiel wirklich beenden?", "Vuoi davvero uscire?", "你确定要退出吗？" ));
      Rows.Add(new DialogScreenRow("APPLYSETTINGS", "Appliquer les changements apportés?", "Apply these settings?", "¿Aplicar esta configuración?", "Sollen die Änderungen übernommen werden?", "Applicare queste impostazioni?", "是否应用这些设置？" ));
      Rows.Add(new DialogScreenRow("REVERTSETTINGS", "Retourner aux valeurs par défaut?", "Revert all settings to their default values?", "¿Volver a los valores predeterminados?", "Wollen Sie alle Einstellungen auf die Standardwerte zurücksetzen?", "Riportare tutte le impostazioni ai valori predefiniti?", "是否将所有设置恢复为默认值？" ));
      Rows.Add(new DialogScreenRow("CANCELSETTINGS", "Les changements ne seront pas enregistrés, continuer?", "Changes won't be saved, continue?", "Los cambios no se guardarán, ¿quieres continuar?", "Ihre Änderungen werden dabei nicht übernommen. Wollen Sie fortfahren?", "Le modifiche non verranno salvate. Continuare?", "变更不会保存，是否继续？" ));
      Rows.Add(new DialogScreenRow("MISSINGCONTROLLER", "Une manette a été débranchée. ", "A controller has been disconnected.", "Se ha desconectado el mando.", "Die Controller-Verbindung wurde getrennt.", "Un controller è stato scollegato.", "一台控制器已断开连接。" ));
      Rows.Add(new DialogScreenRow("GAMEISPAUSED", "Le jeu est en pause.", "The game is paused.", "La partida se ha pausado.", "Das Spiel ist pausiert.", "Il gioco è in pausa.", "游戏暂停。" ));
      Rows.Add(new DialogScreenRow("GAMEOVER", "Partie terminée", "Game Over", "Fin de la partida", "Game Over", "Fine partita", "游戏结束" ));
      Rows.Add(new DialogScreenRow("GAMEOVER_HEALTH", "Carl a succombé à ses blessures.", "Carl succumbed to his injuries.", "Carl ha sucumbido a sus heridas.", "Carl ist seinen Verletzungen erlegen.", "Carl è morto a causa delle ferite.", "卡尔伤重而死。" ));
      Rows.Add(new DialogScreenRow("GAMEOVER_FROST", "Carl est mort pétrifié par le froid.", "Carl froze to death.", "Carl se ha muerto de frío.", "Carl ist erfroren.", "Carl è morto assiderato.", "卡尔被冻死。" ));
      Rows.Add(new DialogScreenRow("GAMEOVER_WENDIGO", "Carl a été assassiné par une mystérieuse créature.", "Carl has been murdered by a strange creature.", "Carl ha sido asesinado por una extraña criatura.", "Carl wurde von einer seltsamen Kreatur getötet.", "Carl è stato ucciso da una strana creatura.", "卡尔被某种奇怪的生物杀死。" ));
      Rows.Add(new DialogScreenRow("AGERATINGERROR", "Vous n'avez pas l'âge requis pour jouer à ce jeu.", "You don't have the required age to play this game.", "No cumples los requisitos de edad para jugar a este juego.", "Sie erfüllen nicht die Altersanforderungen, um dieses Spiel spielen zu können.", "Non hai l'età richiesta per giocare a questo titolo.", "你没有达到此游戏的年龄限制。" ));
      Rows.Add(new DialogScreenRow("CORRUPTSOFT", "Une partie sauvegardée a été corrompue, mais une sauvegarde antérieure a été récupérée.", "Save data is corrupted, but an old one was recovered.", "Los datos guardados están dañados, pero se han recuperado datos antiguos.", "Speicherdaten sind defekt, aber ältere Speicherdaten konnten wiederhergestellt werden.", "Questi dati di salvataggio sono corrotti, ma ne sono stati ripristinati di vecchi.", "存档数据损坏，但已恢复一个旧存档。" ));
      Rows.Add(new DialogScreenRow("CORRUPTHARD", "Une partie sauvegardée a été corrompue et est irrécupérable.", "Save data is corrupted and cannot be recovered.", "Los datos guardados están dañados y no se pueden recuperar.", "Speicherdaten sind defekt und konnten nicht wiederherstellt werden.", "Questi dati di salvataggio sono corrotti e non possono essere ripristinati.", "存档数据损坏，无法恢复。" ));
      Rows.Add(new DialogScreenRow("NOMORESPACE", "Il n'y a pas assez d'espace disque, il sera impossible de sauvegarder la partie.", "There is not enough disk space, saving won't be possible.", "No se pueden guardar datos porque no hay espacio en disco.", "Nicht genug freier Platz auf dem Datenträger. Speichern wird nicht möglich sein.", "Non è possibile salvare la partita poiché non hai abbastanza spazio sul disco.", "磁盘空间不足，无法保存。" ));
      Rows.Add(new DialogScreenRow("GUESTNOSAVE", "Vous êtes connecté avec un compte invité, il vous sera impossible de sauvegarder la partie.", "You are logged on a guest account, it won't be possible to save the game", "No se pueden guardar datos porque has iniciado sesión como invitado.", "Sie sind als Gast eingeloggt und werden das Spiel nicht speichern können.", "Non è possibile salvare la partita poiché hai effettuato l'accesso con un profilo da ospite.", "你登录的是游客账号，无法保存游戏" ));
      // Sixteenth and last row, Rows[15], matching RETURNMAINMENU = 15.
      Rows.Add(new DialogScreenRow("RETURNMAINMENU", "Les données non sauvegardées seront perdues. Retourner au menu principal?", "Unsaved progress will be lost. Return to main menu?", "Se perderá el progreso desde el último guardado. ¿Quieres volver al menú principal?", "Der Spielfortschritt seit der letzten Speicherung wird verloren. Zum Hauptmenü zurückkehren?", "Il progresso fatto fino all'ultimo salvataggio sarà perso. Tornare al menu principale?", "未保存的进度将会丢失。是否返回主菜单？" ));
    } /*ctor*/

  ///<summary>
  ///Singleton instance
  ///</summary>
  public static DialogScreen Instance {
  get {
    // Every call returns the same instance; the first read runs the constructor above.
    return NestedDialogScreen.instance;
  }
}


  ///<summary>
  ///GetRow by enum string, returns a IGoogle2uRow requiering cast to specific row type.
  ///Slower but does not need specific row type to call.
  ///</summary>
  public IGoogle2uRow GetGenRow(string in_RowString) {
    IGoogle2uRow _row = null;
    try {    
      // Enum.Parse needs the exact, case-sensitive member name; for example, "GAMEOVER_HEALTH"
      // parses to 7 and returns Rows[7]. Null input raises ArgumentNullException. A numeric string
      // past the sixteen rows, such as "20", makes the indexer raise ArgumentOutOfRangeException.
      // Both derive from ArgumentException, so the handler below catches them too.
      _row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
    }
    catch (ArgumentException){
      // Only logged; the method then returns the null it started with.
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
      // No parsing: the enum's numeric value is the list index, so rowIds.NOMORESPACE (13) returns
      // Rows[13].
      _row = Rows[(int)in_RowID];
    }
    catch (KeyNotFoundException e) {
      Debug.LogError(in_RowID + " not found: " + e.Message);
    }
    return _row;
  }

  ///<summary>
  ///GetRow by rowIds enum, returns a row object which type name is DialogScreenRow.
  ///Faster than string version.
  ///</summary>
  public DialogScreenRow GetRow(rowIds in_RowID) {
    DialogScreenRow _row = null;
    try {
      // Same index lookup as the enum GetGenRow, but returned as DialogScreenRow so callers can
      // read its fields without a cast.
      _row = Rows[(int)in_RowID];
    }
    catch (KeyNotFoundException e) {
      Debug.LogError(in_RowID + " not found: " + e.Message);
    }
    return _row;
  }


  ///<summary>
  ///GetRow by enum string, returns a row object which type name is DialogScreenRow.
  ///Slower but does not need specific row type to call.
  ///</summary>
  public DialogScreenRow GetRow(string in_RowString) {
    DialogScreenRow _row = null;
    try {
      // Resolves the name as GetGenRow(string) does; for example, "QUITGAME" gives 0 and the first
      // row.
      _row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
    }
    catch (ArgumentException){
      Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
    }
    // Null when the name did not resolve, after the error has been logged.
    return _row;
  }



  } /*DialogScreen*/
} /*Google2u*/
