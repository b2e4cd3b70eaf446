/*
 * Holds a fixed table of region names translated into six languages: French, English, Spanish,
 * German, Italian and Chinese. The Regions singleton builds all thirty-seven rows once, when
 * Instance is first read. Callers fetch a row by rowIds value or by name; both resolve to the enum
 * ordinal, which indexes Rows. A row then returns one translation by column position or by
 * language code. Because lookups are positional, the rowIds members, the rowNames entries and the
 * Rows.Add calls must stay in the same order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google2u;

namespace Google2u
{
	/// <summary>
	/// One region's translations, serialized by Unity through its public fields. The constructor
	/// trims each of its six language arguments, so none of them may be null.
	/// </summary>
	[System.Serializable]
	public class RegionsRow : IGoogle2uRow
	{
		public string _FR;
		public string _EN;
		public string _ES;
		public string _DE;
		public string _IT;
		public string _ZH;
		
		public RegionsRow(string __SUB_ID, string __FR, string __EN, string __ES, string __DE, string __IT, string __ZH)
		{
			_FR = __FR.Trim();
			_EN = __EN.Trim();
			_ES = __ES.Trim();
			_DE = __DE.Trim();
			_IT = __IT.Trim();
			_ZH = __ZH.Trim();
		}
		
		/// <summary>
		/// Six columns, indexed 0 to 5 in the order FR, EN, ES, DE, IT, ZH.
		/// </summary>
		public int Length{ get { return 6; } }
		
		public string this [int i]{ get { return GetStringDataByIndex(i); } }
		
		/// <summary>
		/// Returns the translation at a column position; any index outside 0 to 5 returns an empty
		/// string. For the FORET row, index 1 returns "The Lost Woods" and index 5 returns "迷失森林".
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string strData = string.Empty;
			switch (index) {
			case 0:
				strData = _FR.ToString();
				break;
			case 1:
				strData = _EN.ToString();
				break;
			case 2:
				strData = _ES.ToString();
				break;
			case 3:
				strData = _DE.ToString();
				break;
			case 4:
				strData = _IT.ToString();
				break;
			case 5:
				strData = _ZH.ToString();
				break;
			}
			return strData;
		}
		
		/// <summary>
		/// Looks up a translation by language code, matched exactly and case-sensitively. "en", or
		/// any code not listed, returns an empty string rather than some other language.
		/// </summary>
		public string GetStringData(string colID)
		{
			string strData = string.Empty;
			switch (colID) {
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
		/// Debug text of "{CODE : value} " pairs in column order, ending with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string temp = string.Empty;
			temp += "{" + "FR" + " : " + _FR.ToString() + "} ";
			temp += "{" + "EN" + " : " + _EN.ToString() + "} ";
			temp += "{" + "ES" + " : " + _ES.ToString() + "} ";
			temp += "{" + "DE" + " : " + _DE.ToString() + "} ";
			temp += "{" + "IT" + " : " + _IT.ToString() + "} ";
			temp += "{" + "ZH" + " : " + _ZH.ToString() + "} ";
			return temp;
		}
	}
	
	public sealed class Regions : IGoogle2uDB
	{
		/// <summary>
		/// Lists the same thirty-seven names as rowIds in the same order, so rowNames[i] names
		/// Rows[i].
		/// </summary>
		public string[] rowNames = new string[] {
			"INTRO",
			"MAGASIN",
			"REJEAN",
			"REJEAN1",
			"LAMOTHE",
			"ALEXANDRE",
			"ALEXANDRE1",
			"GILLES",
			"BEDARD",
			"ROY",
			"ROSAIRE",
			"BEAUPRE",
			"BEAUPRE1",
			"LANDSLIDE",
			"LANDSLIDE1",
			"ICEWALL",
			"FRONTIERE",
			"ANTENNA",
			"ANTENNA1",
			"MANASTAN",
			"ATAMIPEKOUEST",
			"ATAMIPEKEST",
			"ATAMIPEKSUD",
			"FORET",
			"FORET1",
			"GROTTEOUEST",
			"GROTTEEST",
			"WENDIGO",
			"MANOIR",
			"TERRESBOIS",
			"CEMETARY",
			"MYSTERIOUSC",
			"TOWER",
			"BURNED",
			"CABIN",
			"NORD",
			"OCTOBRE" };
		/// <summary>
		/// Each member's ordinal is its row's index in Rows; INTRO is 0, FORET is 23 and OCTOBRE is
		/// 36.
		/// </summary>
		public enum rowIds { INTRO, MAGASIN, REJEAN, REJEAN1, LAMOTHE, ALEXANDRE, ALEXANDRE1, GILLES, BEDARD, ROY, ROSAIRE, BEAUPRE, BEAUPRE1, LANDSLIDE, LANDSLIDE1, ICEWALL, FRONTIERE, ANTENNA, ANTENNA1, MANASTAN, ATAMIPEKOUEST, ATAMIPEKEST, ATAMIPEKSUD, FORET, FORET1, GROTTEOUEST, GROTTEEST, WENDIGO, MANOIR, TERRESBOIS, CEMETARY, MYSTERIOUSC, TOWER, BURNED, CABIN, NORD, OCTOBRE};
		public List<RegionsRow> Rows = new List<RegionsRow>();
		
		/// <summary>
		/// Static holder whose field initializer runs on first use, so the table is created lazily
		/// and once, under the runtime's thread-safe type initialization.
		/// </summary>
		private static class NestedRegions
		{
			internal static readonly Regions instance = new Regions();
		}
		
		/// <summary>
		/// Each Add must follow rowIds order because lookups use the ordinal as the list index. A
		/// row added out of place makes every later name resolve to its neighbour's translations.
		/// </summary>
		private Regions (){
			Rows.Add(new RegionsRow("INTRO", "Halte routière", "The Rest Stop", "El área de descanso", "Rastplatz", "Punto di ristoro", "休息站"));
			Rows.Add(new RegionsRow("MAGASIN", "Le Magasin général", "The General Store", "La tienda", "Gemischtwarenladen", "Emporio", "杂货店"));
			Rows.Add(new RegionsRow("REJEAN", "Résidence de Réjean Blouin", "Rejean Blouin's House", "Casa de Réjean Blouin", "Réjean Blouins Haus", "Casa di Rejean Blouin", "雷真·布劳因家"));
			Rows.Add(new RegionsRow("REJEAN1", "Maison du patriote", "House of the Patriot", "Casa del patriota", "Haus des Patrioten", "Casa del patriota", "爱国者之家"));
			Rows.Add(new RegionsRow("LAMOTHE", "Garage Lamothe", "Lamothe's Garage", "Taller de Lamothe", "Lamothes Werkstatt", "Garage di Lamothe", "拉莫特的车库"));
			Rows.Add(new RegionsRow("ALEXANDRE", "Maison des Blais", "Blais' House", "Casa de los Blais", "Haus der Familie Blais", "Casa dei Blais", "布莱斯家"));
			Rows.Add(new RegionsRow("ALEXANDRE1", "La maison familiale", "The Family House", "La casa familiar", "Das Familienhaus", "Casa della famiglia", "家宅"));
			Rows.Add(new RegionsRow("GILLES", "Maison des Lachance", "Lachances' House", "Casa de los Lachance", "Haus der Familie Lachance", "Casa dei Lachance", "拉辰斯家"));
			Rows.Add(new RegionsRow("BEDARD", "Maison des Bédard", "Bedards' House", "Casa de los Bédard", "Haus der Familie Bédard", "Casa dei Bédard", "贝达得家"));
			Rows.Add(new RegionsRow("ROY", "Maison des Roy", "Roys' House", "Casa de los Roy", "Haus der Familie Roy", "Casa dei Roy", "罗伊家"));
			Rows.Add(new RegionsRow("ROSAIRE", "Chez Père Rosaire", "Rosaire's House", "Casa de Rosaire", "Haus des alten Rosaire", "Casa di Rosaire", "罗塞尔家"));
			Rows.Add(new RegionsRow("BEAUPRE", "Chalet du Dr. Beaupré", "Dr. Beaupre's Cottage", "Casa del Dr. Beaupré", "Dr. Beauprés Hütte", "Villino del dott. Beaupre", "博普雷医生的小屋"));
			Rows.Add(new RegionsRow("BEAUPRE1", "Clinique du Dr. Beaupré", "Dr. Beaupré's Clinic", "Clínica del Dr. Beaupré", "Dr. Beauprés Praxis", "Clinica del dott. Beaupre", "博普雷医生的诊所"));
			Rows.Add(new RegionsRow("LANDSLIDE", "Glissement de terrain", "Landslide", "Derrumbamiento", "Erdrutsch", "Frana", "滑坡"));
			Rows.Add(new RegionsRow("LANDSLIDE1", "Cul-de-sac", "Dead End", "Punto muerto", "Sackgasse", "Vicolo cieco", "死路"));
			Rows.Add(new RegionsRow("ICEWALL", "Mur de Glace", "Ice Wall", "Pared de hielo", "Eiswand", "Muraglia di ghiaccio", "冰壁"));
			// The ES, DE and IT columns of this row hold the four-letter text "null", not a null
			// reference, so lookups for those languages return that text.
			Rows.Add(new RegionsRow("FRONTIERE", "Frontière", "Frontier", "null", "null", "null", "边界"));
			Rows.Add(new RegionsRow("ANTENNA", "Projet Secret", "Secret Project", "Proyecto secreto", "Geheimes Projekt", "Progetto segreto", "秘密计划"));
			Rows.Add(new RegionsRow("ANTENNA1", "L'antenne", "The Antenna", "La antena", "Antenne", "L'antenna", "天线"));
			Rows.Add(new RegionsRow("MANASTAN", "Région de Manastan", "Manastan Region", "Región de Manastan", "Manastan-Region", "Regione di Manastan", "玛纳斯坦地区"));
			Rows.Add(new RegionsRow("ATAMIPEKOUEST", "Atâmipêk Ouest", "Western Atamipek", "Atamipek occidental", "West-Atâmipêk", "Atamipek occidentale", "西阿塔米佩克"));
			Rows.Add(new RegionsRow("ATAMIPEKEST", "Atâmipêk Est", "Eastern Atamipek", "Atamipek oriental", "Ost-Atâmipêk", "Atamipek orientale", "东阿塔米佩克"));
			Rows.Add(new RegionsRow("ATAMIPEKSUD", "Atâmipêk Sud", "South Atamipek", "al sur de Atamipek", "Süd-Atâmipêk", "Sud Atamipek", "南阿塔米佩克"));
			Rows.Add(new RegionsRow("FORET", "Forêt perdue", "The Lost Woods", "Los Bosques Perdidos", "Verlorener Wald", "Il bosco perduto", "迷失森林"));
			Rows.Add(new RegionsRow("FORET1", "La forêt du Nord", "The Northern Forest", "El bosque septentrional", "Nördlicher Wald", "La foresta del nord", "北方森林"));
			Rows.Add(new RegionsRow("GROTTEOUEST", "La caverne de glace", "The Icy Cavern", "La cueva de hielo", "Eishöhle", "La caverna di ghiaccio", "冰封洞穴"));
			Rows.Add(new RegionsRow("GROTTEEST", "Grotte de l'Est", "Eastern Cavern", "Cueva oriental", "Östliche Höhle", "Caverna orientale", "东部洞穴"));
			Rows.Add(new RegionsRow("WENDIGO", "Le sanctuaire", "The Sanctuary", "El santuario", "Unterschlupf", "Il santuario", "避难所"));
			Rows.Add(new RegionsRow("MANOIR", "Manoir d'Hamilton", "Hamilton's Manor", "Finca de Hamilton", "Hamiltons Haus", "Villa di Hamilton", "汉密尔顿的庄园"));
			Rows.Add(new RegionsRow("TERRESBOIS", "Terres à bois", "The Woodlots", "Los terrenos forestales", "Forstgebiet", "I vivai", "林地"));
			Rows.Add(new RegionsRow("CEMETARY", "Le cimetière", "The Cemetery", "El cementerio", "Friedhof", "Il cimitero", "墓地"));
			Rows.Add(new RegionsRow("MYSTERIOUSC", "Camp", "Camp", "Campamento", "Lager", "Accampamento", "营地"));
			Rows.Add(new RegionsRow("TOWER", "Tour d'observation", "Observation Tower", "Observatorio", "Aussichtsturm", "Torre d'osservazione", "瞭望塔"));
			Rows.Add(new RegionsRow("BURNED", "Chalet incendié", "Burnt Cottage", "Casa quemada", "Niedergebrannte Hütte", "Villino incendiato", "被烧毁的小屋"));
			Rows.Add(new RegionsRow("CABIN", "Cabane", "Cabin", "Cabaña", "Hütte", "Capanno", "木屋"));
			Rows.Add(new RegionsRow("NORD", "Nord du Québec", "Northern Quebec", "Norte de Quebec", "Nord-Québec", "Quebec settentrionale", "北魁北克"));
			Rows.Add(new RegionsRow("OCTOBRE", "Octobre 1970", "October 1970", "Octubre 1970", "Oktober 1970", "Ottobre 1970", "1970年10月"));
		}
		
		/// <summary>
		/// The single shared table; the first read builds every row.
		/// </summary>
		public static Regions Instance
		{
			get { return NestedRegions.instance; }
		}
		
		/// <summary>
		/// Converts the name to rowIds with case-sensitive Enum.Parse and indexes Rows by the
		/// ordinal, so "MANOIR" returns Rows[28]. An unknown name, a null name, or a number string
		/// past the end all raise ArgumentException or a subclass. That exception is logged and
		/// null is returned.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;
			try {
			row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; } catch(ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}
		/// <summary>
		/// Direct ordinal index that returns the row through the row interface; rowIds.NORD returns
		/// Rows[35].
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow row = null;
			try { row = Rows[(int)in_RowID]; } catch (KeyNotFoundException e) { Debug.LogError(in_RowID + " not found: " + e.Message); }
			return row;
		}
		
		/// <summary>
		/// Same ordinal lookup but with the concrete row type, so callers can read _EN and the
		/// other fields without a cast.
		/// </summary>
		public RegionsRow GetRow(rowIds in_RowID)
		{
			RegionsRow row = null;
			try { row = Rows[(int)in_RowID]; } catch (KeyNotFoundException e) { Debug.LogError(in_RowID + " not found: " + e.Message); }
			return row;
		}
		
		/// <summary>
		/// Typed form of the name lookup; it logs and returns null under the same conditions as
		/// GetGenRow(string).
		/// </summary>
		public RegionsRow GetRow(string in_RowString)
		{
			RegionsRow row = null;
			try {
			row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)]; } catch(ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			return row;
		}
	}
}
