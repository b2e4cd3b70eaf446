/*
 * Defines the protobuf-net contracts that make up a saved game, plus a separate store of named
 * preferences. SavedGameData is the root: it holds a header, the player's location and survival
 * values, items, vehicles, per-scene object state, story progression, inventory and prompt
 * settings. Before writing, callers use PrepareForSave, which resets the item list, and
 * SaveHeader, which builds a fresh timestamped header. Constructors or initializers create most
 * sections empty, so a new save starts with few null sections. SceneObjectSerializerData hands out
 * per-scene arrays that callers fill in place, and the Serializable wrappers convert Unity
 * vectors, rotations and transforms to plain float fields and back. Each member's ProtoMember
 * number is its identity in the stored bytes, so renumbering breaks reading existing files.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace Persistence
{
    /// <summary>
    /// Four flags, each false until set. protobuf-net leaves false values out of the output, and
    /// reading restores the default false, so they still round-trip.
    /// </summary>
    [ProtoContract]
    public class AchievementData
    {
        [ProtoMember(1)] public bool UsedVehicle { get; set; }

        [ProtoMember(2)] public bool UsedBeer { get; set; }

        [ProtoMember(3)] public bool UsedSmoke { get; set; }

        [ProtoMember(4)] public bool UsedGun { get; set; }
    }

    /// <summary>
    /// Maps a string key to a raw byte buffer and does not interpret the bytes. Data has no
    /// initializer, so it stays null until it is assigned or read.
    /// </summary>
    [ProtoContract]
    public class BufferDictionnary
    {
        [ProtoMember(1)] public Dictionary<string, byte[]> Data { get; set; }
    }

    /// <summary>
    /// Every prompt flag starts true. IsRequired makes protobuf-net write each flag even when it is
    /// false. Without it, a false value would be skipped and the true initializer would bring it
    /// back on load.
    /// </summary>
    [ProtoContract]
    public class ButtonPromptsData
    {
        [ProtoMember(1, IsRequired = true)] public bool allPrompts = true;
        [ProtoMember(2, IsRequired = true)] public bool polaroidPrompts = true;
        [ProtoMember(3, IsRequired = true)] public bool hatchetPrompts = true;
        [ProtoMember(4, IsRequired = true)] public bool steakPrompts = true;
        [ProtoMember(5, IsRequired = true)] public bool riflePrompts = true;
        [ProtoMember(6, IsRequired = true)] public bool flareGunPrompts = true;
        [ProtoMember(7, IsRequired = true)] public bool vehiclePrompts = true;
        [ProtoMember(8, IsRequired = true)] public bool crowbarPrompts = true;
        [ProtoMember(9, IsRequired = true)] public bool hammerPrompts = true;
        [ProtoMember(10, IsRequired = true)] public bool revolverPrompts = true;
    }

    [ProtoContract]
    public class CombineData
    {
        [ProtoMember(1)] public List<string> combineKnownRecipes = new List<string>();

        /// <summary>
        /// Returns this same list, not a copy, so adding recipes through it changes what is saved.
        /// </summary>
        public List<string> KnownRecipes
        {
            get { return combineKnownRecipes; }
        }
    }

    [ProtoContract]
    public class GameProgressionData
    {
        [ProtoContract]
        public class AmbianceTimeLineInfo
        {
            [ProtoMember(1, IsRequired = true)] public int CurrentStep { get; set; }

            [ProtoMember(2, IsRequired = true)] public int CurrentSunStep { get; set; }

            /// <summary>
            /// protobuf-net calls this before reading, so the -1 defaults apply to any step missing
            /// from the data. Both steps are always written, so a step of 0 is not read back as -1.
            /// </summary>
            public AmbianceTimeLineInfo()
            {
                CurrentStep = -1;
                CurrentSunStep = -1;
            }
        }

        /// <summary>
        /// Story state: quests, logs, cases and documents each pair a list of entries with a list
        /// of ints. It also holds vision progress keyed by int, map markers and extra photos. Every
        /// collection starts empty rather than null.
        /// </summary>
        [ProtoContract]
        public class ProgressionInfo
        {
            [ProtoContract]
            public class Case
            {
                [ProtoMember(1)] public int Type;

                [ProtoMember(2)] public int State;

                [ProtoMember(3)] public string PhotoFileName = "";
            }

            [ProtoContract]
            public class Document
            {
                [ProtoMember(1)] public int Type;

                [ProtoMember(2)] public int State;
            }

            [ProtoContract]
            public class ExtraPhoto
            {
                [ProtoMember(1)] public string PhotoFileName = "";
            }

            [ProtoContract]
            public class Log
            {
                [ProtoMember(1)] public int Type;

                [ProtoMember(2)] public int State;
            }

            [ProtoContract]
            public class Marker
            {
                /// <summary>
                /// The empty constructor lets protobuf-net create a Marker when reading. The other
                /// constructor is for code that builds markers directly.
                /// </summary>
                public Marker()
                {
                }

                public Marker(int type, bool isShown)
                {
                    Type = type;
                    IsShown = isShown;
                }

                [ProtoMember(1)] public int Type { get; set; }

                [ProtoMember(2)] public bool IsShown { get; set; }
            }

            [ProtoContract]
            public class Quest
            {
                [ProtoMember(1)] public int Type;

                [ProtoMember(2)] public int State;
            }

            [ProtoMember(1)] public List<Quest> quests = new List<Quest>();

            [ProtoMember(2)] public List<int> questDiscoveryOrderedList = new List<int>();

            [ProtoMember(3)] public List<Log> logs = new List<Log>();

            [ProtoMember(4)] public List<int> logsDiscoveryOrderedList = new List<int>();

            [ProtoMember(5)] public List<Case> cases = new List<Case>();

            [ProtoMember(6)] public List<int> casesDiscoveryOrderedList = new List<int>();

            [ProtoMember(7)] public List<Document> documents = new List<Document>();

            [ProtoMember(8)] public List<int> documentsDiscoveryOrderedList = new List<int>();

            /// <summary>
            /// The 5 is only the dictionary's starting capacity; it still grows past five entries.
            /// </summary>
            [ProtoMember(9)] public Dictionary<int, VisionData> Visions = new Dictionary<int, VisionData>(5);

            [ProtoMember(10)] public List<Marker> Markers = new List<Marker>();

            [ProtoMember(11)] public List<ExtraPhoto> extraPhotos = new List<ExtraPhoto>();
        }

        /// <summary>
        /// A new progression starts with both ambiance steps at -1 through the AmbianceTimeLineInfo
        /// constructor.
        /// </summary>
        [ProtoMember(1)] public AmbianceTimeLineInfo AmbianceTimeLine = new AmbianceTimeLineInfo();

        [ProtoMember(2)] public List<string> MusicManagerCurrentTracks = new List<string>();

        /// <summary>
        /// CurrentStageIndex is 0 on a fresh object. Like other zero values without IsRequired, it
        /// is left out of the output and read back as 0.
        /// </summary>
        [ProtoMember(3)] public int CurrentStageIndex { get; set; }

        [ProtoMember(4)] public ProgressionInfo progressionInfo = new ProgressionInfo();
    }

    /// <summary>
    /// One saved item. It is either placed in the world with a position and rotation, or held in
    /// the inventory; each of the two constructors below fills one case.
    /// </summary>
    [ProtoContract]
    public class ItemData
    {
        [ProtoMember(1)] public string guid;

        [ProtoMember(2)] public bool isInInventory;

        [ProtoMember(3)] public bool isDynamic;

        [ProtoMember(4)] public int stackCount;

        [ProtoMember(5)] public SerializableVector3 position;

        [ProtoMember(6)] public SerializableQuaternion rotation;

        [ProtoMember(7)] public bool isNewInInventory;

        /// <summary>
        /// IsRequired writes InventoryId even when it is 0. Neither constructor sets it, so it
        /// stays 0 unless assigned.
        /// </summary>
        [ProtoMember(8, IsRequired = true)] public int InventoryId;

        /// <summary>
        /// protobuf-net uses this constructor to create an ItemData when reading. Every field keeps
        /// its default until it is read.
        /// </summary>
        public ItemData()
        {
        }

        //constructor for dynamic item
        public ItemData(string guid, int stackCount, bool isDynamic, Vector3 position, Quaternion rotation)
        {
            this.guid = guid;
            isInInventory = false;
            this.isDynamic = isDynamic;
            this.stackCount = stackCount;

            // Unity's Vector3 and Quaternion are not protobuf contracts, so their values are
            // copied into the float wrappers defined below.
            this.position = new SerializableVector3(position);
            this.rotation = new SerializableQuaternion(rotation);
        }

        //constructor for dynamique items in inventory
        public ItemData(string guid, int stackCount)
        {
            this.guid = guid;
            isInInventory = true;
            isDynamic = false;
            this.stackCount = stackCount;

            // Inventory items get a zero position and an identity rotation instead of null
            // wrappers.
            position = new SerializableVector3(Vector3.zero);
            rotation = new SerializableQuaternion(Quaternion.identity);
        }
    }

    /// <summary>
    /// Holds per-tool state objects, each created by an initializer, plus the shortcut arrays. The
    /// read-only properties below return those same objects, so changes made through them are
    /// saved.
    /// </summary>
    [ProtoContract]
    public class PlayerInventoryInfo
    {
        [ProtoContract]
        public class CrowbarInfo
        {
            [ProtoMember(1)] public bool FirstTimeTakeOut;
        }

        [ProtoContract]
        public class FlareGunInfo
        {
            [ProtoMember(1)] public int AmmoLeftInFlareGun;
        }

        [ProtoContract]
        public class HammerInfo
        {
            [ProtoMember(1)] public bool FirstTimeTakeOut;
        }

        [ProtoContract]
        public class HatchetInfo
        {
            [ProtoMember(1)] public bool FirstTimeTakeOut;
        }

        [ProtoContract]
        public class JournalInfo
        {
            [ProtoMember(1)] public bool IntroEventPlayed;
        }

        [ProtoContract]
        public class PolaroidInfo
        {
            [ProtoMember(1)] public int AmmoLeftInPolaroid;

            [ProtoMember(2)] public bool IntroEventPlayed;
        }

        [ProtoContract]
        public class RevolverInfo
        {
            [ProtoMember(1)] public int AmmoLeftInRevolver;

            /// <summary>
            /// FirstReload starts true, and IsRequired writes a false value, so a false is not
            /// reset to true on load. RifleInfo follows the same rule.
            /// </summary>
            [ProtoMember(2, IsRequired = true)] public bool FirstReload = true;
        }

        [ProtoContract]
        public class RifleInfo
        {
            [ProtoMember(1)] public int AmmoLeftInRifle;

            [ProtoMember(2, IsRequired = true)] public bool FirstReload = true;
        }

        [ProtoContract]
        public class WorldMapInfo
        {
            [ProtoMember(1)] public bool IntroEventPlayed;
        }

        [ProtoMember(2)] public RifleInfo rifleInfo = new RifleInfo();
        [ProtoMember(3)] public FlareGunInfo flareGunInfo = new FlareGunInfo();
        [ProtoMember(4)] public PolaroidInfo polaroidInfo = new PolaroidInfo();
        [ProtoMember(5)] public WorldMapInfo worldMapInfo = new WorldMapInfo();
        [ProtoMember(6)] public JournalInfo journalInfo = new JournalInfo();
        [ProtoMember(7)] public HatchetInfo hatchetInfo = new HatchetInfo();
        [ProtoMember(8)] public CrowbarInfo crowbarInfo = new CrowbarInfo();
        [ProtoMember(9)] public HammerInfo hammerInfo = new HammerInfo();
        [ProtoMember(10)] public CombineData combineData = new CombineData();
        /// <summary>
        /// Tag 13 comes after tag 12, which is declared below. Tag numbers need not follow
        /// declaration order, but each must stay unique within the class.
        /// </summary>
        [ProtoMember(13)] public RevolverInfo revolverInfo = new RevolverInfo();

        [ProtoMember(1)] public bool IsAnorakEquiped { get; set; }

        /// <summary>
        /// InventoryShortcuts and inventoryShortcutsGUID have no initializer, so they are null
        /// until assigned or read from a save.
        /// </summary>
        [ProtoMember(11)] public int[] InventoryShortcuts { get; set; }

        [ProtoMember(12)] public string[] inventoryShortcutsGUID { get; set; }

        public RevolverInfo Revolver
        {
            get { return revolverInfo; }
        }

        public RifleInfo Rifle
        {
            get { return rifleInfo; }
        }

        public FlareGunInfo FlareGun
        {
            get { return flareGunInfo; }
        }

        public PolaroidInfo Polaroid
        {
            get { return polaroidInfo; }
        }

        public WorldMapInfo WorldMap
        {
            get { return worldMapInfo; }
        }

        public JournalInfo Journal
        {
            get { return journalInfo; }
        }

        public HatchetInfo Hatchet
        {
            get { return hatchetInfo; }
        }

        public CrowbarInfo Crowbar
        {
            get { return crowbarInfo; }
        }

        public HammerInfo Hammer
        {
            get { return hammerInfo; }
        }

        public CombineData CombineData
        {
            get { return combineData; }
        }

        /// <summary>
        /// Returns the first of slots 0 to 3 whose shortcut equals itemId, or -1 when none does.
        /// For example, shortcuts {5, 9, 9, 2} with itemId 9 give 1, and itemId 7 gives -1.
        /// InventoryShortcuts must be non-null with at least four entries, and entries past the
        /// fourth are never checked.
        /// </summary>
        public int GetInventoryShortcutSlotId(int itemId)
        {
            for (var i = 0; i < 4; i++)
            {
                if (InventoryShortcuts[i] == itemId)
                {
                    return i;
                }
            }
            return -1;
        }
    }

    [ProtoContract]
    public class PlayerSurvivalStateInfo
    {
        /// <summary>
        /// A fresh state starts with each value at 100. Each value is always written, so a 0 is
        /// not read back as 100.
        /// </summary>
        public PlayerSurvivalStateInfo()
        {
            Health = 100;
            Heat = 100;
            Mood = 100;
        }

        [ProtoMember(1, IsRequired = true)] public float Health { get; set; }

        [ProtoMember(2, IsRequired = true)] public float Heat { get; set; }

        [ProtoMember(3, IsRequired = true)] public float Mood { get; set; }
    }

    /// <summary>
    /// Metadata for one save: when it was written, the time played, the data version and the
    /// options passed to SaveHeader.
    /// </summary>
    [ProtoContract]
    public class SavedFileHeader
    {
        [ProtoMember(1)] public DateTime SavedDateTime { get; set; }

        [ProtoMember(2)] public TimeSpan TimePlayed { get; set; }

        [ProtoMember(3)] public int HeaterId { get; set; }

        [ProtoMember(4)] public int DataVersion { get; set; }

        [ProtoMember(5)] public string RegionId { get; set; }

        [ProtoMember(6)] public bool AutoSave { get; set; }

        /// <summary>
        /// Stores the time in UTC. LocalDateTime converts it to the machine's time zone each time
        /// it is read.
        /// </summary>
        public void SaveTime()
        {
            SavedDateTime = DateTime.UtcNow;
        }

        public DateTime LocalDateTime
        {
            get { return SavedDateTime.ToLocalTime(); }
        }
    }

    [ProtoContract]
    public class SavedGameData : IGameData
    {
        /// <summary>
        /// Creates empty sections for scene data, inventory, achievements, seen regions, prompts,
        /// vehicles, survival state and progression. Header, PlayerLocation, ItemData,
        /// UnlockedTypes and PlayedOnceVoiceOvers stay null until SaveHeader, PrepareForSave, the
        /// caller or a load sets them.
        /// </summary>
        public SavedGameData()
        {
            SceneData = new SceneObjectSerializerData();
            InventoryInfo = new PlayerInventoryInfo();
            AchievementData = new AchievementData();
            SeenRegion = new List<string>();
            ButtonPromptsData = new ButtonPromptsData();
            VehicleData = new VehicleData();
            PlayerSurvivalStateInfo = new PlayerSurvivalStateInfo();
            GameProgressionData = new GameProgressionData();
        }

        [ProtoMember(1)] public SavedFileHeader Header { get; set; }

        [ProtoMember(2)] public SerializableLocation PlayerLocation { get; set; }

        [ProtoMember(3)] public PlayerSurvivalStateInfo PlayerSurvivalStateInfo { get; set; }

        [ProtoMember(4)] public List<ItemData> ItemData { get; set; }

        [ProtoMember(5)] public VehicleData VehicleData { get; set; }

        [ProtoMember(6)] public SceneObjectSerializerData SceneData { get; set; }

        [ProtoMember(7)] public GameProgressionData GameProgressionData { get; set; }

        [ProtoMember(8)] public PlayerInventoryInfo InventoryInfo { get; set; }

        [ProtoMember(9)] public List<int> UnlockedTypes { get; set; }

        [ProtoMember(10)] public List<string> PlayedOnceVoiceOvers { get; set; }

        [ProtoMember(11)] public ButtonPromptsData ButtonPromptsData { get; set; }

        [ProtoMember(12)] public AchievementData AchievementData { get; set; }

        [ProtoMember(13)] public List<string> SeenRegion { get; set; }

        [ProtoMember(14)] public bool IsPostEarlyAccess { get; set; }

        [ProtoMember(15)] public int FixVersion { get; set; }

        [ProtoMember(16)] public bool HasKickstarterPaintjob { get; set; }

        /// <summary>
        /// Replaces ItemData with a new empty list, dropping items from an earlier load or save, so
        /// items must be added after this call. It also sets IsPostEarlyAccess and FixVersion on
        /// the data about to be written.
        /// </summary>
        public void PrepareForSave()
        {
            ItemData = new List<ItemData>();
            IsPostEarlyAccess = true;
            FixVersion = 1;
        }

        /// <summary>
        /// Both this property and PlayerRotation read through PlayerLocation and its wrappers, so
        /// all of them must be set. A new SavedGameData leaves PlayerLocation null.
        /// </summary>
        public Vector3 PlayerPosition
        {
            get { return PlayerLocation.Position.Value; }
        }

        public Quaternion PlayerRotation
        {
            get { return PlayerLocation.Rotation.Value; }
        }

        /// <summary>
        /// Builds a new header on each call rather than updating the old one, and stamps it with
        /// the current UTC time. The HeaterId parameter, not a property, supplies Header.HeaterId,
        /// and it defaults to -1 when omitted.
        /// </summary>
        public void SaveHeader(TimeSpan timePlayed, int currentDataVersion, string regionId = "", int HeaterId = -1,
            bool autoSave = false)
        {
            Header = new SavedFileHeader();
            Header.SaveTime();
            Header.TimePlayed = timePlayed;
            Header.HeaterId = HeaterId;
            Header.RegionId = regionId;
            Header.DataVersion = currentDataVersion;
            Header.AutoSave = autoSave;
        }
    }

    /// <summary>
    /// Named preference values grouped by type, one dictionary per type, each created empty by the
    /// constructor.
    /// </summary>
    [ProtoContract]
    public class SavedPrefsData
    {
        public SavedPrefsData()
        {
            Bools = new Dictionary<string, bool>();

            Ints = new Dictionary<string, int>();

            Floats = new Dictionary<string, float>();

            Strings = new Dictionary<string, string>();
        }

        [ProtoMember(1)] public Dictionary<string, bool> Bools { get; set; }

        [ProtoMember(2)] public Dictionary<string, int> Ints { get; set; }

        [ProtoMember(3)] public Dictionary<string, float> Floats { get; set; }

        [ProtoMember(4)] public Dictionary<string, string> Strings { get; set; }
    }

    /// <summary>
    /// Per-scene arrays of bools, ints and locations, keyed by scene name. The Get methods return
    /// the stored array itself, so callers record scene state by filling its slots.
    /// </summary>
    [ProtoContract]
    public class SceneObjectSerializerData
    {
        [ProtoMember(1)] public Dictionary<string, SerializableBool[]> boolDictionary =
            new Dictionary<string, SerializableBool[]>();

        [ProtoMember(2)] public Dictionary<string, SerializableInt[]> intDictionary =
            new Dictionary<string, SerializableInt[]>();

        [ProtoMember(3)] public Dictionary<string, SerializableLocation[]> locationDictionary =
            new Dictionary<string, SerializableLocation[]>();

        public SerializableBool[] GetBoolList(int length, string sceneName)
        {
            return GetCorrespondingArray(boolDictionary, length, sceneName);
        }

        public SerializableInt[] GetIntList(int length, string sceneName)
        {
            return GetCorrespondingArray(intDictionary, length, sceneName);
        }

        public SerializableLocation[] GetLocationList(int length, string sceneName)
        {
            return GetCorrespondingArray(locationDictionary, length, sceneName);
        }

        /// <summary>
        /// Returns the array stored for sceneName, creating or growing it to at least length. A
        /// missing key adds a new array of that length. A null or shorter entry is copied into a
        /// new array of that length: with 3 stored and 5 requested, slots 0 to 2 keep their values
        /// and slots 3 to 4 hold null. A longer entry logs a warning and is returned unchanged, so
        /// callers may get more slots than they asked for.
        /// </summary>
        private T[] GetCorrespondingArray<T>(Dictionary<string, T[]> dictionary, int length, string sceneName)
        {
            T[] array;
            if (dictionary.TryGetValue(sceneName, out array))
            {
                if (array != null && array.Length >= length)
                {
                    if (array.Length > length)
                    {
                        Debug.LogWarning(string.Format("Length of serialized {0} higher, should not happen", typeof (T)));
                    }
                    return array;
                }
                var grown = new T[length];
                if (array != null)
                {
                    array.CopyTo(grown, 0);
                }
                // The grown array must replace the dictionary entry, or writes into it would not
                // reach the saved data.
                dictionary[sceneName] = grown;
                return grown;
            }
            array = new T[length];
            dictionary.Add(sceneName, array);
            return array;
        }
    }

    [ProtoContract]
    public class SerializableBool
    {
        public SerializableBool()
        {
        }

        public SerializableBool(bool? boolValue)
        {
            BoolValue = boolValue;
        }

        /// <summary>
        /// Nullable, so a slot can hold true, false or no value; an unset wrapper holds null.
        /// </summary>
        [ProtoMember(1)] public bool? BoolValue { get; set; }
    }

    [ProtoContract]
    public class SerializableInt
    {
        public SerializableInt()
        {
        }

        public SerializableInt(int? value)
        {
            Value = value;
        }

        /// <summary>
        /// Nullable for the same reason as SerializableBool: a slot can hold a number or no value.
        /// </summary>
        [ProtoMember(1)] public int? Value { get; set; }
    }

    [ProtoContract]
    public class SerializableLocation
    {
        public SerializableLocation()
        {
        }

        /// <summary>
        /// Copies the transform's world position and rotation. The parameterless constructor leaves
        /// both wrappers null.
        /// </summary>
        public SerializableLocation(Transform transform)
        {
            Position = new SerializableVector3(transform.position);
            Rotation = new SerializableQuaternion(transform.rotation);
        }

        [ProtoMember(1)] public SerializableVector3 Position { get; set; }

        [ProtoMember(2)] public SerializableQuaternion Rotation { get; set; }

        /// <summary>
        /// Applies the position first and then the rotation to transform. Position and Rotation
        /// must both be non-null.
        /// </summary>
        public void DeserializeToTransform(Transform transform)
        {
            transform.position = Position.Value;
            transform.rotation = Rotation.Value;
        }
    }

    /// <summary>
    /// Stores the four quaternion components as floats. Value builds a new Quaternion from them on
    /// each read, without normalizing.
    /// </summary>
    [ProtoContract]
    public class SerializableQuaternion
    {
        public SerializableQuaternion()
        {
        }

        public SerializableQuaternion(Quaternion quaternion)
        {
            x = quaternion.x;
            y = quaternion.y;
            z = quaternion.z;
            w = quaternion.w;
        }

        [ProtoMember(1)] public float x;

        [ProtoMember(2)] public float y;

        [ProtoMember(3)] public float z;

        [ProtoMember(4)] public float w;

        public Quaternion Value
        {
            get { return new Quaternion(x, y, z, w); }
        }
    }

    /// <summary>
    /// Stores the three vector components as floats. Value builds a new Vector3 on each read.
    /// </summary>
    [ProtoContract]
    public class SerializableVector3
    {
        public SerializableVector3()
        {
        }

        public SerializableVector3(Vector3 vector)
        {
            x = vector.x;
            y = vector.y;
            z = vector.z;
        }

        [ProtoMember(1)] public float x;

        [ProtoMember(2)] public float y;

        [ProtoMember(3)] public float z;

        public Vector3 Value
        {
            get { return new Vector3(x, y, z); }
        }
    }

    [ProtoContract]
    public class VehicleData
    {
        /// <summary>
        /// PickupGas starts at 1, and IsRequired writes it even at 0, so an empty tank is not
        /// restored to 1 on load. SledLocation and PickupLocation have no default and are null
        /// until set.
        /// </summary>
        public VehicleData()
        {
            PickupGas = 1;
        }

        [ProtoMember(1)] public SerializableLocation SledLocation { get; set; }

        [ProtoMember(2)] public SerializableLocation PickupLocation { get; set; }

        [ProtoMember(3)] public bool SledUsed { get; set; }

        [ProtoMember(4)] public bool PickupUsed { get; set; }

        [ProtoMember(5, IsRequired = true)] public float PickupGas { get; set; }

        [ProtoMember(6)] public bool PickupIntroBarrierOpened { get; set; }

        [ProtoMember(7)] public int SledRepairStep { get; set; }

        [ProtoMember(8)] public bool PickupStuck { get; set; }
    }

    /// <summary>
    /// Progress of one entry in ProgressionInfo.Visions, where each entry is keyed by an int.
    /// </summary>
    [ProtoContract]
    public class VisionData
    {
        [ProtoMember(1)] public bool IsComplete { get; set; }

        [ProtoMember(2)] public int StepIndex { get; set; }

        [ProtoMember(3)] public bool IsStarted { get; set; }
    }

    /// <summary>
    /// SavedGameData implements this interface and reads both values from PlayerLocation.
    /// </summary>
    public interface IGameData
    {
        Vector3 PlayerPosition { get; }
        Quaternion PlayerRotation { get; }
    }
}
