/*
 * Hand-written protobuf-net read and write routines for small save-game records: tool flags,
 * crafting recipe names, revolver state, nullable bool and int wrappers, progression entries and
 * an int-to-VisionData map entry. Each Write first rejects any subclass of its exact type. It then
 * emits only the fields that differ from their default (false, 0 or null), each as a field header
 * followed by the value. Each Read loops over field headers until the reader reports the end of
 * the current message, creates and registers the target with NoteObject when first needed, and
 * skips field numbers it does not know. Because a Read fills the instance passed in rather than
 * always building a new one, fields missing from the stream keep whatever that instance already
 * held.
 */
using System.Collections.Generic;
using Persistence;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable 1591

public sealed partial class SavedGameDataSerializer : TypeModel
{
	/// <summary>
	/// Field 1 is the only field read into a journal record. If the caller passes an existing
	/// instance, IntroEventPlayed changes only when field 1 is present. The result is never null,
	/// because the check after the loop builds one even for an empty message.
	/// </summary>
	private static PlayerInventoryInfo.JournalInfo Read(PlayerInventoryInfo.JournalInfo value, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 when the current message or sub-item ends, and that is what
		// stops this loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					// The instance is created lazily and registered with the reader through
					// NoteObject before any member is set on it.
					ProtoReader.NoteObject(value = new PlayerInventoryInfo.JournalInfo(), source);
				}
				value.IntroEventPlayed = source.ReadBoolean();
				continue;
			}
			}
			// Any field number other than 1 falls through the switch to here. The object is still
			// created so a result exists, and the field's bytes are skipped so the next header is
			// read from the right position.
			if (value == null)
			{
				ProtoReader.NoteObject(value = new PlayerInventoryInfo.JournalInfo(), source);
			}
			source.SkipField();
		}
		// This covers an empty message: the loop body never ran, yet a fresh registered instance
		// is still returned.
		if (value == null)
		{
			ProtoReader.NoteObject(value = new PlayerInventoryInfo.JournalInfo(), source);
		}
		return value;
	}

	/// <summary>
	/// Only a true flag reaches the stream and false is left out. A reader treats false the same as
	/// an absent field, so false does not reset a true value already held by an instance passed to
	/// Read.
	/// </summary>
	private static void Write(PlayerInventoryInfo.HatchetInfo value, ProtoWriter dest)
	{
		// An exact type match is required. A subclass would lose its extra members here, so it is
		// rejected with an exception instead.
		if (value.GetType() != typeof(PlayerInventoryInfo.HatchetInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerInventoryInfo.HatchetInfo), value.GetType());
		}
		bool firstTimeTakeOut = value.FirstTimeTakeOut;
		if (firstTimeTakeOut)
		{
			// Field 1 with the Variant wire type gives header byte 0x08 (1 shifted left by 3, plus
			// wire type 0). A true flag therefore encodes as 0x08 0x01, two bytes in all.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(firstTimeTakeOut, dest);
		}
	}

	/// <summary>
	/// This mirrors the hatchet Write above: field 1 sets FirstTimeTakeOut, any other field is
	/// skipped, and an empty message returns a new instance.
	/// </summary>
	private static PlayerInventoryInfo.HatchetInfo Read(PlayerInventoryInfo.HatchetInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new PlayerInventoryInfo.HatchetInfo(), source);
				}
				value.FirstTimeTakeOut = source.ReadBoolean();
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new PlayerInventoryInfo.HatchetInfo(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new PlayerInventoryInfo.HatchetInfo(), source);
		}
		return value;
	}

	/// <summary>
	/// The layout matches the hatchet record: one optional boolean at field 1, written only when
	/// true.
	/// </summary>
	private static void Write(PlayerInventoryInfo.CrowbarInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PlayerInventoryInfo.CrowbarInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerInventoryInfo.CrowbarInfo), value.GetType());
		}
		bool firstTimeTakeOut = value.FirstTimeTakeOut;
		if (firstTimeTakeOut)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(firstTimeTakeOut, dest);
		}
	}

	/// <summary>
	/// The read pattern is the same as for the hatchet record, applied to the crowbar type.
	/// </summary>
	private static PlayerInventoryInfo.CrowbarInfo Read(PlayerInventoryInfo.CrowbarInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new PlayerInventoryInfo.CrowbarInfo(), source);
				}
				value.FirstTimeTakeOut = source.ReadBoolean();
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new PlayerInventoryInfo.CrowbarInfo(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new PlayerInventoryInfo.CrowbarInfo(), source);
		}
		return value;
	}

	/// <summary>
	/// The layout matches the hatchet and crowbar records: FirstTimeTakeOut at field 1, written
	/// only when true.
	/// </summary>
	private static void Write(PlayerInventoryInfo.HammerInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PlayerInventoryInfo.HammerInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerInventoryInfo.HammerInfo), value.GetType());
		}
		bool firstTimeTakeOut = value.FirstTimeTakeOut;
		if (firstTimeTakeOut)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(firstTimeTakeOut, dest);
		}
	}

	/// <summary>
	/// The read pattern is the same as for the hatchet record, applied to the hammer type.
	/// </summary>
	private static PlayerInventoryInfo.HammerInfo Read(PlayerInventoryInfo.HammerInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new PlayerInventoryInfo.HammerInfo(), source);
				}
				value.FirstTimeTakeOut = source.ReadBoolean();
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new PlayerInventoryInfo.HammerInfo(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new PlayerInventoryInfo.HammerInfo(), source);
		}
		return value;
	}

	/// <summary>
	/// Each recipe name is written as its own field 1 entry, not as one packed block, since strings
	/// are length-delimited. A null list and an empty list both produce no bytes, so the reader
	/// cannot tell them apart.
	/// </summary>
	private static void Write(CombineData value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(CombineData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CombineData), value.GetType());
		}
		List<string> combineKnownRecipes = value.combineKnownRecipes;
		if (combineKnownRecipes == null)
		{
			return;
		}
		foreach (string item in combineKnownRecipes)
		{
			// For a list holding "a" and "bc" this emits 0x0A 0x01 'a' and then 0x0A 0x02 'b' 'c'.
			// Header byte 0x0A is field 1 with the String wire type (1 shifted left by 3, plus 2).
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(item, dest);
		}
	}

	/// <summary>
	/// Repeated field 1 entries are added to the list already on the instance. Reading into an
	/// existing CombineData therefore appends to its recipes rather than replacing them.
	/// </summary>
	private static CombineData Read(CombineData value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new CombineData(), source);
				}
				List<string> list = value.combineKnownRecipes;
				List<string> original = list;
				if (list == null)
				{
					list = new List<string>();
				}
				// The field number is kept so that TryReadFieldHeader keeps consuming entries only
				// while the next header carries that same number. A header with a different number
				// is left for the outer loop to handle.
				int fieldNumber = source.FieldNumber;
				do
				{
					// Items are added in stream order, so the list order matches the order in
					// which Write emitted them.
					list.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// original is non-null only when a new list was created here. An existing list was
				// already changed in place and needs no reassignment.
				original = ((original == list) ? null : list);
				if (original != null)
				{
					value.combineKnownRecipes = original;
				}
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new CombineData(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new CombineData(), source);
		}
		return value;
	}

	/// <summary>
	/// AmmoLeftInRevolver is left out when it is zero, but FirstReload is always written. For 0
	/// rounds and FirstReload false, the output is just 0x10 0x00; header byte 0x10 is field 2 with
	/// the Variant wire type.
	/// </summary>
	private static void Write(PlayerInventoryInfo.RevolverInfo value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PlayerInventoryInfo.RevolverInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayerInventoryInfo.RevolverInfo), value.GetType());
		}
		int ammoLeftInRevolver = value.AmmoLeftInRevolver;
		if (ammoLeftInRevolver != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(ammoLeftInRevolver, dest);
		}
		bool firstReload = value.FirstReload;
		// No default check guards this field, unlike the other boolean flags in this file. A false
		// value is therefore carried explicitly, and on reading it overwrites a true value held by
		// the instance passed to Read.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(firstReload, dest);
	}

	/// <summary>
	/// Fields 1 and 2 may arrive in any order, and each case sets only its own member. A field that
	/// appears twice simply overwrites its earlier value.
	/// </summary>
	private static PlayerInventoryInfo.RevolverInfo Read(PlayerInventoryInfo.RevolverInfo value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new PlayerInventoryInfo.RevolverInfo(), source);
				}
				value.AmmoLeftInRevolver = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new PlayerInventoryInfo.RevolverInfo(), source);
				}
				value.FirstReload = source.ReadBoolean();
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new PlayerInventoryInfo.RevolverInfo(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new PlayerInventoryInfo.RevolverInfo(), source);
		}
		return value;
	}

	/// <summary>
	/// A null value writes nothing, while both true and false are written. A stored false thus
	/// becomes 0x08 0x00 and differs on the wire from null, which produces no bytes.
	/// </summary>
	private static void Write(SerializableBool value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SerializableBool))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SerializableBool), value.GetType());
		}
		bool? boolValue = value.BoolValue;
		if (boolValue.HasValue)
		{
			bool valueOrDefault = boolValue.GetValueOrDefault();
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(valueOrDefault, dest);
		}
	}

	/// <summary>
	/// Field 1 gives BoolValue a non-null bool. When the field is absent, BoolValue is not touched
	/// and keeps whatever the instance held.
	/// </summary>
	private static SerializableBool Read(SerializableBool value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new SerializableBool(), source);
				}
				// The bool read from the stream is lifted into bool? before assignment, so a field
				// that is present always leaves HasValue true.
				bool? boolValue = source.ReadBoolean();
				value.BoolValue = boolValue;
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new SerializableBool(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new SerializableBool(), source);
		}
		return value;
	}

	/// <summary>
	/// The scheme is the same as for SerializableBool, applied to int?. Null is left out, while any
	/// present number, 0 included, is written; a value of 5 becomes 0x08 0x05.
	/// </summary>
	private static void Write(SerializableInt value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(SerializableInt))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SerializableInt), value.GetType());
		}
		int? intValue = value.Value;
		if (intValue.HasValue)
		{
			int valueOrDefault = intValue.GetValueOrDefault();
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(valueOrDefault, dest);
		}
	}

	/// <summary>
	/// Field 1 assigns the Int32 straight into the nullable Value, giving it a value. When the
	/// field is absent, Value is left unchanged.
	/// </summary>
	private static SerializableInt Read(SerializableInt value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new SerializableInt(), source);
				}
				value.Value = source.ReadInt32();
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new SerializableInt(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new SerializableInt(), source);
		}
		return value;
	}

	/// <summary>
	/// Type and State are each left out when they are 0. A quest with Type 3 and State 0 writes
	/// only 0x08 0x03, and reading that back leaves State at whatever the target instance already
	/// had.
	/// </summary>
	private static void Write(GameProgressionData.ProgressionInfo.Quest value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(GameProgressionData.ProgressionInfo.Quest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GameProgressionData.ProgressionInfo.Quest), value.GetType());
		}
		int type = value.Type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		int state = value.State;
		if (state != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(state, dest);
		}
	}

	/// <summary>
	/// This shares its shape with the log and document readers: field 1 is Type, field 2 is State,
	/// and both are read as Int32.
	/// </summary>
	private static GameProgressionData.ProgressionInfo.Quest Read(GameProgressionData.ProgressionInfo.Quest value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Quest(), source);
				}
				value.Type = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Quest(), source);
				}
				value.State = source.ReadInt32();
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Quest(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Quest(), source);
		}
		return value;
	}

	/// <summary>
	/// The encoding is the same as for the quest entry, since both use fields 1 and 2 as Int32
	/// values with zero left out. Bytes written for one can be read as the other.
	/// </summary>
	private static void Write(GameProgressionData.ProgressionInfo.Log value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(GameProgressionData.ProgressionInfo.Log))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GameProgressionData.ProgressionInfo.Log), value.GetType());
		}
		int type = value.Type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		int state = value.State;
		if (state != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(state, dest);
		}
	}

	/// <summary>
	/// Field 1 fills Type and field 2 fills State; any other field is skipped.
	/// </summary>
	private static GameProgressionData.ProgressionInfo.Log Read(GameProgressionData.ProgressionInfo.Log value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Log(), source);
				}
				value.Type = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Log(), source);
				}
				value.State = source.ReadInt32();
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Log(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Log(), source);
		}
		return value;
	}

	/// <summary>
	/// PhotoFileName is added at field 3 alongside the Type and State pair, and it is written only
	/// when not null. An empty string is still written, as header 0x1A followed by length 0.
	/// </summary>
	private static void Write(GameProgressionData.ProgressionInfo.Case value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(GameProgressionData.ProgressionInfo.Case))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GameProgressionData.ProgressionInfo.Case), value.GetType());
		}
		int type = value.Type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		int state = value.State;
		if (state != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(state, dest);
		}
		string photoFileName = value.PhotoFileName;
		if (photoFileName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(photoFileName, dest);
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill Type and State as in the quest reader, and field 3 supplies the photo
	/// file name.
	/// </summary>
	private static GameProgressionData.ProgressionInfo.Case Read(GameProgressionData.ProgressionInfo.Case value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Case(), source);
				}
				value.Type = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Case(), source);
				}
				value.State = source.ReadInt32();
				continue;
			}
			case 3:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Case(), source);
				}
				// PhotoFileName is assigned only when the string read is not null, so this step
				// never replaces a non-null name on the instance with null.
				string photoFileName = source.ReadString();
				if (photoFileName != null)
				{
					value.PhotoFileName = photoFileName;
				}
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Case(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Case(), source);
		}
		return value;
	}

	/// <summary>
	/// The encoding is the same as for the quest and log entries: Type at field 1 and State at
	/// field 2, each left out when 0.
	/// </summary>
	private static void Write(GameProgressionData.ProgressionInfo.Document value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(GameProgressionData.ProgressionInfo.Document))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GameProgressionData.ProgressionInfo.Document), value.GetType());
		}
		int type = value.Type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		int state = value.State;
		if (state != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(state, dest);
		}
	}

	/// <summary>
	/// Field 1 fills Type and field 2 fills State; any other field is skipped.
	/// </summary>
	private static GameProgressionData.ProgressionInfo.Document Read(GameProgressionData.ProgressionInfo.Document value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Document(), source);
				}
				value.Type = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Document(), source);
				}
				value.State = source.ReadInt32();
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Document(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Document(), source);
		}
		return value;
	}

	/// <summary>
	/// One dictionary-style entry is written as a small message. The key always goes at field 1,
	/// even when it is 0. When the VisionData value is not null, it follows at field 2 as a
	/// length-prefixed sub-message.
	/// </summary>
	private static void Write(KeyValuePair<int, VisionData> value, ProtoWriter dest)
	{
		int key = value.Key;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(key, dest);
		VisionData visionData = value.Value;
		if (visionData == null)
		{
			return;
		}
		ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		// StartSubItem and EndSubItem wrap the nested write so the writer can frame the
		// sub-message length, and the VisionData overload of Write produces the body. The two
		// calls must stay paired, or the length framing breaks.
		SubItemToken token = ProtoWriter.StartSubItem(visionData, dest);
		Write(visionData, dest);
		ProtoWriter.EndSubItem(token, dest);
	}

	/// <summary>
	/// KeyValuePair is an immutable struct, so its key and value are copied into locals, updated
	/// field by field, and combined into a new pair at the end. Nothing is registered with
	/// NoteObject, and a message with no fields returns the incoming key and value unchanged.
	/// </summary>
	private static KeyValuePair<int, VisionData> Read(KeyValuePair<int, VisionData> value, ProtoReader source)
	{
		int key = value.Key;
		VisionData visionData = value.Value;
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				key = source.ReadInt32();
				break;
			case 2:
			{
				// StartSubItem limits the nested Read to this field's length. The inner header
				// loop then ends at the sub-message boundary instead of consuming the rest of the
				// entry.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The current value is passed in so the VisionData reader can fill it rather than
				// start fresh. Its result replaces the local value only when it is not null.
				VisionData visionData2 = Read(visionData, source);
				ProtoReader.EndSubItem(token, source);
				if (visionData2 != null)
				{
					visionData = visionData2;
				}
				break;
			}
			default:
				source.SkipField();
				break;
			}
		}
		value = new KeyValuePair<int, VisionData>(key, visionData);
		return value;
	}

	/// <summary>
	/// Type is left out when it is 0 and IsShown when it is false. A hidden marker of type 0
	/// therefore writes no bytes at all.
	/// </summary>
	private static void Write(GameProgressionData.ProgressionInfo.Marker value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(GameProgressionData.ProgressionInfo.Marker))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GameProgressionData.ProgressionInfo.Marker), value.GetType());
		}
		int type = value.Type;
		if (type != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
		}
		bool isShown = value.IsShown;
		if (isShown)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isShown, dest);
		}
	}

	/// <summary>
	/// Field 1 fills Type and field 2 fills IsShown. When neither is present, an instance passed in
	/// keeps its previous values.
	/// </summary>
	private static GameProgressionData.ProgressionInfo.Marker Read(GameProgressionData.ProgressionInfo.Marker value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Marker(), source);
				}
				value.Type = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Marker(), source);
				}
				value.IsShown = source.ReadBoolean();
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Marker(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.Marker(), source);
		}
		return value;
	}

	/// <summary>
	/// The only member, PhotoFileName, goes at field 1 as a string. A null name writes nothing, so
	/// it reads back with no field set.
	/// </summary>
	private static void Write(GameProgressionData.ProgressionInfo.ExtraPhoto value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(GameProgressionData.ProgressionInfo.ExtraPhoto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GameProgressionData.ProgressionInfo.ExtraPhoto), value.GetType());
		}
		string photoFileName = value.PhotoFileName;
		if (photoFileName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(photoFileName, dest);
		}
	}

	/// <summary>
	/// PhotoFileName is read from field 1 with the same non-null guard used for the photo name in
	/// the case record.
	/// </summary>
	private static GameProgressionData.ProgressionInfo.ExtraPhoto Read(GameProgressionData.ProgressionInfo.ExtraPhoto value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.ExtraPhoto(), source);
				}
				string photoFileName = source.ReadString();
				if (photoFileName != null)
				{
					value.PhotoFileName = photoFileName;
				}
				continue;
			}
			}
			if (value == null)
			{
				ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.ExtraPhoto(), source);
			}
			source.SkipField();
		}
		if (value == null)
		{
			ProtoReader.NoteObject(value = new GameProgressionData.ProgressionInfo.ExtraPhoto(), source);
		}
		return value;
	}
}
