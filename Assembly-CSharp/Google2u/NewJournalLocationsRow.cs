/*
 * Holds one row of a localized table: a section, a subtype and the same text in six languages,
 * each trimmed of surrounding whitespace when the row is built. Callers read a cell by column
 * position through the indexer or GetStringDataByIndex, by column heading through GetStringData,
 * or all cells at once as a debug string from ToString. Positions and headings both follow field
 * declaration order: Section, SubType, FR, EN, ES, DE, IT, ZH.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Google2u
{
    // Do not modify the class, it is generated automatically
    // Any change in here will be lost!
    [Serializable()]
    public class NewJournalLocationsRow : IGoogle2uRow
    {
        #region Table Data
        public string _Section;
        public string _SubType;
        public string _FR; // French
        public string _EN; // English
        public string _ES; // Spanish
        public string _DE; // German
        public string _IT; // Italian
        public string _ZH; // Chinese
        #endregion

        #region Constructor
        /// <summary>
        /// __SUB_ID is accepted but not stored, so no index or heading can return it. Every other
        /// argument has Trim called on it, so passing null for any of them throws a
        /// NullReferenceException.
        /// </summary>
        public NewJournalLocationsRow(string __SUB_ID, string __Section, string __SubType, string __FR, string __EN, string __ES, string __DE,string __IT, string __ZH)
        {
            _Section = __Section.Trim();
            _SubType = __SubType.Trim();
            _FR = __FR.Trim();
            _EN = __EN.Trim();
            _ES = __ES.Trim();
            _DE = __DE.Trim();
            _IT = __IT.Trim();
            _ZH = __ZH.Trim();
        }
        #endregion

        #region  Helper Functions
        /// <summary>
        /// Fixed at 8 to match cases 0 through 7 in GetStringDataByIndex, so adding a column means
        /// changing both.
        /// </summary>
        public int Length { get { return 8; } }
        public string this[int i] { get { return GetStringDataByIndex(i); } }
        /// <summary>
        /// Maps a position to a field. For example, index 3 returns the English text. Negative
        /// indexes and indexes of 8 or more fall to default and return an empty string instead of
        /// throwing.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string rslt = string.Empty;
            
            switch (index)
            {
                case 0:
                    rslt = _Section.ToString();
                    break;
                case 1:
                    rslt = _SubType.ToString();
                    break;
                case 2:
                    rslt = _FR.ToString();
                    break;
                case 3:
                    rslt = _EN.ToString();
                    break;
                case 4:
                    rslt = _ES.ToString();
                    break;
                case 5:
                    rslt = _DE.ToString();
                    break;
                case 6:
                    rslt = _IT.ToString();
                    break;
                case 7:
                    rslt = _ZH.ToString();
                    break;
                default:
                    break;
            }
            return rslt;
        }
        /// <summary>
        /// headingColumnMap is never read or assigned in this class.
        /// </summary>
        static Dictionary<string, int> headingColumnMap = null;

        /// <summary>
        /// Headings are compared case-sensitively, so "EN" matches and "en" does not. An unknown or
        /// null heading returns an empty string, which callers cannot tell apart from an empty
        /// cell.
        /// </summary>
        public string GetStringData(string colID)
        {
            string rslt = string.Empty;
            switch (colID)
            {
                case "Section":
                    rslt = _Section.ToString();
                    break;
                case "SubType":
                    rslt = _SubType.ToString();
                    break;
                case "FR":
                    rslt = _FR.ToString();
                    break;
                case "EN":
                    rslt = _EN.ToString();
                    break;
                case "ES":
                    rslt = _ES.ToString();
                    break;
                case "DE":
                    rslt = _DE.ToString();
                    break;
                case "IT":
                    rslt = _IT.ToString();
                    break;
                case "ZH":
                    rslt = _ZH.ToString();
                    break;
                default:
                    break;
            }
            return rslt;
        }
        /// <summary>
        /// Each column is written as "{Heading : value} " in index order, so the result ends with a
        /// trailing space.
        /// </summary>
        public override string ToString()
        {
            string rslt = string.Empty;
            rslt += "{Section : " + _Section.ToString() + "} ";
            rslt += "{SubType : " + _SubType.ToString() + "} ";
            rslt += "{FR : " + _FR.ToString() + "} ";
            rslt += "{EN : " + _EN.ToString() + "} ";
            rslt += "{ES : " + _ES.ToString() + "} ";
            rslt += "{DE : " + _DE.ToString() + "} ";
            rslt += "{IT : " + _IT.ToString() + "} ";
            rslt += "{ZH : " + _ZH.ToString() + "} ";
            return rslt;
        }
        #endregion
    }
}
