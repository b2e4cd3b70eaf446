/*
 * Holds two fixed text tables used through the IGoogle2uRow and IGoogle2uDB interfaces. JournalRow
 * keeps eight trimmed text columns and returns them by position, by column name, or as one debug
 * string. Interactors is a single shared table whose private constructor fills Rows with 69 rows,
 * one for each rowIds value and in the same order. Each row carries its key, two parts split from
 * the key at the underscore, and a set of translated labels. Callers go through
 * Interactors.Instance and fetch a row by enum value or by key name. The name path turns the key
 * into a number with Enum.Parse and uses that number as a list index, so rowIds, rowNames and the
 * order of the Rows.Add calls must stay in step.
 */
namespace Google2u {
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	

/// <summary>
/// One row of text data with eight columns: Section, SubType, StartingState and five language
/// columns. Serializable lets Unity store its public fields. Both lookup methods return
/// string.Empty instead of throwing when they are given an index or column name they do not know.
/// </summary>
[Serializable]
public class JournalRow : IGoogle2uRow {
	/// <summary>
	/// The constructor sets these fields, already trimmed. Their order here matches indexes 0 to 7
	/// of GetStringDataByIndex.
	/// </summary>
	public string _Section;
	public string _SubType;
	public string _StartingState;
	public string _FR;
	public string _EN;
	public string _ES;
	public string _DE;
	public string _IT;
	
	static Dictionary<string,int> headingColumnMap;
	
	/// <summary>
	/// Takes nine strings but keeps only eight. __SUB_ID is accepted and never stored, so a row
	/// cannot report its own ID. Every other argument is trimmed before it is stored, so "  Open "
	/// becomes "Open". A null argument makes Trim throw NullReferenceException, so callers must
	/// pass string.Empty for blank cells.
	/// </summary>
	public JournalRow(string __SUB_ID, 
		string __Section, 
		string __SubType, 
		string __StartingState, 
		string __FR, 
		string __EN, 
		string __ES, 
		string __DE, 
		string __IT)
	{
		_Section = __Section.Trim();
		_SubType = __SubType.Trim();
		_StartingState = __StartingState.Trim();
		_FR = __FR.Trim();
		_EN = __EN.Trim();
		_ES = __ES.Trim();
		_DE = __DE.Trim();
		_IT = __IT.Trim();
	}
	
	/// <summary>
	/// Counts the stored columns, which is why it is 8 and not 9: the unstored ID is left out.
	/// Valid indexes for the indexer are 0 to Length - 1.
	/// </summary>
	public int Length
	{
		get
		{
			return 8; 
		}
	}
	/// <summary>
	/// Read-only positional access that only forwards to GetStringDataByIndex, so row[4] and
	/// GetStringDataByIndex(4) both return the EN text.
	/// </summary>
	public string this [int i]{
		get{
			return GetStringDataByIndex(i);
		}
	}
	
	/// <summary>
	/// Maps a column position to its field in the order the fields are declared. For example, 2
	/// returns _StartingState and 7 returns _IT.
	/// </summary>
	public string GetStringDataByIndex(int index)
	{
		// This is the result for any index outside 0..7, such as -1 or 8. Out-of-range access
		// gives an empty string rather than an exception.
		string res = string.Empty;
		switch(index) {
			case 0: res = _Section.ToString();
				break;
			case 1: res = _SubType.ToString();
				break;
			case 2: res = _StartingState.ToString();
				break;
			case 3: res = _FR.ToString();
				break;
			case 4: res = _EN.ToString();
				break;
			case 5: res = _ES.ToString();
				break;
			case 6: res = _DE.ToString();
				break;
			case 7: res = _IT.ToString();
				break;
		}
		return res;
	}
	
	/// <summary>
	/// Same lookup keyed by column name. The match is exact and case-sensitive and has no leading
	/// underscore, so "EN" returns the English text while "en", "_EN" or "English" all return
	/// string.Empty.
	/// </summary>
	public string GetStringData(string colID)
	{
		// The empty default also covers a null colID: switching on a null string matches no case.
		string res = string.Empty;
		switch(colID) {
			case "Section": res = _Section.ToString();
				break;
			case "SubType": res = _SubType.ToString();
				break;
			case "StartingState": res = _StartingState.ToString();
				break;
			case "FR": res = _FR.ToString();
				break;
			case "EN": res = _EN.ToString();
				break;
			case "ES": res = _ES.ToString();
				break;
			case "DE": res = _DE.ToString();
				break;
			case "IT": res = _IT.ToString();
				break;
		}
		return res;
	}
	
