/*
 * Converts save data for several Persistence types to and from the protobuf wire format, using
 * static Read and Write overloads on one TypeModel subclass, so a nested member is handled by
 * calling the overload for its own type. Each Write first rejects any instance whose runtime type
 * is a subclass. It then emits members as numbered fields, leaving out many null, zero and false
 * values, and puts nested objects and map entries inside length-prefixed sub-items that are opened
 * with StartSubItem and closed with EndSubItem. Each Read loops over field headers until the
 * reader reports the end of the message. It creates the target instance the first time any field
 * arrives, skips unknown field numbers and returns a new instance even for an empty message. The
 * field number and wire type used for a member in a Write must match those in the Read for the
 * same type, or values will not round-trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612, 618
public sealed partial class SavedGameDataSerializer : TypeModel
{
    /// <summary>
    /// Rebuilds the preference maps from four repeated map fields: 1 for bool, 2 for int, 3 for
    /// float and 4 for string values. When a non-null instance is passed in, entries are merged
    /// into its existing maps. When null is passed, a new SavedPrefsData is created as soon as the
    /// first field arrives.
    /// </summary>
    private static global::Persistence.SavedPrefsData Read(global::Persistence.SavedPrefsData instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each pass handles either one field or a whole run of entries that share one map
        // field number.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    global::System.Collections.Generic.Dictionary<string, bool> bools;
                    // The instance is created only inside a case, when data for it actually
                    // arrives. NoteObject registers the new object with the reader right away,
                    // before any nested entries are read.
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedPrefsData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The existing map is filled in place when there is one. original keeps the
                    // reference held on entry, so the code can tell afterwards whether a new map was
                    // created.
                    bools = instance.Bools;
                    global::System.Collections.Generic.Dictionary<string, bool> original = bools;
                    // A null map on the instance gets a new empty dictionary here. That dictionary
                    // is stored on the instance only after all of its entries have been read.
                    if (bools == null)
                    {
                        bools = new global::System.Collections.Generic.Dictionary<string, bool>();
                    }
                    // The field number is saved so the do-while below keeps consuming headers
                    // while they repeat it. Example: entries for field 1 that arrive back to back
                    // are read in a single pass of the switch. If another field number comes in
                    // between, field 1 is handled again later and merges into the same map.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each map entry is its own length-prefixed sub-item holding one key and
                        // one value. The token returned here must be handed back to EndSubItem so
                        // the reader returns to the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The default pair is only a starting value. The KeyValuePair overload
                        // returns the key and value it reads from the entry.
                        global::System.Collections.Generic.KeyValuePair<string, bool> pair = SavedGameDataSerializer.Read(default(global::System.Collections.Generic.KeyValuePair<string, bool>), source);
                        // The Add that follows goes through ICollection, and on a Dictionary that
                        // throws when the key is already present. A key repeated in the stream, or
                        // a key already in a map being merged into, therefore stops the read with
                        // an exception.
                        ProtoReader.EndSubItem(token, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, bool>>)bools).Add(pair);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // Example: if Bools was null on entry, original is null and bools is the new
                    // map, so they differ and the new map is stored. If Bools already existed,
                    // both refer to the same map, original becomes null and no assignment is made
                    // because the entries were added in place.
                    original = ((original == bools) ? null : bools);
                    if (original != null)
                    {
                        instance.Bools = original;
                    }
                    break;
                }
                // The int map uses the same create, fill and store-back steps as field 1, and so
                // do the float and string maps in cases 3 and 4. All of them throw on a duplicate
                // key in the same way.
                case 2:
                {
                    global::System.Collections.Generic.Dictionary<string, int> ints;
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedPrefsData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    ints = instance.Ints;
                    global::System.Collections.Generic.Dictionary<string, int> original = ints;
                    if (ints == null)
                    {
                        ints = new global::System.Collections.Generic.Dictionary<string, int>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<string, int> pair = SavedGameDataSerializer.Read(default(global::System.Collections.Generic.KeyValuePair<string, int>), source);
                        ProtoReader.EndSubItem(token, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, int>>)ints).Add(pair);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // As with the bool map, ints is stored back only when it is a newly created
                    // dictionary rather than the one the instance already held.
                    original = ((original == ints) ? null : ints);
                    if (original != null)
                    {
                        instance.Ints = original;
                    }
                    break;
                }
                case 3:
                {
                    global::System.Collections.Generic.Dictionary<string, float> floats;
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedPrefsData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    floats = instance.Floats;
                    global::System.Collections.Generic.Dictionary<string, float> original = floats;
                    if (floats == null)
                    {
                        floats = new global::System.Collections.Generic.Dictionary<string, float>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<string, float> pair = SavedGameDataSerializer.Read(default(global::System.Collections.Generic.KeyValuePair<string, float>), source);
                        ProtoReader.EndSubItem(token, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, float>>)floats).Add(pair);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // If the float map was already on the instance it now holds the merged
                    // entries, so it is not assigned again.
                    original = ((original == floats) ? null : floats);
                    if (original != null)
                    {
                        instance.Floats = original;
                    }
                    break;
                }
                case 4:
                {
                    global::System.Collections.Generic.Dictionary<string, string> strings;
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedPrefsData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    strings = instance.Strings;
                    global::System.Collections.Generic.Dictionary<string, string> original = strings;
                    if (strings == null)
                    {
                        strings = new global::System.Collections.Generic.Dictionary<string, string>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::System.Collections.Generic.KeyValuePair<string, string> pair = SavedGameDataSerializer.Read(default(global::System.Collections.Generic.KeyValuePair<string, string>), source);
                        ProtoReader.EndSubItem(token, source);
                        ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<string, string>>)strings).Add(pair);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // A string map that already existed was filled in place, so it is assigned
                    // only when it was created here.
                    original = ((original == strings) ? null : strings);
                    if (original != null)
                    {
                        instance.Strings = original;
                    }
                    break;
                }
                // Unknown field numbers are consumed with SkipField instead of causing a failure,
                // so a message carrying extra fields still loads. The instance is created first
                // even when only unknown fields arrive.
                default:
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedPrefsData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields at all still yields a new, empty SavedPrefsData rather than
        // null. A caller that passed an instance gets that same instance back.
        if (instance == null)
        {
            instance = new global::Persistence.SavedPrefsData();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the file header as up to six fields. SavedDateTime is always written. The other five
    /// are left out when they hold their defaults: a zero TimeSpan, 0, null or false.
    /// </summary>
    private static void Write(global::Persistence.SavedFileHeader instance, ProtoWriter dest)
    {
        // A subclass of SavedFileHeader is rejected before any bytes are written, because only the
        // members handled here would be saved.
        if (instance.GetType() != typeof(global::Persistence.SavedFileHeader))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.SavedFileHeader), instance.GetType());
        }
        global::System.DateTime savedDateTime = instance.SavedDateTime;
        // BclHelpers writes a DateTime as a nested length-prefixed value, which is why the header
        // uses WireType.String. The Read side must use ReadDateTime for the same field.
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        BclHelpers.WriteDateTime(savedDateTime, dest);
        global::System.TimeSpan timePlayed = instance.TimePlayed;
        // Example: a header with TimePlayed zero, HeaterId 0, DataVersion 3, RegionId null and
        // AutoSave false produces only fields 1 and 4. On reading, the members that were left out
        // keep whatever the target instance already holds.
        if (timePlayed != System.TimeSpan.Zero)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            BclHelpers.WriteTimeSpan(timePlayed, dest);
        }
        int heaterId = instance.HeaterId;
        if (heaterId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // Any nonzero HeaterId is written, negatives included. As a protobuf Variant, a
            // negative Int32 takes ten bytes.
            ProtoWriter.WriteInt32(heaterId, dest);
        }
        int dataVersion = instance.DataVersion;
        if (dataVersion != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dataVersion, dest);
        }
        string regionId = instance.RegionId;
        // Only a null RegionId is left out. An empty string is not null and is written as field 5
        // with a length of zero.
        if (regionId != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(regionId, dest);
        }
        bool autoSave = instance.AutoSave;
        // AutoSave is written only when true, so a false value is sent as no field at all.
        if (autoSave)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(autoSave, dest);
        }
    }

    /// <summary>
    /// Restores header fields 1 to 6 in whatever order they arrive. Each case simply assigns its
    /// member, so if a field appears twice the last value wins.
    /// </summary>
    private static global::Persistence.SavedFileHeader Read(global::Persistence.SavedFileHeader instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // Every case repeats this lazy creation, so whichever field comes first
                    // creates the header and registers it with the reader.
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedFileHeader();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadDateTime consumes the nested value that WriteDateTime produced, so field
                    // 1 must keep the String wire type on both sides.
                    global::System.DateTime savedDateTime = BclHelpers.ReadDateTime(source);
                    instance.SavedDateTime = savedDateTime;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedFileHeader();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadTimeSpan reads the nested form written by WriteTimeSpan. A header
                    // written with a zero TimePlayed has no field 2, so this case is skipped and
                    // TimePlayed keeps its current value.
                    global::System.TimeSpan timePlayed = BclHelpers.ReadTimeSpan(source);
                    instance.TimePlayed = timePlayed;
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedFileHeader();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 on a Variant returns the value WriteInt32 produced, negative
                    // values included.
                    instance.HeaterId = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedFileHeader();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.DataVersion = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedFileHeader();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // RegionId is assigned only when the result is non-null. If field 5 is
                    // missing, RegionId stays as it was on the instance.
                    string regionId = source.ReadString();
                    if (regionId != null)
                    {
                        instance.RegionId = regionId;
                    }
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedFileHeader();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.AutoSave = source.ReadBoolean();
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new global::Persistence.SavedFileHeader();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Persistence.SavedFileHeader();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a location as two optional nested messages: the position as field 1 and the rotation
    /// as field 2. Each is written by the overload for its own type. A null member produces no
    /// field.
    /// </summary>
    private static void Write(global::Persistence.SerializableLocation instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Persistence.SerializableLocation))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.SerializableLocation), instance.GetType());
        }
        global::Persistence.SerializableVector3 position = instance.Position;
        if (position != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem opens a length-prefixed block and EndSubItem closes it once the nested
            // fields are written. Each token must be ended exactly once, in the order the blocks
            // were opened.
            SubItemToken token = ProtoWriter.StartSubItem(position, dest);
            SavedGameDataSerializer.Write(position, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        global::Persistence.SerializableQuaternion rotation = instance.Rotation;
        if (rotation != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(rotation, dest);
            SavedGameDataSerializer.Write(rotation, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Restores position and rotation. If the location already holds these objects, the data is
    /// merged into them instead of replacing them outright.
    /// </summary>
    private static global::Persistence.SerializableLocation Read(global::Persistence.SerializableLocation instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.SerializableLocation();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The current Position, which may be null, is passed to the nested Read so
                    // that Read can fill it in place. The result is stored back only when it is
                    // non-null.
                    global::Persistence.SerializableVector3 position = instance.Position;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    position = SavedGameDataSerializer.Read(position, source);
                    ProtoReader.EndSubItem(token, source);
                    if (position != null)
                    {
                        instance.Position = position;
                    }
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.SerializableLocation();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Rotation follows the same pattern: the existing object is passed in and a
                    // non-null result replaces the member.
                    global::Persistence.SerializableQuaternion rotation = instance.Rotation;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    rotation = SavedGameDataSerializer.Read(rotation, source);
                    ProtoReader.EndSubItem(token, source);
                    if (rotation != null)
                    {
                        instance.Rotation = rotation;
                    }
                    break;
                }
                // Unknown fields inside a location are skipped, so a location message that carries
                // extra fields still loads its position and rotation.
                default:
                    if (instance == null)
                    {
                        instance = new global::Persistence.SerializableLocation();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Persistence.SerializableLocation();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the survival stats as 32-bit floats. Each stat is written, 0 included, so a health
    /// of 0 is not restored as whatever a new PlayerSurvivalStateInfo starts with.
    /// </summary>
    private static void Write(global::Persistence.PlayerSurvivalStateInfo instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Persistence.PlayerSurvivalStateInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.PlayerSurvivalStateInfo), instance.GetType());
        }
        float health = instance.Health;
        // Fixed32 pairs with ReadSingle on the read side. Each stat takes a one-byte header plus
        // four bytes, so all three take 15 bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(health, dest);
        float heat = instance.Heat;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(heat, dest);
        float mood = instance.Mood;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(mood, dest);
    }

    /// <summary>
    /// Reads the three stats from Fixed32 fields 1 to 3. Because Write always emits all three, a
    /// message produced by that Write sets every stat, while a message missing a field leaves that
    /// stat unchanged on the instance.
    /// </summary>
    private static global::Persistence.PlayerSurvivalStateInfo Read(global::Persistence.PlayerSurvivalStateInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.PlayerSurvivalStateInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle takes the 4-byte value that WriteSingle wrote under the Fixed32
                    // header for field 1.
                    instance.Health = source.ReadSingle();
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.PlayerSurvivalStateInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.Heat = source.ReadSingle();
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.PlayerSurvivalStateInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.Mood = source.ReadSingle();
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new global::Persistence.PlayerSurvivalStateInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Persistence.PlayerSurvivalStateInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes one item as up to eight fields. InventoryId, field 8, is the only member written
    /// unconditionally. A null guid, position or rotation, false flags and a stackCount of 0 are
    /// all left out.
    /// </summary>
    private static void Write(global::Persistence.ItemData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Persistence.ItemData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.ItemData), instance.GetType());
        }
        string guid = instance.guid;
        if (guid != null)
        {
            // The guid goes out as a length-prefixed UTF-8 string. An empty guid is still written,
            // because only null is skipped.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(guid, dest);
        }
        bool isInInventory = instance.isInInventory;
        if (isInInventory)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isInInventory, dest);
        }
        bool isDynamic = instance.isDynamic;
        if (isDynamic)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isDynamic, dest);
        }
        // Example: an item with stackCount 0, isInInventory false and InventoryId 0 writes no
        // fields 2 or 4 but does write field 8 as 0. Reading it back sets InventoryId to 0, while
        // stackCount and isInInventory keep the values the instance already has.
        int stackCount = instance.stackCount;
        if (stackCount != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(stackCount, dest);
        }
        global::Persistence.SerializableVector3 position = instance.position;
        if (position != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            // Position and rotation are nested messages with their own length prefixes and are
            // written by the overloads for their types.
            SubItemToken token = ProtoWriter.StartSubItem(position, dest);
            SavedGameDataSerializer.Write(position, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        global::Persistence.SerializableQuaternion rotation = instance.rotation;
        if (rotation != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(rotation, dest);
            SavedGameDataSerializer.Write(rotation, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        bool isNewInInventory = instance.isNewInInventory;
        if (isNewInInventory)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isNewInInventory, dest);
        }
        int inventoryId = instance.InventoryId;
        // InventoryId is written even when it is 0, so every read of this message sets it
        // explicitly.
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(inventoryId, dest);
    }

    /// <summary>
    /// Restores an item's fields in any order. Position and rotation are merged into the objects
    /// the item already holds, and the remaining fields are plain assignments in which the last
    /// occurrence wins.
    /// </summary>
    private static global::Persistence.ItemData Read(global::Persistence.ItemData instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.ItemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A null guid is not assigned, so a missing field 1 leaves the item's current
                    // guid unchanged.
                    string guid = source.ReadString();
                    if (guid != null)
                    {
                        instance.guid = guid;
                    }
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.ItemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.isInInventory = source.ReadBoolean();
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.ItemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.isDynamic = source.ReadBoolean();
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.ItemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.stackCount = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.ItemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The existing position object is handed to the nested Read. A non-null result
                    // becomes the item's position.
                    global::Persistence.SerializableVector3 position = instance.position;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    position = SavedGameDataSerializer.Read(position, source);
                    ProtoReader.EndSubItem(token, source);
                    if (position != null)
                    {
                        instance.position = position;
                    }
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.ItemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Rotation is merged in the same way as position, through the overload for
                    // SerializableQuaternion.
                    global::Persistence.SerializableQuaternion rotation = instance.rotation;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    rotation = SavedGameDataSerializer.Read(rotation, source);
                    ProtoReader.EndSubItem(token, source);
                    if (rotation != null)
                    {
                        instance.rotation = rotation;
                    }
                    break;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.ItemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.isNewInInventory = source.ReadBoolean();
                    break;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.ItemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 8 is always present in data from the Write above, so this case
                    // normally runs for every item.
                    instance.InventoryId = source.ReadInt32();
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new global::Persistence.ItemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Persistence.ItemData();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes vehicle state. The sled and pickup locations are nested SerializableLocation
    /// messages, each with its own nested position and rotation. The flags and SledRepairStep are
    /// written only when they are true or nonzero.
    /// </summary>
    private static void Write(global::Persistence.VehicleData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Persistence.VehicleData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.VehicleData), instance.GetType());
        }
        global::Persistence.SerializableLocation sledLocation = instance.SledLocation;
        if (sledLocation != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The sled location becomes a sub-item, and the Write overload for locations opens
            // further sub-items for its position and rotation inside it.
            SubItemToken token = ProtoWriter.StartSubItem(sledLocation, dest);
            SavedGameDataSerializer.Write(sledLocation, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        global::Persistence.SerializableLocation pickupLocation = instance.PickupLocation;
        if (pickupLocation != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(pickupLocation, dest);
            SavedGameDataSerializer.Write(pickupLocation, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        bool sledUsed = instance.SledUsed;
        if (sledUsed)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(sledUsed, dest);
        }
        bool pickupUsed = instance.PickupUsed;
        if (pickupUsed)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(pickupUsed, dest);
        }
        // PickupGas is written unconditionally, so a gas level of 0 is restored as 0 rather than
        // left at the instance's prior value, as happens with a skipped flag.
        float pickupGas = instance.PickupGas;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
        ProtoWriter.WriteSingle(pickupGas, dest);
        bool pickupIntroBarrierOpened = instance.PickupIntroBarrierOpened;
        if (pickupIntroBarrierOpened)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(pickupIntroBarrierOpened, dest);
        }
        // A SledRepairStep of 0 writes nothing. Reading a message without field 7 leaves
        // SledRepairStep as the instance already had it.
        int sledRepairStep = instance.SledRepairStep;
        if (sledRepairStep != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sledRepairStep, dest);
        }
        bool pickupStuck = instance.PickupStuck;
        if (pickupStuck)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(pickupStuck, dest);
        }
    }

    /// <summary>
    /// Restores vehicle state from fields 1 to 8. The two locations are merged into any existing
    /// location objects, which in turn merge their own nested position and rotation.
    /// </summary>
    private static global::Persistence.VehicleData Read(global::Persistence.VehicleData instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.VehicleData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The existing sled location, possibly null, goes to the location Read. A
                    // non-null result is stored back, so a location that already existed is
                    // updated in place.
                    global::Persistence.SerializableLocation sledLocation = instance.SledLocation;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    sledLocation = SavedGameDataSerializer.Read(sledLocation, source);
                    ProtoReader.EndSubItem(token, source);
                    if (sledLocation != null)
                    {
                        instance.SledLocation = sledLocation;
                    }
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.VehicleData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The pickup location is merged in the same way as the sled location, under
                    // field 2.
                    global::Persistence.SerializableLocation pickupLocation = instance.PickupLocation;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    pickupLocation = SavedGameDataSerializer.Read(pickupLocation, source);
                    ProtoReader.EndSubItem(token, source);
                    if (pickupLocation != null)
                    {
                        instance.PickupLocation = pickupLocation;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.VehicleData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.SledUsed = source.ReadBoolean();
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.VehicleData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.PickupUsed = source.ReadBoolean();
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.VehicleData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // PickupGas is read as a 4-byte float, matching the Fixed32 header that Write
                    // always emits for field 5.
                    instance.PickupGas = source.ReadSingle();
                    break;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.VehicleData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.PickupIntroBarrierOpened = source.ReadBoolean();
                    break;
                }
                case 7:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.VehicleData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.SledRepairStep = source.ReadInt32();
                    break;
                }
                case 8:
                {
                    if (instance == null)
                    {
                        instance = new global::Persistence.VehicleData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.PickupStuck = source.ReadBoolean();
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new global::Persistence.VehicleData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown field numbers in vehicle data are skipped rather than rejected.
                    source.SkipField();
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Persistence.VehicleData();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes three dictionaries as repeated map fields: 1 maps to SerializableBool arrays, 2 to
    /// SerializableInt arrays and 3 to SerializableLocation arrays. Each entry becomes its own
    /// occurrence of the field. A null dictionary and an empty one both write nothing, so a reader
    /// cannot tell them apart.
    /// </summary>
    private static void Write(global::Persistence.SceneObjectSerializerData instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Persistence.SceneObjectSerializerData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.SceneObjectSerializerData), instance.GetType());
        }
        global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableBool[]> boolDictionary = instance.boolDictionary;
        if (boolDictionary != null)
        {
            // Entries go out in the order the dictionary enumerates them. Example: a
            // boolDictionary with two keys writes field 1 twice, one sub-item per key.
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableBool[]> pair in boolDictionary)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // Null is passed in place of an object because a KeyValuePair is a struct, not a
                // reference the writer could record.
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                // The overload for this pair type writes the key and its array inside the entry's
                // sub-item.
                SavedGameDataSerializer.Write(pair, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableInt[]> intDictionary = instance.intDictionary;
        if (intDictionary != null)
        {
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableInt[]> pair in intDictionary)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                // Int arrays are written with the same one-sub-item-per-key layout, under field 2.
                SavedGameDataSerializer.Write(pair, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::System.Collections.Generic.Dictionary<string, global::Persistence.SerializableLocation[]> locationDictionary = instance.locationDictionary;
        if (locationDictionary != null)
        {
            foreach (global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableLocation[]> pair in locationDictionary)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                // Location arrays use field 3, with one sub-item per key in the same way as the
                // other two dictionaries.
                SavedGameDataSerializer.Write(pair, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
}
#pragma warning restore 1591, 0612, 618
