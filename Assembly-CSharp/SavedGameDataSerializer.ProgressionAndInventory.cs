/*
 * Hand-written protobuf encoding and decoding for several save-data types: each Read overload
 * decodes one type and each Write overload encodes one type. Each Write emits fields in ascending
 * field-number order, and the matching Read decodes the same numbers in any order. Reads loop over
 * field headers until the reader reports the end of the current message. They create the target
 * object lazily, register it with the reader through NoteObject, and skip unknown numbers. Nested
 * objects are framed with StartSubItem/EndSubItem tokens and handed to the overload for their type
 * together with the instance's current value, while repeated fields are read as a run of
 * consecutive same-numbered headers and appended to any collection already present.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class SavedGameDataSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a SceneObjectSerializerData whose fields 1, 2 and 3 each carry a string-keyed
        /// dictionary of arrays: bools, ints and locations respectively. The nested if/else chain
        /// is a dispatch on field number, and anything it does not match falls to the skip branch.
        /// Passing an existing instance merges into it; passing null makes the method create one.
        /// </summary>
        private static global::Persistence.SceneObjectSerializerData Read(global::Persistence.SceneObjectSerializerData instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Each iteration handles one header, or for the dictionary fields a whole
            // run of headers with the same number.
            while ((field = source.ReadFieldHeader()) > 0)
                if (field != 1)
                    if (field != 2)
                        if (field != 3)
                        {
                            // An unrecognised field still forces the instance to exist, so a
                            // message holding only unknown fields still yields an object;
                            // NoteObject registers the new object with the reader.
                            if (instance == null)
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.SceneObjectSerializerData(), source);
                            // SkipField consumes the payload according to the wire type from the
                            // header, so data under field numbers this method does not handle is
                            // discarded and the loop continues at the next header.
                            source.SkipField();
                        }
                        else
                        {
                            if (instance == null)
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.SceneObjectSerializerData(), source);
                            // Field 3: entries go into the dictionary already on the instance when
                            // there is one, so loading onto an existing object keeps its earlier
                            // keys; a fresh dictionary is made only when the field is null.
                            global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableLocation[]> locations = instance.locationDictionary;
                            global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableLocation[]> original = locations;
                            if (locations == null)
                                locations = new global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableLocation[]>();
                            // The number is captured so the do/while can keep consuming entries
                            // while the next header repeats it; TryReadFieldHeader leaves a header
                            // with any other number unread for the outer loop.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                // Each dictionary entry is its own length-delimited sub-message,
                                // decoded by the key/value pair overload; the token lets
                                // EndSubItem close exactly that entry's bytes before the next one.
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var pair = Read(default(global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableLocation[]>), source);
                                // The pair is then added through ICollection<KeyValuePair>, which
                                // uses Dictionary's Add, so a key that appears twice, or that
                                // already exists in a reused dictionary, throws instead of being
                                // overwritten.
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableLocation[]>>)locations).Add(pair);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            // The field is written back only when a new dictionary was allocated;
                            // a reused dictionary already holds the entries. Example:
                            // locationDictionary null, so original is null and locations is new,
                            // so they differ and the new dictionary is stored.
                            original = original == locations ? null : locations;
                            if (original != null)
                                instance.locationDictionary = original;
                        }
                    else
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.SceneObjectSerializerData(), source);
                        // Field 2 follows the same reuse-or-create and append pattern with
                        // SerializableInt arrays as values, including the throw on a duplicate
                        // key.
                        global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableInt[]> ints = instance.intDictionary;
                        global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableInt[]> original = ints;
                        if (ints == null)
                            ints = new global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableInt[]>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var pair = Read(default(global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableInt[]>), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableInt[]>>)ints).Add(pair);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // Same rule as field 3: only a dictionary created in this branch needs
                        // storing on the instance.
                        original = original == ints ? null : ints;
                        if (original != null)
                            instance.intDictionary = original;
                    }
                else
                {
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.SceneObjectSerializerData(), source);
                    // Field 1, the bool dictionary, uses the identical pattern; the three branches
                    // differ only in value type and target field.
                    global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableBool[]> bools = instance.boolDictionary;
                    global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableBool[]> original = bools;
                    if (bools == null)
                        bools = new global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableBool[]>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var pair = Read(default(global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableBool[]>), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableBool[]>>)bools).Add(pair);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    original = original == bools ? null : bools;
                    if (original != null)
                        instance.boolDictionary = original;
                }
            // An empty message or zero-length sub-item reaches here with no fields read; creating
            // the instance now means this method never returns null.
            if (instance == null)
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.SceneObjectSerializerData(), source);
            return instance;
        }
        /// <summary>
        /// Encodes GameProgressionData as fields 1 to 4. Null references and a zero stage index are
        /// left out entirely, and the Read overload then keeps what its instance already has for
        /// those fields.
        /// </summary>
        private static void Write(global::Persistence.GameProgressionData instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a subclass makes
            // ThrowUnexpectedSubtype throw, since no subtype data is encoded here.
            if (instance.GetType() != typeof(global::Persistence.GameProgressionData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.GameProgressionData), instance.GetType());
            global::Persistence.GameProgressionData.AmbianceTimeLineInfo ambianceTimeLine = instance.AmbianceTimeLine;
            if (ambianceTimeLine != null)
            {
                // Sub-messages use the length-delimited wire type; the token from StartSubItem is
                // handed back to EndSubItem to close the frame around the nested Write.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(ambianceTimeLine, dest);
                Write(ambianceTimeLine, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Each list element is written as its own field-2 header and string rather than as one
            // block; a null or empty list writes nothing for field 2.
            var musicManagerCurrentTracks = instance.MusicManagerCurrentTracks;
            if (musicManagerCurrentTracks != null)
            {
                for (int i = 0; i < musicManagerCurrentTracks.Count; i++)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(musicManagerCurrentTracks[i], dest);
                }
            }
            int currentStageIndex = instance.CurrentStageIndex;
            // Zero is not written, so a stage index of 0 is absent from the data and a read leaves
            // whatever value the instance had before.
            if (currentStageIndex != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(currentStageIndex, dest);
            }
            // Field 4 nests ProgressionInfo exactly like field 1; a null reference is omitted.
            global::Persistence.GameProgressionData.ProgressionInfo progressionInfo = instance.progressionInfo;
            if (progressionInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(progressionInfo, dest);
                Write(progressionInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        /// <summary>
        /// Decodes fields 1 to 4 written by the Write overload above, merging into the given
        /// instance when one is passed and creating one otherwise.
        /// </summary>
        private static global::Persistence.GameProgressionData Read(global::Persistence.GameProgressionData instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
                if (field != 1)
                    if (field != 2)
                        if (field != 3)
                            if (field != 4)
                            {
                                // Unknown field numbers are skipped after making sure an instance
                                // exists.
                                if (instance == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.GameProgressionData(), source);
                                source.SkipField();
                            }
                            else
                            {
                                if (instance == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.GameProgressionData(), source);
                                // The existing progressionInfo is handed to the nested Read, and
                                // the object it returns replaces the field only when that object
                                // is non-null.
                                global::Persistence.GameProgressionData.ProgressionInfo progressionInfo = instance.progressionInfo;
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                progressionInfo = Read(progressionInfo, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                if (progressionInfo != null)
                                    instance.progressionInfo = progressionInfo;
                            }
                        else
                        {
                            if (instance == null)
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.GameProgressionData(), source);
                            // A later field-3 header overwrites an earlier one, so the last value
                            // in the data wins.
                            instance.CurrentStageIndex = source.ReadInt32();
                        }
                    else
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.GameProgressionData(), source);
                        // Field 2 strings are appended to the list already on the instance.
                        // Example: existing ["a"] plus a run of "b" and "c" gives ["a","b","c"];
                        // only a list created here because the field was null has to be assigned
                        // back.
                        var musicManagerCurrentTracks = instance.MusicManagerCurrentTracks;
                        var original = musicManagerCurrentTracks;
                        if (musicManagerCurrentTracks == null)
                            musicManagerCurrentTracks = new global::System.Collections.Generic.List<string>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            musicManagerCurrentTracks.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        original = original == musicManagerCurrentTracks ? null : musicManagerCurrentTracks;
                        if (original != null)
                            instance.MusicManagerCurrentTracks = original;
                    }
                else
                {
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.GameProgressionData(), source);
                    // Field 1 is the ambiance timeline sub-message, merged into the current value
                    // the same way as field 4.
                    global::Persistence.GameProgressionData.AmbianceTimeLineInfo ambianceTimeLine = instance.AmbianceTimeLine;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    ambianceTimeLine = Read(ambianceTimeLine, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (ambianceTimeLine != null)
                        instance.AmbianceTimeLine = ambianceTimeLine;
                }
            // Guarantees a non-null result even when no field was present.
            if (instance == null)
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.GameProgressionData(), source);
            return instance;
        }
        /// <summary>
        /// Encodes PlayerInventoryInfo as fields 1 to 13. Fields 2 to 10 and 13 are nested objects
        /// written as sub-messages only when non-null, 11 and 12 are repeated values, and field 1
        /// is a flag.
        /// </summary>
        private static void Write(global::Persistence.PlayerInventoryInfo instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Persistence.PlayerInventoryInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.PlayerInventoryInfo), instance.GetType());
            // A false flag is omitted; when read back, the absent field leaves IsAnorakEquiped at
            // the instance's existing value.
            bool isAnorakEquiped = instance.IsAnorakEquiped;
            if (isAnorakEquiped)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(isAnorakEquiped, dest);
            }
            // Fields 2 to 9 repeat one pattern: a header with the length-delimited wire type, then
            // the item's own Write inside a sub-item frame.
            global::Persistence.PlayerInventoryInfo.RifleInfo rifleInfo = instance.rifleInfo;
            if (rifleInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(rifleInfo, dest);
                Write(rifleInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::Persistence.PlayerInventoryInfo.FlareGunInfo flareGunInfo = instance.flareGunInfo;
            if (flareGunInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(flareGunInfo, dest);
                Write(flareGunInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::Persistence.PlayerInventoryInfo.PolaroidInfo polaroidInfo = instance.polaroidInfo;
            if (polaroidInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(polaroidInfo, dest);
                Write(polaroidInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::Persistence.PlayerInventoryInfo.WorldMapInfo worldMapInfo = instance.worldMapInfo;
            if (worldMapInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(worldMapInfo, dest);
                Write(worldMapInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::Persistence.PlayerInventoryInfo.JournalInfo journalInfo = instance.journalInfo;
            if (journalInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(journalInfo, dest);
                Write(journalInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::Persistence.PlayerInventoryInfo.HatchetInfo hatchetInfo = instance.hatchetInfo;
            if (hatchetInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(hatchetInfo, dest);
                Write(hatchetInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::Persistence.PlayerInventoryInfo.CrowbarInfo crowbarInfo = instance.crowbarInfo;
            if (crowbarInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(crowbarInfo, dest);
                Write(crowbarInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::Persistence.PlayerInventoryInfo.HammerInfo hammerInfo = instance.hammerInfo;
            if (hammerInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(hammerInfo, dest);
                Write(hammerInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Field 10 holds CombineData, a top-level Persistence type rather than a nested one,
            // framed exactly like the item infos.
            global::Persistence.CombineData combineData = instance.combineData;
            if (combineData != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(combineData, dest);
                Write(combineData, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Shortcuts are written unpacked, one field-11 varint per element in array order; the
            // Read overload accepts this form and the packed form.
            var inventoryShortcuts = instance.InventoryShortcuts;
            if (inventoryShortcuts != null)
            {
                for (int i = 0; i < inventoryShortcuts.Length; i++)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                    // By protobuf's int32 rule, a negative value becomes a ten-byte varint.
                    global::ProtoBuf.ProtoWriter.WriteInt32(inventoryShortcuts[i], dest);
                }
            }
            string[] inventoryShortcutsGUID = instance.inventoryShortcutsGUID;
            if (inventoryShortcutsGUID != null)
                for (int i = 0; i < inventoryShortcutsGUID.Length; i++)
                {
                    string guid = inventoryShortcutsGUID[i];
                    // Null GUID strings are skipped, so the written run can be shorter than the
                    // array: ["x", null, "y"] becomes two field-12 entries and reads back as a
                    // two-element array with "y" at index 1.
                    if (guid is null)
                        continue;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(guid, dest);
                }
            // Field 13 is written last because of its number; the Read loop matches fields by
            // number and does not depend on their order.
            global::Persistence.PlayerInventoryInfo.RevolverInfo revolverInfo = instance.revolverInfo;
            if (revolverInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(revolverInfo, dest);
                Write(revolverInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        /// <summary>
        /// Decodes fields 1 to 13. Nested objects are merged into the instance's current values,
        /// and the two array fields append to any array already present instead of replacing it.
        /// </summary>
        private static global::Persistence.PlayerInventoryInfo Read(global::Persistence.PlayerInventoryInfo instance, global::ProtoBuf.ProtoReader source)
        {
            int field;
            // Because the else blocks nest, the branches below appear in reverse field order, from
            // 13 down to 1; every number above 13 reaches the skip branch.
            while ((field = source.ReadFieldHeader()) > 0)
                if (field != 1)
                    if (field != 2)
                        if (field != 3)
                            if (field != 4)
                                if (field != 5)
                                    if (field != 6)
                                        if (field != 7)
                                            if (field != 8)
                                                if (field != 9)
                                                    if (field != 10)
                                                        if (field != 11)
                                                            if (field != 12)
                                                                if (field != 13)
                                                                {
                                                                    // Unknown numbers are skipped once an instance
                                                                    // exists, as in the other Read overloads.
                                                                    if (instance == null)
                                                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                                                    source.SkipField();
                                                                }
                                                                else
                                                                {
                                                                    if (instance == null)
                                                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                                                    // Field 13 merges into the existing revolverInfo and
                                                                    // stores the result only if it is non-null.
                                                                    global::Persistence.PlayerInventoryInfo.RevolverInfo revolverInfo = instance.revolverInfo;
                                                                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                                    revolverInfo = Read(revolverInfo, source);
                                                                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                                                    if (revolverInfo != null)
                                                                        instance.revolverInfo = revolverInfo;
                                                                }
                                                            else
                                                            {
                                                                if (instance == null)
                                                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                                                // Field 12 strings are gathered into a list first,
                                                                // because the final count is unknown until the run
                                                                // of same-numbered headers ends.
                                                                string[] inventoryShortcutsGUID = instance.inventoryShortcutsGUID;
                                                                string[] val;
                                                                var items = new global::System.Collections.Generic.List<string>();
                                                                int fieldNumber = source.FieldNumber;
                                                                do
                                                                {
                                                                    items.Add(source.ReadString());
                                                                }
                                                                while (source.TryReadFieldHeader(fieldNumber));
                                                                val = inventoryShortcutsGUID;
                                                                int oldLength;
                                                                if (val is null) oldLength = 0;
                                                                else oldLength = val.Length;
                                                                // A new array holds the old contents first and the
                                                                // new strings after them. Example: 2 existing GUIDs
                                                                // and 3 read gives length 5, old at indices 0–1 and
                                                                // new at 2–4; separate field-12 runs in one message
                                                                // therefore concatenate.
                                                                inventoryShortcutsGUID = new string[oldLength + items.Count];
                                                                if (oldLength != 0)
                                                                    val.CopyTo(inventoryShortcutsGUID, 0);
                                                                items.CopyTo(inventoryShortcutsGUID, oldLength);
                                                                val = inventoryShortcutsGUID;
                                                                // The combined array, which is never null here,
                                                                // replaces the field.
                                                                if (val != null)
                                                                    instance.inventoryShortcutsGUID = val;
                                                            }
                                                        else
                                                        {
                                                            if (instance == null)
                                                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                                            // Field 11 shortcuts are collected into a list and
                                                            // then appended to the existing array in the same
                                                            // way as the GUIDs.
                                                            int[] inventoryShortcuts = instance.InventoryShortcuts;
                                                            int[] val0;
                                                            var items = new global::System.Collections.Generic.List<int>();
                                                            // A length-delimited header means the packed
                                                            // encoding, where all varints sit inside one
                                                            // sub-item; otherwise each value arrives under its
                                                            // own varint header.
                                                            if (source.WireType == global::ProtoBuf.WireType.String)
                                                            {
                                                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                                // HasSubValue reports whether unread bytes remain in
                                                                // the packed block, so the loop stops at its end and
                                                                // EndSubItem finds the frame fully consumed.
                                                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                                                    items.Add(source.ReadInt32());
                                                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                                            }
                                                            else
                                                            {
                                                                // Unpacked form: keep reading while the next header
                                                                // is still field 11.
                                                                int fieldNumber = source.FieldNumber;
                                                                do
                                                                {
                                                                    items.Add(source.ReadInt32());
                                                                }
                                                                while (source.TryReadFieldHeader(fieldNumber));
                                                            }
                                                            val0 = inventoryShortcuts;
                                                            int oldLength;
                                                            if (val0 is null) oldLength = 0;
                                                            else oldLength = val0.Length;
                                                            // Same append rule as the GUIDs. Example: a null
                                                            // existing array and 4 values read gives oldLength
                                                            // 0, so the copy is skipped and the result is a new
                                                            // int[4].
                                                            inventoryShortcuts = new int[oldLength + items.Count];
                                                            if (oldLength != 0)
                                                                val0.CopyTo(inventoryShortcuts, 0);
                                                            items.CopyTo(inventoryShortcuts, oldLength);
                                                            val0 = inventoryShortcuts;
                                                            if (val0 != null)
                                                                instance.InventoryShortcuts = val0;
                                                        }
                                                    else
                                                    {
                                                        if (instance == null)
                                                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                                        // Field 10 CombineData is merged like the other
                                                        // nested items; these branches differ only in field
                                                        // number, type and target field.
                                                        global::Persistence.CombineData combineData = instance.combineData;
                                                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                        combineData = Read(combineData, source);
                                                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                                        if (combineData != null)
                                                            instance.combineData = combineData;
                                                    }
                                                else
                                                {
                                                    // This branch handles field 9, the hammer; the
                                                    // field-8 crowbar branch follows it because of the
                                                    // reversed nesting.
                                                    if (instance == null)
                                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                                    global::Persistence.PlayerInventoryInfo.HammerInfo hammerInfo = instance.hammerInfo;
                                                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                    hammerInfo = Read(hammerInfo, source);
                                                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                                    if (hammerInfo != null)
                                                        instance.hammerInfo = hammerInfo;
                                                }
                                            else
                                            {
                                                if (instance == null)
                                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                                global::Persistence.PlayerInventoryInfo.CrowbarInfo crowbarInfo = instance.crowbarInfo;
                                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                                crowbarInfo = Read(crowbarInfo, source);
                                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                                if (crowbarInfo != null)
                                                    instance.crowbarInfo = crowbarInfo;
                                            }
                                        else
                                        {
                                            if (instance == null)
                                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                            // Field 7, the hatchet; each nested-item branch reads
                                            // into the current value and keeps it only when the
                                            // result is non-null.
                                            global::Persistence.PlayerInventoryInfo.HatchetInfo hatchetInfo = instance.hatchetInfo;
                                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                            hatchetInfo = Read(hatchetInfo, source);
                                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                            if (hatchetInfo != null)
                                                instance.hatchetInfo = hatchetInfo;
                                        }
                                    else
                                    {
                                        if (instance == null)
                                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                        global::Persistence.PlayerInventoryInfo.JournalInfo journalInfo = instance.journalInfo;
                                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                        journalInfo = Read(journalInfo, source);
                                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                        if (journalInfo != null)
                                            instance.journalInfo = journalInfo;
                                    }
                                else
                                {
                                    if (instance == null)
                                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                    // Field 5, the world map, merged the same way.
                                    global::Persistence.PlayerInventoryInfo.WorldMapInfo worldMapInfo = instance.worldMapInfo;
                                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    worldMapInfo = Read(worldMapInfo, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                    if (worldMapInfo != null)
                                        instance.worldMapInfo = worldMapInfo;
                                }
                            else
                            {
                                if (instance == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                                global::Persistence.PlayerInventoryInfo.PolaroidInfo polaroidInfo = instance.polaroidInfo;
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                polaroidInfo = Read(polaroidInfo, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                if (polaroidInfo != null)
                                    instance.polaroidInfo = polaroidInfo;
                            }
                        else
                        {
                            if (instance == null)
                                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                            // Field 3, the flare gun; field 2, the rifle, follows below.
                            global::Persistence.PlayerInventoryInfo.FlareGunInfo flareGunInfo = instance.flareGunInfo;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            flareGunInfo = Read(flareGunInfo, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (flareGunInfo != null)
                                instance.flareGunInfo = flareGunInfo;
                        }
                    else
                    {
                        if (instance == null)
                            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                        global::Persistence.PlayerInventoryInfo.RifleInfo rifleInfo = instance.rifleInfo;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        rifleInfo = Read(rifleInfo, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (rifleInfo != null)
                            instance.rifleInfo = rifleInfo;
                    }
                else
                {
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
                    // Field 1 is a varint decoded as a bool, and it is the only field in this
                    // overload set directly rather than through a sub-item or array.
                    instance.IsAnorakEquiped = source.ReadBoolean();
                }
            // Ensures a non-null result when the message carried no fields.
            if (instance == null)
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Persistence.PlayerInventoryInfo(), source);
            return instance;
        }
        /// <summary>
        /// Encodes ButtonPromptsData as ten boolean flags, fields 1 to 10, with no default checks,
        /// so every instance produces all ten fields, including those that are false.
        /// </summary>
        private static void Write(global::Persistence.ButtonPromptsData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::Persistence.ButtonPromptsData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.ButtonPromptsData), instance.GetType());
            bool allPrompts = instance.allPrompts;
            // Unlike IsAnorakEquiped, false is written explicitly here, so each flag's value is
            // present in the data rather than depending on an instance's defaults.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(allPrompts, dest);
            bool polaroidPrompts = instance.polaroidPrompts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(polaroidPrompts, dest);
            bool hatchetPrompts = instance.hatchetPrompts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(hatchetPrompts, dest);
            bool steakPrompts = instance.steakPrompts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(steakPrompts, dest);
            bool riflePrompts = instance.riflePrompts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(riflePrompts, dest);
            bool flareGunPrompts = instance.flareGunPrompts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flareGunPrompts, dest);
            bool vehiclePrompts = instance.vehiclePrompts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(vehiclePrompts, dest);
            bool crowbarPrompts = instance.crowbarPrompts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(crowbarPrompts, dest);
            bool hammerPrompts = instance.hammerPrompts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(hammerPrompts, dest);
            bool revolverPrompts = instance.revolverPrompts;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            // Field 10 is the highest number used here, so a new flag needs a number above it.
            global::ProtoBuf.ProtoWriter.WriteBoolean(revolverPrompts, dest);
        }
    }


#pragma warning restore CS1591, CS0612, CS3021, IDE1006