	/// <summary>
	/// Builds one line for logging, with each column as a braced name/value pair followed by a
	/// space. A row with Section "A" and every other field empty starts "{Section : A} {SubType : }
	/// ..." and ends with a trailing space.
	/// </summary>
	public override string ToString() {
		string res = string.Empty;
			res += "{Section : " + _Section.ToString() + "} ";
			res += "{SubType : " + _SubType.ToString() + "} ";
			res += "{StartingState : " + _StartingState.ToString() + "} ";
			res += "{FR : " + _FR.ToString() + "} ";
			res += "{EN : " + _EN.ToString() + "} ";
			res += "{ES : " + _ES.ToString() + "} ";
			res += "{DE : " + _DE.ToString() + "} ";
			res += "{IT : " + _IT.ToString() + "} ";
		return res;
	}
}//End of JournalRow






	
	
	


//---------------
// t: Interactors
//---------------
	
	
	

	public sealed class Interactors : IGoogle2uDB
	{
		/// <summary>
		/// Holds the single shared table. The runtime runs the static field initializer once, with
		/// its own locking, so every caller of Instance gets the same object even when several
		/// threads call it first.
		/// </summary>
		private class NestedInteractors
		{
			/// <summary>
			/// Calls the private constructor, which is the only place Rows is filled.
			/// </summary>
			internal static readonly Interactors instance = new Interactors();
		} //End of NestedInteractors
		
		/// <summary>
		/// The only way to reach the table from outside, because the constructor is private.
		/// </summary>
		public static Interactors Instance
		{
			get{
				return NestedInteractors.instance;
			}	
		}//End of Instance

		//Row IDs.
		//0              CHARACTERS_LIMIT
		//1              DEFAULT
		//2              COMMON_USE
		//3              COMMON_OPEN
		//4              COMMON_CLOSE
		//5              COMMON_MOVECARPET
		//6              COMMON_BREAKLOCK
		//7              COMMON_DRIVE
		//8              COMMON_OUTCAR
		//9              COMMON_GRAB
		//10             COMMON_EXAMINE
		//11             COMMON_ACCESSSTASH
		//12             COMMON_READNOTE
		//13             COMMON_READLETTER
		//14             COMMON_READDOCUMENT
		//15             COMMON_READFLIER
		//16             COMMON_READNEWSPAPER
		//17             COMMON_READDIARY
		//18             COMMON_INSPECTWALLET
		//19             COMMON_LIGHTSON
		//20             COMMON_LIGHTSOFF
		//21             COMMON_MOVELADDER
		//22             COMMON_FILLUPBOTTLE
		//23             COMMON_CLIMBUP
		//24             COMMON_CLIMBDOWN
		//25             COMMON_BUILDBRIDGE
		//26             COMMON_PHOTO
		//27             COMMON_TNT
		//28             COMMON_UNLOCK
		//29             COMMON_WIREMAGNET
		//30             COMMON_LIFTROCK
		//31             COMMON_DIGUP
		//32             COMMON_FIRE
		//33             COMMON_CHESS
		//34             COMMON_PICKUPPHONE
		//35             COMMON_PLACECHAIN
		//36             MAGASIN_LOCKEDPOBOXES
		//37             MAGASIN_OPENCASHREGISTER
		//38             MAGASIN_ACTIVATEPUMP
		//39             MAGASIN_LIFTLIFT
		//40             MAGASIN_TURNSWITCH
		//41             MAGASIN_REPAIRGENERATOR
		//42             MAGASIN_FILLUPPICKUP
		//43             MAGASIN_FILLUUPGASCAN
		//44             GILLES_OPENSAFE
		//45             GILLES_TURNFRAME
		//46             ROY_READNOVEL
		//47             DOCTOR_READMEDICALFILE
		//48             ROSAIRE_WINTERCOAT
		//49             ROSAIRE_TALK
		//50             LAMOTHE_BLUEPRINT
		//51             LAMOTHE_READMANUAL
		//52             LAMOTHE_SKIDOOTRACK
		//53             LAMOTHE_SKIDOOSKI
		//54             LAMOTHE_SKIDOOBENCH
		//55             LAMOTHE_SKIDOOHEADLIGHTBARS
		//56             LAMOTHE_SKIDOOENGINE
		//57             LAMOTHE_SKIDOOSPARK
		//58             LAMOTHE_REPAIRSPACESHIP
		//59             LAMOTHE_BREAKICE
		//60             BLAIS_MOVEFURNITURE
		//61             BLAIS_LEMONSTRE
		//62             REJEAN_READRECIPE
		//63             REJEAN_CARIBOU
		//64             ICECAVERN_MOVEPLANK
		//65             ISDP_ISDP
		//66             ISDP_ANTENNAMOVE
		//67             ISDP_FENCE
		//68             GROVE_ARROW


