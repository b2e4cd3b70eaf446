/*
 * Defines one row of the credits text table holding six translations: French, English, Spanish,
 * German, Italian and Simplified Chinese. Each can be read by column number through the indexer or
 * by two-letter heading through GetStringData, and ToString prints all six for debugging.
 */
using UnityEngine;

using System;

namespace Google2u {
    [System.Serializable]
    public class CreditsScreenRow : IGoogle2uRow {
        
        // constructor
        public CreditsScreenRow(string __SUB_ID, string __FR, string __EN, string __ES, string __DE, string __IT, string __ZH ) {
            
          // The sub-id is discarded and the six texts are trimmed. Any null argument makes Trim
          // throw, and the row is not created.
          this._FR = __FR.Trim();
          this._EN = __EN.Trim();
          this._ES = __ES.Trim();
          this._DE = __DE.Trim();
          this._IT = __IT.Trim();
          this._ZH = __ZH.Trim();
        }

        // Use to generic accessing
        public int Length { get { return 6; } } 
        /// <summary>
        /// Length reports 6 columns, and row[i] maps 0 to FR through 5 to ZH in declaration order.
        /// Any other index yields string.Empty.
        /// </summary>
        public string this[int i]
        {
            get
            {
            return GetStringDataByIndex(i);
            }
        }
    
        // data
        public string _FR;
        public string _EN;
        public string _ES;
        public string _DE;
        public string _IT;
        public string _ZH;
    
        public string GetStringDataByIndex(int index)
        {
            string _ret = string.Empty;
            switch (index)
            {
            case 0:
                _ret = this._FR.ToString();
                break;
            case 1:
                _ret = this._EN.ToString();
                break;
            case 2:
                _ret = this._ES.ToString();
                break;
            case 3:
                _ret = this._DE.ToString();
                break;
            case 4:
                _ret = this._IT.ToString();
                break;
            case 5:
                _ret = this._ZH.ToString();
                break;
            }
            return _ret;
        }
    
        /// <summary>
        /// Heading lookup that matches FR, EN, ES, DE, IT or ZH exactly and case-sensitively. Any
        /// other string, or null, returns string.Empty.
        /// </summary>
        public string GetStringData(string colID)
        {
            string _ret = string.Empty;
            switch (colID)
            {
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
        /// Prints each column as {HEADING : value} followed by a space, starting with FR and ending
        /// with ZH.
        /// </summary>
        public override string ToString()
        {
            string _ret = string.Empty;
            _ret += "{FR : " + this._FR.ToString() + "} ";
            _ret += "{EN : " + this._EN.ToString() + "} ";
            _ret += "{ES : " + this._ES.ToString() + "} ";
            _ret += "{DE : " + this._DE.ToString() + "} ";
            _ret += "{IT : " + this._IT.ToString() + "} ";
            _ret += "{ZH : " + this._ZH.ToString() + "} ";
            return _ret;
        }
    }

}// namespace Google2u
