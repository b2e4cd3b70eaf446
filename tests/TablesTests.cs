/*
 * Tests generated spreadsheet tables and their row classes. Each table's nested rowIds enum is
 * checked against its rows, and a lookup by enum, by name or through IGoogle2uDB must return the
 * same row object. Cells are read by column name and by index. Errors collects error-level Unity
 * log messages raised while an action runs, so tests can check what unknown names and unparseable
 * numbers log. EveryIdLandsOnItsRow is the shared check that several facts run on each table,
 * optionally with a function that rebuilds a row's id from its columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Google2u;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class TablesTests
    {
        /// <summary>
        /// Keys equal the class names, so data-driven cases and the unknown-name loop reach each
        /// singleton by string.
        /// </summary>
        static readonly Dictionary<string, IGoogle2uDB> Tables = new Dictionary<string, IGoogle2uDB>
        {
            { "CaptionsOLD", CaptionsOLD.Instance }, { "CommonScreen", CommonScreen.Instance },
            { "CreditsScreen", CreditsScreen.Instance }, { "DialogScreen", DialogScreen.Instance },
            { "Interactors", Interactors.Instance }, { "Music", Music.Instance },
            { "Reconstructions", Reconstructions.Instance }, { "Regions", Regions.Instance },
            { "Codex", Codex.Instance }, { "Ui", Ui.Instance },
        };

        /// <summary>
        /// Returns the condition text of every LogType.Error message logged while action runs and
        /// ignores other log types. The handler is removed in finally even if action throws, so it
        /// cannot go on collecting messages from later tests.
        /// </summary>
        static List<string> Errors(Action action)
        {
            var errors = new List<string>();
            // The lock guards the shared list against concurrent adds.
            Application.LogCallback onLog = (condition, stackTrace, type) => { if (type == LogType.Error) lock (errors) errors.Add(condition); };
            Application.logMessageReceived += onLog;
            try { action(); } finally { Application.logMessageReceived -= onLog; }
            return errors;
        }

        /// <summary>Every rowIds member reaches one row by id, by name and through IGoogle2uDB, and,
        /// where the row's columns spell an id, it is that member's.</summary>
        static void EveryIdLandsOnItsRow(IGoogle2uDB table, Func<dynamic, string> spell)
        {
            dynamic t = table;
            // The enum is found by reflection, so the helper works for any table type. Its member
            // count must equal Rows.Count.
            Array ids = Enum.GetValues(table.GetType().GetNestedType("rowIds"));
            Assert.Equal(ids.Length, (int)t.Rows.Count);
            foreach (object id in ids)
            {
                string name = id.ToString();
                // The dynamic id makes overload resolution happen at run time, so the enum
                // overload of GetRow is called, not the string one.
                object row = t.GetRow((dynamic)id);
                Assert.NotNull(row);
                // Assert.Same demands the very same object, not an equal copy.
                Assert.Same(row, t.GetRow(name));
                Assert.Same(row, t.GetGenRow((dynamic)id));
                Assert.Same(row, table.GetGenRow(name));
                // A null spell, or a spell that returns null for a row, skips only the spelling
                // check; the lookups above are still checked.
                string spelled = spell == null ? null : spell(row);
                if (spelled != null) Assert.Equal(name, spelled);
            }
        }

        /// <summary>
        /// Enum.Parse throws if the id is not a rowIds member. Columns are not only languages:
        /// Name, Part and RecSize are read the same way. For FRONTIERE the expected value is the
        /// text "null", not a null reference.
        /// </summary>
        [Theory]
        [InlineData("CaptionsOLD", "GENERIC_DOORLOCKED", "EN", "The door is locked")]
        [InlineData("CaptionsOLD", "BELVITO_ISAURNE", "IT", "Isabelle Beaupré")]
        [InlineData("CommonScreen", "ACTION_YES", "ZH", "是")]
        [InlineData("CommonScreen", "STATUS_TIRED", "FR", "Fatigué")]
        [InlineData("CreditsScreen", "DIRECTIONTEAM", "FR", "Direction")]
        [InlineData("CreditsScreen", "MUSIQUE", "EN", "Music")]
        [InlineData("CreditsScreen", "QA", "ZH", "Quality Assurance")]
        [InlineData("DialogScreen", "QUITGAME", "EN", "Do you really want to quit?")]
        [InlineData("DialogScreen", "GAMEOVER", "FR", "Partie terminée")]
        [InlineData("DialogScreen", "RETURNMAINMENU", "EN", "Unsaved progress will be lost. Return to main menu?")]
        [InlineData("Interactors", "COMMON_OPEN", "DE", "Öffnen")]
        [InlineData("Interactors", "GROVE_ARROW", "Name", "ARROW")]
        [InlineData("Music", "WALKING_PROTO_PART1_BAND0", "Part", "1")]
        [InlineData("Reconstructions", "MAGASIN_HEADER_TITLE", "EN", "A Pumpman Never Leaves His Pumps")]
        [InlineData("Reconstructions", "GENERIC", "RecSize", "7")]
        [InlineData("Regions", "INTRO", "FR", "Halte routière")]
        [InlineData("Regions", "FRONTIERE", "ES", "null")]
        [InlineData("Regions", "OCTOBRE", "EN", "October 1970")]
        public void LookupReadsTheRowsColumns(string table, string id, string column, string expected)
        {
            var db = Tables[table];
            object rowId = Enum.Parse(db.GetType().GetNestedType("rowIds"), id);
            IGoogle2uRow row = ((dynamic)db).GetRow((dynamic)rowId);
            Assert.Same(row, db.GetGenRow(id));
            Assert.Equal(expected, row.GetStringData(column));
        }

        [Fact]
        public void EveryRowIdLandsOnTheRowThatSpellsIt()
        {
            EveryIdLandsOnItsRow(CaptionsOLD.Instance, r => r._Category + "_" + r._Identifier);
            EveryIdLandsOnItsRow(CommonScreen.Instance, r => r._CATEGORY + "_" + r._NAME);
            // CHARACTERS_LIMIT and DEFAULT are the two rows whose columns do not spell their id.
            EveryIdLandsOnItsRow(Interactors.Instance, r => r._Location == r._Name ? null : r._Location + "_" + r._Name);
            // GROUP rows spell their id with _Group alone. For example, a row with _Group WALKING,
            // _Track TRACK6, _Part 4 and _Band 1 must have the id WALKING_TRACK6_PART4_BAND1.
            EveryIdLandsOnItsRow(Music.Instance, r => r._Track == "GROUP" ? r._Group : $"{r._Group}_{r._Track}_PART{r._Part}_BAND{r._Band}");
            // CASE rows spell their id with _RecCase alone, and UNLOCKER rows drop the subtype
            // suffix.
            EveryIdLandsOnItsRow(Reconstructions.Instance, r => r._RecIdentifier == "CASE" ? r._RecCase
                : r._RecCase + "_" + r._RecIdentifier + (r._RecType == "UNLOCKER" ? "" : "_" + r._RecSubType));
            // These tables get no spelling rule, so only the count and the lookups are checked.
            EveryIdLandsOnItsRow(CreditsScreen.Instance, null);
            EveryIdLandsOnItsRow(DialogScreen.Instance, null);
            EveryIdLandsOnItsRow(Regions.Instance, null);
        }

        [Fact]
        public void CodexAndUiAnswerWithIdentifierPageOrPlaceholder()
        {
            // Codex ids join category, identifier and page. Here the id gives Identifier
            // JOURNAL_MANUEL and an integer _Page of 2.
            CodexRow codex = Codex.Instance.GetRow(Codex.rowIds.CODEX_JOURNAL_MANUEL_2);
            Assert.Equal("JOURNAL_MANUEL", codex.GetStringData("Identifier"));
            Assert.Equal(2, codex._Page);
            Assert.Equal("*PLACEHOLDER*", codex.GetStringData("EN_TITLE"));
            Assert.Equal("*PLACEHOLDER*", ((CodexRow)((IGoogle2uDB)Codex.Instance).GetGenRow("CODEX_MYSTERIOUSB_1"))._ZH);
            EveryIdLandsOnItsRow(Codex.Instance, r => r._Category + "_" + r._Identifier + "_" + r._Page);

            // Ui is reached through the generic interface and then cast; the next assertions tie
            // that object to the enum lookup.
            UiRow ui = (UiRow)((IGoogle2uDB)Ui.Instance).GetGenRow("PROMPT_PROMPT_EXAMINE");
            Assert.Equal("*PLACEHOLDER*", ui.GetStringData("ZH"));
            Assert.Same(ui, Ui.Instance.GetRow(Ui.rowIds.PROMPT_PROMPT_EXAMINE));
            EveryIdLandsOnItsRow(Ui.Instance, null);
        }

        [Fact]
        public void UnknownOrEmptyNameLogsAnErrorAndGivesNull()
        {
            // Both an unknown name and the empty string go to every table.
            foreach (var table in Tables)
                foreach (string name in new[] { "NOT_A_ROW", "" })
                {
                    object generic = null, typed = null;
                    // Both lookups run inside one capture, and each must return null and log the
                    // same message, so a name must produce exactly two matching errors.
                    var errors = Errors(() => { generic = table.Value.GetGenRow(name); typed = ((dynamic)table.Value).GetRow(name); });
                    Assert.Null(generic);
                    Assert.Null(typed);
                    Assert.Equal(2, errors.Count(e => e == name + " is not a member of the rowIds enumeration."));
                }
        }

        /// <summary>Each row class, built from " 1 ", " 2 ", ... after its unstored id, reads column k
        /// as "k" by index, by the name its ToString gives, and gives "" past its columns.</summary>
        [Fact]
        public void RowClassesReadByIndexAndColumnNameAndGiveEmptyOutside()
        {
            var rowTypes = new[]
            {
                typeof(CaptionsOLDRow), typeof(CaptionsRow), typeof(CodexRow), typeof(CommonScreenRow), typeof(CreditsScreenRow),
                typeof(DialogScreenRow), typeof(InteractorsRow), typeof(JournalRow), typeof(JournalCharactersRow),
                typeof(JournalLocationsRow), typeof(NewJournalCharactersRow), typeof(NewJournalLocationsRow), typeof(SettingsScreenRow),
                typeof(ReconstructionsRow), typeof(RegionsRow), typeof(MusicRow), typeof(UiRow),
            };
            foreach (var type in rowTypes)
            {
                // The constructor takes the id plus one string per column, and the id is not a
                // column, hence the minus one. Single() fails if a row type has more than one
                // public constructor.
                int columns = type.GetConstructors().Single().GetParameters().Length - 1;
                object[] args = new object[] { "ID" }.Concat(Enumerable.Range(1, columns).Select(k => " " + k + " ")).ToArray();
                dynamic row = null;
                // Every column value is a number once trimmed, so numeric columns must parse
                // without logging a conversion failure.
                Assert.DoesNotContain(Errors(() => row = Activator.CreateInstance(type, args)), e => e.StartsWith("Failed To Convert"));
                Assert.Equal(columns, (int)row.Length);
                // Each "{name : value} " group in ToString becomes one match, with the column name
                // in group 1 and the value in group 2.
                var cells = Regex.Matches((string)row.ToString(), @"\{(\w+) : ([^}]*)\} ");
                Assert.Equal(columns, cells.Count);
                for (int k = 1; k <= columns; k++)
                {
                    // Matches are taken to be in column order, so the kth match must hold k.
                    Assert.Equal(k.ToString(), cells[k - 1].Groups[2].Value);
                    Assert.Equal(k.ToString(), (string)((IGoogle2uRow)row).GetStringData(cells[k - 1].Groups[1].Value));
                    Assert.Equal(k.ToString(), (string)row[k - 1]);
                }
                // One past the last column and index -1 both give "" instead of throwing.
                Assert.Equal("", (string)row[columns]);
                Assert.Equal("", (string)row.GetStringDataByIndex(-1));
                Assert.Equal("", (string)((IGoogle2uRow)row).GetStringData("NOT_A_COLUMN"));
            }
        }

        [Fact]
        public void MusicNumbersReadBackAsNumbersAndABadOneLogs()
        {
            // The numeric columns are parsed into numbers: for the WALKING row, _Fade is 10 and
            // _Volume is 1.
            MusicRow walking = Music.Instance.GetRow(Music.rowIds.WALKING);
            Assert.Equal(10f, walking._Fade);
            Assert.Equal(1f, walking._Volume);
            MusicRow layer = Music.Instance.GetRow("WALKING_TRACK6_PART4_BAND1");
            // The tuple compares all four numeric fields in one assertion.
            Assert.Equal((4, 1, 0f, 1f), (layer._Part, layer._Band, layer._Fade, layer._Volume));
            Assert.Equal(0.3f, Music.Instance.GetRow(Music.rowIds.VISION_VISION_PART0_BAND0)._Volume);

            string[] fields = { "_Part", "_Band", "_Fade", "_Volume" };
            for (int i = 0; i < fields.Length; i++)
            {
                // The arguments are the id, group and track, then Part 1, Band 2, Fade 3 and
                // Volume 0.5. Index 3 + i replaces one of these with "x". For example, i = 2
                // overwrites "3" at index 5, so _Fade fails to convert.
                var args = new[] { "ID", "WALKING", "TRACK1", "1", "2", "3", "0.5" };
                args[3 + i] = "x";
                MusicRow row = null;
                var errors = Errors(() => row = (MusicRow)Activator.CreateInstance(typeof(MusicRow), args));
                Assert.Contains(errors, e => e.StartsWith("Failed To Convert " + fields[i] + " string: x"));
                // The field that failed must read as zero. It is read by reflection and converted
                // to double so that int and float fields compare alike.
                Assert.Equal(0.0, Convert.ToDouble(typeof(MusicRow).GetField(fields[i]).GetValue(row)));
            }
        }
    }
}