		public string[] rowNames =new string[]{"CHARACTERS_LIMIT","DEFAULT","COMMON_USE","COMMON_OPEN","COMMON_CLOSE","COMMON_MOVECARPET","COMMON_BREAKLOCK","COMMON_DRIVE","COMMON_OUTCAR","COMMON_GRAB","COMMON_EXAMINE","COMMON_ACCESSSTASH","COMMON_READNOTE","COMMON_READLETTER","COMMON_READDOCUMENT","COMMON_READFLIER","COMMON_READNEWSPAPER","COMMON_READDIARY","COMMON_INSPECTWALLET","COMMON_LIGHTSON","COMMON_LIGHTSOFF","COMMON_MOVELADDER","COMMON_FILLUPBOTTLE","COMMON_CLIMBUP","COMMON_CLIMBDOWN","COMMON_BUILDBRIDGE","COMMON_PHOTO","COMMON_TNT","COMMON_UNLOCK","COMMON_WIREMAGNET","COMMON_LIFTROCK","COMMON_DIGUP","COMMON_FIRE","COMMON_CHESS","COMMON_PICKUPPHONE","COMMON_PLACECHAIN","MAGASIN_LOCKEDPOBOXES","MAGASIN_OPENCASHREGISTER","MAGASIN_ACTIVATEPUMP","MAGASIN_LIFTLIFT","MAGASIN_TURNSWITCH","MAGASIN_REPAIRGENERATOR","MAGASIN_FILLUPPICKUP","MAGASIN_FILLUUPGASCAN","GILLES_OPENSAFE","GILLES_TURNFRAME","ROY_READNOVEL","DOCTOR_READMEDICALFILE","ROSAIRE_WINTERCOAT","ROSAIRE_TALK","LAMOTHE_BLUEPRINT","LAMOTHE_READMANUAL","LAMOTHE_SKIDOOTRACK","LAMOTHE_SKIDOOSKI","LAMOTHE_SKIDOOBENCH","LAMOTHE_SKIDOOHEADLIGHTBARS","LAMOTHE_SKIDOOENGINE","LAMOTHE_SKIDOOSPARK","LAMOTHE_REPAIRSPACESHIP","LAMOTHE_BREAKICE","BLAIS_MOVEFURNITURE","BLAIS_LEMONSTRE","REJEAN_READRECIPE","REJEAN_CARIBOU","ICECAVERN_MOVEPLANK","ISDP_ISDP","ISDP_ANTENNAMOVE","ISDP_FENCE","GROVE_ARROW"};

		/// <summary>
		/// Filled only by the constructor, one entry per rowIds value. A row's position in the list
		/// is its enum value, so COMMON_OPEN (3) is Rows[3]. The list is public and writable, and
		/// removing or inserting entries shifts every later index away from its enum value.
		/// </summary>
		public List<InteractorsRow> Rows = new List<InteractorsRow>();
		
