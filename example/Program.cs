/*
 * Takes messages from ProtoFactory's shared pool instead of constructing them, round-trips one
 * through ProtoWriterStream and ProtoReaderStream, and returns both to the pool at the end.
 */
using System;
using Proto;

// Fills a travel battle push, prints its protobuf bytes, decodes them into a new message and prints its fields.
public static class Program
{
	public static void Main()
	{
		Proto80101508 push = ProtoFactory.Instance().create_instance("Proto80101508") as Proto80101508;
		push.left_tick = 90;
		push.self_teamer_list.Add(ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer);
		push.self_teamer_list.Add(ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer);
		push.attack_teamer_list.Add(ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer);
		ProtoWriterStream writer = new ProtoWriterStream();
		push.Serialize(writer);
		byte[] bytes = writer.to_bytes();
		Console.WriteLine("bytes: " + BitConverter.ToString(bytes).Replace("-", " "));

		Proto80101508 decoded = ProtoFactory.Instance().create_instance("Proto80101508") as Proto80101508;
		decoded.Deserialize(new ProtoReaderStream(bytes));
		Console.WriteLine("left_tick: " + decoded.left_tick);
		// self_team is never assigned above, so this relies on decoding leaving it non-null, as
		// the tests expect.
		Console.WriteLine("self_team: " + decoded.self_team.GetType().Name);
		Console.WriteLine("self_teamer_list: " + decoded.self_teamer_list.Count + " ProtoTeamer");
		Console.WriteLine("attack_team: " + decoded.attack_team.GetType().Name);
		Console.WriteLine("attack_teamer_list: " + decoded.attack_teamer_list.Count + " ProtoTeamer");
		// Dispose pushes each message back into the pool, so neither may be used afterwards: a
		// later create_instance can hand it out again.
		push.Dispose();
		decoded.Dispose();
	}
}
