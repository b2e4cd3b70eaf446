/*
 * Writes and reads the saved game state in protobuf wire format by hand, as a protobuf-net
 * TypeModel whose per-type Write and Read overloads call each other for nested members. Write
 * emits each present member as a numbered field, and nested objects sit between StartSubItem and
 * EndSubItem so their length prefix can be filled in. Read loops over field headers, switches on
 * the field number and calls the matching overload for sub-messages, merging into whatever object
 * it was given. Each Write and Read pair must agree on every field number and wire type, or saved
 * data stops reading back. Fields missing from the stream leave the target's current values alone,
 * and unknown fields are skipped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Persistence;

public sealed partial class SavedGameDataSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Gives each supported type a key from 0 to 44, with no gaps or repeats, and the capacity of
    /// 45 matches the entry count so the table never resizes. These keys are separate from the
    /// protobuf field numbers used below. The collection initializer calls Add, so listing a type
    /// twice would throw when the class is first initialized.
    /// </summary>
    static readonly Dictionary<Type,int> knownTypes = new Dictionary<Type, int>(45) {
        {typeof(global::Persistence.SavedGameData), 0},
        {typeof(global::Persistence.BufferDictionnary), 1},
        {typeof(global::Persistence.SavedPrefsData), 2},
        {typeof(global::Persistence.SavedFileHeader), 3},
        {typeof(global::Persistence.SerializableLocation), 4},
        {typeof(global::Persistence.PlayerSurvivalStateInfo), 5},
        {typeof(global::Persistence.ItemData), 6},
        {typeof(global::Persistence.VehicleData), 7},
        {typeof(global::Persistence.SceneObjectSerializerData), 8},
        {typeof(global::Persistence.GameProgressionData), 9},
        {typeof(global::Persistence.PlayerInventoryInfo), 10},
        {typeof(global::Persistence.ButtonPromptsData), 11},
        {typeof(global::Persistence.AchievementData), 12},
        {typeof(global::System.Collections.Generic.KeyValuePair<string, byte[]>), 13},
        {typeof(global::System.Collections.Generic.KeyValuePair<string, bool>), 14},
        {typeof(global::System.Collections.Generic.KeyValuePair<string, int>), 15},
        {typeof(global::System.Collections.Generic.KeyValuePair<string, float>), 16},
        {typeof(global::System.Collections.Generic.KeyValuePair<string, string>), 17},
        {typeof(global::Persistence.SerializableVector3), 18},
        {typeof(global::Persistence.SerializableQuaternion), 19},
        {typeof(global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableBool[]>), 20},
        {typeof(global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableInt[]>), 21},
        {typeof(global::System.Collections.Generic.KeyValuePair<string, global::Persistence.SerializableLocation[]>), 22},
        {typeof(global::Persistence.GameProgressionData.AmbianceTimeLineInfo), 23},
        {typeof(global::Persistence.GameProgressionData.ProgressionInfo), 24},
        {typeof(global::Persistence.PlayerInventoryInfo.RifleInfo), 25},
        {typeof(global::Persistence.PlayerInventoryInfo.FlareGunInfo), 26},
        {typeof(global::Persistence.PlayerInventoryInfo.PolaroidInfo), 27},
        {typeof(global::Persistence.PlayerInventoryInfo.WorldMapInfo), 28},
        {typeof(global::Persistence.PlayerInventoryInfo.JournalInfo), 29},
        {typeof(global::Persistence.PlayerInventoryInfo.HatchetInfo), 30},
        {typeof(global::Persistence.PlayerInventoryInfo.CrowbarInfo), 31},
        {typeof(global::Persistence.PlayerInventoryInfo.HammerInfo), 32},
        {typeof(global::Persistence.CombineData), 33},
        {typeof(global::Persistence.PlayerInventoryInfo.RevolverInfo), 34},
        {typeof(global::Persistence.SerializableBool), 35},
        {typeof(global::Persistence.SerializableInt), 36},
        {typeof(global::Persistence.GameProgressionData.ProgressionInfo.Quest), 37},
        {typeof(global::Persistence.GameProgressionData.ProgressionInfo.Log), 38},
        {typeof(global::Persistence.GameProgressionData.ProgressionInfo.Case), 39},
        {typeof(global::Persistence.GameProgressionData.ProgressionInfo.Document), 40},
        {typeof(global::System.Collections.Generic.KeyValuePair<global::System.Int32, global::Persistence.VisionData>), 41},
        {typeof(global::Persistence.GameProgressionData.ProgressionInfo.Marker), 42},
        {typeof(global::Persistence.GameProgressionData.ProgressionInfo.ExtraPhoto), 43},
        {typeof(global::Persistence.VisionData), 44}};
    /// <summary>
    /// Writes the members as fields 1 to 16 in ascending order. value must be non-null, because
    /// GetType on null throws before anything is written.
    /// </summary>
    static private void Write(global::Persistence.SavedGameData value, ProtoWriter dest)
    {
        // Only the exact type is accepted, so an instance of a derived class is rejected instead
        // of being written as the base type.
        if(value.GetType()!=typeof(global::Persistence.SavedGameData)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.SavedGameData), value.GetType());
        }
        { // .Header/ProtoMember=1;
            // Reference members are written only when non-null. A null member produces no bytes,
            // so on reading the target keeps whatever its constructor set.
            global::Persistence.SavedFileHeader tmp = value.Header;
            if(tmp!=null){
                // WireType.String marks a length-delimited field, so the tag for field 1 is (1 <<
                // 3) | 2 = 10, which fits in one byte.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                // nested Write has run. The two calls must stay paired and in this order around
                // that Write.
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // .PlayerLocation/ProtoMember=2;
            global::Persistence.SerializableLocation tmp = value.PlayerLocation;
            if(tmp!=null){
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // .PlayerSurvivalStateInfo/ProtoMember=3;
            global::Persistence.PlayerSurvivalStateInfo tmp = value.PlayerSurvivalStateInfo;
            if(tmp!=null){
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // .ItemData/ProtoMember=4;
            // Each element repeats the field header, so a list of three items gives three field-4
            // records, each tagged (4 << 3) | 2 = 34. A null list and an empty list both write
            // nothing, and Read cannot tell them apart.
            global::System.Collections.Generic.List<global::Persistence.ItemData> lst = value.ItemData;
            if(lst!=null){
                foreach(global::Persistence.ItemData tmp in lst) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        { // .VehicleData/ProtoMember=5;
            global::Persistence.VehicleData tmp = value.VehicleData;
            if(tmp!=null){
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // .SceneData/ProtoMember=6;
            global::Persistence.SceneObjectSerializerData tmp = value.SceneData;
            if(tmp!=null){
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // .GameProgressionData/ProtoMember=7;
            global::Persistence.GameProgressionData tmp = value.GameProgressionData;
            if(tmp!=null){
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // .InventoryInfo/ProtoMember=8;
            global::Persistence.PlayerInventoryInfo tmp = value.InventoryInfo;
            if(tmp!=null){
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // .UnlockedTypes/ProtoMember=9;
            global::System.Collections.Generic.List<int> lst = value.UnlockedTypes;
            if(lst!=null){
                // The integers are written unpacked, as one varint record per value with tag 9 <<
                // 3 = 72. Read below accepts this form and the packed form.
                foreach(global::System.Int32 tmp in lst) {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    // As with any protobuf int32, a negative value is sign-extended and takes ten
                    // bytes as a varint, while small positive values take one.
                    ProtoWriter.WriteInt32(tmp, dest);
                }
            }
        }
        { // .PlayedOnceVoiceOvers/ProtoMember=10;
            global::System.Collections.Generic.List<string> lst = value.PlayedOnceVoiceOvers;
            if(lst!=null){
                // Each string is its own length-delimited field-10 record. Order is kept, and so
                // are duplicates.
                foreach(global::System.String tmp in lst) {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    ProtoWriter.WriteString(tmp, dest);
                }
            }
        }
        { // .ButtonPromptsData/ProtoMember=11;
            global::Persistence.ButtonPromptsData tmp = value.ButtonPromptsData;
            if(tmp!=null){
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // .AchievementData/ProtoMember=12;
            global::Persistence.AchievementData tmp = value.AchievementData;
            if(tmp!=null){
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        { // .SeenRegion/ProtoMember=13;
            global::System.Collections.Generic.List<string> lst = value.SeenRegion;
            if(lst!=null){
                foreach(global::System.String tmp in lst) {
                    ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                    ProtoWriter.WriteString(tmp, dest);
                }
            }
        }
        { // .IsPostEarlyAccess/ProtoMember=14;
            // Booleans are written only when true, so false costs no bytes. On reading, an absent
            // field 14 leaves the property at its constructed value.
            global::System.Boolean tmp = value.IsPostEarlyAccess;
            if (tmp) {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
        { // .FixVersion/ProtoMember=15;
            global::System.Int32 tmp = value.FixVersion;
            // Zero is left out in the same way, while any other value is written, negatives
            // included.
            if (tmp!=0) {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        { // .HasKickstarterPaintjob/ProtoMember=16;
            global::System.Boolean tmp = value.HasKickstarterPaintjob;
            if (tmp) {
                // Field numbers above 15 need a two-byte tag. Here (16 << 3) | 0 = 128, which is
                // encoded as the varint bytes 0x80 0x01.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(tmp, dest);
            }
        }
    }
    /// <summary>
    /// Merges the fields in source into value, creating a SavedGameData only when value is null, so
    /// members the stream does not mention keep their current contents. The loop ends once
    /// ReadFieldHeader returns zero, which happens at the end of the stream or of the enclosing
    /// sub-item.
    /// </summary>
    static private global::Persistence.SavedGameData Read(global::Persistence.SavedGameData value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field){
            case 1: { // .Header/ProtoMember=1;
                // Every case creates the object first, because any field may come first.
                // NoteObject registers the new instance with the reader as soon as it exists.
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                // The current Header is passed in so the nested Read merges into it. If Header is
                // null, that Read creates one.
                global::Persistence.SavedFileHeader tmp = value.Header;
                SubItemToken token = ProtoReader.StartSubItem(source);
                SavedFileHeader obj = Read(tmp, source);
                ProtoReader.EndSubItem(token, source);
                // The property is assigned only for a non-null result, so an existing Header can
                // never be cleared here.
                if(obj!=null) value.Header = obj;; // .Header/ProtoMember=1;
                continue;}
            case 2: { // .PlayerLocation/ProtoMember=2;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::Persistence.SerializableLocation tmp = value.PlayerLocation;
                SubItemToken token = ProtoReader.StartSubItem(source);
                SerializableLocation obj = Read(tmp, source);
                ProtoReader.EndSubItem(token, source);
                if(obj!=null) value.PlayerLocation = obj;; // .PlayerLocation/ProtoMember=2;
                continue;}
            case 3: { // .PlayerSurvivalStateInfo/ProtoMember=3;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::Persistence.PlayerSurvivalStateInfo tmp = value.PlayerSurvivalStateInfo;
                SubItemToken token = ProtoReader.StartSubItem(source);
                PlayerSurvivalStateInfo obj = Read(tmp, source);
                ProtoReader.EndSubItem(token, source);
                if(obj!=null) value.PlayerSurvivalStateInfo = obj;; // .PlayerSurvivalStateInfo/ProtoMember=3;
                continue;}
            case 4: { // .ItemData/ProtoMember=4;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::System.Collections.Generic.List<global::Persistence.ItemData> lst = value.ItemData;
                // old keeps the list held before reading, so that the property is written back
                // only when a new list had to be created.
                global::System.Collections.Generic.List<global::Persistence.ItemData> old = lst;
                if(lst==null) lst = new List<global::Persistence.ItemData>();
                // TryReadFieldHeader consumes the next header only when it has this same field
                // number, so one pass gathers a run of consecutive field-4 records. A field-4
                // record that comes later, after another field, enters this case again and keeps
                // appending.
                int fieldNumber = source.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each element is read into a new ItemData by passing null. It is appended
                    // after any items already in the list, so reading into a populated object
                    // makes the list longer instead of replacing it.
                    global::Persistence.ItemData item = Read((global::Persistence.ItemData)null, source);
                    ProtoReader.EndSubItem(token, source);
                    lst.Add(item);
                } while(source.TryReadFieldHeader(fieldNumber));;
                // If a list already existed, it was filled in place and old becomes null, so
                // nothing is assigned. Otherwise old refers to the new list, which is then stored.
                old = old == lst ? null : lst;
                if(old!=null) value.ItemData = old;; // .ItemData/ProtoMember=4;
                continue;}
            case 5: { // .VehicleData/ProtoMember=5;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::Persistence.VehicleData tmp = value.VehicleData;
                SubItemToken token = ProtoReader.StartSubItem(source);
                VehicleData obj = Read(tmp, source);
                ProtoReader.EndSubItem(token, source);
                if(obj!=null) value.VehicleData = obj;; // .VehicleData/ProtoMember=5;
                continue;}
            case 6: { // .SceneData/ProtoMember=6;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::Persistence.SceneObjectSerializerData tmp = value.SceneData;
                SubItemToken token = ProtoReader.StartSubItem(source);
                SceneObjectSerializerData obj = Read(tmp, source);
                ProtoReader.EndSubItem(token, source);
                if(obj!=null) value.SceneData = obj;; // .SceneData/ProtoMember=6;
                continue;}
            case 7: { // .GameProgressionData/ProtoMember=7;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::Persistence.GameProgressionData tmp = value.GameProgressionData;
                SubItemToken token = ProtoReader.StartSubItem(source);
                GameProgressionData obj = Read(tmp, source);
                ProtoReader.EndSubItem(token, source);
                if(obj!=null) value.GameProgressionData = obj;; // .GameProgressionData/ProtoMember=7;
                continue;}
            case 8: { // .InventoryInfo/ProtoMember=8;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::Persistence.PlayerInventoryInfo tmp = value.InventoryInfo;
                SubItemToken token = ProtoReader.StartSubItem(source);
                PlayerInventoryInfo obj = Read(tmp, source);
                ProtoReader.EndSubItem(token, source);
                if(obj!=null) value.InventoryInfo = obj;; // .InventoryInfo/ProtoMember=8;
                continue;}
            case 9: { // .UnlockedTypes/ProtoMember=9;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::System.Collections.Generic.List<int> lst = value.UnlockedTypes;
                global::System.Collections.Generic.List<int> old = lst;
                if(lst==null) lst = new List<global::System.Int32>();
                // Both encodings of a repeated int are accepted: a run of separate varint records,
                // or one length-delimited packed block when the wire type is String.
                if(source.WireType != WireType.String) {
                    int fieldNumber = source.FieldNumber;
                    do {
                        lst.Add(source.ReadInt32());
                    } while(source.TryReadFieldHeader(fieldNumber));
                } else {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // HasSubValue stays true until the packed block's length is used up. For
                    // example, after tag 74 the bytes 0x03 0x01 0x02 0x03 give a length of 3 and
                    // append 1, 2 and 3.
                    while(ProtoReader.HasSubValue(WireType.Variant, source)){
                        lst.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, source);
                }
                old = old == lst ? null : lst;
                if(old!=null) value.UnlockedTypes = old;; // .UnlockedTypes/ProtoMember=9;
                continue;}
            case 10: { // .PlayedOnceVoiceOvers/ProtoMember=10;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::System.Collections.Generic.List<string> lst = value.PlayedOnceVoiceOvers;
                global::System.Collections.Generic.List<string> old = lst;
                if(lst==null) lst = new List<global::System.String>();
                int fieldNumber = source.FieldNumber;
                do {
                    // One string is appended per record, so a repeated voice-over name appears
                    // more than once in the list.
                    lst.Add(source.ReadString());
                } while(source.TryReadFieldHeader(fieldNumber));;
                old = old == lst ? null : lst;
                if(old!=null) value.PlayedOnceVoiceOvers = old;; // .PlayedOnceVoiceOvers/ProtoMember=10;
                continue;}
            case 11: { // .ButtonPromptsData/ProtoMember=11;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::Persistence.ButtonPromptsData tmp = value.ButtonPromptsData;
                SubItemToken token = ProtoReader.StartSubItem(source);
                ButtonPromptsData obj = Read(tmp, source);
                ProtoReader.EndSubItem(token, source);
                if(obj!=null) value.ButtonPromptsData = obj;; // .ButtonPromptsData/ProtoMember=11;
                continue;}
            case 12: { // .AchievementData/ProtoMember=12;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::Persistence.AchievementData tmp = value.AchievementData;
                SubItemToken token = ProtoReader.StartSubItem(source);
                AchievementData obj = Read(tmp, source);
                ProtoReader.EndSubItem(token, source);
                if(obj!=null) value.AchievementData = obj;; // .AchievementData/ProtoMember=12;
                continue;}
            case 13: { // .SeenRegion/ProtoMember=13;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                global::System.Collections.Generic.List<string> lst = value.SeenRegion;
                global::System.Collections.Generic.List<string> old = lst;
                if(lst==null) lst = new List<global::System.String>();
                int fieldNumber = source.FieldNumber;
                do {
                    lst.Add(source.ReadString());
                } while(source.TryReadFieldHeader(fieldNumber));;
                old = old == lst ? null : lst;
                if(old!=null) value.SeenRegion = old;; // .SeenRegion/ProtoMember=13;
                continue;}
            case 14: { // .IsPostEarlyAccess/ProtoMember=14;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                // Whenever field 14 is present, it overwrites the property.
                value.IsPostEarlyAccess = source.ReadBoolean(); // .IsPostEarlyAccess/ProtoMember=14;
                continue;}
            case 15: { // .FixVersion/ProtoMember=15;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                // If field 15 appears more than once, the last value read wins, as in the other
                // scalar cases.
                value.FixVersion = source.ReadInt32(); // .FixVersion/ProtoMember=15;
                continue;}
            case 16: { // .HasKickstarterPaintjob/ProtoMember=16;
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                value.HasKickstarterPaintjob = source.ReadBoolean(); // .HasKickstarterPaintjob/ProtoMember=16;
                continue;}
            default:
                // A field number with no case is skipped as a whole, so data holding extra fields
                // still loads. The object is still created here so the result is not null.
                if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
                break;
            }
        }
        // An empty stream or sub-item never enters the loop, so when value was null this creates a
        // default instance. The method never returns null.
        if(value==null){ value = new global::Persistence.SavedGameData(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes each entry of Data as its own field-1 sub-message holding one key and value, in the
    /// dictionary's enumeration order, which is not a sorted order.
    /// </summary>
    static private void Write(global::Persistence.BufferDictionnary value, ProtoWriter dest)
    {
        if(value.GetType()!=typeof(global::Persistence.BufferDictionnary)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.BufferDictionnary), value.GetType());
        }
        { // .Data/ProtoMember=1;
            global::System.Collections.Generic.Dictionary<string,byte[]> lst = value.Data;
            if(lst!=null){
                foreach(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Byte[]> tmp in lst) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // The entry is a KeyValuePair struct, so no object is passed to StartSubItem;
                    // the length prefix is reserved in the same way.
                    SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }
    /// <summary>
    /// Rebuilds Data entry by entry from the field-1 sub-messages, merging into an existing
    /// BufferDictionnary when one is given.
    /// </summary>
    static private global::Persistence.BufferDictionnary Read(global::Persistence.BufferDictionnary value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field){
            case 1: { // .Data/ProtoMember=1;
                if(value==null){ value = new global::Persistence.BufferDictionnary(); ProtoReader.NoteObject(value, source); }
                global::System.Collections.Generic.Dictionary<string,byte[]> lst = value.Data;
                global::System.Collections.Generic.Dictionary<string,byte[]> old = lst;
                // A null Data gets a new dictionary, and an existing one is added to instead of
                // being replaced.
                if(lst==null) lst = new Dictionary<global::System.String,global::System.Byte[]>();
                int fieldNumber = source.FieldNumber;
                do {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Each pair is read starting from default, so its key and value begin as null
                    // until their fields arrive.
                    global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Byte[]> item = Read(default(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Byte[]>), source);
                    // The Add that follows goes through ICollection to the dictionary's own Add,
                    // which throws on a null key or a key already present. A stream that repeats a
                    // key, or a key already in an existing Data, makes the read fail.
                    ProtoReader.EndSubItem(token, source);
                    ((ICollection<global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Byte[]>>)lst).Add(item);
                } while(source.TryReadFieldHeader(fieldNumber));;
                // The same old-versus-new check as in the list cases: the property is assigned
                // only when a new dictionary was created here.
                old = old == lst ? null : lst;
                if(old!=null) value.Data = old;; // .Data/ProtoMember=1;
                continue;}
            default:
                // Unknown fields are skipped, and the instance is still created so the caller gets
                // an object back.
                if(value==null){ value = new global::Persistence.BufferDictionnary(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
                break;
            }
        }
        // An empty sub-message still yields an empty BufferDictionnary, never null.
        if(value==null){ value = new global::Persistence.BufferDictionnary(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes the four typed preference dictionaries as fields 1 to 4, with each entry as a
    /// separate pair sub-message. A null dictionary and an empty one both write nothing, so both
    /// read back as whatever the new object holds.
    /// </summary>
    static private void Write(global::Persistence.SavedPrefsData value, ProtoWriter dest)
    {
        // As in the other Write overloads, only the exact type passes and a null value throws at
        // GetType.
        if(value.GetType()!=typeof(global::Persistence.SavedPrefsData)){
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Persistence.SavedPrefsData), value.GetType());
        }
        { // .Bools/ProtoMember=1;
            global::System.Collections.Generic.Dictionary<string,bool> lst = value.Bools;
            if(lst!=null){
                foreach(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Boolean> tmp in lst) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // As in BufferDictionnary, the struct pair is not passed to StartSubItem, and
                    // the nested pair Write goes between the two sub-item calls.
                    SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        { // .Ints/ProtoMember=2;
            // Integer preferences use field 2, so each entry's tag is (2 << 3) | 2 = 18.
            global::System.Collections.Generic.Dictionary<string,int> lst = value.Ints;
            if(lst!=null){
                foreach(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Int32> tmp in lst) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        { // .Floats/ProtoMember=3;
            // Float preferences use field 3, with tag (3 << 3) | 2 = 26. How the float inside each
            // pair is encoded is up to that pair's Write overload.
            global::System.Collections.Generic.Dictionary<string,float> lst = value.Floats;
            if(lst!=null){
                foreach(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.Single> tmp in lst) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        { // .Strings/ProtoMember=4;
            // String preferences use field 4, with tag (4 << 3) | 2 = 34, the same tag as field 4
            // of SavedGameData but inside a different message.
            global::System.Collections.Generic.Dictionary<string,string> lst = value.Strings;
            if(lst!=null){
                foreach(global::System.Collections.Generic.KeyValuePair<global::System.String, global::System.String> tmp in lst) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                    Write(tmp, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }
    /// <summary>
    /// Takes no arguments and sets no state, because everything this model uses lives in the static
    /// knownTypes table and the static overloads.
    /// </summary>
    public SavedGameDataSerializer()
    {
    }
}
