/*
 * Checks that each message survives a serialize-then-deserialize round trip, that the encoder
 * emits standard protobuf wire bytes, that decoding resets fields missing from the input and skips
 * unknown tags, and that Dispose returns messages and their listed children to ProtoFactory's
 * pool. Most messages here are built with new and never disposed, so only the pool test touches
 * shared state.
 */
using System.Collections.Generic;
using Proto;
using Xunit;

// One class: the tests share ProtoFactory's pool, so they run one after another.
public class message_protobuf_tests
{
	private static byte[] encode(ProtoMessage message)
	{
		ProtoWriterStream writer = new ProtoWriterStream();
		message.Serialize(writer);
		return writer.to_bytes();
	}
	/// <summary>
	/// Builds the target with new rather than from the pool, so decoded messages are never
	/// recycled.
	/// </summary>
	private static T decode<T>(byte[] bytes) where T : ProtoMessage, new()
	{
		T message = new T();
		message.Deserialize(new ProtoReaderStream(bytes));
		return message;
	}
	private static T round_trip<T>(T message) where T : ProtoMessage, new()
	{
		return decode<T>(encode(message));
	}

	[Fact]
	public void travel_battle_push_round_trips()
	{
		Proto80101508 push = new Proto80101508();
		push.left_tick = 45;
		push.self_teamer_list.Add(new ProtoTeamer());
		push.self_teamer_list.Add(new ProtoTeamer());
		push.attack_teamer_list.Add(new ProtoTeamer());
		Proto80101508 decoded = round_trip(push);
		Assert.Equal(45, decoded.left_tick);
		// self_team and attack_team were never set, yet decoding must leave them non-null.
		Assert.NotNull(decoded.self_team);
		Assert.NotNull(decoded.attack_team);
		Assert.Equal(2, decoded.self_teamer_list.Count);
		Assert.Single(decoded.attack_teamer_list);
		Assert.All(decoded.self_teamer_list, Assert.NotNull);
		Assert.NotNull(decoded.attack_teamer_list[0]);
	}

	[Fact]
	public void travel_peak_ranking_round_trips()
	{
		Proto10101521 request = new Proto10101521();
		request.data_type = 3;
		Assert.Equal(3, round_trip(request).data_type);
		Proto50101521 ranking = new Proto50101521();
		ranking.ranker_list.Add(new ProtoTravPeakWorth());
		ranking.ranker_list.Add(new ProtoTravPeakWorth());
		ranking.ranker_list.Add(new ProtoTravPeakWorth());
		Proto50101521 decoded = round_trip(ranking);
		Assert.Equal(3, decoded.ranker_list.Count);
		Assert.All(decoded.ranker_list, Assert.NotNull);
	}

	[Fact]
	public void chat_push_round_trips()
	{
		Proto80400116 push = new Proto80400116();
		push.chat_ip = "127.0.0.1";
		push.chat_port = 9001;
		push.account = "player_one";
		push.session = "5f2c";
		Proto80400116 decoded = round_trip(push);
		Assert.Equal("127.0.0.1", decoded.chat_ip);
		Assert.Equal(9001, decoded.chat_port);
		Assert.Equal("player_one", decoded.account);
		Assert.Equal("5f2c", decoded.session);
	}

