using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Caption table with 121 rows. Each row is reachable by its rowIds element or by its name
	/// string. String lookups that fail are logged through Unity and return null instead of
	/// throwing.
	/// </summary>
	public sealed class CaptionsOLD : IGoogle2uDB
	{
		/// <summary>
		/// Holds the same 121 names in the same order as rowIds, so rowNames[i] is the name of
		/// (rowIds)i. For example, rowNames[0] is "GENERIC_DOORLOCKED" and rowNames[120] is
		/// "BELVITO_ISAURNE".
		/// </summary>
		public string[] rowNames = {"GENERIC_DOORLOCKED","GENERIC_RANDOMICE"	,"INTRO_ART"	,"INTRO_PICNIC"	,"MAGASIN_HORLOGE"	,"MAGASIN_CAISSE"	,"MAGASIN_GRABUGE"	,"MAGASIN_CARTE"	,"MAGASIN_CARTE2"	,"MAGASIN_JAM"	,"MAGASIN_BIERE"	,"MAGASIN_BOIS"	,"MAGASIN_PANCARTE"	,"MAGASIN_IDENTITE"	,"MAGASIN_MEGAMAR"	,"MAGASIN_COLA"	,"MAGASIN_CANNED"	,"MAGASIN_RATION"	,"MAGASIN_CRUNCHIES"	,"MAGASIN_NAILS"	,"MAGASIN_TIRES"	,"MAGASIN_OVERSTOCK"	,"MAGASIN_STORE"	,"MAGASIN_CAR"	,"MAGASIN_USEFUL"	,"MAGASIN_ALCOOL"	,"MAGASIN_POST"	,"MAGASIN_DOORSSHUT"	,"MAGASIN_CROWBAR"	,"CABANEA_KETTLE"	,"CANANEA_LOUP"	,"CABANEA_BED"	,"CABANEA_WOLFSKIN"	,"CABANEA_BALLET"	,"CABANEA_CANS"	,"CABANEA_SNOWPUDDLE"	,"CABANEA_HUNTERLODGE"	,"CABANEA_DWELLINGA"	,"CABANEB_CHAINSAW"	,"CABANEC_MUCHFOOD"	,"CABANEC_HOOKS"	,"CABANEC_SUITCASE"	,"CABANEC_BADNEWS"	,"CABANEC_TOOTHBRUSH"	,"CABANEC_DWELLINGB"	,"CABANEFORETB_CHESS"	,"CABANEFORETB_POTTAGE"	,"CABANEFORETB_CABIN"	,"CABANEFORETC_LOSTCABIN"	,"CABANECHASSEUR_DOUILLES"	,"LANDSLIDE_CLIFF"	,"LANDSLIDE_PATH"	,"LANDSLIDE_BOTTE"	,"HOUSEA_BATHACCESS"	,"HOUSEA_SINK"	,"HOUSEA_HARLEQUIN"	,"HOUSEA_PATERE"	,"HOUSEA_LACHANCE"	,"HOUSEA_FRAME"	,"HOUSEA_LATER"	,"HOUSEA_NOTHING"	,"HOUSEB_SINSSPOT"	,"HOUSEB_CLEAN"	,"HOUSEB_BIRDCAGE"	,"HOUSEB_FOLDED"	,"HOUSEB_TELEVISION"	,"HOUSEB_COUCH"	,"HOUSEB_TWINSWALL"	,"HOUSEB_PANTRY"	,"HOUSEB_BATH"	,"HOUSEB_CROSSDOOR"	,"HOUSEB_SHED"	,"HOUSEB_BEDARD"	,"HOUSEC_COOKIEJAR"	,"HOUSEC_COUCH"	,"HOUSEC_ROY"	,"HOUSED_HOCKEYSTICKS"	,"HOUSED_VINYL"	,"HOUSED_CHAINSAW"	,"HOUSED_BULB"	,"HOUSED_LARRY"	,"HOUSED_REJEAN"	,"HOUSED_TED"	,"HOUSED_HOCKEY"	,"HOUSED_BLAIS"	,"HOUSED_VALISEA"	,"HOUSED_FURNITURE"	,"CHALETA_BOOKS"	,"CHALETA_WINES"	,"CHALETB_FLYINGCANOE"	,"CHALETB_DINNER"	,"CHALETB_DIAPER"	,"CHALETB_ODOR"	,"CHALETB_MILITARYACCESS"	,"CHALETB_ARMAND"	,"CHALETC_GUNRACK"	,"CHALETC_PENCILS"	,"CHALETC_BENCH"	,"CHALETC_BLOUIN"	,"CHALETD_TRAPS"	,"CHALETD_COLLECTIONA"	,"CHALETD_GARLIC"	,"CHALETD_WINES"	,"CHALETD_ROCKS"	,"CHALETD_GRAFITI"	,"CHALETD_LAMOTHE"	,"CHALETFORET_COTTAGE"	,"RUINA_BURNED"	,"RUINB_RUINED"	,"GROTTOA_EAST"	,"GROTTOB_WEST"	,"ICECAVE_ICEWALL"	,"ICECAVE_BOOZE"	,"ICECAVE_LIVE"	,"ICECAVE_BOMB"	,"NOINTEREST_DOOR"	,"VISION1_RIFLE"	,"GENERIC_SWITCHON"	,"GENERIC_SWITCHOFF"	,"GENERIC_SWITCHUNPOWERED"	,"BELVITO_ISAURNE"};

		/// <summary>
		/// Members take the implicit values 0 to 120 in declaration order, and those values are
		/// used directly as indices into Rows. Adding, removing or moving a member must be matched
		/// by the same change in the constructor and in rowNames. Otherwise every lookup past that
		/// point returns a neighbouring row.
		/// </summary>
		public enum rowIds {
			GENERIC_DOORLOCKED,
			GENERIC_RANDOMICE,
			INTRO_ART,
			INTRO_PICNIC,
			MAGASIN_HORLOGE,
			MAGASIN_CAISSE,
			MAGASIN_GRABUGE,
			MAGASIN_CARTE,
			MAGASIN_CARTE2,
			MAGASIN_JAM,
			MAGASIN_BIERE,
			MAGASIN_BOIS,
			MAGASIN_PANCARTE,
			MAGASIN_IDENTITE,
			MAGASIN_MEGAMAR,
			MAGASIN_COLA,
			MAGASIN_CANNED,
			MAGASIN_RATION,
			MAGASIN_CRUNCHIES,
			MAGASIN_NAILS,
			MAGASIN_TIRES,
			MAGASIN_OVERSTOCK,
			MAGASIN_STORE,
			MAGASIN_CAR,
			MAGASIN_USEFUL,
			MAGASIN_ALCOOL,
			MAGASIN_POST,
			MAGASIN_DOORSSHUT,
			MAGASIN_CROWBAR,
			CABANEA_KETTLE,
			CANANEA_LOUP,
			CABANEA_BED,
			CABANEA_WOLFSKIN,
			CABANEA_BALLET,
			CABANEA_CANS,
			CABANEA_SNOWPUDDLE,
			CABANEA_HUNTERLODGE,
			CABANEA_DWELLINGA,
			CABANEB_CHAINSAW,
			CABANEC_MUCHFOOD,
			CABANEC_HOOKS,
			CABANEC_SUITCASE,
			CABANEC_BADNEWS,
			CABANEC_TOOTHBRUSH,
			CABANEC_DWELLINGB,
			CABANEFORETB_CHESS,
			CABANEFORETB_POTTAGE,
			CABANEFORETB_CABIN,
			CABANEFORETC_LOSTCABIN,
			CABANECHASSEUR_DOUILLES,
			LANDSLIDE_CLIFF,
			LANDSLIDE_PATH,
			LANDSLIDE_BOTTE,
			HOUSEA_BATHACCESS,
			HOUSEA_SINK,
			HOUSEA_HARLEQUIN,
			HOUSEA_PATERE,
			HOUSEA_LACHANCE,
			HOUSEA_FRAME,
			HOUSEA_LATER,
			HOUSEA_NOTHING,
			HOUSEB_SINSSPOT,
			HOUSEB_CLEAN,
			HOUSEB_BIRDCAGE,
			HOUSEB_FOLDED,
			HOUSEB_TELEVISION,
			HOUSEB_COUCH,
			HOUSEB_TWINSWALL,
			HOUSEB_PANTRY,
			HOUSEB_BATH,
			HOUSEB_CROSSDOOR,
			HOUSEB_SHED,
			HOUSEB_BEDARD,
			HOUSEC_COOKIEJAR,
			HOUSEC_COUCH,
			HOUSEC_ROY,
			HOUSED_HOCKEYSTICKS,
			HOUSED_VINYL,
			HOUSED_CHAINSAW,
			HOUSED_BULB,
			HOUSED_LARRY,
			HOUSED_REJEAN,
			HOUSED_TED,
			HOUSED_HOCKEY,
			HOUSED_BLAIS,
			HOUSED_VALISEA,
			HOUSED_FURNITURE,
			CHALETA_BOOKS,
			CHALETA_WINES,
			CHALETB_FLYINGCANOE,
			CHALETB_DINNER,
			CHALETB_DIAPER,
			CHALETB_ODOR,
			CHALETB_MILITARYACCESS,
			CHALETB_ARMAND,
			CHALETC_GUNRACK,
			CHALETC_PENCILS,
			CHALETC_BENCH,
			CHALETC_BLOUIN,
			CHALETD_TRAPS,
			CHALETD_COLLECTIONA,
			CHALETD_GARLIC,
			CHALETD_WINES,
			CHALETD_ROCKS,
			CHALETD_GRAFITI,
			CHALETD_LAMOTHE,
			CHALETFORET_COTTAGE,
			RUINA_BURNED,
			RUINB_RUINED,
			GROTTOA_EAST,
			GROTTOB_WEST,
			ICECAVE_ICEWALL,
			ICECAVE_BOOZE,
			ICECAVE_LIVE,
			ICECAVE_BOMB,
			NOINTEREST_DOOR,
			VISION1_RIFLE,
			GENERIC_SWITCHON,
			GENERIC_SWITCHOFF,
			GENERIC_SWITCHUNPOWERED,
			BELVITO_ISAURNE
		}
		/// <summary>
		/// Filled once by the private constructor, so index i holds the row for (rowIds)i. The list
		/// is public and mutable. Inserting into or removing from it shifts every later index out
		/// of step with rowIds.
		/// </summary>
		public List<CaptionsOLDRow> Rows = new List<CaptionsOLDRow>();

		/// <summary>
		/// Holder type for the single shared instance. It is touched only from Instance, so the
		/// table is built the first time Instance is read.
		/// </summary>
		private class NestedCaptionsOLD
		{
			internal static readonly CaptionsOLD instance = new CaptionsOLD();

			/// <summary>
			/// The empty static constructor stops the compiler from marking the type
			/// beforefieldinit. The runtime then initializes instance when the type is first
			/// accessed, not at some earlier point of its choosing. Type initialization runs once
			/// per application domain and is thread-safe, so concurrent first reads still build a
			/// single table.
			/// </summary>
			static NestedCaptionsOLD()
			{
			}
		}
		
		/// <summary>
		/// Private, so the only instance is the one built by the holder type. Each row id is its
		/// category and reference joined by an underscore, as in "HOUSEB" + "_" + "COUCH". The
		/// Deutsch, 中国 and 日本 columns hold the literal *PLACEHOLDER* text in every row except the
		/// last.
		/// </summary>
		private CaptionsOLD()
		{
			// Row positions come from the call order. The row added at position i must be the one
			// named by rowIds element i. This first call is index 0. HOUSEB_COUCH is the 67th
			// call, so it is index 66, matching its place in rowIds.
			Rows.Add(new CaptionsOLDRow(
				"GENERIC_DOORLOCKED" /*<ROW ID>*/,
				"GENERIC" /*<Catégorie>*/,
				"DOORLOCKED" /*<Référence>*/,
				"La porte est verrouillée" /*<English>*/,
				"The door is locked" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"GENERIC_RANDOMICE" /*<ROW ID>*/,
				"GENERIC" /*<Catégorie>*/,
				"RANDOMICE" /*<Référence>*/,
				"C'est quoi ça?" /*<English>*/,
				"What is that?" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"INTRO_ART" /*<ROW ID>*/,
				"INTRO" /*<Catégorie>*/,
				"ART" /*<Référence>*/,
				"Une oeuvre d'art intéressante" /*<English>*/,
				"An interesting work of art" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"INTRO_PICNIC" /*<ROW ID>*/,
				"INTRO" /*<Catégorie>*/,
				"PICNIC" /*<Référence>*/,
				"Parfait pour un pique-nique en famille" /*<English>*/,
				"Perfect for a family picnic" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_HORLOGE" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"HORLOGE" /*<Référence>*/,
				"L'horloge est arrêtée" /*<English>*/,
				"The clock is stuck at 3" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_CAISSE" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"CAISSE" /*<Référence>*/,
				"La caisse est verrouillée" /*<English>*/,
				"The cash register is locked" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_GRABUGE" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"GRABUGE" /*<Référence>*/,
				"Cet endroit est en bordel" /*<English>*/,
				"The place is a mess" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_CARTE" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"CARTE" /*<Référence>*/,
				"Une carte de la province de Québec" /*<English>*/,
				"A map of the province of Quebec" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_CARTE2" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"CARTE2" /*<Référence>*/,
				"Il y a tant de lacs dans le nord" /*<English>*/,
				"There are so many lakes up north" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_JAM" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"JAM" /*<Référence>*/,
				"Confiture de fruits" /*<English>*/,
				"Some fruit jam" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_BIERE" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"BIERE" /*<Référence>*/,
				"Ces bières ne sont même pas froides" /*<English>*/,
				"These beers are not even cold" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_BOIS" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"BOIS" /*<Référence>*/,
				"Vendre des bûches, c'est payant dans le nord" /*<English>*/,
				"Selling logs is lucrative up north" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_PANCARTE" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"PANCARTE" /*<Référence>*/,
				"« Atâmipêk » signifie « eau profonde » en langage Cri" /*<English>*/,
				"\"Atâmipêk\" means \"deep water\" in the Cree language" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_IDENTITE" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"IDENTITE" /*<Référence>*/,
				"Un portefeuille... son propriétaire ne doit pas être loin" /*<English>*/,
				"A wallet... Its owner must not be very far" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_MEGAMAR" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"MEGAMAR" /*<Référence>*/,
				"Megamar? Ça me semble familier" /*<English>*/,
				"Megamar? That sounds familiar" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_COLA" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"COLA" /*<Référence>*/,
				"Du bon vieux sucre et de la caféine" /*<English>*/,
				"Good old sugar and caffeine" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_CANNED" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"CANNED" /*<Référence>*/,
				"Poisson en conserve" /*<English>*/,
				"Various canned fish" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_RATION" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"RATION" /*<Référence>*/,
				"Rations de combat" /*<English>*/,
				"Military ration packs" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_CRUNCHIES" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"CRUNCHIES" /*<Référence>*/,
				"Des céréales" /*<English>*/,
				"A cereal box" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_NAILS" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"NAILS" /*<Référence>*/,
				"Clous, vis, boulons et autres..." /*<English>*/,
				"Nails, screws, bolts and such..." /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_TIRES" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"TIRES" /*<Référence>*/,
				"Des pneus d'hiver, rien d'inhabituel" /*<English>*/,
				"Sets of winter tires, nothing unusual" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_OVERSTOCK" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"OVERSTOCK" /*<Référence>*/,
				"Surstocks du Magasin général" /*<English>*/,
				"General store overstocks" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_STORE" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"STORE" /*<Référence>*/,
				"Magasin général" /*<English>*/,
				"General Store" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_CAR" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"CAR" /*<Référence>*/,
				"Cette auto n'ira nulle part" /*<English>*/,
				"The car won't go anywhere" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_USEFUL" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"USEFUL" /*<Référence>*/,
				"Peut être utile" /*<English>*/,
				"Could be useful" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_ALCOOL" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"ALCOOL" /*<Référence>*/,
				"Alcools forts et vins variés" /*<English>*/,
				"Various Alcohols, wines and liquors" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_POST" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"POST" /*<Référence>*/,
				"Le magasin est aussi un bureau de poste" /*<English>*/,
				"Looks like the store is also the post office" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_DOORSSHUT" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"DOORSSHUT" /*<Référence>*/,
				"Les portes sont barrées de l'intérieur" /*<English>*/,
				"The doors are shut from the other side" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"MAGASIN_CROWBAR" /*<ROW ID>*/,
				"MAGASIN" /*<Catégorie>*/,
				"CROWBAR" /*<Référence>*/,
				"Le pied-de-biche est coincé" /*<English>*/,
				"The crowbar is stuck" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEA_KETTLE" /*<ROW ID>*/,
				"CABANEA" /*<Catégorie>*/,
				"KETTLE" /*<Référence>*/,
				"Une bouilloire à moitié vide" /*<English>*/,
				"A Half-Empty Kettle" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CANANEA_LOUP" /*<ROW ID>*/,
				"CANANEA" /*<Catégorie>*/,
				"LOUP" /*<Référence>*/,
				"L'habitant devait se faire la piastre à vendra ça" /*<English>*/,
				"The dweller was probably making a buck by selling those" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEA_BED" /*<ROW ID>*/,
				"CABANEA" /*<Catégorie>*/,
				"BED" /*<Référence>*/,
				"Un tapis douillet en fourrure de loup" /*<English>*/,
				"A warm blanket made of fur" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEA_WOLFSKIN" /*<ROW ID>*/,
				"CABANEA" /*<Catégorie>*/,
				"WOLFSKIN" /*<Référence>*/,
				"Une peau de loup, laissée ici pour sécher" /*<English>*/,
				"A skinned wolf pelt, left outside to dry" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEA_BALLET" /*<ROW ID>*/,
				"CABANEA" /*<Catégorie>*/,
				"BALLET" /*<Référence>*/,
				"Pas besoin de faire le ménage" /*<English>*/,
				"No need to clean this place" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEA_CANS" /*<ROW ID>*/,
				"CABANEA" /*<Catégorie>*/,
				"CANS" /*<Référence>*/,
				"Viandes cannées, pois et tomates sechées" /*<English>*/,
				"Canned meat, peas and dried tomatoes" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEA_SNOWPUDDLE" /*<ROW ID>*/,
				"CABANEA" /*<Catégorie>*/,
				"SNOWPUDDLE" /*<Référence>*/,
				"Une flaque de neige fondue" /*<English>*/,
				"A melted snow puddle" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEA_HUNTERLODGE" /*<ROW ID>*/,
				"CABANEA" /*<Catégorie>*/,
				"HUNTERLODGE" /*<Référence>*/,
				"Cabane de chasse" /*<English>*/,
				"Hunter Lodge" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEA_DWELLINGA" /*<ROW ID>*/,
				"CABANEA" /*<Catégorie>*/,
				"DWELLINGA" /*<Référence>*/,
				"Logis A" /*<English>*/,
				"Dwelling A" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			// The reference CHAINSAW appears here at index 38 and again as HOUSED_CHAINSAW at
			// index 78.
			Rows.Add(new CaptionsOLDRow(
				"CABANEB_CHAINSAW" /*<ROW ID>*/,
				"CABANEB" /*<Catégorie>*/,
				"CHAINSAW" /*<Référence>*/,
				"Ce serait trop encombrant à traîner" /*<English>*/,
				"It would be too cumbersome to carry around" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEC_MUCHFOOD" /*<ROW ID>*/,
				"CABANEC" /*<Catégorie>*/,
				"MUCHFOOD" /*<Référence>*/,
				"Pas prêt de manquer de nourriture" /*<English>*/,
				"Not close to run out of food" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEC_HOOKS" /*<ROW ID>*/,
				"CABANEC" /*<Catégorie>*/,
				"HOOKS" /*<Référence>*/,
				"Pas de manteaux? Mais où sont-ils?" /*<English>*/,
				"No coats? Where is everyone?" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEC_SUITCASE" /*<ROW ID>*/,
				"CABANEC" /*<Catégorie>*/,
				"SUITCASE" /*<Référence>*/,
				"Valise avec du linge propre" /*<English>*/,
				"Suitcase with clean clothes" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEC_BADNEWS" /*<ROW ID>*/,
				"CABANEC" /*<Catégorie>*/,
				"BADNEWS" /*<Référence>*/,
				"Ont-il reçu des mauvaises nouvelles?" /*<English>*/,
				"Have they heard bad news?" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEC_TOOTHBRUSH" /*<ROW ID>*/,
				"CABANEC" /*<Catégorie>*/,
				"TOOTHBRUSH" /*<Référence>*/,
				"Brosse à dents humide" /*<English>*/,
				"Wet toothbrush" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEC_DWELLINGB" /*<ROW ID>*/,
				"CABANEC" /*<Catégorie>*/,
				"DWELLINGB" /*<Référence>*/,
				"Logis B" /*<English>*/,
				"Dwelling B" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEFORETB_CHESS" /*<ROW ID>*/,
				"CABANEFORETB" /*<Catégorie>*/,
				"CHESS" /*<Référence>*/,
				"Quelqu'un jouait tout seul" /*<English>*/,
				"Someone was playing by himself" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEFORETB_POTTAGE" /*<ROW ID>*/,
				"CABANEFORETB" /*<Catégorie>*/,
				"POTTAGE" /*<Référence>*/,
				"Potage aux pois" /*<English>*/,
				"Pea soup" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEFORETB_CABIN" /*<ROW ID>*/,
				"CABANEFORETB" /*<Catégorie>*/,
				"CABIN" /*<Référence>*/,
				"Cabane" /*<English>*/,
				"Cabin" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANEFORETC_LOSTCABIN" /*<ROW ID>*/,
				"CABANEFORETC" /*<Catégorie>*/,
				"LOSTCABIN" /*<Référence>*/,
				"Cabane perdue" /*<English>*/,
				"Lost Cabin" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CABANECHASSEUR_DOUILLES" /*<ROW ID>*/,
				"CABANECHASSEUR" /*<Catégorie>*/,
				"DOUILLES" /*<Référence>*/,
				"Des douilles de fusils" /*<English>*/,
				"Rifle cartridges" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"LANDSLIDE_CLIFF" /*<ROW ID>*/,
				"LANDSLIDE" /*<Catégorie>*/,
				"CLIFF" /*<Référence>*/,
				"Un glissement de terrain, le véhicule ne peut aller plus loin" /*<English>*/,
				"A landslide. The truck can't go any further" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"LANDSLIDE_PATH" /*<ROW ID>*/,
				"LANDSLIDE" /*<Catégorie>*/,
				"PATH" /*<Référence>*/,
				"Il y a un sentier de motoneiges ici" /*<English>*/,
				"There is a path over here, leading to the wilderness" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"LANDSLIDE_BOTTE" /*<ROW ID>*/,
				"LANDSLIDE" /*<Catégorie>*/,
				"BOTTE" /*<Référence>*/,
				"Une botte" /*<English>*/,
				"A boot" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEA_BATHACCESS" /*<ROW ID>*/,
				"HOUSEA" /*<Catégorie>*/,
				"BATHACCESS" /*<Référence>*/,
				"Accessoires de salle de bain non déballés" /*<English>*/,
				"Unpacked Bathroom Accessories" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEA_SINK" /*<ROW ID>*/,
				"HOUSEA" /*<Catégorie>*/,
				"SINK" /*<Référence>*/,
				"Forte odeur de dissolvant à peinture" /*<English>*/,
				"Strong odor of paint dissolver" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEA_HARLEQUIN" /*<ROW ID>*/,
				"HOUSEA" /*<Catégorie>*/,
				"HARLEQUIN" /*<Référence>*/,
				"Livres éditions Harlequin" /*<English>*/,
				"Harlequin romance novels" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEA_PATERE" /*<ROW ID>*/,
				"HOUSEA" /*<Catégorie>*/,
				"PATERE" /*<Référence>*/,
				"Rien n'est accroché sur la patère" /*<English>*/,
				"Nothing's hanging on the peg" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEA_LACHANCE" /*<ROW ID>*/,
				"HOUSEA" /*<Catégorie>*/,
				"LACHANCE" /*<Référence>*/,
				"Maison Lachance" /*<English>*/,
				"Lachance's House" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEA_FRAME" /*<ROW ID>*/,
				"HOUSEA" /*<Catégorie>*/,
				"FRAME" /*<Référence>*/,
				"Bertrand Lachance 1948" /*<English>*/,
				"Bertrand Lachance 1948" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEA_LATER" /*<ROW ID>*/,
				"HOUSEA" /*<Catégorie>*/,
				"LATER" /*<Référence>*/,
				"Je devrais revenir plus tard" /*<English>*/,
				"I should come back later" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEA_NOTHING" /*<ROW ID>*/,
				"HOUSEA" /*<Catégorie>*/,
				"NOTHING" /*<Référence>*/,
				"Il n'y a rien d'utile ici" /*<English>*/,
				"There is nothing useful here" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_SINSSPOT" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"SINSSPOT" /*<Référence>*/,
				"Ça semble être le coin à péchés de quelqu'un" /*<English>*/,
				"Looks like someone had to hide their habits" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_CLEAN" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"CLEAN" /*<Référence>*/,
				"Tout le nécessaire pour nettoyer un dégât" /*<English>*/,
				"Everything needed to clean up a mess" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_BIRDCAGE" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"BIRDCAGE" /*<Référence>*/,
				"Une cage à oiseaux" /*<English>*/,
				"A birdcage" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_FOLDED" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"FOLDED" /*<Référence>*/,
				"Couvertures bien pliées" /*<English>*/,
				"Well folded sheets" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_TELEVISION" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"TELEVISION" /*<Référence>*/,
				"Probablement habitués de regarder 'Le jour du seigneur'" /*<English>*/,
				"Probably used to watch 'Le jour du seigneur'" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			// The reference COUCH is also used by HOUSEC_COUCH at index 74. References repeat
			// across categories, so only the full row id is unique.
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_COUCH" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"COUCH" /*<Référence>*/,
				"Pas de change perdu dans les craques" /*<English>*/,
				"No loose change in the cracks" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_TWINSWALL" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"TWINSWALL" /*<Référence>*/,
				"Dessins religieux" /*<English>*/,
				"Kid's Drawings" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_PANTRY" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"PANTRY" /*<Référence>*/,
				"Assez de nourriture pour les temps durs" /*<English>*/,
				"Enough food for rough times" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_BATH" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"BATH" /*<Référence>*/,
				"Le drain du bain est bouché" /*<English>*/,
				"Clogged Bathtub Drain" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_CROSSDOOR" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"CROSSDOOR" /*<Référence>*/,
				"C'est une bonne chose que Dieu garde cette maison" /*<English>*/,
				"Good thing God's guarding the house" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_SHED" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"SHED" /*<Référence>*/,
				"Beaucoup, beaucoup de planches de bois" /*<English>*/,
				"Wood planks, lot of wood planks" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEB_BEDARD" /*<ROW ID>*/,
				"HOUSEB" /*<Catégorie>*/,
				"BEDARD" /*<Référence>*/,
				"Maison Bédard" /*<English>*/,
				"Bedard's House" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEC_COOKIEJAR" /*<ROW ID>*/,
				"HOUSEC" /*<Catégorie>*/,
				"COOKIEJAR" /*<Référence>*/,
				"Les pots à biscuit sont toujours trop hauts" /*<English>*/,
				"Cookie jars are always too high too reach" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			// Second row with reference COUCH, at index 74. Lookups must use the full id
			// HOUSEC_COUCH to tell it apart from HOUSEB_COUCH at index 66.
			Rows.Add(new CaptionsOLDRow(
				"HOUSEC_COUCH" /*<ROW ID>*/,
				"HOUSEC" /*<Catégorie>*/,
				"COUCH" /*<Référence>*/,
				"Le tissu est usé" /*<English>*/,
				"Worn out fabric" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSEC_ROY" /*<ROW ID>*/,
				"HOUSEC" /*<Catégorie>*/,
				"ROY" /*<Référence>*/,
				"Maison Roy" /*<English>*/,
				"Roy's House" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_HOCKEYSTICKS" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"HOCKEYSTICKS" /*<Référence>*/,
				"Bâtons de hockey" /*<English>*/,
				"Hockey Sticks" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_VINYL" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"VINYL" /*<Référence>*/,
				"Disques vinyle" /*<English>*/,
				"Vinyl Discs" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_CHAINSAW" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"CHAINSAW" /*<Référence>*/,
				"Scie à chaîne défectueuse" /*<English>*/,
				"Chainsaw's not working" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_BULB" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"BULB" /*<Référence>*/,
				"L'ampoule est brûlée" /*<English>*/,
				"The bulb is burned out" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_LARRY" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"LARRY" /*<Référence>*/,
				"Cartes de Hockey : Larry Robinson, Jacques Leperrière, Yvan Cournoyer" /*<English>*/,
				"Hockey cards: Larry Robinson, Jacques Laperriere, Yvan Cournoyer" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_REJEAN" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"REJEAN" /*<Référence>*/,
				"Carte de Hockey : Réjean Houle" /*<English>*/,
				"Hockey card: Rejean Houle" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_TED" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"TED" /*<Référence>*/,
				"Carte de Hockey : Ted Harris" /*<English>*/,
				"Hockey card: Ted Harris" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_HOCKEY" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"HOCKEY" /*<Référence>*/,
				"Un tas de cartes de hockey" /*<English>*/,
				"A bunch of hockey cards" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_BLAIS" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"BLAIS" /*<Référence>*/,
				"Maison Blais" /*<English>*/,
				"Blais' House" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_VALISEA" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"VALISEA" /*<Référence>*/,
				"Ont-ils fui précipitamment?" /*<English>*/,
				"Have they fled precipitately?" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"HOUSED_FURNITURE" /*<ROW ID>*/,
				"HOUSED" /*<Catégorie>*/,
				"FURNITURE" /*<Référence>*/,
				"Ce meuble a été déplacé à plusieurs reprises" /*<English>*/,
				"This furniture has been moved several times" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETA_BOOKS" /*<ROW ID>*/,
				"CHALETA" /*<Catégorie>*/,
				"BOOKS" /*<Référence>*/,
				"Vieux livres d'histoire" /*<English>*/,
				"Old history books" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			// The reference WINES appears here at index 88 and again as CHALETD_WINES at index
			// 102.
			Rows.Add(new CaptionsOLDRow(
				"CHALETA_WINES" /*<ROW ID>*/,
				"CHALETA" /*<Catégorie>*/,
				"WINES" /*<Référence>*/,
				"Plusieurs vins" /*<English>*/,
				"Various cheap wines" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETB_FLYINGCANOE" /*<ROW ID>*/,
				"CHALETB" /*<Catégorie>*/,
				"FLYINGCANOE" /*<Référence>*/,
				"La Chasse-Galerie" /*<English>*/,
				"A legend called \"La Chasse-Galerie\"" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETB_DINNER" /*<ROW ID>*/,
				"CHALETB" /*<Catégorie>*/,
				"DINNER" /*<Référence>*/,
				"Souper pour une personne" /*<English>*/,
				"Dinner for one" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETB_DIAPER" /*<ROW ID>*/,
				"CHALETB" /*<Catégorie>*/,
				"DIAPER" /*<Référence>*/,
				"Une couche propre" /*<English>*/,
				"A clean diaper" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETB_ODOR" /*<ROW ID>*/,
				"CHALETB" /*<Catégorie>*/,
				"ODOR" /*<Référence>*/,
				"Couvertures de couleur étrange" /*<English>*/,
				"Sheets with weird colors" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETB_MILITARYACCESS" /*<ROW ID>*/,
				"CHALETB" /*<Catégorie>*/,
				"MILITARYACCESS" /*<Référence>*/,
				"Vieux accessoires militaires" /*<English>*/,
				"Old military supplies" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETB_ARMAND" /*<ROW ID>*/,
				"CHALETB" /*<Catégorie>*/,
				"ARMAND" /*<Référence>*/,
				"Chalet Armand" /*<English>*/,
				"Armand's Cottage" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETC_GUNRACK" /*<ROW ID>*/,
				"CHALETC" /*<Catégorie>*/,
				"GUNRACK" /*<Référence>*/,
				"Pas d'armes à feu ni de munitions" /*<English>*/,
				"No guns, no ammo" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETC_PENCILS" /*<ROW ID>*/,
				"CHALETC" /*<Catégorie>*/,
				"PENCILS" /*<Référence>*/,
				"Plusieurs crayons" /*<English>*/,
				"Many pencils" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETC_BENCH" /*<ROW ID>*/,
				"CHALETC" /*<Catégorie>*/,
				"BENCH" /*<Référence>*/,
				"Bécosse et banc de tir" /*<English>*/,
				"Outhouse and shooting bench" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETC_BLOUIN" /*<ROW ID>*/,
				"CHALETC" /*<Catégorie>*/,
				"BLOUIN" /*<Référence>*/,
				"Chalet Blouin" /*<English>*/,
				"Blouin's Cottage" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETD_TRAPS" /*<ROW ID>*/,
				"CHALETD" /*<Catégorie>*/,
				"TRAPS" /*<Référence>*/,
				"Ces pièges semblent n'avoir jamais servi" /*<English>*/,
				"Unused steel traps" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETD_COLLECTIONA" /*<ROW ID>*/,
				"CHALETD" /*<Catégorie>*/,
				"COLLECTIONA" /*<Référence>*/,
				"Collection de boîtes de céréales" /*<English>*/,
				"A collection of cereal boxes" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETD_GARLIC" /*<ROW ID>*/,
				"CHALETD" /*<Catégorie>*/,
				"GARLIC" /*<Référence>*/,
				"Ail pour repousser les vampires?" /*<English>*/,
				"Garlic to repel vampires?" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETD_WINES" /*<ROW ID>*/,
				"CHALETD" /*<Catégorie>*/,
				"WINES" /*<Référence>*/,
				"Une variété de mauvais vins" /*<English>*/,
				"Various bad wines" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETD_ROCKS" /*<ROW ID>*/,
				"CHALETD" /*<Catégorie>*/,
				"ROCKS" /*<Référence>*/,
				"Collection de roches" /*<English>*/,
				"A Collection of rocks" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETD_GRAFITI" /*<ROW ID>*/,
				"CHALETD" /*<Catégorie>*/,
				"GRAFITI" /*<Référence>*/,
				"Hamilton, je ne serai plus votre chien!!" /*<English>*/,
				"Hamilton, I won't be your dog anymore!!" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETD_LAMOTHE" /*<ROW ID>*/,
				"CHALETD" /*<Catégorie>*/,
				"LAMOTHE" /*<Référence>*/,
				"Enceinte Lamothe" /*<English>*/,
				"Lamothe's Compound" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"CHALETFORET_COTTAGE" /*<ROW ID>*/,
				"CHALETFORET" /*<Catégorie>*/,
				"COTTAGE" /*<Référence>*/,
				"Chalet de la forêt" /*<English>*/,
				"Forest Cottage" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"RUINA_BURNED" /*<ROW ID>*/,
				"RUINA" /*<Catégorie>*/,
				"BURNED" /*<Référence>*/,
				"Chalet brûlé" /*<English>*/,
				"Burned Cottage" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"RUINB_RUINED" /*<ROW ID>*/,
				"RUINB" /*<Catégorie>*/,
				"RUINED" /*<Référence>*/,
				"Chalet en ruines" /*<English>*/,
				"Ruined Cottage" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"GROTTOA_EAST" /*<ROW ID>*/,
				"GROTTOA" /*<Catégorie>*/,
				"EAST" /*<Référence>*/,
				"Grotte Est" /*<English>*/,
				"East Grotto" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"GROTTOB_WEST" /*<ROW ID>*/,
				"GROTTOB" /*<Catégorie>*/,
				"WEST" /*<Référence>*/,
				"Grotte Ouest" /*<English>*/,
				"West Grotto" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"ICECAVE_ICEWALL" /*<ROW ID>*/,
				"ICECAVE" /*<Catégorie>*/,
				"ICEWALL" /*<Référence>*/,
				"Ce n'était pas là auparavant" /*<English>*/,
				"This was not here before" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"ICECAVE_BOOZE" /*<ROW ID>*/,
				"ICECAVE" /*<Catégorie>*/,
				"BOOZE" /*<Référence>*/,
				"De l'alcool de contrebande" /*<English>*/,
				"Rejean's smuggled booze" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"ICECAVE_LIVE" /*<ROW ID>*/,
				"ICECAVE" /*<Catégorie>*/,
				"LIVE" /*<Référence>*/,
				"Il a dû passer beaucoup de temps ici" /*<English>*/,
				"He probably had to spend much time here" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			// The text holds two zero-width spaces (U+200B) before "some". They do not render, but
			// they count toward Length and make plain equality fail against the same sentence
			// typed without them.
			Rows.Add(new CaptionsOLDRow(
				"ICECAVE_BOMB" /*<ROW ID>*/,
				"ICECAVE" /*<Catégorie>*/,
				"BOMB" /*<Référence>*/,
				"Il semble avoir fait quelques modifications" /*<English>*/,
				"He seems to have made \u200B\u200Bsome modifications" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"NOINTEREST_DOOR" /*<ROW ID>*/,
				"NOINTEREST" /*<Catégorie>*/,
				"DOOR" /*<Référence>*/,
				"Rien d'intéressant" /*<English>*/,
				"Nothing of interest here..." /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"VISION1_RIFLE" /*<ROW ID>*/,
				"VISION1" /*<Catégorie>*/,
				"RIFLE" /*<Référence>*/,
				"Aucun loup n'aurait pu faire ca" /*<English>*/,
				"No wolf could have done that" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			// These GENERIC rows sit after VISION1_RIFLE, at indices 117 to 119. That matches
			// their place at the end of rowIds, not their place next to the other GENERIC rows at
			// 0 and 1.
			Rows.Add(new CaptionsOLDRow(
				"GENERIC_SWITCHON" /*<ROW ID>*/,
				"GENERIC" /*<Catégorie>*/,
				"SWITCHON" /*<Référence>*/,
				"Allumé" /*<English>*/,
				"On" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"GENERIC_SWITCHOFF" /*<ROW ID>*/,
				"GENERIC" /*<Catégorie>*/,
				"SWITCHOFF" /*<Référence>*/,
				"Éteint" /*<English>*/,
				"Off" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			Rows.Add(new CaptionsOLDRow(
				"GENERIC_SWITCHUNPOWERED" /*<ROW ID>*/,
				"GENERIC" /*<Catégorie>*/,
				"SWITCHUNPOWERED" /*<Référence>*/,
				"Sans électricité" /*<English>*/,
				"No Power" /*<Français>*/,
				"*PLACEHOLDER*" /*<Deutsch>*/,
				"*PLACEHOLDER*" /*<中国>*/,
				"*PLACEHOLDER*" /*<日本>*/
			));
			// Index 120, the last row. Unlike every other row, it carries the same text in all
			// five language columns and holds no *PLACEHOLDER* text.
			Rows.Add(new CaptionsOLDRow(
				"BELVITO_ISAURNE" /*<ROW ID>*/,
				"BELVITO" /*<Catégorie>*/,
				"ISAURNE" /*<Référence>*/,
				"Isabelle Beaupré" /*<English>*/,
				"Isabelle Beaupré" /*<Français>*/,
				"Isabelle Beaupré" /*<Deutsch>*/,
				"Isabelle Beaupré" /*<中国>*/,
				"Isabelle Beaupré" /*<日本>*/
			));
		}
		
		/// <summary>
	    /// GetGenRow: returns the generic version of the row with given string RowID, remember to cast return value!
	    /// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Stays null when the lookup fails, and that null is what the caller receives. The row
			// comes back typed as IGoogle2uRow, so callers cast it to CaptionsOLDRow to reach its
			// fields.
			IGoogle2uRow tempRow = null;
			
			try
			{
				// Enum.Parse is case-sensitive. It throws ArgumentException for an unknown or
				// empty name. A null name throws ArgumentNullException, which derives from
				// ArgumentException, so both reach the log call below. A numeric string also
				// parses: "66" yields element 66, HOUSEB_COUCH. A number past 120, or a negative
				// one, parses to an unnamed value. The Rows indexer then throws
				// ArgumentOutOfRangeException, which is also an ArgumentException, so it is logged
				// the same way.
				tempRow = 
					this.Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// Logs through Unity and carries on without rethrowing. The method then returns
				// null, so callers must check the result before casting it or reading it.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return tempRow;
		}	

		/// <summary>
	    /// GetGenRow: returns the generic version of the row with given RowID enumeration element, remember to cast return value!
	    /// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow tempRow = null;
			
			try
			{
				// The cast turns the enum into a list index. So this returns the right row only
				// while Rows holds exactly one entry per rowIds element, in declaration order.
				tempRow = 
					this.Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return tempRow;
		}

		/// <summary>
	    /// GetRow: returns the row with given RowID
	    /// </summary>
		public CaptionsOLDRow GetRow(rowIds in_RowID)
		{
			CaptionsOLDRow tempRow = null;
			
			try
			{
				// Same index rule as GetGenRow: the enum value is the list position, so this
				// depends on Rows being filled in rowIds order.
				tempRow = 
					this.Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e)
			{
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			
			return tempRow;
		}
/// <summary>
	    /// GetRow: returns the row with given string RowID
	    /// </summary>
		public CaptionsOLDRow GetRow(string in_RowString)
		{
			CaptionsOLDRow tempRow = null;
			
			try
			{
				// Same parsing as the string overload of GetGenRow: names are case-sensitive,
				// numeric strings are accepted, and every parse or index failure is caught here as
				// ArgumentException.
				tempRow = 
					this.Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				// On failure the null initial value is returned. Callers get null for an unknown
				// name and must test for it.
				UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			
			return tempRow;
		}	

		/// <summary>
		/// The only way to reach the table. The first read triggers the construction of all 121
		/// rows; later reads return that same object.
		/// </summary>
		public static CaptionsOLD Instance
        {
            get
            {
                return NestedCaptionsOLD.instance;
            }
        }
	}
}
