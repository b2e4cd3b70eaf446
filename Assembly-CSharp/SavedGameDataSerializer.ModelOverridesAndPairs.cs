/*
 * Encodes and decodes save-game objects as protobuf messages by hand, as a protobuf-net TypeModel.
 * The base model gets a type's numeric key from GetKeyImpl, then calls Serialize or Deserialize
 * with that key, and their switches pass the object to the typed Write or Read overload. Most
 * writers leave a field out when it holds false or zero. Every reader follows one loop: read field
 * headers until 0, create and note the instance on the first field, skip unknown fields, and
 * return an instance even for an empty message. String-keyed pairs share WritePairKey and
 * ReadPair, and pairs holding arrays share WriteArrayPair and ReadArrayPair.
 */
using System;
using System.Collections.Generic;
using Persistence;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable 1591

public sealed partial class SavedGameDataSerializer : TypeModel
{
	/// <summary>
	/// Looks the type up in knownTypes and returns -1 for a type it does not hold. The number
	/// stored for a type must equal the case that handles that type in both Serialize and
	/// Deserialize, or an object is cast to the wrong type.
	/// </summary>
	protected override int GetKeyImpl(Type key)
	{
		int result;
		return knownTypes.TryGetValue(key, out result) ? result : -1;
	}

	/// <summary>
	/// Serialize and Deserialize must use the same key for each type, 0 through 44, so that data
	/// written under one key is read back by the matching Read.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		// A key with no case falls through, and nothing is written for the value.
		switch (key)
		{
		case 0: Write((SavedGameData)value, dest); return;
		case 1: Write((BufferDictionnary)value, dest); return;
		case 2: Write((SavedPrefsData)value, dest); return;
		case 3: Write((SavedFileHeader)value, dest); return;
		case 4: Write((SerializableLocation)value, dest); return;
		case 5: Write((PlayerSurvivalStateInfo)value, dest); return;
		case 6: Write((ItemData)value, dest); return;
		case 7: Write((VehicleData)value, dest); return;
		case 8: Write((SceneObjectSerializerData)value, dest); return;
		case 9: Write((GameProgressionData)value, dest); return;
		case 10: Write((PlayerInventoryInfo)value, dest); return;
		case 11: Write((ButtonPromptsData)value, dest); return;
		case 12: Write((AchievementData)value, dest); return;
		case 13: Write((KeyValuePair<string, byte[]>)value, dest); return;
		case 14: Write((KeyValuePair<string, bool>)value, dest); return;
		case 15: Write((KeyValuePair<string, int>)value, dest); return;
		case 16: Write((KeyValuePair<string, float>)value, dest); return;
		case 17: Write((KeyValuePair<string, string>)value, dest); return;
		case 18: Write((SerializableVector3)value, dest); return;
		case 19: Write((SerializableQuaternion)value, dest); return;
		case 20: Write((KeyValuePair<string, SerializableBool[]>)value, dest); return;
		case 21: Write((KeyValuePair<string, SerializableInt[]>)value, dest); return;
		case 22: Write((KeyValuePair<string, SerializableLocation[]>)value, dest); return;
		case 23: Write((GameProgressionData.AmbianceTimeLineInfo)value, dest); return;
		case 24: Write((GameProgressionData.ProgressionInfo)value, dest); return;
		case 25: Write((PlayerInventoryInfo.RifleInfo)value, dest); return;
		case 26: Write((PlayerInventoryInfo.FlareGunInfo)value, dest); return;
		case 27: Write((PlayerInventoryInfo.PolaroidInfo)value, dest); return;
		case 28: Write((PlayerInventoryInfo.WorldMapInfo)value, dest); return;
		case 29: Write((PlayerInventoryInfo.JournalInfo)value, dest); return;
		case 30: Write((PlayerInventoryInfo.HatchetInfo)value, dest); return;
		case 31: Write((PlayerInventoryInfo.CrowbarInfo)value, dest); return;
		case 32: Write((PlayerInventoryInfo.HammerInfo)value, dest); return;
		case 33: Write((CombineData)value, dest); return;
		case 34: Write((PlayerInventoryInfo.RevolverInfo)value, dest); return;
		case 35: Write((SerializableBool)value, dest); return;
		case 36: Write((SerializableInt)value, dest); return;
		case 37: Write((GameProgressionData.ProgressionInfo.Quest)value, dest); return;
		case 38: Write((GameProgressionData.ProgressionInfo.Log)value, dest); return;
		case 39: Write((GameProgressionData.ProgressionInfo.Case)value, dest); return;
		case 40: Write((GameProgressionData.ProgressionInfo.Document)value, dest); return;
		case 41: Write((KeyValuePair<int, VisionData>)value, dest); return;
		case 42: Write((GameProgressionData.ProgressionInfo.Marker)value, dest); return;
		case 43: Write((GameProgressionData.ProgressionInfo.ExtraPhoto)value, dest); return;
		case 44: Write((VisionData)value, dest); return;
		}
	}

	/// <summary>
	/// The key/value pairs are structs, so a null value starts them from their default.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		// Passing null to a reference-type Read makes it build a new instance; a non-null value is
		// filled in place.
		switch (key)
		{
		case 0: return Read((SavedGameData)value, source);
		case 1: return Read((BufferDictionnary)value, source);
		case 2: return Read((SavedPrefsData)value, source);
		case 3: return Read((SavedFileHeader)value, source);
		case 4: return Read((SerializableLocation)value, source);
		case 5: return Read((PlayerSurvivalStateInfo)value, source);
		case 6: return Read((ItemData)value, source);
		case 7: return Read((VehicleData)value, source);
		case 8: return Read((SceneObjectSerializerData)value, source);
		case 9: return Read((GameProgressionData)value, source);
		case 10: return Read((PlayerInventoryInfo)value, source);
		case 11: return Read((ButtonPromptsData)value, source);
		case 12: return Read((AchievementData)value, source);
		case 13: return Read(value == null ? default(KeyValuePair<string, byte[]>) : (KeyValuePair<string, byte[]>)value, source);
		case 14: return Read(value == null ? default(KeyValuePair<string, bool>) : (KeyValuePair<string, bool>)value, source);
		case 15: return Read(value == null ? default(KeyValuePair<string, int>) : (KeyValuePair<string, int>)value, source);
		case 16: return Read(value == null ? default(KeyValuePair<string, float>) : (KeyValuePair<string, float>)value, source);
		case 17: return Read(value == null ? default(KeyValuePair<string, string>) : (KeyValuePair<string, string>)value, source);
		case 18: return Read((SerializableVector3)value, source);
		case 19: return Read((SerializableQuaternion)value, source);
		case 20: return Read(value == null ? default(KeyValuePair<string, SerializableBool[]>) : (KeyValuePair<string, SerializableBool[]>)value, source);
		case 21: return Read(value == null ? default(KeyValuePair<string, SerializableInt[]>) : (KeyValuePair<string, SerializableInt[]>)value, source);
		case 22: return Read(value == null ? default(KeyValuePair<string, SerializableLocation[]>) : (KeyValuePair<string, SerializableLocation[]>)value, source);
		case 23: return Read((GameProgressionData.AmbianceTimeLineInfo)value, source);
		case 24: return Read((GameProgressionData.ProgressionInfo)value, source);
		case 25: return Read((PlayerInventoryInfo.RifleInfo)value, source);
		case 26: return Read((PlayerInventoryInfo.FlareGunInfo)value, source);
		case 27: return Read((PlayerInventoryInfo.PolaroidInfo)value, source);
		case 28: return Read((PlayerInventoryInfo.WorldMapInfo)value, source);
		case 29: return Read((PlayerInventoryInfo.JournalInfo)value, source);
		case 30: return Read((PlayerInventoryInfo.HatchetInfo)value, source);
		case 31: return Read((PlayerInventoryInfo.CrowbarInfo)value, source);
		case 32: return Read((PlayerInventoryInfo.HammerInfo)value, source);
		case 33: return Read((CombineData)value, source);
		case 34: return Read((PlayerInventoryInfo.RevolverInfo)value, source);
		case 35: return Read((SerializableBool)value, source);
		case 36: return Read((SerializableInt)value, source);
		case 37: return Read((GameProgressionData.ProgressionInfo.Quest)value, source);
		case 38: return Read((GameProgressionData.ProgressionInfo.Log)value, source);
		case 39: return Read((GameProgressionData.ProgressionInfo.Case)value, source);
		case 40: return Read((GameProgressionData.ProgressionInfo.Document)value, source);
		case 41: return Read(value == null ? default(KeyValuePair<int, VisionData>) : (KeyValuePair<int, VisionData>)value, source);
		case 42: return Read((GameProgressionData.ProgressionInfo.Marker)value, source);
		case 43: return Read((GameProgressionData.ProgressionInfo.ExtraPhoto)value, source);
		case 44: return Read((VisionData)value, source);
		}
		// A key with no case yields null instead of an object.
		return null;
	}

	/// <summary>
	/// Every flag is present in data this model writes, so each one read replaces the constructor's true.
	/// </summary>
	private static ButtonPromptsData Read(ButtonPromptsData value, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			// Any field, known or not, first makes sure there is an instance to fill.
			if (value == null)
			{
				// NoteObject registers the new instance with the reader before its fields are
				// read.
				ProtoReader.NoteObject(value = new ButtonPromptsData(), source);
			}
			switch (field)
			{
			case 1:
				value.allPrompts = source.ReadBoolean();
				continue;
			case 2:
				value.polaroidPrompts = source.ReadBoolean();
				continue;
			case 3:
				value.hatchetPrompts = source.ReadBoolean();
				continue;
			case 4:
				value.steakPrompts = source.ReadBoolean();
				continue;
			case 5:
				value.riflePrompts = source.ReadBoolean();
				continue;
			case 6:
				value.flareGunPrompts = source.ReadBoolean();
				continue;
			case 7:
				value.vehiclePrompts = source.ReadBoolean();
				continue;
			case 8:
				value.crowbarPrompts = source.ReadBoolean();
				continue;
			case 9:
				value.hammerPrompts = source.ReadBoolean();
				continue;
			case 10:
				value.revolverPrompts = source.ReadBoolean();
				continue;
			}
			// Reached only for field numbers outside 1 to 10, so data with extra fields still
			// reads.
			source.SkipField();
		}
		// An empty message still yields a fresh instance, never null.
		if (value == null)
		{
			ProtoReader.NoteObject(value = new ButtonPromptsData(), source);
		}
		return value;
	}

	/// <summary>
	/// Only flags that are true are written. For example, with only UsedBeer set, the message is
	/// the single field 2 with value 1. A false flag is left out, so on reading it keeps the value
	/// the new instance starts with.
	/// </summary>
	private static void Write(AchievementData value, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived object would lose its extra data, so it
		// throws instead.
		if (value.GetType() != typeof(AchievementData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AchievementData), value.GetType());
		}
		bool usedVehicle = value.UsedVehicle;
		if (usedVehicle)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(usedVehicle, dest);
		}
		bool usedBeer = value.UsedBeer;
		if (usedBeer)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(usedBeer, dest);
		}
		bool usedSmoke = value.UsedSmoke;
		if (usedSmoke)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(usedSmoke, dest);
		}
		bool usedGun = value.UsedGun;
		if (usedGun)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(usedGun, dest);
		}
	}

	/// <summary>
	/// The field numbers 1 to 4 must match those used by the Write above.
	/// </summary>
	private static AchievementData Read(AchievementData value, ProtoReader source)
	{
		int field;
		// Fields may come in any order; if a field repeats, its last value wins.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				ProtoReader.NoteObject(value = new AchievementData(), source);
			}
			switch (field)
			{
			case 1:
				value.UsedVehicle = source.ReadBoolean();
				continue;
			case 2:
				value.UsedBeer = source.ReadBoolean();
				continue;
			case 3:
				value.UsedSmoke = source.ReadBoolean();
				continue;
			case 4:
				value.UsedGun = source.ReadBoolean();
				continue;
			}
			source.SkipField();
		}
		// All four flags false are written as an empty message, which reads back here as a new
		// instance.
		if (value == null)
		{
			ProtoReader.NoteObject(value = new AchievementData(), source);
		}
		return value;
	}

	/// <summary>
	/// A map entry is a message of the key in field 1 and the value in field 2. protobuf-net's own
	/// model leaves an empty string key or string value out of an entry, so a missing one reads as "".
	/// </summary>
	private static void Write(KeyValuePair<string, byte[]> value, ProtoWriter dest)
	{
		// The key goes first as field 1. A null value writes no field 2, and the pair then reads
		// back with a null byte array.
		WritePairKey(value.Key, dest);
		if (value.Value == null)
		{
			return;
		}
		ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		ProtoWriter.WriteBytes(value.Value, dest);
	}

	private static KeyValuePair<string, byte[]> Read(KeyValuePair<string, byte[]> value, ProtoReader source)
	{
		// AppendBytes gets the array read so far, so two field 2 entries are joined. For example,
		// 3 bytes then 2 bytes read back as one 5-byte array.
		return ReadPair(value, source, ProtoReader.AppendBytes);
	}

	private static void Write(KeyValuePair<string, bool> value, ProtoWriter dest)
	{
		WritePairKey(value.Key, dest);
		// Unlike the string and byte[] pairs, the value is always written, even when false, so it
		// never depends on the reader's default.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(value.Value, dest);
	}

	private static KeyValuePair<string, bool> Read(KeyValuePair<string, bool> value, ProtoReader source)
	{
		return ReadPair(value, source, (old, reader) => reader.ReadBoolean());
	}

	private static void Write(KeyValuePair<string, int> value, ProtoWriter dest)
	{
		WritePairKey(value.Key, dest);
		// The value is written as a varint, so it must be read with ReadInt32 to match.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value.Value, dest);
	}

	private static KeyValuePair<string, int> Read(KeyValuePair<string, int> value, ProtoReader source)
	{
		return ReadPair(value, source, (old, reader) => reader.ReadInt32());
	}

	private static void Write(KeyValuePair<string, float> value, ProtoWriter dest)
	{
		WritePairKey(value.Key, dest);
		// A float is written as four fixed bytes (Fixed32), and ReadSingle expects exactly that
		// wire type.
		ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(value.Value, dest);
	}

	private static KeyValuePair<string, float> Read(KeyValuePair<string, float> value, ProtoReader source)
	{
		return ReadPair(value, source, (old, reader) => reader.ReadSingle());
	}

	private static void Write(KeyValuePair<string, string> value, ProtoWriter dest)
	{
		WritePairKey(value.Key, dest);
		// A null value writes no field 2. With a null key as well, the message is empty and reads
		// back as ("", "").
		if (value.Value == null)
		{
			return;
		}
		ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		ProtoWriter.WriteString(value.Value, dest);
	}

	private static KeyValuePair<string, string> Read(KeyValuePair<string, string> value, ProtoReader source)
	{
		// Only the string value is given the "" start. The other pair readers keep the passed
		// value, so a missing byte[] stays null.
		return ReadPair(new KeyValuePair<string, string>(value.Key, value.Value ?? ""), source, (old, reader) => reader.ReadString());
	}

	/// <summary>
	/// A null key writes nothing. An empty key is still written as a zero-length field 1 and reads
	/// back as "".
	/// </summary>
	private static void WritePairKey(string key, ProtoWriter dest)
	{
		if (key != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(key, dest);
		}
	}

	/// <summary>
	/// Reads the key, or "" when it is missing, and hands the value read so far to readValue.
	/// </summary>
	private static KeyValuePair<string, T> ReadPair<T>(KeyValuePair<string, T> value, ProtoReader source, Func<T, ProtoReader, T> readValue)
	{
		// The key is replaced only if field 1 appears, so a key that is missing stays "".
		string key = value.Key ?? "";
		T pairValue = value.Value;
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				key = source.ReadString();
				break;
			case 2:
				pairValue = readValue(pairValue, source);
				break;
			default:
				source.SkipField();
				break;
			}
		}
		// A new pair is built because KeyValuePair cannot be changed after it is made.
		return new KeyValuePair<string, T>(key, pairValue);
	}

	private static void Write(SerializableVector3 value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SerializableVector3))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SerializableVector3), value.GetType());
		}
		// A zero component is left out. Since -0f equals 0f, a negative zero is left out too and
		// reads back as the new instance's starting value.
		float x = value.x;
		if (x != 0f)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(x, dest);
		}
		float y = value.y;
		if (y != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(y, dest);
		}
		float z = value.z;
		if (z != 0f)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(z, dest);
		}
	}

	/// <summary>
	/// A component missing from the data keeps the value of the instance passed in, or of the new
	/// one.
	/// </summary>
	private static SerializableVector3 Read(SerializableVector3 value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				ProtoReader.NoteObject(value = new SerializableVector3(), source);
			}
			switch (field)
			{
			case 1:
				value.x = source.ReadSingle();
				continue;
			case 2:
				value.y = source.ReadSingle();
				continue;
			case 3:
				value.z = source.ReadSingle();
				continue;
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new SerializableVector3(), source);
		}
		return value;
	}

	private static void Write(SerializableQuaternion value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SerializableQuaternion))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SerializableQuaternion), value.GetType());
		}
		// Uses the same rule as the vector: each of x, y, z and w is written only when non-zero,
		// in fields 1 to 4.
		float x = value.x;
		if (x != 0f)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(x, dest);
		}
		float y = value.y;
		if (y != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(y, dest);
		}
		float z = value.z;
		if (z != 0f)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(z, dest);
		}
		float w = value.w;
		if (w != 0f)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(w, dest);
		}
	}

	/// <summary>
	/// A quaternion with all four components zero arrives as an empty message and reads back as a
	/// new instance.
	/// </summary>
	private static SerializableQuaternion Read(SerializableQuaternion value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				ProtoReader.NoteObject(value = new SerializableQuaternion(), source);
			}
			switch (field)
			{
			case 1:
				value.x = source.ReadSingle();
				continue;
			case 2:
				value.y = source.ReadSingle();
				continue;
			case 3:
				value.z = source.ReadSingle();
				continue;
			case 4:
				value.w = source.ReadSingle();
				continue;
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new SerializableQuaternion(), source);
		}
		return value;
	}

	/// <summary>
	/// The array is written as repeated sub-messages in field 2. A null slot is left out, as
	/// protobuf-net's own model does, so the array read back is shorter by its null slots.
	/// </summary>
	private static void Write(KeyValuePair<string, SerializableBool[]> value, ProtoWriter dest)
	{
		// Each non-null item goes through the matching per-item Write. For example, [a, null, b]
		// writes two items, and reading it back gives an array of length 2.
		WriteArrayPair(value, dest, Write);
	}

	private static KeyValuePair<string, SerializableBool[]> Read(KeyValuePair<string, SerializableBool[]> value, ProtoReader source)
	{
		// Each item is read by the matching per-item Read, starting from null, so every item is a
		// new instance.
		return ReadArrayPair(value, source, Read);
	}

	private static void Write(KeyValuePair<string, SerializableInt[]> value, ProtoWriter dest)
	{
		WriteArrayPair(value, dest, Write);
	}

	private static KeyValuePair<string, SerializableInt[]> Read(KeyValuePair<string, SerializableInt[]> value, ProtoReader source)
	{
		return ReadArrayPair(value, source, Read);
	}

	private static void Write(KeyValuePair<string, SerializableLocation[]> value, ProtoWriter dest)
	{
		WriteArrayPair(value, dest, Write);
	}

	private static KeyValuePair<string, SerializableLocation[]> Read(KeyValuePair<string, SerializableLocation[]> value, ProtoReader source)
	{
		return ReadArrayPair(value, source, Read);
	}

	/// <summary>
	/// The T : class limit lets the loop test items against null. Each item is a length-prefixed
	/// sub-message in field 2.
	/// </summary>
	private static void WriteArrayPair<T>(KeyValuePair<string, T[]> value, ProtoWriter dest, Action<T, ProtoWriter> write) where T : class
	{
		WritePairKey(value.Key, dest);
		T[] array = value.Value;
		// A null array writes only the key. An empty array also writes no field 2, so both read
		// back as null, not as an empty array.
		if (array == null)
		{
			return;
		}
		for (int i = 0; i < array.Length; i++)
		{
			T item = array[i];
			if (item is null)
			{
				continue;
			}
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem and EndSubItem must be paired around the item's own fields; they
			// delimit it as a nested message.
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	/// <summary>
	/// Items read are appended to any array the pair already holds.
	/// </summary>
	private static KeyValuePair<string, T[]> ReadArrayPair<T>(KeyValuePair<string, T[]> value, ProtoReader source, Func<T, ProtoReader, T> read) where T : class
	{
		// Unlike ReadPair, a missing key is not replaced by "", so it stays null or keeps the
		// passed key.
		string key = value.Key;
		T[] array = value.Value;
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				key = source.ReadString();
				break;
			case 2:
			{
				// Consecutive entries of field 2 are gathered in one pass. TryReadFieldHeader
				// consumes the next header only if it has the same field number, so the loop ends
				// on any other field or at the end of the message.
				List<T> items = new List<T>();
				int fieldNumber = source.FieldNumber;
				do
				{
					// Each item is its own sub-message, so the reader is bounded to it and then
					// released before the next header.
					SubItemToken token = ProtoReader.StartSubItem(source);
					items.Add(read(null, source));
					ProtoReader.EndSubItem(token, source);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// The new items are added after the old ones. For example, an existing 3-item
				// array plus 2 items read makes a 5-item array with the old items first; a second
				// run of field 2 later in the message is added the same way.
				int oldLength = array == null ? 0 : array.Length;
				T[] grown = new T[oldLength + items.Count];
				if (oldLength != 0)
				{
					array.CopyTo(grown, 0);
				}
				items.CopyTo(grown, oldLength);
				array = grown;
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		return new KeyValuePair<string, T[]>(key, array);
	}

	/// <summary>
	/// Both values are always written, including zero, so a read always replaces them.
	/// </summary>
	private static void Write(GameProgressionData.AmbianceTimeLineInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(GameProgressionData.AmbianceTimeLineInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GameProgressionData.AmbianceTimeLineInfo), value.GetType());
		}
		int currentStep = value.CurrentStep;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(currentStep, dest);
		int currentSunStep = value.CurrentSunStep;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(currentSunStep, dest);
	}

	/// <summary>
	/// The field numbers 1 and 2 must match those used by the Write above. A field missing from
	/// older data leaves the new instance's value.
	/// </summary>
	private static GameProgressionData.AmbianceTimeLineInfo Read(GameProgressionData.AmbianceTimeLineInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				ProtoReader.NoteObject(value = new GameProgressionData.AmbianceTimeLineInfo(), source);
			}
			switch (field)
			{
			case 1:
				value.CurrentStep = source.ReadInt32();
				continue;
			case 2:
				value.CurrentSunStep = source.ReadInt32();
				continue;
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new GameProgressionData.AmbianceTimeLineInfo(), source);
		}
		return value;
	}

	/// <summary>
	/// Three fields are written only when they differ from their default: IsComplete and IsStarted
	/// when true, StepIndex when non-zero.
	/// </summary>
	private static void Write(VisionData value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(VisionData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(VisionData), value.GetType());
		}
		bool isComplete = value.IsComplete;
		if (isComplete)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isComplete, dest);
		}
		int stepIndex = value.StepIndex;
		if (stepIndex != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(stepIndex, dest);
		}
		bool isStarted = value.IsStarted;
		if (isStarted)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isStarted, dest);
		}
	}

	/// <summary>
	/// A StepIndex of zero is never written, so it keeps the new instance's starting value. The
	/// same holds for a flag that was false.
	/// </summary>
	private static VisionData Read(VisionData value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				ProtoReader.NoteObject(value = new VisionData(), source);
			}
			switch (field)
			{
			case 1:
				value.IsComplete = source.ReadBoolean();
				continue;
			case 2:
				value.StepIndex = source.ReadInt32();
				continue;
			case 3:
				value.IsStarted = source.ReadBoolean();
				continue;
			}
			source.SkipField();
		}
		// Data with all three defaults is an empty message, which still yields a new instance
		// here.
		if (value == null)
		{
			ProtoReader.NoteObject(value = new VisionData(), source);
		}
		return value;
	}
}
