using System;
using System.Collections.Generic;

namespace Google2u {
    public sealed partial class Codex {

        /// <summary>
        /// Fills Rows with one row per rowIds member, in value order, so each row sits at its
        /// member's value. The sheet's text is not here: each member's name gives the row its
        /// category, identifier and page (CODEX_JOURNAL_MANUEL_2 is CODEX, JOURNAL_MANUEL, 2), and
        /// every title and text holds *PLACEHOLDER*.
        /// </summary>
        private Codex() {
            const string P = "*PLACEHOLDER*";
            Rows = new List<CodexRow>();
            foreach (Codex.rowIds id in Enum.GetValues(typeof(Codex.rowIds))) {
                string name = id.ToString();
                int first = name.IndexOf('_'), last = name.LastIndexOf('_');
                Rows.Add(new CodexRow(name, name.Substring(0, first), name.Substring(first + 1, last - first - 1), name.Substring(last + 1), P, P, P, P, P, P, P, P, P, P, P, P));
            }
        }
        
    } // class Codex

}// namespace Google2u