	[Fact]
	public void strength_round_trips()
	{
		Proto10100160 give = new Proto10100160();
		// 1099511627781 is 2^40 + 5, beyond the int range, so this checks that a 64-bit id
		// survives the varint encoding.
		give.target_id = 1099511627781L;
		Assert.Equal(1099511627781L, round_trip(give).target_id);
		Proto10100161 ask = new Proto10100161();
		ask.type = 2;
		Assert.Equal(2, round_trip(ask).type);
		Proto50100163 counters = new Proto50100163();
		counters.give_times = 1;
		counters.total_give_times = 2;
		counters.get_times = 3;
		counters.total_get_times = 4;
		counters.can_get_times = 5;
		counters.total_strength = 6;
		counters.cur_strength = 7;
		counters.vip_buys = 8;
		Proto50100163 decoded = round_trip(counters);
		Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new[] { decoded.give_times, decoded.total_give_times, decoded.get_times, decoded.total_get_times, decoded.can_get_times, decoded.total_strength, decoded.cur_strength, decoded.vip_buys });
	}

	[Fact]
	public void promotion_round_trips()
	{
		Proto10101522 ask = new Proto10101522();
		ask.promot_turns = 4;
		Assert.Equal(4, round_trip(ask).promot_turns);
		Proto50101522 result = new Proto50101522();
		result.promot_turns = 4;
		// 70000 needs a three-byte varint, and -5 checks that a negative entry survives.
		result.copper.AddRange(new[] { 100, 0, 70000, -5 });
		Proto50101522 decoded = round_trip(result);
		Assert.Equal(4, decoded.promot_turns);
		Assert.Equal(new List<int> { 100, 0, 70000, -5 }, decoded.copper);
	}

	[Fact]
	public void magic_round_trips()
	{
		Proto10401502 use = new Proto10401502();
		use.magic_id = 12;
		use.pice.AddRange(new[] { 1, 2, 3 });
		use.use_all = 1;
		Proto10401502 used = round_trip(use);
		Assert.Equal(12, used.magic_id);
		Assert.Equal(new List<int> { 1, 2, 3 }, used.pice);
		Assert.Equal(1, used.use_all);
		Proto50401501 list = new Proto50401501();
		list.magic_info.Add(new ProtoMagicActBase());
		list.magic_info.Add(new ProtoMagicActBase());
		Assert.Equal(2, round_trip(list).magic_info.Count);
		Assert.NotNull(round_trip(new Proto50401502()).magic_info);
		Proto10401503 set = new Proto10401503();
		set.set = 1;
		set.magic_id = 12;
		Proto10401503 decoded = round_trip(set);
		Assert.Equal(1, decoded.set);
		Assert.Equal(12, decoded.magic_id);
		Proto81401511 push = new Proto81401511();
		push.magic_id = 12;
		Assert.Equal(12, round_trip(push).magic_id);
	}

	[Fact]
	public void pool_hands_back_disposed_messages_reset()
	{
		// The pool is a stack, so the object just disposed is the next one handed out for that
		// name; the test also expects reset to have cleared the port to 0 and the account to an
		// empty string.
		Proto80400116 push = ProtoFactory.Instance().create_instance("Proto80400116") as Proto80400116;
		push.chat_port = 9001;
		push.account = "player_one";
		push.Dispose();
		Proto80400116 again = ProtoFactory.Instance().create_instance("Proto80400116") as Proto80400116;
		Assert.Same(push, again);
		Assert.Equal(0, again.chat_port);
		Assert.Equal("", again.account);

		Proto80101508 battle = ProtoFactory.Instance().create_instance("Proto80101508") as Proto80101508;
		ProtoTeamer teamer = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
		battle.self_teamer_list.Add(teamer);
		battle.left_tick = 10;
		// Disposing the parent is expected to empty its list and recycle the teamer inside it,
		// which the next ProtoTeamer request then returns.
		battle.Dispose();
		Assert.Empty(battle.self_teamer_list);
		Assert.Equal(0, battle.left_tick);
		Assert.Same(teamer, ProtoFactory.Instance().create_instance("ProtoTeamer"));
	}

	[Fact]
	public void encodes_standard_protobuf_bytes()
	{
		Proto10100160 give = new Proto10100160();
		give.target_id = 300;
		// Field 1 as a varint gives tag 0x08, and 300 (binary 1 0010 1100) splits into its low
		// seven bits 0x2C with the continuation bit set, 0xAC, then 0x02.
		Assert.Equal(new byte[] { 0x08, 0xAC, 0x02 }, encode(give));
		Proto50101522 result = new Proto50101522();
		result.promot_turns = 1;
		result.copper.AddRange(new[] { 1, 300 });
		// promot_turns encodes as 0x08 0x01; copper is packed as field 2 with wire type 2 (tag
		// 0x12), a length of 3, then 0x01 and 0xAC 0x02.
		Assert.Equal(new byte[] { 0x08, 0x01, 0x12, 0x03, 0x01, 0xAC, 0x02 }, encode(result));
		Proto50401501 list = new Proto50401501();
		list.magic_info.Add(new ProtoMagicActBase());
		list.magic_info.Add(new ProtoMagicActBase());
		// Each empty ProtoMagicActBase is a length-delimited field 1 (tag 0x0A) with length 0.
		Assert.Equal(new byte[] { 0x0A, 0x00, 0x0A, 0x00 }, encode(list));
		// A singular nested message is written even when nothing in it was set.
		Assert.Equal(new byte[] { 0x0A, 0x00 }, encode(new Proto50401502()));
		// Zero ints and empty strings are omitted, so an untouched message encodes to no bytes.
		Assert.Empty(encode(new Proto80400116()));
	}

	[Fact]
	public void decoding_resets_absent_fields_and_skips_unknown_ones()
	{
		// 0x10 0x05 sets field 2 to 5; 0x48 is tag 9 as a varint, which the test treats as unknown
		// and expects to be skipped, while unset counters read 0.
		Proto50100163 counters = decode<Proto50100163>(new byte[] { 0x10, 0x05, 0x48, 0x07 });
		Assert.Equal(5, counters.total_give_times);
		Assert.Equal(0, counters.give_times);
		Assert.Equal(0, counters.vip_buys);

		// unpacked repeated ints are read as well as packed ones
		Proto50101522 result = decode<Proto50101522>(new byte[] { 0x10, 0x01, 0x10, 0x02 });
		Assert.Equal(new List<int> { 1, 2 }, result.copper);
		// A second decode into the same object must drop the copper entries from the first.
		result.Deserialize(new ProtoReaderStream(new byte[] { 0x08, 0x03 }));
		Assert.Equal(3, result.promot_turns);
		Assert.Empty(result.copper);
		// copper is still a list after a decode without it, so reset() can clear it
		result.reset();

		Proto80101508 push = new Proto80101508();
		push.self_teamer_list.Add(new ProtoTeamer());
		push.left_tick = 5;
		Proto80101508 decoded = round_trip(push);
		// Empty input resets the list and left_tick, while the nested team messages stay non-null.
		decoded.Deserialize(new ProtoReaderStream(new byte[0]));
		Assert.Empty(decoded.self_teamer_list);
		Assert.Equal(0, decoded.left_tick);
		Assert.NotNull(decoded.self_team);
		Assert.NotNull(decoded.attack_team);
	}
}
