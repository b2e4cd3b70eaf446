/*
 * Round-trip tests for the save-data classes under protobuf-net. Filled, Prefs and Buffers build
 * objects with their sections populated. Save and Load push each one through a TypeModel into
 * bytes and back. Dump turns an object tree into one string of its [ProtoMember] values, so two
 * trees can be compared with a single string equality. The SavedGameDataSerializer held in Model
 * is tested against itself and against a default RuntimeTypeModel in both directions. Smaller
 * tests cover the scene array lookup, the shortcut slot search, the header's time kinds and
 * SerializableLocation's transfer to and from transforms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Persistence;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using Xunit;
using Progression = Persistence.GameProgressionData.ProgressionInfo;

namespace Tests
{
    public class PersistenceTests
    {
        /// <summary>
        /// One shared instance for every test; it is passed wherever a TypeModel is taken, so the
        /// tests use it only to serialize and deserialize.
        /// </summary>
        static readonly SavedGameDataSerializer Model = new SavedGameDataSerializer();

        static byte[] Save(TypeModel model, object data)
        {
            var stream = new MemoryStream();
            model.Serialize(stream, data);
            // ToArray copies only the bytes written, not the stream's spare capacity, so byte
            // arrays from two models can be compared directly.
            return stream.ToArray();
        }

        static object Load(TypeModel model, byte[] bytes, Type type)
        {
            // The bytes carry no root type, so type chooses it; passing null as the existing value
            // makes the model create a fresh instance.
            return model.Deserialize(new MemoryStream(bytes), null, type);
        }

        /// <summary>Every [ProtoMember] of the object tree, nested, in member order.</summary>
        static string Dump(object o)
        {
            if (o == null) return "null";
            // Quoted so that an empty string ("") and null ("null") dump differently.
            if (o is string s) return "\"" + s + "\"";
            // A null array has already returned "null", while an empty one dumps as just "0x", so
            // the two stay distinct.
            if (o is byte[] bytes) return "0x" + BitConverter.ToString(bytes);
            // The round-trip "R" format with the invariant culture keeps a tiny float difference
            // from being hidden by rounding or by a locale's decimal mark.
            if (o is float f) return f.ToString("R", CultureInfo.InvariantCulture);
            // Only the ticks are written and not the Kind, so a UTC time and its loaded copy with
            // no kind dump alike.
            if (o is DateTime d) return d.Ticks.ToString(CultureInfo.InvariantCulture);
            var type = o.GetType();
            if (type.IsPrimitive || o is TimeSpan) return Convert.ToString(o, CultureInfo.InvariantCulture);
            // Strings and byte arrays are both IEnumerable, so the two checks above must come
            // first; dictionaries land here too and enumerate as KeyValuePair items handled below.
            if (o is IEnumerable e) return "[" + string.Join(", ", e.Cast<object>().Select(Dump)) + "]";
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
                return Dump(type.GetProperty("Key").GetValue(o)) + ": " + Dump(type.GetProperty("Value").GetValue(o));
            // Only public members are listed, and only those with [ProtoMember]; anything not
            // serialized is left out of the comparison, and nested objects recurse.
            var members = type.GetMembers().Where(m => m.IsDefined(typeof(ProtoMemberAttribute)));
            return type.Name + " {" + string.Join(", ", members.Select(m =>
                m.Name + " = " + Dump(m is FieldInfo fi ? fi.GetValue(o) : ((PropertyInfo)m).GetValue(o)))) + "}";
        }

        static SerializableLocation Location(float x, float yaw)
        {
            // Only x and the yaw around Y vary; y is fixed at -2.5 and z at 30, which is enough to
            // tell poses apart.
            return new SerializableLocation
            {
                Position = new SerializableVector3(new Vector3(x, -2.5f, 30f)),
                Rotation = new SerializableQuaternion(Quaternion.Euler(0f, yaw, 0f))
            };
        }

        /// <summary>A save with every section filled, as the game builds one before writing it.</summary>
        static SavedGameData Filled()
        {
            var data = new SavedGameData();
            // A header with an autosave flag and a play time of 95.5 minutes, so that all the
            // header fields are set.
            data.SaveHeader(TimeSpan.FromMinutes(95.5), 7, "north", 3, autoSave: true);
            data.PlayerLocation = Location(1.5f, 90f);
            data.PlayerSurvivalStateInfo.Health = 42.5f;
            data.PlayerSurvivalStateInfo.Mood = 0.25f;
            data.PlayerSurvivalStateInfo.Heat = 0f;
            data.PrepareForSave();
            data.ItemData.Add(new ItemData("gun", 2, true, new Vector3(1f, 2f, 3f), Quaternion.identity) { isNewInInventory = true });
            data.ItemData.Add(new ItemData("beer", 6) { InventoryId = 12 });
            data.ItemData.Add(new ItemData("rock", 1, false, Vector3.zero, Quaternion.Euler(10f, 20f, 30f)));
            var vehicle = data.VehicleData;
            vehicle.SledLocation = Location(-4f, 45f);
            vehicle.PickupLocation = Location(8f, 180f);
            vehicle.SledUsed = vehicle.PickupUsed = vehicle.PickupIntroBarrierOpened = vehicle.PickupStuck = true;
            vehicle.PickupGas = 0f;
            vehicle.SledRepairStep = 3;

            var scene = data.SceneData;
            // GetBoolList(3, "cabin") gives a length-3 array that is stored under "cabin". The
            // three slots get true, false and a null-valued SerializableBool.
            var bools = scene.GetBoolList(3, "cabin");
            bools[0] = new SerializableBool(true);
            bools[1] = new SerializableBool(false);
            bools[2] = new SerializableBool(null);
            scene.GetBoolList(1, "cave")[0] = new SerializableBool(true);
            var ints = scene.GetIntList(3, "cabin");
            ints[0] = new SerializableInt(0);
            ints[1] = new SerializableInt(-5);
            ints[2] = new SerializableInt(null);
            var locations = scene.GetLocationList(2, "lake");
            locations[0] = Location(2f, 10f);
            // An empty location sits next to a filled one, so an element with no values set must
            // still round-trip.
            locations[1] = new SerializableLocation();

            var progression = data.GameProgressionData;
            progression.AmbianceTimeLine.CurrentStep = 4;
            progression.AmbianceTimeLine.CurrentSunStep = 0;
            progression.MusicManagerCurrentTracks.AddRange(new[] { "wind", "night" });
            progression.CurrentStageIndex = 3;
            var info = progression.progressionInfo;
            info.quests.Add(new Progression.Quest { Type = 1, State = 2 });
            // A negative State checks that signed values survive the round trip.
            info.quests.Add(new Progression.Quest { Type = 4, State = -1 });
            // The discovery order (4, 1) is the reverse of the order in which the quests were
            // added, so list order is part of what gets compared.
            info.questDiscoveryOrderedList.AddRange(new[] { 4, 1 });
            info.logs.Add(new Progression.Log { Type = 6, State = 1 });
            info.logsDiscoveryOrderedList.Add(6);
            info.cases.Add(new Progression.Case { Type = 2, State = 3, PhotoFileName = "case2.png" });
            // A case with only Type set leaves its other fields at their defaults.
            info.cases.Add(new Progression.Case { Type = 5 });
            info.casesDiscoveryOrderedList.AddRange(new[] { 5, 2 });
            info.documents.Add(new Progression.Document { Type = 9, State = 2 });
            info.documentsDiscoveryOrderedList.Add(9);
            // Only indices 2 and 5 are filled, and the second vision leaves most fields at their
            // defaults.
            info.Visions[2] = new VisionData { IsComplete = true, StepIndex = 3, IsStarted = true };
            info.Visions[5] = new VisionData { StepIndex = 1 };
            info.Markers.Add(new Progression.Marker(3, true));
            info.Markers.Add(new Progression.Marker(8, false));
            info.extraPhotos.Add(new Progression.ExtraPhoto { PhotoFileName = "extra1.png" });
            info.extraPhotos.Add(new Progression.ExtraPhoto { PhotoFileName = "extra2.png" });

            var inventory = data.InventoryInfo;
            inventory.IsAnorakEquiped = true;
            // The shortcuts include -1 and the GUIDs include an empty string, to cover a negative
            // value and a blank entry.
            inventory.InventoryShortcuts = new[] { 5, -1, 9, 2 };
            inventory.inventoryShortcutsGUID = new[] { "g5", "", "g9", "g2" };
            inventory.Rifle.AmmoLeftInRifle = 4;
            inventory.Rifle.FirstReload = false;
            inventory.Revolver.AmmoLeftInRevolver = 6;
            inventory.Revolver.FirstReload = false;
            inventory.FlareGun.AmmoLeftInFlareGun = 2;
            inventory.Polaroid.AmmoLeftInPolaroid = 10;
            inventory.Polaroid.IntroEventPlayed = inventory.WorldMap.IntroEventPlayed = inventory.Journal.IntroEventPlayed = true;
            inventory.Hatchet.FirstTimeTakeOut = inventory.Crowbar.FirstTimeTakeOut = inventory.Hammer.FirstTimeTakeOut = true;
            inventory.CombineData.KnownRecipes.AddRange(new[] { "torch", "bandage" });

            // Unsorted and containing a zero.
            data.UnlockedTypes = new List<int> { 3, 8, 0 };
            data.PlayedOnceVoiceOvers = new List<string> { "vo_intro", "vo_lake" };
            data.ButtonPromptsData.allPrompts = data.ButtonPromptsData.riflePrompts = data.ButtonPromptsData.revolverPrompts = false;
            data.AchievementData.UsedVehicle = data.AchievementData.UsedBeer = data.AchievementData.UsedSmoke = data.AchievementData.UsedGun = true;
            data.SeenRegion.AddRange(new[] { "north", "lake" });
            data.HasKickstarterPaintjob = true;
            return data;
        }

        static SavedPrefsData Prefs()
        {
            var prefs = new SavedPrefsData();
            prefs.Bools["subtitles"] = true;
            prefs.Bools["invertY"] = false;
            prefs.Ints["quality"] = 3;
            prefs.Ints["zero"] = 0;
            prefs.Ints["offset"] = -40;
            prefs.Floats["volume"] = 0.75f;
            prefs.Floats["zero"] = 0f;
            prefs.Strings["language"] = "FR";
            prefs.Strings["empty"] = "";
            prefs.Strings[""] = "empty key";
            return prefs;
        }

        static BufferDictionnary Buffers()
        {
            return new BufferDictionnary
            {
                Data = new Dictionary<string, byte[]> { { "slot1", new byte[] { 1, 2, 250 } }, { "empty", new byte[0] }, { "none", null } }
            };
        }

        [Fact]
        public void SavedGameData_ComesBackEqual()
        {
            var data = Filled();
            var back = (SavedGameData)Load(Model, Save(Model, data), typeof(SavedGameData));

            // Dump covers every serialized member of the whole tree, so any value that changed,
            // went missing or was reordered makes the strings differ.
            Assert.Equal(Dump(data), Dump(back));
            // IsRequired members whose constructors start them at true or 1.
            Assert.False(back.ButtonPromptsData.allPrompts);
            // polaroidPrompts is never set in Filled, so it has to come back at the value it
            // started with.
            Assert.True(back.ButtonPromptsData.polaroidPrompts);
            Assert.False(back.InventoryInfo.Rifle.FirstReload);
            Assert.False(back.InventoryInfo.Revolver.FirstReload);
            Assert.Equal(0f, back.VehicleData.PickupGas);
            Assert.Equal(0f, back.PlayerSurvivalStateInfo.Heat);
            Assert.Equal(0, back.GameProgressionData.AmbianceTimeLine.CurrentSunStep);
            Assert.Equal(0, back.ItemData[0].InventoryId);
        }

        [Fact]
        public void PrefsAndBuffers_ComeBackEqual()
        {
            // Prefs covers false, zero, empty-string values and an empty key; Buffers covers an
            // empty array and a null entry. Dump keeps each of these distinct.
            foreach (var data in new object[] { Prefs(), Buffers() })
                Assert.Equal(Dump(data), Dump(Load(Model, Save(Model, data), data.GetType())));
        }

        [Fact]
        public void RuntimeTypeModelBytes_ReadBackEqual_BothWays()
        {
            // A model built at runtime from the attributes alone, with nothing added to its setup.
            var runtime = RuntimeTypeModel.Create();
            foreach (var data in new object[] { Filled(), Prefs(), Buffers() })
            {
                // Bytes written by the runtime model are read by Model, and on the next line the
                // other way round, so both must share the same wire format for all three root
                // types.
                Assert.Equal(Dump(data), Dump(Load(Model, Save(runtime, data), data.GetType())));
                Assert.Equal(Dump(data), Dump(Load(runtime, Save(Model, data), data.GetType())));
            }

            // Null slots of the scene arrays are left out by both models alike: the same bytes.
            var withNulls = Filled();
            // A new length-4 array in which only slot 1 is set, leaving nulls before and after it.
            withNulls.SceneData.GetBoolList(4, "attic")[1] = new SerializableBool(true);
            // This grows the existing length-2 "lake" array to 3, which adds a trailing null slot.
            withNulls.SceneData.GetLocationList(3, "lake");
            // The bytes must match exactly, not just read back the same.
            Assert.Equal(Save(runtime, withNulls), Save(Model, withNulls));
        }

        [Theory]
        [InlineData(3, 5)] // shorter: grown, old entries kept
        [InlineData(-1, 2)] // stored null: replaced
        [InlineData(5, 5)] // long enough: the same array
        [InlineData(6, 5)] // longer: the same array, with a warning
        [InlineData(-2, 4)] // no entry for the scene: a new array of nulls
        public void GetCorrespondingArray_GrowsKeepsAndWarns(int stored, int length)
        {
            var scene = new SceneObjectSerializerData();
            // A stored length of 0 or more builds an array of that length filled with true and
            // false in turn. A value of -1 or -2 gives null.
            SerializableBool[] old = stored >= 0 ? Enumerable.Range(0, stored).Select(i => new SerializableBool(i % 2 == 0)).ToArray() : null;
            // -2 adds no entry at all, while -1 stores a null under "cabin"; these are the two
            // cases the inline data tells apart.
            if (stored != -2) scene.boolDictionary["cabin"] = old;
            var warnings = new List<string>();
            // Only warnings are collected. The handler is removed in finally, so a throwing call
            // does not leave it hooked to the static event for later tests.
            Application.LogCallback onLog = (condition, stackTrace, type) => { if (type == LogType.Warning) warnings.Add(condition); };
            Application.logMessageReceived += onLog;
            SerializableBool[] array;
            try { array = scene.GetBoolList(length, "cabin"); }
            finally { Application.logMessageReceived -= onLog; }

            Assert.Same(array, scene.boolDictionary["cabin"]);
            // Worked cases: (3, 5) gives 5, (6, 5) gives 6 and (-1, 2) gives 2. A negative stored
            // value never wins against a positive length.
            Assert.Equal(Math.Max(stored, length), array.Length);
            // The old array is kept only when it is long enough. For -1 and -2, old is null and
            // the result is a new array.
            Assert.Equal(stored >= length, ReferenceEquals(old, array));
            for (int i = 0; i < array.Length; i++)
                Assert.Same(i < stored ? old[i] : null, array[i]);
            // Only (6, 5) warns, and it warns exactly once.
            Assert.Equal(stored > length ? 1 : 0, warnings.Count(w => w.Contains("Length of serialized")));
            // The other two lists keep their own maps.
            Assert.Same(scene.GetIntList(2, "cabin"), scene.intDictionary["cabin"]);
            Assert.Same(scene.GetLocationList(2, "cabin"), scene.locationDictionary["cabin"]);
        }

        [Theory]
        [InlineData(9, 2)]
        [InlineData(7, 1)] // the first of two equal slots
        [InlineData(5, -1)] // slot 4 is past the four shortcuts
        [InlineData(42, -1)]
        public void GetInventoryShortcutSlotId_FindsSlotOrMinusOne(int itemId, int slot)
        {
            var inventory = new PlayerInventoryInfo { InventoryShortcuts = new[] { 3, 7, 9, 7, 5 } };
            // With { 3, 7, 9, 7, 5 }: 9 is at index 2, 7 is found first at index 1, and 5 at index
            // 4 gives -1.
            Assert.Equal(slot, inventory.GetInventoryShortcutSlotId(itemId));
        }

        [Fact]
        public void SavedFileHeader_LocalDateTime_IsTheSavedUtcTimeInLocalTime()
        {
            var data = new SavedGameData();
            // Taken before SaveHeader so that InRange can bracket the stamp that SaveHeader sets.
            var before = DateTime.UtcNow;
            data.SaveHeader(TimeSpan.FromHours(2), 5);
            var header = data.Header;

            Assert.Equal(DateTimeKind.Utc, header.SavedDateTime.Kind);
            Assert.InRange(header.SavedDateTime, before, DateTime.UtcNow);
            Assert.Equal(DateTimeKind.Local, header.LocalDateTime.Kind);
            // LocalDateTime is the UTC stamp converted to local time, as this equality shows.
            Assert.Equal(header.SavedDateTime.ToLocalTime(), header.LocalDateTime);
            // Loaded, the time has no kind, and is still taken as UTC.
            var back = (SavedGameData)Load(Model, Save(Model, data), typeof(SavedGameData));
            Assert.Equal(header.LocalDateTime, back.Header.LocalDateTime);
            // Header fields that the two-argument SaveHeader does not receive come back as -1 and
            // an empty string, not as null.
            Assert.Equal(-1, back.Header.HeaterId);
            Assert.Equal("", back.Header.RegionId);
        }

        [Fact]
        public void SerializableLocation_CarriesThePoseFromAndToTransforms()
        {
            var from = new GameObject("from").transform;
            from.SetPositionAndRotation(new Vector3(3f, -1f, 12.5f), Quaternion.Euler(0f, 30f, 10f));
            var data = new SavedGameData { PlayerLocation = new SerializableLocation(from) };
            // PlayerPosition and PlayerRotation are read through PlayerLocation.
            Assert.Equal(from.position, data.PlayerPosition);
            Assert.Equal(from.rotation, data.PlayerRotation);

            var back = (SavedGameData)Load(Model, Save(Model, data), typeof(SavedGameData));
            var to = new GameObject("to").transform;
            back.PlayerLocation.DeserializeToTransform(to);
            Assert.Equal(from.position, to.position);
            Assert.Equal(from.rotation, to.rotation);

            // A new SavedGameData has no PlayerLocation, so reading PlayerPosition throws; a
            // location must be assigned first.
            Assert.Throws<NullReferenceException>(() => new SavedGameData().PlayerPosition);
            // With Rotation left unset, the transfer throws instead of applying only the position.
            Assert.Throws<NullReferenceException>(() => new SerializableLocation { Position = new SerializableVector3() }.DeserializeToTransform(to));
        }
    }
}
