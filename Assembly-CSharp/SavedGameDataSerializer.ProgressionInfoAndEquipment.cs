/*
 * Converts progression records and several inventory item records to and from the protobuf wire
 * format through protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload rejects
 * derived types, then emits fields by number. Collections are written as repeated fields, each
 * element framed as a length-delimited sub-item and filled by the matching Write overload. Each
 * Read overload loops over field headers until the message ends and creates its target object the
 * first time it is needed. It registers that object with NoteObject, so a usable instance comes
 * back even for an empty message. Existing collections on a passed-in object are appended to
 * rather than replaced.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591

public sealed partial class SavedGameDataSerializer : TypeModel {
    /// <summary>
    /// Emits fields 1 to 11, one header per element, so every collection becomes a repeated field.
    /// A null collection and an empty one both write nothing, so after a round trip an empty list
    /// arrives as null on a fresh object.
    /// </summary>
    private static void Write(Persistence.GameProgressionData.ProgressionInfo obj, ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
        // rather than being written without its extra members.
        if (obj.GetType() != typeof(Persistence.GameProgressionData.ProgressionInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Persistence.GameProgressionData.ProgressionInfo), obj.GetType());
        if (obj.quests != null) {
            foreach (Persistence.GameProgressionData.ProgressionInfo.Quest item in obj.quests) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a length-prefixed block that EndSubItem closes. The token
                // must go back unchanged, and the nested Write must run entirely between the two
                // calls.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.questDiscoveryOrderedList != null) {
            foreach (int item in obj.questDiscoveryOrderedList) {
                // The ints are written unpacked, each with its own Variant header. Read below
                // accepts this form and the packed form alike.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (obj.logs != null) {
            foreach (Persistence.GameProgressionData.ProgressionInfo.Log item in obj.logs) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.logsDiscoveryOrderedList != null) {
            foreach (int item in obj.logsDiscoveryOrderedList) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (obj.cases != null) {
            foreach (Persistence.GameProgressionData.ProgressionInfo.Case item in obj.cases) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.casesDiscoveryOrderedList != null) {
            foreach (int item in obj.casesDiscoveryOrderedList) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (obj.documents != null) {
            foreach (Persistence.GameProgressionData.ProgressionInfo.Document item in obj.documents) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.documentsDiscoveryOrderedList != null) {
            foreach (int item in obj.documentsDiscoveryOrderedList) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        if (obj.Visions != null) {
            // Each dictionary entry goes out as its own field-9 sub-item, handed to the
            // KeyValuePair overload. Entries follow the dictionary's enumeration order.
            foreach (KeyValuePair<int, Persistence.VisionData> pair in obj.Visions) {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                // Here null is passed as the sub-item instance, whereas the other collections pass
                // the element itself.
                SubItemToken token = ProtoWriter.StartSubItem(null, writer);
                Write(pair, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.Markers != null) {
            foreach (Persistence.GameProgressionData.ProgressionInfo.Marker item in obj.Markers) {
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.extraPhotos != null) {
            foreach (Persistence.GameProgressionData.ProgressionInfo.ExtraPhoto item in obj.extraPhotos) {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// The obj argument is either null, to build a new instance, or an existing instance that the
    /// stream is merged into. ReadFieldHeader returns 0 at the end of the current message or
    /// sub-item, which ends the loop. The nested tests check 1 to 4 by inequality and then 5 to 11
    /// by equality. Any other field number is skipped.
    /// </summary>
    private static Persistence.GameProgressionData.ProgressionInfo Read(Persistence.GameProgressionData.ProgressionInfo obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            if (field == 5) {
                                // Every branch creates the instance lazily in the same way.
                                // NoteObject registers it with the reader before its contents are
                                // read.
                                if (obj == null)
                                    ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                                // The incoming list is kept under a second name so that a list
                                // created here can be detected later. Items are appended to an
                                // existing list, so an obj already holding 2 cases, read against 3
                                // cases in the stream, ends with 5.
                                List<Persistence.GameProgressionData.ProgressionInfo.Case> cases = obj.cases;
                                List<Persistence.GameProgressionData.ProgressionInfo.Case> original = cases;
                                if (cases == null) cases = new List<Persistence.GameProgressionData.ProgressionInfo.Case>();
                                // The field number is kept so that TryReadFieldHeader consumes
                                // following headers with the same number inside this loop. It is a
                                // do-while because the first header was already read by the outer
                                // loop. A later, non-adjacent field 5 re-enters this branch and
                                // appends to the same list.
                                int fieldNumber = reader.FieldNumber;
                                do {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    // Null is passed so that each element becomes a new Case
                                    // instance. The element's own Read stops at the end of the
                                    // sub-item that StartSubItem opened.
                                    Persistence.GameProgressionData.ProgressionInfo.Case item = Read((Persistence.GameProgressionData.ProgressionInfo.Case)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    cases.Add(item);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                                // The property is assigned only when the list was created here. An
                                // existing list has already received the items in place.
                                if (original != cases) obj.cases = cases;
                            }
                            else if (field == 6) {
                                if (obj == null)
                                    ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                                List<int> casesDiscoveryOrderedList = obj.casesDiscoveryOrderedList;
                                List<int> original = casesDiscoveryOrderedList;
                                if (casesDiscoveryOrderedList == null) casesDiscoveryOrderedList = new List<int>();
                                // A String wire type means a packed block: one header and a
                                // length, followed by bare varints. Any other wire type means one
                                // varint per header. For example, the values 4, 7 and 9 packed
                                // make HasSubValue return true three times, while unpacked they
                                // are three separate headers read by the do-while.
                                if (reader.WireType != WireType.String) {
                                    int fieldNumber = reader.FieldNumber;
                                    do {
                                        casesDiscoveryOrderedList.Add(reader.ReadInt32());
                                    } while (reader.TryReadFieldHeader(fieldNumber));
                                }
                                else {
                                    // In the packed case, the sub-item token bounds the block.
                                    // HasSubValue reports false once its length is used up.
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                        casesDiscoveryOrderedList.Add(reader.ReadInt32());
                                    ProtoReader.EndSubItem(token, reader);
                                }
                                // As with the cases list, the property is written back only when a
                                // new list was made.
                                if (original != casesDiscoveryOrderedList) obj.casesDiscoveryOrderedList = casesDiscoveryOrderedList;
                            }
                            else if (field == 7) {
                                // Field 7 holds documents and uses the same append-and-reuse
                                // pattern as field 5.
                                if (obj == null)
                                    ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                                List<Persistence.GameProgressionData.ProgressionInfo.Document> documents = obj.documents;
                                List<Persistence.GameProgressionData.ProgressionInfo.Document> original = documents;
                                if (documents == null) documents = new List<Persistence.GameProgressionData.ProgressionInfo.Document>();
                                int fieldNumber = reader.FieldNumber;
                                do {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    Persistence.GameProgressionData.ProgressionInfo.Document item = Read((Persistence.GameProgressionData.ProgressionInfo.Document)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    documents.Add(item);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                                if (original != documents) obj.documents = documents;
                            }
                            else if (field == 8) {
                                // Field 8 is the documents order list and accepts both packed and
                                // unpacked ints, as field 6 does.
                                if (obj == null)
                                    ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                                List<int> documentsDiscoveryOrderedList = obj.documentsDiscoveryOrderedList;
                                List<int> original = documentsDiscoveryOrderedList;
                                if (documentsDiscoveryOrderedList == null) documentsDiscoveryOrderedList = new List<int>();
                                if (reader.WireType != WireType.String) {
                                    int fieldNumber = reader.FieldNumber;
                                    do {
                                        documentsDiscoveryOrderedList.Add(reader.ReadInt32());
                                    } while (reader.TryReadFieldHeader(fieldNumber));
                                }
                                else {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                        documentsDiscoveryOrderedList.Add(reader.ReadInt32());
                                    ProtoReader.EndSubItem(token, reader);
                                }
                                if (original != documentsDiscoveryOrderedList) obj.documentsDiscoveryOrderedList = documentsDiscoveryOrderedList;
                            }
                            else if (field == 9) {
                                // Field 9 rebuilds the Visions dictionary entry by entry, from
                                // pair sub-items.
                                if (obj == null)
                                    ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                                Dictionary<int, Persistence.VisionData> visions = obj.Visions;
                                Dictionary<int, Persistence.VisionData> original = visions;
                                // A dictionary is created only when obj has none. An existing
                                // dictionary keeps its entries, and new pairs are added to it.
                                if (visions == null) visions = new Dictionary<int, Persistence.VisionData>();
                                int fieldNumber = reader.FieldNumber;
                                do {
                                    KeyValuePair<int, Persistence.VisionData> emptyPair = default(KeyValuePair<int, Persistence.VisionData>);
                                    SubItemToken tokenVision = ProtoReader.StartSubItem(reader);
                                    // Each pair is decoded by the KeyValuePair overload, starting
                                    // from a default pair.
                                    KeyValuePair<int, Persistence.VisionData> itemVision = Read(emptyPair, reader);
                                    ProtoReader.EndSubItem(tokenVision, reader);
                                    ((ICollection<KeyValuePair<int, Persistence.VisionData>>)visions).Add(itemVision);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                                if (original != visions) obj.Visions = visions;
                            }
                            else if (field == 10) {
                                // Field 10 fills Markers by the same append-and-reuse pattern.
                                if (obj == null)
                                    ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                                List<Persistence.GameProgressionData.ProgressionInfo.Marker> markers = obj.Markers;
                                List<Persistence.GameProgressionData.ProgressionInfo.Marker> original = markers;
                                if (markers == null) markers = new List<Persistence.GameProgressionData.ProgressionInfo.Marker>();
                                int fieldNumber = reader.FieldNumber;
                                do {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    Persistence.GameProgressionData.ProgressionInfo.Marker item = Read((Persistence.GameProgressionData.ProgressionInfo.Marker)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    markers.Add(item);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                                if (original != markers) obj.Markers = markers;
                            }
                            else if (field == 11) {
                                // Field 11 fills extraPhotos the same way. It is the highest field
                                // number this overload recognises.
                                if (obj == null)
                                    ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                                List<Persistence.GameProgressionData.ProgressionInfo.ExtraPhoto> extraPhotos = obj.extraPhotos;
                                List<Persistence.GameProgressionData.ProgressionInfo.ExtraPhoto> original = extraPhotos;
                                if (extraPhotos == null) extraPhotos = new List<Persistence.GameProgressionData.ProgressionInfo.ExtraPhoto>();
                                int fieldNumber = reader.FieldNumber;
                                do {
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    Persistence.GameProgressionData.ProgressionInfo.ExtraPhoto item = Read((Persistence.GameProgressionData.ProgressionInfo.ExtraPhoto)null, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    extraPhotos.Add(item);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                                if (original != extraPhotos) obj.extraPhotos = extraPhotos;
                            }
                            else {
                                // An unknown field still causes the object to be created, so the
                                // result is non-null. SkipField consumes the payload according to
                                // its wire type, so the next header is read from the right
                                // position.
                                if (obj == null) ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                                reader.SkipField();
                            }
                        }
                        else {
                            // Field 4 is the logs order list, decoded in packed or unpacked form.
                            if (obj == null)
                                ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                            List<int> logsDiscoveryOrderedList = obj.logsDiscoveryOrderedList;
                            List<int> original = logsDiscoveryOrderedList;
                            if (logsDiscoveryOrderedList == null) logsDiscoveryOrderedList = new List<int>();
                            if (reader.WireType != WireType.String) {
                                int fieldNumber = reader.FieldNumber;
                                do {
                                    logsDiscoveryOrderedList.Add(reader.ReadInt32());
                                } while (reader.TryReadFieldHeader(fieldNumber));
                            }
                            else {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader))
                                    logsDiscoveryOrderedList.Add(reader.ReadInt32());
                                ProtoReader.EndSubItem(token, reader);
                            }
                            if (original != logsDiscoveryOrderedList) obj.logsDiscoveryOrderedList = logsDiscoveryOrderedList;
                        }
                    }
                    else {
                        // Field 3 holds the logs, each decoded as a sub-item into a new Log.
                        if (obj == null)
                            ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                        List<Persistence.GameProgressionData.ProgressionInfo.Log> logs = obj.logs;
                        List<Persistence.GameProgressionData.ProgressionInfo.Log> original = logs;
                        if (logs == null) logs = new List<Persistence.GameProgressionData.ProgressionInfo.Log>();
                        int fieldNumber = reader.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            Persistence.GameProgressionData.ProgressionInfo.Log item = Read((Persistence.GameProgressionData.ProgressionInfo.Log)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            logs.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        if (original != logs) obj.logs = logs;
                    }
                }
                else {
                    // Field 2 is the quests order list, decoded in packed or unpacked form.
                    if (obj == null)
                        ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                    List<int> questDiscoveryOrderedList = obj.questDiscoveryOrderedList;
                    List<int> original = questDiscoveryOrderedList;
                    if (questDiscoveryOrderedList == null) questDiscoveryOrderedList = new List<int>();
                    if (reader.WireType != WireType.String) {
                        int fieldNumber = reader.FieldNumber;
                        do {
                            questDiscoveryOrderedList.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            questDiscoveryOrderedList.Add(reader.ReadInt32());
                        ProtoReader.EndSubItem(token, reader);
                    }
                    if (original != questDiscoveryOrderedList) obj.questDiscoveryOrderedList = questDiscoveryOrderedList;
                }
            }
            else {
                // Field 1 holds the quests, each decoded as a sub-item into a new Quest.
                if (obj == null)
                    ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
                List<Persistence.GameProgressionData.ProgressionInfo.Quest> quests = obj.quests;
                List<Persistence.GameProgressionData.ProgressionInfo.Quest> original = quests;
                if (quests == null) quests = new List<Persistence.GameProgressionData.ProgressionInfo.Quest>();
                int fieldNumber = reader.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Persistence.GameProgressionData.ProgressionInfo.Quest item = Read((Persistence.GameProgressionData.ProgressionInfo.Quest)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    quests.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                if (original != quests) obj.quests = quests;
            }
        }
        // A message with no fields, or an empty sub-item, still yields a new, registered instance
        // rather than null.
        if (obj == null)
            ProtoReader.NoteObject((obj = new Persistence.GameProgressionData.ProgressionInfo()), reader);
        return obj;
    }

    /// <summary>
    /// AmmoLeftInRifle is omitted when it is 0, so on read that property keeps whatever the new
    /// instance starts with. FirstReload is always written, false included.
    /// </summary>
    private static void Write(Persistence.PlayerInventoryInfo.RifleInfo obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Persistence.PlayerInventoryInfo.RifleInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Persistence.PlayerInventoryInfo.RifleInfo), obj.GetType());
        int ammoLeftInRifle = obj.AmmoLeftInRifle;
        if (ammoLeftInRifle != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ammoLeftInRifle, writer);
        }
        bool firstReload = obj.FirstReload;
        // Because this header is written unconditionally, a false value is present in the stream
        // and is applied explicitly on read.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(firstReload, writer);
    }
    /// <summary>
    /// Field 1 sets the ammo count and field 2 sets FirstReload. Other numbers are skipped, and a
    /// property absent from the stream keeps its current value on obj.
    /// </summary>
    private static Persistence.PlayerInventoryInfo.RifleInfo Read(Persistence.PlayerInventoryInfo.RifleInfo obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field == 2) {
                    if (obj == null)
                        ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.RifleInfo()), reader);
                    // ReadBoolean decodes the varint written by WriteBoolean on the write side.
                    obj.FirstReload = reader.ReadBoolean();
                }
                else {
                    // The object is created even for an unknown field, so the method never returns
                    // null.
                    if (obj == null) ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.RifleInfo()), reader);
                    reader.SkipField();
                }
            }
            else {
                if (obj == null)
                    ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.RifleInfo()), reader);
                // Field 1 is read as a 32-bit varint, the same encoding that WriteInt32 produced.
                obj.AmmoLeftInRifle = reader.ReadInt32();
            }
        }
        // This covers an empty sub-item, where the loop never ran.
        if (obj == null)
            ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.RifleInfo()), reader);
        return obj;
    }
    /// <summary>
    /// Only one field exists here, and it is skipped when the ammo count is 0.
    /// </summary>
    private static void Write(Persistence.PlayerInventoryInfo.FlareGunInfo obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Persistence.PlayerInventoryInfo.FlareGunInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Persistence.PlayerInventoryInfo.FlareGunInfo), obj.GetType());
        int ammoLeftInFlareGun = obj.AmmoLeftInFlareGun;
        if (ammoLeftInFlareGun != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ammoLeftInFlareGun, writer);
        }
    }
    /// <summary>
    /// Field 1 is the only number recognised. Anything else is skipped after the object is created.
    /// </summary>
    private static Persistence.PlayerInventoryInfo.FlareGunInfo Read(Persistence.PlayerInventoryInfo.FlareGunInfo obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (obj == null)
                    ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.FlareGunInfo()), reader);
                reader.SkipField();
            }
            else {
                if (obj == null)
                    ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.FlareGunInfo()), reader);
                // A repeated field 1 simply overwrites the property, so the last value in the
                // stream wins.
                obj.AmmoLeftInFlareGun = reader.ReadInt32();
            }
        }
        // An empty message gives a new instance holding its initial values.
        if (obj == null)
            ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.FlareGunInfo()), reader);
        return obj;
    }
    /// <summary>
    /// Both fields are omitted at their defaults, 0 and false. An all-default Polaroid record
    /// therefore encodes as an empty sub-item.
    /// </summary>
    private static void Write(Persistence.PlayerInventoryInfo.PolaroidInfo obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Persistence.PlayerInventoryInfo.PolaroidInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Persistence.PlayerInventoryInfo.PolaroidInfo), obj.GetType());
        int ammoLeftInPolaroid = obj.AmmoLeftInPolaroid;
        if (ammoLeftInPolaroid != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ammoLeftInPolaroid, writer);
        }
        bool introEventPlayed = obj.IntroEventPlayed;
        // Writing only when the flag is true means a false flag is never stored. On read, the
        // property stays at the instance's initial value.
        if (introEventPlayed) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(introEventPlayed, writer);
        }
    }
    /// <summary>
    /// Field 1 sets the ammo count and field 2 sets the intro flag. Unrecognised fields are
    /// skipped.
    /// </summary>
    private static Persistence.PlayerInventoryInfo.PolaroidInfo Read(Persistence.PlayerInventoryInfo.PolaroidInfo obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field == 2) {
                    if (obj == null)
                        ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.PolaroidInfo()), reader);
                    // A field-2 value overwrites the flag, whether obj was passed in or created
                    // just above.
                    obj.IntroEventPlayed = reader.ReadBoolean();
                }
                else {
                    if (obj == null)
                        ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.PolaroidInfo()), reader);
                    // The skip keeps the reader aligned on unknown data that another writer may
                    // have added.
                    reader.SkipField();
                }
            }
            else {
                if (obj == null)
                    ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.PolaroidInfo()), reader);
                obj.AmmoLeftInPolaroid = reader.ReadInt32();
            }
        }
        // If no field was present, a new instance is still returned.
        if (obj == null)
            ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.PolaroidInfo()), reader);
        return obj;
    }
    /// <summary>
    /// There is a single boolean field, written only when true, so a false flag produces an empty
    /// sub-item.
    /// </summary>
    private static void Write(Persistence.PlayerInventoryInfo.WorldMapInfo obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Persistence.PlayerInventoryInfo.WorldMapInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Persistence.PlayerInventoryInfo.WorldMapInfo), obj.GetType());
        bool introEventPlayed = obj.IntroEventPlayed;
        if (introEventPlayed) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(introEventPlayed, writer);
        }
    }
    /// <summary>
    /// Only field 1 is recognised, and it is decoded as a boolean.
    /// </summary>
    private static Persistence.PlayerInventoryInfo.WorldMapInfo Read(Persistence.PlayerInventoryInfo.WorldMapInfo obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (obj == null)
                    ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.WorldMapInfo()), reader);
                // Unknown fields are consumed and ignored after the instance is created.
                reader.SkipField();
            }
            else {
                if (obj == null)
                    ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.WorldMapInfo()), reader);
                // The stored flag is set only when field 1 appears, so its absence leaves the
                // instance's current value.
                obj.IntroEventPlayed = reader.ReadBoolean();
            }
        }
        // An empty message still returns an instance.
        if (obj == null)
            ProtoReader.NoteObject((obj = new Persistence.PlayerInventoryInfo.WorldMapInfo()), reader);
        return obj;
    }
    /// <summary>
    /// This has the same shape as the world map record: one boolean at field 1, emitted only when
    /// true.
    /// </summary>
    private static void Write(Persistence.PlayerInventoryInfo.JournalInfo obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Persistence.PlayerInventoryInfo.JournalInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Persistence.PlayerInventoryInfo.JournalInfo), obj.GetType());
        bool introEventPlayed = obj.IntroEventPlayed;
        // When the flag is false nothing is written, so the enclosing sub-item is empty.
        if (introEventPlayed) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(introEventPlayed, writer);
        }
    }
}
