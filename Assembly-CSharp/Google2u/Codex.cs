/*
 * Looks up rows of a localised text table by id, where each member of the rowIds enumeration is
 * also the zero-based position of its row in the Rows list. A single shared instance is reached
 * through Instance and is built lazily by a nested holder class. Callers pass either an enum value
 * or its exact name as a string. The string forms go through Enum.Parse before the same list
 * indexing. When a lookup's caught exception occurs, it logs to the Unity console and returns
 * null.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

namespace Google2u {
    public sealed partial class Codex : IGoogle2uDB {
        
        /// <summary>
        /// Rows in id order: the element at index n must be the row for the rowIds member whose
        /// value is n, because every lookup indexes this list directly with the cast enum value.
        /// </summary>
        public List<CodexRow> Rows;
        
        /// <summary>
        /// Ids run from 0 through 86 with no gaps. Inserting or renumbering a member moves every
        /// later lookup onto a different row unless Rows is reordered to match.
        /// </summary>
        public enum rowIds {
          CODEX_FICHEMEDICAL_CLASSEUR_0 = 0,
          CODEX_TREASURE_CLASSEUR_0 = 1,
          CODEX_CHALET_A_FICHEHAMILTON_0 = 2,
          CODEX_CHALET_A_FICHEJAMES_0 = 3,
          CODEX_CHALET_A_FICHEROSAIRE_0 = 4,
          CODEX_CHALET_B_FICHESILVIE_0 = 5,
          CODEX_CHALETA_DOORA_0 = 6,
          CODEX_CHALET_B_NOTE_0 = 7,
          CODEX_CHALET_C_RECETTE_0 = 8,
          CODEX_CHALET_D_POLICEA_0 = 9,
          CODEX_CHALET_D_LIVE_0 = 10,
          CODEX_CHALETD_NOTE_0 = 11,
          CODEX_NOTE_CHALET_D_0 = 12,
          CODEX_CHALETD_BLUEPRINT_0 = 13,
          CODEX_COLLIERGILLES_A_0 = 14,
          CODEX_DOSSIERCONSPIRATION_0 = 15,
          CODEX_HOUSEA_POLICE_0 = 16,
          CODEX_JOURNAL_MANUEL_0 = 17,
          CODEX_JOURNAL_MANUEL_1 = 18,
          CODEX_JOURNAL_MANUEL_2 = 19,
          CODEX_JOURNAL_MARIE_0 = 20,
          CODEX_JOURNAL_MARIE_1 = 21,
          CODEX_JOURNAL_MARIE_2 = 22,
          CODEX_JOURNAL_SYLVIE_0 = 23,
          CODEX_JOURNAL_SYLVIE_1 = 24,
          CODEX_JOURNAL_INTIME_A_0 = 25,
          CODEX_JOURNAL_GISELE_0 = 26,
          CODEX_JOURNAL_GISELE_1 = 27,
          CODEX_HOUSEB_LETTRE_0 = 28,
          CODEX_HOUSEC_LETTRE_0 = 29,
          CODEX_HOUSEC_NOTE_0 = 30,
          CODEX_HOUSED_NOTE_0 = 31,
          CODEX_MG_GILLES_MEDECIN_0 = 32,
          CODEX_MG_LETTER_TRASH_0 = 33,
          CODEX_MG_SAFE_CODE_0 = 34,
          CODEX_MG_INSTRUCTIONS_0 = 35,
          CODEX_MG_COMPTESCLIENTS_0 = 36,
          CODEX_MG_SPARKLETTER_0 = 37,
          CODEX_NEWS_PAPER_A_0 = 38,
          CODEX_NEWSPAPER_HOUSEA_0 = 39,
          CODEX_PAPER_DESSIN_A_0 = 40,
          CODEX_PAPER_NOVEL_A_P1_0 = 41,
          CODEX_PAPER_NOVEL_A_P2_0 = 42,
          CODEX_PAPER_NOVEL_A_P3_0 = 43,
          CODEX_PAPER_NOVEL_A_P4_0 = 44,
          CODEX_STUB_A_0 = 45,
          CODEX_STUB_B_0 = 46,
          CODEX_WALLET_A_0 = 47,
          CODEX_WALLET_B_0 = 48,
          CODEX_CCHASSEUR_A_0 = 49,
          CODEX_CCHASSEUR_B_0 = 50,
          CODEX_JOURNALMYSTERIOUS_0 = 51,
          CODEX_JOURNALMYSTERIOUS_1 = 52,
          CODEX_JOURNALICECAVE_0 = 53,
          CODEX_JOURNALICECAVE_1 = 54,
          CODEX_JOURNALICECAVE_2 = 55,
          CODEX_CABANEBNOTE_0 = 56,
          CODEX_MANUELDUFORESTIER_0 = 57,
          CODEX_FLYER_AA_0 = 58,
          CODEX_FLYER_AB_0 = 59,
          CODEX_FLYER_AC_0 = 60,
          CODEX_FLYER_BA_0 = 61,
          CODEX_FLYER_BB_0 = 62,
          CODEX_FLYER_BC_0 = 63,
          CODEX_TREASURE01_0 = 64,
          CODEX_TREASURE02_0 = 65,
          CODEX_TREASURE03_0 = 66,
          CODEX_TREASURE04_0 = 67,
          CODEX_TREASURE05_0 = 68,
          CODEX_TREASURE06_0 = 69,
          CODEX_TREASURE07_0 = 70,
          CODEX_TREASURE08_0 = 71,
          CODEX_TREASURE09_0 = 72,
          CODEX_TREASURE10_0 = 73,
          CODEX_TREASUREEND_0 = 74,
          CODEX_HAMILTON_ENVELLOPE_0 = 75,
          CODEX_HAMILTON_PHOTOIS_CLASSEUR_0 = 76,
          CODEX_HAMILTON_PHOTOISAA_0 = 77,
          CODEX_HAMILTON_PHOTOISAB_0 = 78,
          CODEX_HAMILTON_IRONBOX_0 = 79,
          CODEX_JOURNAL_WENDIGO_0 = 80,
          CODEX_JOURNAL_WENDIGO_1 = 81,
          CODEX_JOURNAL_WENDIGO_2 = 82,
          CODEX_JOURNAL_WENDIGO_3 = 83,
          CODEX_MANIFESTECOMM_0 = 84,
          CODEX_MYSTERIOUSB_0 = 85,
          CODEX_MYSTERIOUSB_1 = 86,
          }
        
        /// <summary>
        /// Holder for the singleton. The explicit static constructor stops the runtime from running
        /// the field initializer early, so the Codex is created only when Instance is first read.
        /// </summary>
        private sealed class NestedCodex {
            static NestedCodex() {}
            internal static readonly Codex instance = new Codex();
        }
        
        public static Codex Instance {
            get {
                return NestedCodex.instance;
            } 
        }

        /// <summary>
        /// Returns the row through the IGoogle2uRow interface, for callers that handle tables
        /// generically.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow search = null;
            // Enum.Parse here is case-sensitive and also accepts a numeric string, so
            // "CODEX_TREASURE01_0" and "64" both give 64 and return Rows[64]. An unknown name
            // throws ArgumentException, which is logged below and leaves search null.
            try
            { search = this.Rows[(int)Enum.Parse(typeof(Codex.rowIds), in_RowString)]; }
            catch (ArgumentException)
            { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
            return search;
        }

        /// <summary>
        /// Indexes Rows directly with the enum's integer value. When a KeyNotFoundException is
        /// caught, it is logged and null is returned.
        /// </summary>
        public IGoogle2uRow GetGenRow(Codex.rowIds in_RowID)
        {
            IGoogle2uRow search = null;
            try
            { search = this.Rows[(int)in_RowID]; }
            catch(System.Collections.Generic.KeyNotFoundException e)
            { Debug.LogError(in_RowID + " not found: " + e.Message); }
            return search;
        }

        /// <summary>
        /// Performs the same index lookup as the enum form of GetGenRow but is typed as CodexRow,
        /// so callers reach its fields without a cast.
        /// </summary>
        public CodexRow GetRow(Codex.rowIds in_RowID) {
            CodexRow search = null;
            try 
            { search = this.Rows[(int)in_RowID]; }
            catch(System.Collections.Generic.KeyNotFoundException e)
            { Debug.LogError(in_RowID + " not found: " + e.Message); }
            return search;
        }

        /// <summary>
        /// Parses the name to a rowIds value exactly as GetGenRow(string) does. A name that does
        /// not parse yields null after a console error.
        /// </summary>
        public CodexRow GetRow(string in_RowString)
        {
            CodexRow search = null;
            try
            { search = this.Rows[(int)Enum.Parse(typeof(Codex.rowIds), in_RowString)]; }
            catch (ArgumentException)
            { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
            return search;
        }
        
        
    } // class Codex

}// namespace Google2u
