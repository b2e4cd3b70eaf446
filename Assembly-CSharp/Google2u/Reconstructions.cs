/*
 * Holds a fixed, in-code table of reconstruction entries. Each row carries a case, an identifier,
 * a type, a subtype, a size, a template name, and French and English text. The Reconstructions
 * singleton builds all nineteen rows once, in its private constructor, the first time Instance is
 * read. Callers fetch a row by rowIds value or by name, and both lookups use the enum ordinal as
 * the list index. A row returns its columns as strings, by position or by column name, so Rows,
 * rowIds and rowNames must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Google2u;

namespace Google2u
{
	/// <summary>
	/// One row of the table; Serializable lets Unity serialize its public fields. Every string
	/// column is trimmed during construction, so each of those arguments must be non-null or Trim
	/// throws.
	/// </summary>
	[System.Serializable]
	public class ReconstructionsRow : IGoogle2uRow
	{
		public string _RecCase;
		public string _RecIdentifier;
		public string _RecType;
		public string _RecSubType;
		public int _RecSize;
		public string _RecTemplateName;
		public string _FR;
		public string _EN;
		
		static Dictionary<string, int> headingColumnMap;
		public ReconstructionsRow(string __REC_ID, string __RecCase, string __RecIdentifier, string __RecType, string __RecSubType, string __RecSize, string __RecTemplateName, string __FR, string __EN)
		{
			_RecCase = __RecCase.Trim();
			_RecIdentifier = __RecIdentifier.Trim();
			_RecType = __RecType.Trim();
			_RecSubType = __RecSubType.Trim();
			int rRecSize;
			// NumberStyles.Any with the invariant culture accepts surrounding whitespace, a sign
			// and thousands separators, so " 7 " gives 7 and "1,000" gives 1000. If parsing fails,
			// the error is logged, _RecSize keeps the int default of 0, and the row is still
			// built.
			if (int.TryParse(__RecSize, NumberStyles.Any, CultureInfo.InvariantCulture, out rRecSize)) {
				_RecSize = rRecSize;
			} else {
			Debug.LogError(
			"Failed To Convert _RecSize string: " + __RecSize + " to int");}
			_RecTemplateName = __RecTemplateName.Trim();
			_FR = __FR.Trim();
			_EN = __EN.Trim();
		}
		
		/// <summary>
		/// Column count for positional access; valid indexes run from 0 to 7 in the order
		/// GetStringDataByIndex maps them.
		/// </summary>
		public int Length{ get { return 8; } }
		
		public string this [int i]{ get { return GetStringDataByIndex(i); } }
		
		/// <summary>
		/// Maps a column index to its value and turns RecSize back into decimal text. Any index
		/// outside 0 to 7 returns an empty string rather than throwing; for example, index 4 on the
		/// GENERIC row returns "7".
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string strData = string.Empty;
			switch (index) {
			case 0:
				strData = _RecCase.ToString();
				break;
			case 1:
				strData = _RecIdentifier.ToString();
				break;
			case 2:
				strData = _RecType.ToString();
				break;
			case 3:
				strData = _RecSubType.ToString();
				break;
			case 4:
				strData = _RecSize.ToString();
				break;
			case 5:
				strData = _RecTemplateName.ToString();
				break;
			case 6:
				strData = _FR.ToString();
				break;
			case 7:
				strData = _EN.ToString();
				break;
			}
			return strData;
		}
		
		/// <summary>
		/// Same lookup keyed by column name, which must match exactly, case included, the field
		/// name without its leading underscore. An unknown name such as "fr" returns an empty
		/// string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string strData = string.Empty;
			switch (colID) {
			case "RecCase" :
				strData = _RecCase.ToString();
				break;
			case "RecIdentifier" :
				strData = _RecIdentifier.ToString();
				break;
			case "RecType" :
				strData = _RecType.ToString();
				break;
			case "RecSubType" :
				strData = _RecSubType.ToString();
				break;
			case "RecSize" :
				strData = _RecSize.ToString();
				break;
			case "RecTemplateName" :
				strData = _RecTemplateName.ToString();
				break;
			case "FR" :
				strData = _FR.ToString();
				break;
			case "EN" :
				strData = _EN.ToString();
				break;
			}
			return strData;
		}
		
		/// <summary>
		/// Builds debug text of "{Name : value} " pairs in column order, e.g. "{RecCase : GENERIC}
		/// {RecIdentifier : CASE} ...". Each pair is followed by a space, so the result ends with
		/// one.
		/// </summary>
		public override string ToString()
		{
			string temp = string.Empty;
			temp += "{" + "RecCase" + " : " + _RecCase.ToString() + "} ";
			temp += "{" + "RecIdentifier" + " : " + _RecIdentifier.ToString() + "} ";
			temp += "{" + "RecType" + " : " + _RecType.ToString() + "} ";
			temp += "{" + "RecSubType" + " : " + _RecSubType.ToString() + "} ";
			temp += "{" + "RecSize" + " : " + _RecSize.ToString() + "} ";
			temp += "{" + "RecTemplateName" + " : " + _RecTemplateName.ToString() + "} ";
			temp += "{" + "FR" + " : " + _FR.ToString() + "} ";
			temp += "{" + "EN" + " : " + _EN.ToString() + "} ";
			return temp;
		}
	}
	
	public sealed class Reconstructions : IGoogle2uDB
	{
		/// <summary>
		/// Same names in the same order as rowIds, so rowNames[i] names the row at Rows[i].
		/// </summary>
		public string[] rowNames = new string[] {
			"GENERIC",
			"GENERIC_INCOMPLETE",
			"GENERIC_PLAY",
			"MAGASIN",
			"MAGASIN_CIGARETTE",
			"MAGASIN_CIGARETTE_TEXT",
			"MAGASIN_LETTRE",
			"MAGASIN_LETTRE_TEXT",
			"MAGASIN_CONCLUSION",
			"MAGASIN_CONCLUSION_TEXT",
			"MAGASIN_GRABUGE",
			"MAGASIN_GRABUGE_TEXT",
			"MAGASIN_HEADER",
			"MAGASIN_HEADER_TITLE",
			"MAGASIN_HEADER_DESCRIPTION",
			"MAGASIN_LANTERNE",
			"MAGASIN_LANTERNE_TEXT",
			"MAGASIN_SANG",
			"MAGASIN_SANG_TEXT" };
		/// <summary>
		/// Each member's ordinal is the index of its row in Rows; GENERIC is 0 and
		/// MAGASIN_SANG_TEXT is 18.
		/// </summary>
		public enum rowIds { GENERIC, GENERIC_INCOMPLETE, GENERIC_PLAY, MAGASIN, MAGASIN_CIGARETTE, MAGASIN_CIGARETTE_TEXT, MAGASIN_LETTRE, MAGASIN_LETTRE_TEXT, MAGASIN_CONCLUSION, MAGASIN_CONCLUSION_TEXT, MAGASIN_GRABUGE, MAGASIN_GRABUGE_TEXT, MAGASIN_HEADER, MAGASIN_HEADER_TITLE, MAGASIN_HEADER_DESCRIPTION, MAGASIN_LANTERNE, MAGASIN_LANTERNE_TEXT, MAGASIN_SANG, MAGASIN_SANG_TEXT};
		public List<ReconstructionsRow> Rows = new List<ReconstructionsRow>();
		
		/// <summary>
		/// Holder class for the singleton. The runtime runs its static initializer on first use, so
		/// the table is built lazily, only once, under the runtime's thread-safe type
		/// initialization.
		/// </summary>
		private static class NestedReconstructions
		{
			internal static readonly Reconstructions instance = new Reconstructions();
		}
		
		/// <summary>
		/// Rows must be added in exactly rowIds order because lookups index by ordinal; a row
		/// inserted anywhere but the end shifts every later lookup. In this data each UNLOCKER row,
		/// whose subtype names a tile kind such as PHOTO, is followed by a row whose RecType
		/// repeats that kind. For example, MAGASIN_CIGARETTE at 4 is followed by
		/// MAGASIN_CIGARETTE_TEXT at 5. Only the CASE rows have a RecSize of 7.
		/// </summary>
		private Reconstructions (){
			Rows.Add(new ReconstructionsRow("GENERIC", "GENERIC", "CASE", "UNLOCKER", "CASE", "7", "NotSet", string.Empty, string.Empty));
			Rows.Add(new ReconstructionsRow("GENERIC_INCOMPLETE", "GENERIC", "INCOMPLETE", "UNLOCKER", "INCOMPLETE", "0", "ReconstructionTileIncomplete", "(Je dois fouiller davantage pour en savoir plus sur ce mystère)", "(I need to investigate more in order to solve this mystery)"));
			Rows.Add(new ReconstructionsRow("GENERIC_PLAY", "GENERIC", "PLAY", "UNLOCKER", "PLAY", "0", "ReconstructionTilePlay", "PLAY!", string.Empty));
			Rows.Add(new ReconstructionsRow("MAGASIN", "MAGASIN", "CASE", "UNLOCKER", "CASE", "7", "NotSet", string.Empty, string.Empty));
			Rows.Add(new ReconstructionsRow("MAGASIN_CIGARETTE", "MAGASIN", "CIGARETTE", "UNLOCKER", "PHOTO", "0", "ReconstructionTilePhoto", string.Empty, string.Empty));
			Rows.Add(new ReconstructionsRow("MAGASIN_CIGARETTE_TEXT", "MAGASIN", "CIGARETTE", "PHOTO", "TEXT", "0", string.Empty, "On dirait bien que la cigarette est tombée des lèvres de notre ami le pompiste. Dangereux : il ne l’a pas écrasée. C’est qu’il a été surpris par quelque chose.", "Looks like the cigarette fell from the lips of our friend the attendant. This is a quite dangerous mistake near this amount of gasoline. Maybe he was surprisesd by something?"));
			Rows.Add(new ReconstructionsRow("MAGASIN_LETTRE", "MAGASIN", "LETTRE", "UNLOCKER", "OBSERVATION", "0", "ReconstructionTileObservation", string.Empty, string.Empty));
			Rows.Add(new ReconstructionsRow("MAGASIN_LETTRE_TEXT", "MAGASIN", "LETTRE", "OBSERVATION", "TEXT", "0", string.Empty, "Ce gars-là a été pressé d’en finir. Ou bien ce n’est pas un champion de la syntaxe, ou bien quelque chose l’a empêché d’y mettre le point. Il a trouvé mieux à faire ? ", "This guy was in a hurry to finish his letter. Or maybe he's not good at syntax? Or something prevented him to put the period?"));
			Rows.Add(new ReconstructionsRow("MAGASIN_CONCLUSION", "MAGASIN", "CONCLUSION", "UNLOCKER", "CONCLUSION", "0", "ReconstructionTileConclusion", string.Empty, string.Empty));
			Rows.Add(new ReconstructionsRow("MAGASIN_CONCLUSION_TEXT", "MAGASIN", "CONCLUSION", "CONCLUSION", "TEXT", "0", string.Empty, "Le pompiste s’apprêtait à partir. Il suspectait quelque chose. Et ce qu’il suspectait s’est abattu sur lui. Quelqu’un est entré, il y a eu bagarre, le pompiste a pu fuir, mais pour combien de temps ? Il a été rattrapé. Ça s’est mal fini. Mais le reste est recouvert par la neige. ", "The attendant was about to leave. He suspected something. And he suspected that befell him. Someone came in, there was fighting, the attendant was able to flee, but for how long? He was caught. It has ended badly. But the rest is covered by snow."));
			Rows.Add(new ReconstructionsRow("MAGASIN_GRABUGE", "MAGASIN", "GRABUGE", "UNLOCKER", "PHOTO", "0", "ReconstructionTilePhoto", string.Empty, string.Empty));
			Rows.Add(new ReconstructionsRow("MAGASIN_GRABUGE_TEXT", "MAGASIN", "GRABUGE", "PHOTO", "TEXT", "0", string.Empty, "Quelqu’un a fracassé la porte. Il y a eu de la bataille, du remue-ménage qui ne ressemble pas à un cambriolage : c’est une fuite précipitée. ", "Someone (or something?) smashed the door. There was a battle of some kind in here and it does not look like a simple burglary. "));
			Rows.Add(new ReconstructionsRow("MAGASIN_HEADER", "MAGASIN", "HEADER", "UNLOCKER", "HEADER", "0", "ReconstructionTileHeader", string.Empty, string.Empty));
			Rows.Add(new ReconstructionsRow("MAGASIN_HEADER_TITLE", "MAGASIN", "HEADER", "HEADER", "TITLE", "0", string.Empty, "Un pompiste n’abandonne jamais ses pompes", "A Pumpman Never Leaves His Pumps"));
			Rows.Add(new ReconstructionsRow("MAGASIN_HEADER_DESCRIPTION", "MAGASIN", "HEADER", "HEADER", "DESCRIPTION", "0", string.Empty, "Il y a une certaine violence dans cette station-service déserte. Quelque chose de mystérieux, de précipité. Mais ça paraît louche, surtout, parce qu'un pompiste, en plein jour, n’abandonne jamais ses pompes.", "There are signs of violence in this deserted station... Something mysterious, precipitate. The whole thing seems fishy, especially because a gas station attendant, in broad daylight, never abandons his pumps."));
			Rows.Add(new ReconstructionsRow("MAGASIN_LANTERNE", "MAGASIN", "LANTERNE", "UNLOCKER", "OBSERVATION", "0", "ReconstructionTileObservation", string.Empty, string.Empty));
			Rows.Add(new ReconstructionsRow("MAGASIN_LANTERNE_TEXT", "MAGASIN", "LANTERNE", "OBSERVATION", "TEXT", "0", string.Empty, "Le caissier a réussi à attraper une lanterne pour fuir dans la nuit, par-là. Mais quelque chose l’a fait l’échapper… ", "The cashier managed to grab a lantern and to flee into the night, but why is there in the deep snow?"));
			Rows.Add(new ReconstructionsRow("MAGASIN_SANG", "MAGASIN", "SANG", "UNLOCKER", "PHOTO", "0", "ReconstructionTilePhoto", string.Empty, string.Empty));
			Rows.Add(new ReconstructionsRow("MAGASIN_SANG_TEXT", "MAGASIN", "SANG", "PHOTO", "TEXT", "0", string.Empty, "On dirait bien du sang humain et Dieu seul sait ce qui a pu se produire ici...", "Looks like something turned out bad over here. Only God knows what happened to the victim..."));
		}
		
		/// <summary>
		/// Returns the single shared table; the first read builds every row.
		/// </summary>
		public static Reconstructions Instance
		{
			get { return NestedReconstructions.instance; }
		}
		
		/// <summary>
		/// Parses the name into rowIds with case-sensitive Enum.Parse and uses the ordinal as the
		/// index, so "magasin" fails. The resulting ArgumentException is caught and logged, and
		/// null is returned. A null name also reaches this handler, because ArgumentNullException
		/// derives from ArgumentException. So does a numeric string such as "99": it parses to 99,
		/// and then the list indexer throws ArgumentOutOfRangeException.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;
			try {
			row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; } catch(ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}
		/// <summary>
		/// Indexes Rows directly by the enum ordinal, so rowIds.MAGASIN returns Rows[3], typed as
		/// the row interface.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow row = null;
			try { row = Rows[(int)in_RowID]; } catch (KeyNotFoundException e) { Debug.LogError(in_RowID + " not found: " + e.Message); }
			return row;
		}
		
		/// <summary>
		/// Typed form of the enum lookup: rowIds.MAGASIN_LETTRE, ordinal 6, returns the seventh row
		/// added in the constructor.
		/// </summary>
		public ReconstructionsRow GetRow(rowIds in_RowID)
		{
			ReconstructionsRow row = null;
			try { row = Rows[(int)in_RowID]; } catch (KeyNotFoundException e) { Debug.LogError(in_RowID + " not found: " + e.Message); }
			return row;
		}
		
		/// <summary>
		/// Typed form of the name lookup; it parses, logs and returns null the same way for names
		/// that are not rowIds members.
		/// </summary>
		public ReconstructionsRow GetRow(string in_RowString)
		{
			ReconstructionsRow row = null;
			try {
			row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; } catch(ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}
	}
}