		/// <summary>
		/// Each value must equal the list position of the row added with the same key, and its name
		/// must match the first constructor argument of that row, because the string lookups parse
		/// these names.
		/// </summary>
		public enum rowIds
		{
			CHARACTERS_LIMIT = 0,
			DEFAULT = 1,
			COMMON_USE = 2,
			COMMON_OPEN = 3,
			COMMON_CLOSE = 4,
			COMMON_MOVECARPET = 5,
			COMMON_BREAKLOCK = 6,
			COMMON_DRIVE = 7,
			COMMON_OUTCAR = 8,
			COMMON_GRAB = 9,
			COMMON_EXAMINE = 10,
			COMMON_ACCESSSTASH = 11,
			COMMON_READNOTE = 12,
			COMMON_READLETTER = 13,
			COMMON_READDOCUMENT = 14,
			COMMON_READFLIER = 15,
			COMMON_READNEWSPAPER = 16,
			COMMON_READDIARY = 17,
			COMMON_INSPECTWALLET = 18,
			COMMON_LIGHTSON = 19,
			COMMON_LIGHTSOFF = 20,
			COMMON_MOVELADDER = 21,
			COMMON_FILLUPBOTTLE = 22,
			COMMON_CLIMBUP = 23,
			COMMON_CLIMBDOWN = 24,
			COMMON_BUILDBRIDGE = 25,
			COMMON_PHOTO = 26,
			COMMON_TNT = 27,
			COMMON_UNLOCK = 28,
			COMMON_WIREMAGNET = 29,
			COMMON_LIFTROCK = 30,
			COMMON_DIGUP = 31,
			COMMON_FIRE = 32,
			COMMON_CHESS = 33,
			COMMON_PICKUPPHONE = 34,
			COMMON_PLACECHAIN = 35,
			MAGASIN_LOCKEDPOBOXES = 36,
			MAGASIN_OPENCASHREGISTER = 37,
			MAGASIN_ACTIVATEPUMP = 38,
			MAGASIN_LIFTLIFT = 39,
			MAGASIN_TURNSWITCH = 40,
			MAGASIN_REPAIRGENERATOR = 41,
			MAGASIN_FILLUPPICKUP = 42,
			MAGASIN_FILLUUPGASCAN = 43,
			GILLES_OPENSAFE = 44,
			GILLES_TURNFRAME = 45,
			ROY_READNOVEL = 46,
			DOCTOR_READMEDICALFILE = 47,
			ROSAIRE_WINTERCOAT = 48,
			ROSAIRE_TALK = 49,
			LAMOTHE_BLUEPRINT = 50,
			LAMOTHE_READMANUAL = 51,
			LAMOTHE_SKIDOOTRACK = 52,
			LAMOTHE_SKIDOOSKI = 53,
			LAMOTHE_SKIDOOBENCH = 54,
			LAMOTHE_SKIDOOHEADLIGHTBARS = 55,
			LAMOTHE_SKIDOOENGINE = 56,
			LAMOTHE_SKIDOOSPARK = 57,
			LAMOTHE_REPAIRSPACESHIP = 58,
			LAMOTHE_BREAKICE = 59,
			BLAIS_MOVEFURNITURE = 60,
			BLAIS_LEMONSTRE = 61,
			REJEAN_READRECIPE = 62,
			REJEAN_CARIBOU = 63,
			ICECAVERN_MOVEPLANK = 64,
			ISDP_ISDP = 65,
			ISDP_ANTENNAMOVE = 66,
			ISDP_FENCE = 67,
			GROVE_ARROW = 68,
		} //End of rowIds
		
		//Return the i-th row of the google sheet
		public IGoogle2uRow GetGenRow(string in_RowString) {
				// Stays null when the lookup fails, so callers must check for null.
				IGoogle2uRow res = null;
				try {
					// Enum.Parse is case-sensitive and also accepts numeric text. "COMMON_USE"
					// gives 2 and returns Rows[2], while "5" gives 5 and returns Rows[5], the
					// COMMON_MOVECARPET row. "999" parses without error, but Rows[999] throws
					// ArgumentOutOfRangeException, which is still caught here because it derives
					// from ArgumentException. Null input throws ArgumentNullException, which is
					// caught the same way.
					res = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
				} catch(ArgumentException) {
					// Logs the error and lets the method return null instead of stopping the
					// caller.
					Debug.LogError( in_RowString + " is not a member of the rowIds enumeration.");
				}
				return res;
		}

		//Return the i-th row of the google sheet
		public IGoogle2uRow GetGenRow(rowIds in_RowID) {
				IGoogle2uRow res = null;
				
				try {
					// The enum value is cast straight to a list index, so this depends on the
					// constructor having added rows in enum order.
					res = Rows[(int)in_RowID];
				} catch(KeyNotFoundException e) {
					Debug.LogError(in_RowID + " not found: " + e.Message);
				}
				return res;
		}

