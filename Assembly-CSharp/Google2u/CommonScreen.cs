/*
 * Holds a built-in table of common interface strings (menu actions, language names, general terms,
 * notifications and player status words), each translated into French, English, Spanish, German,
 * Italian and Simplified Chinese. CommonScreenRow stores one entry as a category, a name and six
 * translations, and exposes them by column position or by column heading. CommonScreen is a lazily
 * created singleton whose private constructor fills Rows in a fixed order. The rowIds enumeration
 * and the rowNames array follow that same order, so an id's integer value, its position in
 * rowNames and its row's position in Rows all coincide. Lookups take an id or its name and return
 * null after logging when their caught exception occurs.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

namespace Google2u {
    /// <summary>
    /// One table entry with 8 data columns numbered 0 CATEGORY, 1 NAME, then 2 to 7 for FR, EN, ES,
    /// DE, IT and ZH. Length, the indexer and GetStringDataByIndex all share this numbering. The
    /// Serializable attribute lets serializers store the public string fields.
    /// </summary>
    [System.Serializable]
    public class CommonScreenRow : IGoogle2uRow {
        
        // constructor
        public CommonScreenRow(string __SUB_ID, string __CATEGORY, string __NAME, string __FR, string __EN, string __ES, string __DE, string __IT, string __ZH ) {
            
          // The sub-id argument is not stored, so within the code shown a row is tied to its id
          // only by its position in CommonScreen.Rows. Every other argument is trimmed of
          // surrounding whitespace, so each one must be non-null; otherwise Trim throws a
          // NullReferenceException and the row is never built.
          this._CATEGORY = __CATEGORY.Trim();
          this._NAME = __NAME.Trim();
          this._FR = __FR.Trim();
          this._EN = __EN.Trim();
          this._ES = __ES.Trim();
          this._DE = __DE.Trim();
          this._IT = __IT.Trim();
          this._ZH = __ZH.Trim();
        }

        // Use to generic accessing
        public int Length { get { return 8; } } 
        /// <summary>
        /// Positional access for generic code: Length reports 8 columns and row[i] delegates to
        /// GetStringDataByIndex. For example, row[3] on the LANGUAGE_EN row returns "English", and
        /// an index outside 0 to 7 returns an empty string instead of throwing.
        /// </summary>
        public string this[int i]
        {
            get
            {
            return GetStringDataByIndex(i);
            }
        }

        private static Dictionary<string, int> headingColumnMap;
    
        // data
        public string _CATEGORY;
        public string _NAME;
        /// <summary>
        /// Translations of the entry. Each two-letter suffix is also the heading string that
        /// GetStringData accepts.
        /// </summary>
        public string _FR;
        public string _EN;
        public string _ES;
        public string _DE;
        public string _IT;
        public string _ZH;
    
        /// <summary>
        /// Maps a column number to its field in the 0 to 7 order set on the class. For example,
        /// index 2 gives the French text and index 7 gives the Chinese text.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string _ret = string.Empty;
            // There is no default case, so a negative or too-large index matches nothing and the
            // method returns string.Empty, the same value an empty cell gives.
            switch (index)
            {
            case 0:
                _ret = this._CATEGORY.ToString();
                break;
            case 1:
                _ret = this._NAME.ToString();
                break;
            case 2:
                _ret = this._FR.ToString();
                break;
            case 3:
                _ret = this._EN.ToString();
                break;
            case 4:
                _ret = this._ES.ToString();
                break;
            case 5:
                _ret = this._DE.ToString();
                break;
            case 6:
                _ret = this._IT.ToString();
                break;
            case 7:
                _ret = this._ZH.ToString();
                break;
            }
            return _ret;
        }
    
        /// <summary>
        /// Looks a column up by its heading instead of its number. Headings are the field names
        /// without the leading underscore, so GetStringData("DE") on the ACTION_YES row returns
        /// "Ja".
        /// </summary>
        public string GetStringData(string colID)
        {
            string _ret = string.Empty;
            // Matching is exact and case-sensitive, so "en" or " EN" hit no case and give
            // string.Empty. A null colID also matches no case and gives string.Empty without
            // throwing.
            switch (colID)
            {
            case "CATEGORY":
                _ret = this._CATEGORY.ToString();
                break;
            case "NAME":
                _ret = this._NAME.ToString();
                break;
            case "FR":
                _ret = this._FR.ToString();
                break;
            case "EN":
                _ret = this._EN.ToString();
                break;
            case "ES":
                _ret = this._ES.ToString();
                break;
            case "DE":
                _ret = this._DE.ToString();
                break;
            case "IT":
                _ret = this._IT.ToString();
                break;
            case "ZH":
                _ret = this._ZH.ToString();
                break;
            }
            return _ret;
        }

        /// <summary>
        /// Builds a debugging line that lists every column as {HEADING : value} followed by a
        /// space. For example, the ACTION_NO row begins "{CATEGORY : ACTION} {NAME : NO} {FR : Non}
        /// " and the line ends with a space after the ZH entry.
        /// </summary>
        public override string ToString()
        {
            string _ret = string.Empty;
            _ret += "{CATEGORY : " + this._CATEGORY.ToString() + "} ";
            _ret += "{NAME : " + this._NAME.ToString() + "} ";
            _ret += "{FR : " + this._FR.ToString() + "} ";
            _ret += "{EN : " + this._EN.ToString() + "} ";
            _ret += "{ES : " + this._ES.ToString() + "} ";
            _ret += "{DE : " + this._DE.ToString() + "} ";
            _ret += "{IT : " + this._IT.ToString() + "} ";
            _ret += "{ZH : " + this._ZH.ToString() + "} ";
            return _ret;
        }
    }

    
    
    
    
    /// <summary>
    /// Singleton table of all common-screen rows. The constructor is private, so Instance is the
    /// only way to obtain the object and its rows are built once.
    /// </summary>
    public sealed class CommonScreen : IGoogle2uDB {

        /// <summary>
        /// Row names in id order: rowNames[i] is the name of the rowIds member with value i and the
        /// sub-id passed for Rows[i], so rowNames[27] is "ACTION_PRESS". The declared length of 50
        /// must equal the number of initialiser strings or the code does not compile.
        /// </summary>
        public string[] rowNames = new string[50] {"ACTION_APPLY", 
        "ACTION_BACK", 
        "ACTION_CANCEL", 
        "ACTION_DELETE", 
        "ACTION_NO", 
        "ACTION_PLAY", 
        "ACTION_PRESSANY", 
        "ACTION_PRESSANYPS4", 
        "ACTION_QUIT", 
        "ACTION_RESET", 
        "ACTION_YES", 
        "ACTION_CONTINUE", 
        "LANGUAGE_DE", 
        "LANGUAGE_EN", 
        "LANGUAGE_ES", 
        "LANGUAGE_FR", 
        "LANGUAGE_FRO", 
        "LANGUAGE_IT", 
        "LANGUAGE_ZH", 
        "TERM_LOADING", 
        "TERM_SAVING", 
        "TERM_AUDIO", 
        "TERM_CONTROLS", 
        "TERM_GRAPHICS", 
        "TERM_OPTIONS", 
        "TERM_SAVINGDOT", 
        "TERM_DEFAULT", 
        "ACTION_PRESS", 
        "ACTION_PRESSTOCONTINUE", 
        "ACTION_RETURNMAINMENU", 
        "NOTIFICATION_CHANGEUSER", 
        "NOTIFICATION_NEWJOURNALENTRY", 
        "STATUS_FREEZING", 
        "STATUS_COMFORTABLE", 
        "STATUS_HEALTHY", 
        "STATUS_STRESSED", 
        "STATUS_SCARED", 
        "STATUS_FRIGHTENED", 
        "STATUS_DYING", 
        "STATUS_AGONIZING", 
        "STATUS_WOUNDED", 
        "STATUS_PUZZLED", 
        "STATUS_DISTURBED", 
        "STATUS_WORRIED", 
        "STATUS_CONFIDENT", 
        "STATUS_WEAKENED", 
        "STATUS_IMPAIRED", 
        "STATUS_CONFUSED", 
        "STATUS_NEUTRAL", 
        "STATUS_TIRED"};
        /// <summary>
        /// Starts empty and is filled by the private constructor. Because it is a public field, any
        /// code that adds, removes or reorders entries changes which row each id reaches.
        /// </summary>
        public List<CommonScreenRow> Rows = new List<CommonScreenRow>();

        /// <summary>
        /// Ids 0 to 49, one per row, numbered in the order the constructor adds rows rather than
        /// grouped by category: ACTION_CONTINUE is 11 while ACTION_PRESS is 27, after the TERM
        /// entries. Lookups cast these values straight to list indexes, so a new entry needs the
        /// next number, a matching Add at the end of the constructor and a matching rowNames
        /// string.
        /// </summary>
        public enum rowIds {
          ACTION_APPLY = 0,
          ACTION_BACK = 1,
          ACTION_CANCEL = 2,
          ACTION_DELETE = 3,
          ACTION_NO = 4,
          ACTION_PLAY = 5,
          ACTION_PRESSANY = 6,
          ACTION_PRESSANYPS4 = 7,
          ACTION_QUIT = 8,
          ACTION_RESET = 9,
          ACTION_YES = 10,
          ACTION_CONTINUE = 11,
          LANGUAGE_DE = 12,
          LANGUAGE_EN = 13,
          LANGUAGE_ES = 14,
          LANGUAGE_FR = 15,
          LANGUAGE_FRO = 16,
          LANGUAGE_IT = 17,
          LANGUAGE_ZH = 18,
          TERM_LOADING = 19,
          TERM_SAVING = 20,
          TERM_AUDIO = 21,
          TERM_CONTROLS = 22,
          TERM_GRAPHICS = 23,
          TERM_OPTIONS = 24,
          TERM_SAVINGDOT = 25,
          TERM_DEFAULT = 26,
          ACTION_PRESS = 27,
          ACTION_PRESSTOCONTINUE = 28,
          ACTION_RETURNMAINMENU = 29,
          NOTIFICATION_CHANGEUSER = 30,
          NOTIFICATION_NEWJOURNALENTRY = 31,
          STATUS_FREEZING = 32,
          STATUS_COMFORTABLE = 33,
          STATUS_HEALTHY = 34,
          STATUS_STRESSED = 35,
          STATUS_SCARED = 36,
          STATUS_FRIGHTENED = 37,
          STATUS_DYING = 38,
          STATUS_AGONIZING = 39,
          STATUS_WOUNDED = 40,
          STATUS_PUZZLED = 41,
          STATUS_DISTURBED = 42,
          STATUS_WORRIED = 43,
          STATUS_CONFIDENT = 44,
          STATUS_WEAKENED = 45,
          STATUS_IMPAIRED = 46,
          STATUS_CONFUSED = 47,
          STATUS_NEUTRAL = 48,
          STATUS_TIRED = 49,
        }
        
        /// <summary>
        /// Holder for the singleton. Its explicit static constructor makes the runtime defer
        /// creating the instance, and with it the 50 Add calls, until this class is first touched
        /// through Instance.
        /// </summary>
        private sealed class NestedCommonScreen {
            static NestedCommonScreen() {}
            internal static readonly CommonScreen instance = new CommonScreen();
        }
        
        /// <summary>
        /// Returns the one shared CommonScreen and creates it on the first read.
        /// </summary>
        public static CommonScreen Instance {
            get {
                return NestedCommonScreen.instance;
            } 
        }

        /// <summary>
        /// Adds one row per id in ascending id order, so the nth Add becomes Rows[n], the row
        /// reached by the rowIds member whose value is n. The first argument repeats that member's
        /// name but the row constructor discards it, so only the call order links a row to its id.
        /// </summary>
        private CommonScreen() {
          Rows.Add(new CommonScreenRow("ACTION_APPLY", "ACTION", "APPLY", "Appliquer", "Apply", "Aplicar", "Übernehmen", "Applica", "应用"));
          Rows.Add(new CommonScreenRow("ACTION_BACK", "ACTION", "BACK", "Retour", "Back", "Volver", "Zurück", "Indietro", "返回"));
          Rows.Add(new CommonScreenRow("ACTION_CANCEL", "ACTION", "CANCEL", "Annuler", "Cancel", "Cancelar", "Abbrechen", "Annulla", "取消"));
          Rows.Add(new CommonScreenRow("ACTION_DELETE", "ACTION", "DELETE", "Effacer", "Delete", "Eliminar", "Löschen", "Elimina", "删除"));
          Rows.Add(new CommonScreenRow("ACTION_NO", "ACTION", "NO", "Non", "No", "No", "Nein", "No", "否"));
          Rows.Add(new CommonScreenRow("ACTION_PLAY", "ACTION", "PLAY", "Jouer", "Play", "Jugar", "Spielen", "Gioca", "开始"));
          Rows.Add(new CommonScreenRow("ACTION_PRESSANY", "ACTION", "PRESSANY", "Appuyer sur une touche", "Press Any Button", "Pulsa cualquier botón", "Beliebige Taste drücken", "Premi un pulsante", "按任意键"));
          Rows.Add(new CommonScreenRow("ACTION_PRESSANYPS4", "ACTION", "PRESSANYPS4", "Appuyer sur une touche", "Press Any Button", "Pulsa cualquier botón", "Beliebige Taste drücken", "Premi un tasto", "按任意键"));
          Rows.Add(new CommonScreenRow("ACTION_QUIT", "ACTION", "QUIT", "Quitter", "Quit", "Salir", "Beenden", "Esci", "退出"));
          Rows.Add(new CommonScreenRow("ACTION_RESET", "ACTION", "RESET", "Réinitialiser", "Reset", "Restablecer", "Zurücksetzen", "Predefinite", "重置"));
          Rows.Add(new CommonScreenRow("ACTION_YES", "ACTION", "YES", "Oui", "Yes", "Sí", "Ja", "Sì", "是"));
          Rows.Add(new CommonScreenRow("ACTION_CONTINUE", "ACTION", "CONTINUE", "Continuer", "Continue", "Continuar", "Fortfahren", "Continua", "继续"));
          // Rows 12 to 18 give each language's name translated into every column's language. For
          // example, the FR column of LANGUAGE_EN holds "Anglais".
          Rows.Add(new CommonScreenRow("LANGUAGE_DE", "LANGUAGE", "DE", "Allemand", "German", "Alemán", "Deutsch", "Tedesco", "德语"));
          Rows.Add(new CommonScreenRow("LANGUAGE_EN", "LANGUAGE", "EN", "Anglais", "English", "Inglés", "Englisch", "Inglese", "英语"));
          Rows.Add(new CommonScreenRow("LANGUAGE_ES", "LANGUAGE", "ES", "Espagnol", "Spanish", "Español", "Spanisch", "Spagnolo", "西班牙语"));
          Rows.Add(new CommonScreenRow("LANGUAGE_FR", "LANGUAGE", "FR", "Français", "French", "Francés", "Französisch", "Francese", "法语"));
          Rows.Add(new CommonScreenRow("LANGUAGE_FRO", "LANGUAGE", "FRO", "Version originale", "Original version", "Versión original", "Originalversion", "Versione originale", "初始版本"));
          Rows.Add(new CommonScreenRow("LANGUAGE_IT", "LANGUAGE", "IT", "Italien", "Italian", "Italiano", "Italienisch", "Italiano", "意大利语"));
          Rows.Add(new CommonScreenRow("LANGUAGE_ZH", "LANGUAGE", "ZH", "Chinois simplifié", "Simplified Chinese", "Chino simplificado", "Vereinfachtes Chinesisch", "Cinese semplificato", "简体中文"));
          Rows.Add(new CommonScreenRow("TERM_LOADING", "TERM", "LOADING", "Chargement", "Loading", "Cargando...", "Lädt", "Caricamento", "读取中"));
          Rows.Add(new CommonScreenRow("TERM_SAVING", "TERM", "SAVING", "Sauvegarde", "Saving", "Guardando", "Speichert", "Salvataggio", "保存中"));
          Rows.Add(new CommonScreenRow("TERM_AUDIO", "TERM", "AUDIO", "Audio", "Audio", "Sonido", "Audio", "Audio", "音频"));
          Rows.Add(new CommonScreenRow("TERM_CONTROLS", "TERM", "CONTROLS", "Contrôles", "Controls", "Controles", "Steuerung", "Comandi", "控制"));
          Rows.Add(new CommonScreenRow("TERM_GRAPHICS", "TERM", "GRAPHICS", "Graphismes", "Graphics", "Gráficos", "Grafik", "Grafica", "图形"));
          Rows.Add(new CommonScreenRow("TERM_OPTIONS", "TERM", "OPTIONS", "Options", "Options", "Opciones", "Optionen", "Opzioni", "选项"));
          Rows.Add(new CommonScreenRow("TERM_SAVINGDOT", "TERM", "SAVINGDOT", "Sauvegarde...", "Saving...", "Guardando...", "Speichert ...", "Salvataggio...", "保存中……"));
          Rows.Add(new CommonScreenRow("TERM_DEFAULT", "TERM", "DEFAULT", "Par défaut", "Default", "Predeterminado", "Standard", "Predefinite", "默认"));
          // Position 27: ACTION_PRESS is added after the TERM rows to match its enum value, even
          // though the earlier ACTION rows occupy positions 0 to 11.
          Rows.Add(new CommonScreenRow("ACTION_PRESS", "ACTION", "PRESS", "Appuyer sur", "Press", "Pulsa", "Drücken Sie", "Premi", "按下"));
          Rows.Add(new CommonScreenRow("ACTION_PRESSTOCONTINUE", "ACTION", "PRESSTOCONTINUE", "Pour continuer", "To continue", "para continuar", "zum Fortfahren", "per continuare", "以继续"));
          Rows.Add(new CommonScreenRow("ACTION_RETURNMAINMENU", "ACTION", "RETURNMAINMENU", "Retour au menu principal", "Back to Main Menu", "Volver al menú principal", "Zurück zum Hauptmenü", "Torna al menu principale", "返回主菜单"));
          Rows.Add(new CommonScreenRow("NOTIFICATION_CHANGEUSER", "NOTIFICATION", "CHANGEUSER", "Changer d'utilisateur", "Change User", "Cambiar usuario", "Profil wechseln", "Cambia profilo", "变更用户"));
          Rows.Add(new CommonScreenRow("NOTIFICATION_NEWJOURNALENTRY", "NOTIFICATION", "NEWJOURNALENTRY", "Nouvelle écriture au journal", "New Journal Entry", "Nueva entrada en el cuaderno", "Neuer Notizbucheintrag", "Nuova annotazione nel diario", "新日志条目"));
          Rows.Add(new CommonScreenRow("STATUS_FREEZING", "STATUS", "FREEZING", "Congelé", "Freezing", "Helado", "Am Erfrieren", "Congelato", "寒冷"));
          Rows.Add(new CommonScreenRow("STATUS_COMFORTABLE", "STATUS", "COMFORTABLE", "Confortable", "Comfortable", "Cómodo", "Behaglich", "Rassicurato", "舒适"));
          Rows.Add(new CommonScreenRow("STATUS_HEALTHY", "STATUS", "HEALTHY", "En santé", "Healthy", "Saludable", "Gesund", "In salute", "健康"));
          Rows.Add(new CommonScreenRow("STATUS_STRESSED", "STATUS", "STRESSED", "Stressé", "Stressed", "Estresado", "Gestresst", "Stressato", "紧张"));
          Rows.Add(new CommonScreenRow("STATUS_SCARED", "STATUS", "SCARED", "Effrayé", "Scared", "Asustado", "Verängstigt", "Impaurito", "害怕"));
          Rows.Add(new CommonScreenRow("STATUS_FRIGHTENED", "STATUS", "FRIGHTENED", "Effrayé", "Frightened", "Aterrorizado", "Erschrocken", "Terrorizzato", "惊惧"));
          Rows.Add(new CommonScreenRow("STATUS_DYING", "STATUS", "DYING", "Mourant", "Dying", "Muriendo", "Am Sterben", "Morente", "将死"));
          Rows.Add(new CommonScreenRow("STATUS_AGONIZING", "STATUS", "AGONIZING", "Agonisant", "Agonizing", "Agonizando", "Leidend", "Agonizzante", "痛苦"));
          Rows.Add(new CommonScreenRow("STATUS_WOUNDED", "STATUS", "WOUNDED", "Blessé", "Wounded", "Herido", "Verwundet", "Ferito", "受伤"));
          Rows.Add(new CommonScreenRow("STATUS_PUZZLED", "STATUS", "PUZZLED", "Perplexe", "Puzzled", "Perplejo", "Verdutzt", "Perplesso", "迷惑"));
          Rows.Add(new CommonScreenRow("STATUS_DISTURBED", "STATUS", "DISTURBED", "Perturbé", "Disturbed", "Perturbado", "Beunruhigt", "Turbato", "不安"));
          Rows.Add(new CommonScreenRow("STATUS_WORRIED", "STATUS", "WORRIED", "Inquiet", "Worried", "Preocupado", "Besorgt", "Preoccupato", "担心"));
          Rows.Add(new CommonScreenRow("STATUS_CONFIDENT", "STATUS", "CONFIDENT", "Confiant", "Confident", "Seguro", "Selbstsicher", "Sicuro", "自信"));
          Rows.Add(new CommonScreenRow("STATUS_WEAKENED", "STATUS", "WEAKENED", "Affaibli", "Weakened", "Debilitado", "Geschwächt", "Indebolito", "虚弱"));
          Rows.Add(new CommonScreenRow("STATUS_IMPAIRED", "STATUS", "IMPAIRED", "Altéré", "Impaired", "Perjudicado", "Beeinträchtigt", "Compromesso", "损伤"));
          Rows.Add(new CommonScreenRow("STATUS_CONFUSED", "STATUS", "CONFUSED", "Confus", "Confused", "Confuso", "Verwirrt", "Confuso", "混乱"));
          Rows.Add(new CommonScreenRow("STATUS_NEUTRAL", "STATUS", "NEUTRAL", "Normal", "Neutral", "Neutral", "Neutral", "Neutrale", "普通"));
          Rows.Add(new CommonScreenRow("STATUS_TIRED", "STATUS", "TIRED", "Fatigué", "Tired", "Cansado", "Müde", "Stanco", "疲劳"));
        }
 
        /// <summary>
        /// Interface-typed lookup by name, for code that works with any table through IGoogle2uRow.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow search = null;
            // The name is parsed to a rowIds value, then to its integer, which indexes Rows. For
            // example, "TERM_OPTIONS" gives 24 and the row whose EN text is "Options". An unknown
            // or wrongly cased name makes Enum.Parse throw ArgumentException, which is logged, and
            // null is returned.
            try
            { search = this.Rows[(int)(CommonScreen.rowIds)Enum.Parse(typeof(CommonScreen.rowIds), in_RowString)]; }
            catch (ArgumentException)
            { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
            return search;
        }

        /// <summary>
        /// Interface-typed lookup by id: the enum value is used directly as the Rows index. When a
        /// KeyNotFoundException is caught, it is logged and null is returned.
        /// </summary>
        public IGoogle2uRow GetGenRow(CommonScreen.rowIds in_RowID)
        {
            IGoogle2uRow search = null;
            try
            { search = this.Rows[(int)in_RowID]; }
            catch(System.Collections.Generic.KeyNotFoundException e)
            { Debug.LogError(in_RowID + " not found: " + e.Message); }
            return search;
        }

        /// <summary>
        /// Performs the same index lookup as the enum form of GetGenRow but returns the concrete
        /// CommonScreenRow, so fields such as _EN are reachable without a cast.
        /// </summary>
        public CommonScreenRow GetRow(CommonScreen.rowIds in_RowID) {
            CommonScreenRow search = null;
            try 
            { search = this.Rows[(int)in_RowID]; }
            catch(System.Collections.Generic.KeyNotFoundException e)
            { Debug.LogError(in_RowID + " not found: " + e.Message); }
            return search;
        }

        /// <summary>
        /// Concrete-typed lookup by name that parses exactly as GetGenRow(string) does. The name
        /// must match a rowIds member in spelling and case, or be that member's numeric value
        /// written as a string.
        /// </summary>
        public CommonScreenRow GetRow(string in_RowString)
        {
            CommonScreenRow search = null;
            try
            { search = this.Rows[(int)(CommonScreen.rowIds)Enum.Parse(typeof(CommonScreen.rowIds), in_RowString)]; }
            catch (ArgumentException)
            { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
            return search;
        }
        
        
    } // class CommonScreen

}// namespace Google2u
