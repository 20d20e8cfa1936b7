/*
 * Defines four nested message types that carry no fields and share one pattern: the constructor
 * sets a field count of zero and calls init_fields then reset, Serialize and Deserialize pass
 * through to serialize_stream and unserialize_stream, and Dispose hands the object to
 * ProtoFactory's pool under its own class name. An empty instance still encodes as a zero-length
 * body, as the tests expect.
 */
using System;

namespace Proto
{
	public class ProtoTravelTeam : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoTravelTeam()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			// The string must equal the class name, because create_instance looks the pool up by
			// that same name; after this call the object may be handed to another caller.
			ProtoFactory.Instance().recycle_instance<ProtoTravelTeam>("ProtoTravelTeam", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before reading so a pooled or reused instance cannot keep values from an
			// earlier decode.
			reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoTeamer : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoTeamer()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoTeamer>("ProtoTeamer", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoTravPeakWorth : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoTravPeakWorth()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoTravPeakWorth>("ProtoTravPeakWorth", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
		}
	}

	public class ProtoMagicActBase : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoMagicActBase()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoMagicActBase>("ProtoMagicActBase", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
		}
	}
}
