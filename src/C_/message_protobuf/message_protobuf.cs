/*
 * Pooled message classes that move values between their public members and an ordered list of
 * ProtoField slots inherited from ProtoMessage. Each constructor sets the slot count, builds the
 * slots with init_fields and calls reset, which gives every slot its type code and clears both the
 * slot and its member. Serialize copies the members into the slots and passes them to
 * serialize_stream. Deserialize resets, lets unserialize_stream fill the slots, then moves the
 * values back into the members, taking over nested objects and list contents. Dispose hands the
 * instance back to ProtoFactory under its class name and clears nothing itself.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Holds two teams, each with its teamer list, plus left_tick. Slot order is self_team 0,
	/// self_teamer_list 1, attack_team 2, attack_teamer_list 3 and left_tick 4, so the slots do not
	/// follow declaration order, where left_tick comes first. Serialize and Deserialize index the
	/// slots by these numbers.
	/// </summary>
	public class Proto80101508 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int left_tick;
		/// <summary>
		/// The initializer gets a pooled instance from the factory. reset later reuses this object
		/// through its own reset and only asks the factory again when the member has become null.
		/// </summary>
		public ProtoTravelTeam self_team = ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam;
		/// <summary>
		/// After reset this same List object is stored in slot 1, unless the slot already held a
		/// list.
		/// </summary>
		public List<ProtoTeamer> self_teamer_list = new List<ProtoTeamer>();
		public ProtoTravelTeam attack_team = ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam;
		public List<ProtoTeamer> attack_teamer_list = new List<ProtoTeamer>();
		
		public Proto80101508()
		{
			// reset and Serialize address slots 0 through 4, so this count has to cover five
			// slots.
			m_field_size = 5;
			// init_fields must run before reset, because reset reads m_field_list.
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			// Slots 0 and 2 use code 8 together with object_value and field_type_name. The list
			// slots 1 and 3 use 108 with a type name for their elements.
			field.field_type = 8;
			field.field_type_name = "ProtoTravelTeam";
			// The existing team object is cleared in place rather than replaced. A new one is
			// created only when the member is null, for example after Deserialize stored a null
			// taken from an empty slot.
			if (self_team != null)
			{
				self_team.reset();
			}
			else
			{
				self_team = ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam;
			}
			// The slot now refers to the same object as the member, so the two stay linked until
			// Serialize or Deserialize reassigns them.
			field.object_value = self_team;
			
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoTeamer";
			// Each teamer is returned to the pool through Dispose before the list is emptied.
			// After reset, no caller should keep using teamers taken from this list.
			if (self_teamer_list != null && self_teamer_list.Count > 0)
			{
				for (int i = 0; i < self_teamer_list.Count; i++)
				{
					self_teamer_list[i].Dispose();
				}
				self_teamer_list.Clear();
			}
			// Deserialize leaves object_value null, so the next reset takes this branch and
			// relinks the slot to the member list. If the slot still holds a list, that list is
			// emptied instead and stays in place.
			if (field.object_value == null)
			{
				field.object_value = self_teamer_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "ProtoTravelTeam";
			if (attack_team != null)
			{
				attack_team.reset();
			}
			else
			{
				attack_team = ProtoFactory.Instance().create_instance("ProtoTravelTeam") as ProtoTravelTeam;
			}
			field.object_value = attack_team;
			
			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "ProtoTeamer";
			if (attack_teamer_list != null && attack_teamer_list.Count > 0)
			{
				for (int i = 0; i < attack_teamer_list.Count; i++)
				{
					attack_teamer_list[i].Dispose();
				}
				attack_teamer_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = attack_teamer_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[4];
			field.field_type = 1;
			// The int slot and left_tick are both zeroed so the slot and the member agree after
			// reset.
			field.int32_value = 0;
			left_tick = 0;
		}
		public void Dispose()
		{
			// Recycling goes by the class name string. The instance keeps its current members
			// until something resets it.
			ProtoFactory.Instance().recycle_instance<Proto80101508>("Proto80101508", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Slots are refilled from the members on every call. Deserialize nulls the object
			// slots, and callers may swap members for new objects, so the links made by reset
			// cannot be relied on.
			m_field_list[0].object_value = self_team;
			m_field_list[1].object_value = self_teamer_list;
			m_field_list[2].object_value = attack_team;
			m_field_list[3].object_value = attack_teamer_list;
			m_field_list[4].int32_value = left_tick;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first so the previous teamers are disposed and both member lists are
			// empty. Without it the Add calls below would append to the entries of an earlier
			// message.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			
			field = m_field_list[0];
			if (self_team != null)
			{
				// The old team is recycled before the member is replaced, so the pool gets it back
				// instead of losing it.
				self_team.Dispose();
			}
			self_team = field.object_value as ProtoTravelTeam;
			// Clearing the slot leaves the member as the only holder of the new team. It also
			// sends the next reset down the branch that relinks the member.
			field.object_value = null;
			
			field = m_field_list[1];
			// The list is taken from the slot and the slot is detached. Its elements are then
			// copied into the member list, and the source list is cleared. For example, three
			// teamers in the stream leave self_teamer_list with three entries and the source
			// empty.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					// An element that is not a ProtoTeamer becomes a null entry rather than being
					// skipped.
					self_teamer_list.Add(list[i] as ProtoTeamer);
				}
				list.Clear();
			}
			
			field = m_field_list[2];
			if (attack_team != null)
			{
				attack_team.Dispose();
			}
			// Same handover as slot 0: recycle the current attack_team, adopt the slot's object,
			// then null the slot.
			attack_team = field.object_value as ProtoTravelTeam;
			field.object_value = null;
			
			field = m_field_list[3];
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					// Entries are appended to attack_teamer_list, which reset has just emptied.
					attack_teamer_list.Add(list[i] as ProtoTeamer);
				}
				list.Clear();
			}
			
			field = m_field_list[4];
			// left_tick is read last because its slot is index 4.
			left_tick = field.int32_value;
		}
	}

	/// <summary>
	/// Carries one int, data_type, in slot 0.
	/// </summary>
	public class Proto10101521 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int data_type;
		
		public Proto10101521()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			data_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101521>("Proto10101521", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = data_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			data_type = field.int32_value;
		}
	}

	/// <summary>
	/// Carries one list of ProtoTravPeakWorth. It follows the same reset, dispose and copy pattern
	/// as the teamer lists above.
	/// </summary>
	public class Proto50101521 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoTravPeakWorth> ranker_list = new List<ProtoTravPeakWorth>();
		
		public Proto50101521()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoTravPeakWorth";
			if (ranker_list != null && ranker_list.Count > 0)
			{
				for (int i = 0; i < ranker_list.Count; i++)
				{
					// Each ranker entry goes back to the pool before the list is cleared.
					ranker_list[i].Dispose();
				}
				ranker_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = ranker_list;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101521>("Proto50101521", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = ranker_list;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			
			field = m_field_list[0];
			// Ownership moves from the slot's list into ranker_list, element by element, and the
			// source list ends empty.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					ranker_list.Add(list[i] as ProtoTravPeakWorth);
				}
				list.Clear();
			}
		}
	}

	/// <summary>
	/// Four slots in declaration order: chat_ip, chat_port, account and session.
	/// </summary>
	public class Proto80400116 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string chat_ip = "";
		public int chat_port;
		public string account = "";
		public string session = "";
		
		public Proto80400116()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 7;
			// Strings are reset to empty strings, not null, in both the slot and the member.
			field.string_value = "";
			chat_ip = "";
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			chat_port = 0;
			
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			account = "";
			
			field = m_field_list[3];
			field.field_type = 7;
			field.string_value = "";
			session = "";
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400116>("Proto80400116", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = chat_ip;
			m_field_list[1].int32_value = chat_port;
			m_field_list[2].string_value = account;
			m_field_list[3].string_value = session;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			
			field = m_field_list[0];
			// The members take the slot values directly, so an empty string read from the stream
			// leaves the member empty.
			chat_ip = field.string_value;
			
			field = m_field_list[1];
			chat_port = field.int32_value;
			
			field = m_field_list[2];
			account = field.string_value;
			
			field = m_field_list[3];
			session = field.string_value;
		}
	}

	/// <summary>
	/// Carries one long, target_id. It uses int64_value instead of the int32_value used by the int
	/// members elsewhere.
	/// </summary>
	public class Proto10100160 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long target_id;
		
		public Proto10100160()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			target_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100160>("Proto10100160", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = target_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			target_id = field.int64_value;
		}
	}

	/// <summary>
	/// Eight int slots, indexed 0 to 7 in declaration order. reset, Serialize and Deserialize walk
	/// them in the same sequence.
	/// </summary>
	public class Proto50100163 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int give_times;
		public int total_give_times;
		public int get_times;
		public int total_get_times;
		public int can_get_times;
		public int total_strength;
		public int cur_strength;
		public int vip_buys;
		
		public Proto50100163()
		{
			// Slots 0 to 7 are used below, so the count is eight.
			m_field_size = 8;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			give_times = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			total_give_times = 0;
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			get_times = 0;
			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			total_get_times = 0;
			
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			can_get_times = 0;
			
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			total_strength = 0;
			
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			cur_strength = 0;
			
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			vip_buys = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100163>("Proto50100163", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = give_times;
			m_field_list[1].int32_value = total_give_times;
			m_field_list[2].int32_value = get_times;
			m_field_list[3].int32_value = total_get_times;
			m_field_list[4].int32_value = can_get_times;
			m_field_list[5].int32_value = total_strength;
			m_field_list[6].int32_value = cur_strength;
			m_field_list[7].int32_value = vip_buys;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			give_times = field.int32_value;
			field = m_field_list[1];
			total_give_times = field.int32_value;
			field = m_field_list[2];
			get_times = field.int32_value;
			field = m_field_list[3];
			total_get_times = field.int32_value;
			field = m_field_list[4];
			can_get_times = field.int32_value;
			field = m_field_list[5];
			total_strength = field.int32_value;
			field = m_field_list[6];
			cur_strength = field.int32_value;
			field = m_field_list[7];
			vip_buys = field.int32_value;
		}
	}

	/// <summary>
	/// Carries one int, type, in slot 0.
	/// </summary>
	public class Proto10100161 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		
		public Proto10100161()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100161>("Proto10100161", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
		}
	}

	/// <summary>
	/// Carries one int, promot_turns, in slot 0.
	/// </summary>
	public class Proto10101522 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int promot_turns;
		
		public Proto10101522()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			promot_turns = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10101522>("Proto10101522", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = promot_turns;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			promot_turns = field.int32_value;
		}
	}

	/// <summary>
	/// Carries promot_turns and a list of ints, copper. A plain int list has no element Dispose
	/// step.
	/// </summary>
	public class Proto50101522 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int promot_turns;
		public List<int> copper = new List<int>();
		
		public Proto50101522()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			promot_turns = 0;
			
			field = m_field_list[1];
			// Code 101 pairs with an int list and needs no field_type_name, unlike the 108 message
			// lists.
			field.field_type = 101;
			// Ints need no disposal, so clearing is enough before the slot is relinked or its own
			// list emptied.
			copper.Clear();
			if (field.object_value == null)
			{
				field.object_value = copper;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50101522>("Proto50101522", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = promot_turns;
			m_field_list[1].object_value = copper;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			promot_turns = field.int32_value;
			field = m_field_list[1];
			// Unlike the message lists, the list object in the slot replaces copper outright
			// instead of being copied element by element. Nulling the slot lets the next reset
			// relink copper to it.
			copper = field.object_value as List<int>;
			field.object_value = null;
		}
	}

	/// <summary>
	/// Slots are magic_id 0, pice 1 and use_all 2. The int list in the middle follows the copper
	/// pattern.
	/// </summary>
	public class Proto10401502 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int magic_id;
		public List<int> pice = new List<int>();
		public int use_all;
		
		public Proto10401502()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			magic_id = 0;
			
			field = m_field_list[1];
			field.field_type = 101;
			// pice is emptied before the slot check, so a list shared with the slot is cleared
			// even when the slot is not null.
			pice.Clear();
			if (field.object_value == null)
			{
				field.object_value = pice;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			use_all = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10401502>("Proto10401502", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = magic_id;
			m_field_list[1].object_value = pice;
			m_field_list[2].int32_value = use_all;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			magic_id = field.int32_value;
			field = m_field_list[1];
			// The slot's list becomes pice directly, and slot 1 is detached.
			pice = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[2];
			// use_all is read from slot 2 after the list has been handed over.
			use_all = field.int32_value;
		}
	}

	/// <summary>
	/// Carries a list of ProtoMagicActBase objects, with pooled elements handled like the teamer
	/// lists.
	/// </summary>
	public class Proto50401501 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoMagicActBase> magic_info = new List<ProtoMagicActBase>();
		
		public Proto50401501()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoMagicActBase";
			if (magic_info != null && magic_info.Count > 0)
			{
				for (int i = 0; i < magic_info.Count; i++)
				{
					// Entries go back to the pool one by one before the list is cleared.
					magic_info[i].Dispose();
				}
				magic_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = magic_info;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401501>("Proto50401501", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = magic_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList list = null;
			
			field = m_field_list[0];
			// The slot is detached before copying, and the source list is emptied once its entries
			// are in magic_info.
			list = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					magic_info.Add(list[i] as ProtoMagicActBase);
				}
				list.Clear();
			}
		}
	}

	/// <summary>
	/// Carries one nested ProtoMagicActBase, handled like the team objects in Proto80101508.
	/// </summary>
	public class Proto50401502 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoMagicActBase magic_info = ProtoFactory.Instance().create_instance("ProtoMagicActBase") as ProtoMagicActBase;
		
		public Proto50401502()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoMagicActBase";
			// An existing magic_info is reset in place. A fresh pooled one is created only when
			// the member is null.
			if (magic_info != null)
			{
				magic_info.reset();
			}
			else
			{
				magic_info = ProtoFactory.Instance().create_instance("ProtoMagicActBase") as ProtoMagicActBase;
			}
			field.object_value = magic_info;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401502>("Proto50401502", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = magic_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			
			field = m_field_list[0];
			if (magic_info != null)
			{
				// The current object is recycled before the one read from the stream replaces it,
				// and the slot is nulled afterwards.
				magic_info.Dispose();
			}
			magic_info = field.object_value as ProtoMagicActBase;
			field.object_value = null;
		}
	}

	/// <summary>
	/// Two int slots, set and magic_id, in declaration order.
	/// </summary>
	public class Proto10401503 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int set;
		public int magic_id;
		
		public Proto10401503()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			set = 0;
			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			magic_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10401503>("Proto10401503", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = set;
			m_field_list[1].int32_value = magic_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			set = field.int32_value;
			field = m_field_list[1];
			magic_id = field.int32_value;
		}
	}

	/// <summary>
	/// Carries one int, magic_id, in slot 0.
	/// </summary>
	public class Proto81401511 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int magic_id;
		
		public Proto81401511()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			magic_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401511>("Proto81401511", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = magic_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			magic_id = field.int32_value;
		}
	}
}