		/// <summary>
		/// Adds every row in the same order as rowIds, so each Rows.Add call's position is its enum
		/// value. Each call passes the key first, then the key's part before the underscore, then
		/// the part after it, then the labels. For example, "MAGASIN_TURNSWITCH" is passed with
		/// "MAGASIN" and "TURNSWITCH". When you add a row, append it at the end and add a matching
		/// rowIds value and rowNames entry.
		/// </summary>
		private Interactors(){
			// Index 0. Unlike every other row, it passes empty second and third arguments and
			// repeats one string of X characters in six of its label slots.
			Rows.Add(new InteractorsRow("CHARACTERS_LIMIT",string.Empty,string.Empty,"XXXXXXXXXXXXXXXXXXXXX","XXXXXXXXXXXXXXXXXXXXX","XXXXXXXXXXXXXXXXXXXXX","XXXXXXXXXXXXXXXXXXXXX","XXXXXXXXXXXXXXXXXXXXX","XXXXXXXXXXXXXXXXXXXXX"));
			// Index 1. Both split parts are "DEFAULT", and its labels are the same as those of the
			// COMMON_EXAMINE row at index 10.
			Rows.Add(new InteractorsRow("DEFAULT","DEFAULT","DEFAULT","Examiner","Inspect","Examinar","Untersuchen","Ispeziona","检查"));
			Rows.Add(new InteractorsRow("COMMON_USE","COMMON","USE","Utiliser","Use","Usar","Benutzen","Usa","使用"));
			Rows.Add(new InteractorsRow("COMMON_OPEN","COMMON","OPEN","Ouvrir","Open","Abrir","Öffnen","Apri","打开"));
			Rows.Add(new InteractorsRow("COMMON_CLOSE","COMMON","CLOSE","Fermer","Close","Cerrar","Schließen","Chiudi","关闭"));
			Rows.Add(new InteractorsRow("COMMON_MOVECARPET","COMMON","MOVECARPET","Soulever tapis","Move carpet","Mover alfombra","Teppich bewegen","Muovi il tappeto","移动地毯"));
			Rows.Add(new InteractorsRow("COMMON_BREAKLOCK","COMMON","BREAKLOCK","Briser serrure","Break lock","Romper cerradura","Schloss aufbrechen","Rompi il lucchetto","破坏锁具"));
			Rows.Add(new InteractorsRow("COMMON_DRIVE","COMMON","DRIVE","Conduire","Drive","Conducir","Fahren","Guida","驾驶"));
			Rows.Add(new InteractorsRow("COMMON_OUTCAR","COMMON","OUTCAR","Sortir","Step out","Salir","Aussteigen","Esci","出去"));
			Rows.Add(new InteractorsRow("COMMON_GRAB","COMMON","GRAB","Prendre","Take","Coger","Nehmen","Prendi","拿走"));
			Rows.Add(new InteractorsRow("COMMON_EXAMINE","COMMON","EXAMINE","Examiner","Inspect","Examinar","Untersuchen","Ispeziona","检查"));
			Rows.Add(new InteractorsRow("COMMON_ACCESSSTASH","COMMON","ACCESSSTASH","Déposer/retirer objets","Deposit/withdraw items","Depositar/retirar objetos","Gegenstände ablegen/nehmen","Deposita/recupera oggetti","存放/取出物品"));
			Rows.Add(new InteractorsRow("COMMON_READNOTE","COMMON","READNOTE","Lire note","Read note","Leer nota","Notiz lesen","Leggi appunto","阅读便条"));
			Rows.Add(new InteractorsRow("COMMON_READLETTER","COMMON","READLETTER","Lire lettre","Read letter","Leer carta","Brief lesen","Leggi lettera","阅读信件"));
			Rows.Add(new InteractorsRow("COMMON_READDOCUMENT","COMMON","READDOCUMENT","Lire document","Read document","Leer documento","Dokument lesen","Leggi documento","阅读文档"));
			Rows.Add(new InteractorsRow("COMMON_READFLIER","COMMON","READFLIER","Lire brochure","Read flier","Leer panfleto","Flugblatt lesen","Leggi volantino","阅读传单"));
			Rows.Add(new InteractorsRow("COMMON_READNEWSPAPER","COMMON","READNEWSPAPER","Lire article de journal","Read newspaper","Leer periódico","Zeitung lesen","Leggi giornale","阅读报纸"));
			Rows.Add(new InteractorsRow("COMMON_READDIARY","COMMON","READDIARY","Lire journal","Read diary","Leer diario","Tagebuch lesen","Leggi diario","阅读日记"));
			Rows.Add(new InteractorsRow("COMMON_INSPECTWALLET","COMMON","INSPECTWALLET","Examiner portefeuille","Inspect wallet","Examinar cartera","Brieftasche untersuchen","Ispeziona portafoglio","检查钱包"));
			Rows.Add(new InteractorsRow("COMMON_LIGHTSON","COMMON","LIGHTSON","Allumer","Turn on","Encender","Einschalten","Accendi","打开"));
			Rows.Add(new InteractorsRow("COMMON_LIGHTSOFF","COMMON","LIGHTSOFF","Éteindre","Turn off","Apagar","Ausschalten","Spegni","关闭"));
			Rows.Add(new InteractorsRow("COMMON_MOVELADDER","COMMON","MOVELADDER","Déplacer échelle","Move ladder","Mover escalera","Leiter bewegen","Muovi la scala","移动梯子"));
			Rows.Add(new InteractorsRow("COMMON_FILLUPBOTTLE","COMMON","FILLUPBOTTLE","Remplir bouteille","Fill up bottle","Llenar botella","Flasche füllen","Riempi la bottiglia","填满瓶子"));
			Rows.Add(new InteractorsRow("COMMON_CLIMBUP","COMMON","CLIMBUP","Monter","Climb up","Subir","Hochsteigen","Sali","往上爬"));
			Rows.Add(new InteractorsRow("COMMON_CLIMBDOWN","COMMON","CLIMBDOWN","Descendre","Climb down","Bajar","Absteigen","Scendi","往下爬"));
			Rows.Add(new InteractorsRow("COMMON_BUILDBRIDGE","COMMON","BUILDBRIDGE","Construire pont","Build bridge","Construir puente","Brücke bauen","Costruisci il ponte","架桥"));
			Rows.Add(new InteractorsRow("COMMON_PHOTO","COMMON","PHOTO","Sortir appareil photo","Take out camera","Sacar cámara","Kamera auspacken","Prendi polaroid","拿出相机"));
			Rows.Add(new InteractorsRow("COMMON_TNT","COMMON","TNT","Dynamiter","Dynamite","Dinamitar","Dynamit","Dinamite","炸药"));
			Rows.Add(new InteractorsRow("COMMON_UNLOCK","COMMON","UNLOCK","Déverrouiller","Unlock","Abrir","Aufschließen","Sblocca","解锁"));
			Rows.Add(new InteractorsRow("COMMON_WIREMAGNET","COMMON","WIREMAGNET","Attacher corde","Attach wire","Atar cable","Faden anbringen","Collega il cavo","连接电线"));
			Rows.Add(new InteractorsRow("COMMON_LIFTROCK","COMMON","LIFTROCK","Soulever roche","Lift rock","Levantar roca","Felsen heben","Solleva la pietra","搬起石头"));
			Rows.Add(new InteractorsRow("COMMON_DIGUP","COMMON","DIGUP","Atteindre objet","Reach object","Alcanzar objeto","An Gegenstand herankommen","Attira l'oggetto","找到目标"));
			Rows.Add(new InteractorsRow("COMMON_FIRE","COMMON","FIRE","Allumer feu","Start fire","Encender fuego","Feuer machen","Accendi il fuoco","生火"));
			Rows.Add(new InteractorsRow("COMMON_CHESS","COMMON","CHESS","Bouger pièce","Move piece","Mover pieza","Figur bewegen","Muovi il pezzo","移动棋子"));
			Rows.Add(new InteractorsRow("COMMON_PICKUPPHONE","COMMON","PICKUPPHONE","Prendre combiné","Pick up phone","Descolgar teléfono","Telefonhörer nehmen","Alza il ricevitore","拿起听筒"));
			Rows.Add(new InteractorsRow("COMMON_PLACECHAIN","COMMON","PLACECHAIN","Poser chaines","Lay Chains","Colocar cadenas","Ketten montieren","Posiziona le catene","放置链条"));
			// Index 36, the first row whose key starts with MAGASIN. Rows that share a prefix are
			// added next to each other, so each group fills a run of consecutive indexes.
			Rows.Add(new InteractorsRow("MAGASIN_LOCKEDPOBOXES","MAGASIN","LOCKEDPOBOXES","Verrouillé","Locked","Bloqueado","Abgeschlossen","Chiuso","锁住"));
			Rows.Add(new InteractorsRow("MAGASIN_OPENCASHREGISTER","MAGASIN","OPENCASHREGISTER","Ouvrir caisse","Open cash register","Abrir caja registradora","Kasse öffnen","Apri il registratore di cassa","打开收银机"));
			Rows.Add(new InteractorsRow("MAGASIN_ACTIVATEPUMP","MAGASIN","ACTIVATEPUMP","Activer pompe","Activate pump","Activar surtidor","Pumpe aktivieren","Attiva la pompa","启动泵"));
			Rows.Add(new InteractorsRow("MAGASIN_LIFTLIFT","MAGASIN","LIFTLIFT","Activer chariot élévateur","Activate lift","Activar elevador","Hebebühne aktivieren","Attiva il sollevatore","启动电梯"));
			Rows.Add(new InteractorsRow("MAGASIN_TURNSWITCH","MAGASIN","TURNSWITCH","Tourner interrupteur","Turn switch","Girar interruptor","Schalter umlegen","Usa l'interruttore","扭转开关"));
			Rows.Add(new InteractorsRow("MAGASIN_REPAIRGENERATOR","MAGASIN","REPAIRGENERATOR","Réparer génératrice","Fix generator","Arreglar generador","Generator reparieren","Ripara il generatore","修理发电机"));
			Rows.Add(new InteractorsRow("MAGASIN_FILLUPPICKUP","MAGASIN","FILLUPPICKUP","Remplir réservoir","Fill up tank","Llenar depósito","Auftanken","Riempi il serbatoio","加满汽油"));
			// String lookups must use this key exactly as written, "MAGASIN_FILLUUPGASCAN",
			// because Enum.Parse compares names character for character.
			Rows.Add(new InteractorsRow("MAGASIN_FILLUUPGASCAN","MAGASIN","FILLUUPGASCAN","Remplir bidon d'essence","Fill up gas can","Llenar bidón de gasolina","Benzinkanister füllen","Riempi la tanica di benzina","加满汽油罐"));
			Rows.Add(new InteractorsRow("GILLES_OPENSAFE","GILLES","OPENSAFE","Ouvrir coffre-fort","Open safe","Abrir caja fuerte","Safe öffnen","Apri la cassaforte","打开保险箱"));
			Rows.Add(new InteractorsRow("GILLES_TURNFRAME","GILLES","TURNFRAME","Tourner cadre","Turn frame","Girar marco","Rahmen umdrehen","Ruota la cornice","转动框架"));
			Rows.Add(new InteractorsRow("ROY_READNOVEL","ROY","READNOVEL","Lire nouvelle","Read novel","Leer novela","Buch lesen","Leggi romanzo","阅读小说"));
			Rows.Add(new InteractorsRow("DOCTOR_READMEDICALFILE","DOCTOR","READMEDICALFILE","Lire fiches médicales","Read medical files","Leer expedientes médicos","Patientenakten lesen","Leggi le cartelle mediche","阅读医疗文档"));
			Rows.Add(new InteractorsRow("ROSAIRE_WINTERCOAT","ROSAIRE","WINTERCOAT","Échanger le caribou","Trade caribou for coat","Cambiar Caribou por abrigo","Caribou gegen Mantel tauschen","Scambia il Caribou con il cappotto","用驯鹿酒换外套"));
			Rows.Add(new InteractorsRow("ROSAIRE_TALK","ROSAIRE","TALK","Parler","Talk","Hablar","Reden","Parla","交谈"));
			Rows.Add(new InteractorsRow("LAMOTHE_BLUEPRINT","LAMOTHE","BLUEPRINT","Lire plan vaisseau","Read blueprint","Leer plano","Bauplan lesen","Leggi progetto","阅读蓝图"));
			Rows.Add(new InteractorsRow("LAMOTHE_READMANUAL","LAMOTHE","READMANUAL","Lire manuel","Read manual","Leer manual","Bedienungsanleitung lesen","Leggi manuale","阅读手册"));
			Rows.Add(new InteractorsRow("LAMOTHE_SKIDOOTRACK","LAMOTHE","SKIDOOTRACK","Poser chenille","Place track","Colocar oruga","Kette platzieren","Posiziona il cingolo","放置履带"));
			Rows.Add(new InteractorsRow("LAMOTHE_SKIDOOSKI","LAMOTHE","SKIDOOSKI","Poser skis","Place skis","Colocar esquís","Skier platzieren","Posiziona gli sci","放置雪橇"));
			Rows.Add(new InteractorsRow("LAMOTHE_SKIDOOBENCH","LAMOTHE","SKIDOOBENCH","Poser banquette","Place bench","Colocar banco","Sitz platzieren","Posiziona il sedile","放置长椅"));
			Rows.Add(new InteractorsRow("LAMOTHE_SKIDOOHEADLIGHTBARS","LAMOTHE","SKIDOOHEADLIGHTBARS","Poser phare et guidon","Place light and handlebars","Colocar faro y manillares","Scheinwerfer und Lenkstange platzieren","Posiziona i fari e il manubrio","放置头灯和车把"));
			Rows.Add(new InteractorsRow("LAMOTHE_SKIDOOENGINE","LAMOTHE","SKIDOOENGINE","Réparer moteur","Repair engine","Reparar motor","Motor reparieren","Ripara il motore","修复发动机"));
			Rows.Add(new InteractorsRow("LAMOTHE_SKIDOOSPARK","LAMOTHE","SKIDOOSPARK","Placer bougie + clé","Place spark plug + key","Colocar bujía y llave","Zündkerze und Schlüssel platzieren","Posiziona candela e chiave","放置火花塞和钥匙"));
			Rows.Add(new InteractorsRow("LAMOTHE_REPAIRSPACESHIP","LAMOTHE","REPAIRSPACESHIP","Réparer vaisseau","Repair spaceship","Reparar nave espacial","Raumschiff reparieren","Ripara l'astronave","修理飞船"));
			Rows.Add(new InteractorsRow("LAMOTHE_BREAKICE","LAMOTHE","BREAKICE","Briser glace","Break ice","Romper hielo","Eis brechen","Rompi il ghiaccio","破坏冰块"));
			Rows.Add(new InteractorsRow("BLAIS_MOVEFURNITURE","BLAIS","MOVEFURNITURE","Déplacer meuble","Move furniture","Mover muebles","Möbel bewegen","Muovi il mobile","移动家具"));
			Rows.Add(new InteractorsRow("BLAIS_LEMONSTRE","BLAIS","LEMONSTRE","Regarder dessin","Look at drawing","Mirar dibujo","Zeichnung ansehen","Guarda il disegno","观察图画"));
			Rows.Add(new InteractorsRow("REJEAN_READRECIPE","REJEAN","READRECIPE","Lire recette","Read recipe","Leer receta","Rezept lesen","Leggi ricetta","阅读配方"));
			Rows.Add(new InteractorsRow("REJEAN_CARIBOU","REJEAN","CARIBOU","Préparer Caribou","Prepare Caribou","Preparar Caribou","Caribou zubereiten","Prepara il Caribou","调制驯鹿酒"));
			Rows.Add(new InteractorsRow("ICECAVERN_MOVEPLANK","ICECAVERN","MOVEPLANK","Déplacer planche","Move plank","Mover tablón","Bretter bewegen","Muovi tavola","移动木板"));
			// Here the key's prefix and its suffix are the same word, so both split arguments are
			// "ISDP".
			Rows.Add(new InteractorsRow("ISDP_ISDP","ISDP","ISDP","Tourner roue","Turn wheel","Girar rueda","Kurbel bewegen","Gira la ruota","转动车轮"));
			Rows.Add(new InteractorsRow("ISDP_ANTENNAMOVE","ISDP","ANTENNAMOVE","Bouger levier","Move lever","Mover palanca","Hebel bewegen","Aziona la leva","移动杠杆"));
			Rows.Add(new InteractorsRow("ISDP_FENCE","ISDP","FENCE","Forcer clôture","Break fence","Romper valla","Zaun durchbrechen","Spezza la staccionata","破坏篱笆"));
			// Index 68, the last row. Rows.Count is 69, which equals the number of rowIds values
			// and rowNames entries.
			Rows.Add(new InteractorsRow("GROVE_ARROW","GROVE","ARROW","Retirer le carreau","Remove the bolt","Retirar flecha","Bolzen entfernen","Rimuovi il dardo","卸下弩箭"));
		} //End of constructor
		
		//Return the i-th row of the google sheet
		public InteractorsRow GetRow(rowIds in_RowID) {
				InteractorsRow res = null;
				
				try {
					// Casts the enum value directly to a position in Rows, so a valid rowIds value
					// only finds the right row while the list keeps constructor order.
					res = Rows[(int)in_RowID];
				} catch(KeyNotFoundException e) {
					Debug.LogError(in_RowID + " not found: " + e.Message);
				}
				return res;
		}

		//Return the i-th row of the google sheet
		public InteractorsRow GetRow(string in_RowString) {
				// Stays null when the lookup fails, so callers must check for null.
				InteractorsRow res = null;
				try {
					// Resolves the key the same way as GetGenRow(string). "GROVE_ARROW" parses to
					// 68 and returns the last row, while "grove_arrow" fails to parse, is logged,
					// and returns null.
					res = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
				} catch(ArgumentException) {
					Debug.LogError( in_RowString + " is not a member of the rowIds enumeration.");
				}
				return res;
		}
		
		
	}//End of _Interactors
	
	
} //End of namespace
