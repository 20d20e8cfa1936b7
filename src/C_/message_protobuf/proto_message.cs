using System.Collections;
using System.Collections.Generic;
using System.IO;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace Proto
{
	public interface IObjectInPool
	{
		void reset();
	}

	/// <summary>
	/// Holds one slot per field. field_type codes are 1 int32, 2 int64, 7 string, 8 nested message,
	/// 101 repeated int32 and 108 repeated message. field_type_name names the message type for 8
	/// and 108.
	/// </summary>
	public class ProtoField
	{
		public int field_type;
		public string field_type_name;
		public object object_value;
		public int int32_value;
		public long int64_value;
		public string string_value;
	}

	public class ProtoWriterStream
	{
		private MemoryStream m_memory = new MemoryStream();
		public CodedOutputStream output;

		public ProtoWriterStream()
		{
			output = new CodedOutputStream(m_memory);
		}
		public byte[] to_bytes()
		{
			// Without the flush, bytes still buffered in CodedOutputStream would be missing from
			// the array.
			output.Flush();
			return m_memory.ToArray();
		}
	}

	public class ProtoReaderStream
	{
		public CodedInputStream input;

		public ProtoReaderStream(byte[] data)
		{
			input = new CodedInputStream(data);
		}
	}

	/// <summary>
	/// A field's number is its slot index plus one. Subclasses set m_field_size before calling
	/// init_fields.
	/// </summary>
	public abstract class ProtoMessage
	{
		protected int m_field_size;
		protected ProtoField[] m_field_list;

		protected void init_fields()
		{
			m_field_list = new ProtoField[m_field_size];
			for (int i = 0; i < m_field_size; i++)
			{
				m_field_list[i] = new ProtoField();
			}
		}
		public abstract void Serialize(ProtoWriterStream stream);
		public abstract void Deserialize(ProtoReaderStream stream);

		protected void serialize_stream(ProtoWriterStream stream)
		{
			CodedOutputStream output = stream.output;
			// Zero, empty strings and null are not written, so a message holding only defaults
			// encodes to zero bytes.
			for (int i = 0; i < m_field_size; i++)
			{
				ProtoField field = m_field_list[i];
				int number = i + 1;
				switch (field.field_type)
				{
					case 1:
						if (field.int32_value != 0)
						{
							output.WriteTag(number, WireFormat.WireType.Varint);
							output.WriteInt32(field.int32_value);
						}
						break;
					case 2:
						if (field.int64_value != 0)
						{
							output.WriteTag(number, WireFormat.WireType.Varint);
							output.WriteInt64(field.int64_value);
						}
						break;
					case 7:
						if (!string.IsNullOrEmpty(field.string_value))
						{
							output.WriteTag(number, WireFormat.WireType.LengthDelimited);
							output.WriteString(field.string_value);
						}
						break;
					case 8:
						if (field.object_value != null)
						{
							write_message(output, number, field.object_value as ProtoMessage);
						}
						break;
					case 101:
						RepeatedField<int> values = new RepeatedField<int>();
						values.AddRange(field.object_value as List<int>);
						// A length-delimited tag makes this packed. For field 2 holding {1, 300}
						// the output is 0x12 0x03 0x01 0xAC 0x02. An empty list writes nothing.
						values.WriteTo(output, FieldCodec.ForInt32(WireFormat.MakeTag(number, WireFormat.WireType.LengthDelimited)));
						break;
					case 108:
						// Every item gets its own tag and length, so even an empty nested message
						// costs two bytes.
						foreach (ProtoMessage item in field.object_value as IList)
						{
							write_message(output, number, item);
						}
						break;
				}
			}
		}
		protected void unserialize_stream(ProtoReaderStream stream)
		{
			for (int i = 0; i < m_field_size; i++)
			{
				ProtoField field = m_field_list[i];
				// Nested slots get a fresh instance and repeated-message slots a fresh list, so
				// fields absent from the input decode as empty rather than null or stale.
				if (field.field_type == 8)
				{
					field.object_value = ProtoFactory.Instance().create_instance(field.field_type_name);
				}
				else if (field.field_type == 108)
				{
					field.object_value = new List<ProtoMessage>();
				}
			}
			CodedInputStream input = stream.input;
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				int number = WireFormat.GetTagFieldNumber(tag);
				// Field numbers beyond the slots are skipped, so input with extra fields still
				// decodes.
				if (number > m_field_size)
				{
					input.SkipLastField();
					continue;
				}
				ProtoField field = m_field_list[number - 1];
				switch (field.field_type)
				{
					case 1:
						field.int32_value = input.ReadInt32();
						break;
					case 2:
						field.int64_value = input.ReadInt64();
						break;
					case 7:
						field.string_value = input.ReadString();
						break;
					case 8:
						// A repeated occurrence decodes into the same instance, and Deserialize
						// resets it first, so the last occurrence wins.
						read_message(input, field.object_value as ProtoMessage);
						break;
					case 101:
						RepeatedField<int> values = new RepeatedField<int>();
						// AddEntriesFrom uses the tag actually read, so packed and unpacked
						// encodings are both accepted.
						values.AddEntriesFrom(input, FieldCodec.ForInt32(tag));
						(field.object_value as List<int>).AddRange(values);
						break;
					case 108:
						ProtoMessage item = ProtoFactory.Instance().create_instance(field.field_type_name) as ProtoMessage;
						read_message(input, item);
						(field.object_value as IList).Add(item);
						break;
				}
			}
		}
		private static void write_message(CodedOutputStream output, int number, ProtoMessage message)
		{
			// The nested message is encoded into its own buffer first, because its length must be
			// written before its bytes.
			ProtoWriterStream nested = new ProtoWriterStream();
			message.Serialize(nested);
			output.WriteTag(number, WireFormat.WireType.LengthDelimited);
			output.WriteBytes(ByteString.CopyFrom(nested.to_bytes()));
		}
		private static void read_message(CodedInputStream input, ProtoMessage message)
		{
			// The nested payload is decoded from its own stream, so reading stops at its length.
			message.Deserialize(new ProtoReaderStream(input.ReadBytes().ToByteArray()));
		}
	}
}
