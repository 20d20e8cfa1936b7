/*
 * Pools reusable message objects in one process-wide stack per type name: create_instance pops one
 * or builds it by reflection, and recycle_instance resets one before pushing it.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoFactory
	{
		private static ProtoFactory s_instance = new ProtoFactory();
		private Dictionary<string, Stack<object>> m_pool = new Dictionary<string, Stack<object>>();

		public static ProtoFactory Instance()
		{
			return s_instance;
		}
		public object create_instance(string name)
		{
			Stack<object> pool;
			if (m_pool.TryGetValue(name, out pool) && pool.Count > 0)
			{
				return pool.Pop();
			}
			// The name must be a class in the Proto namespace, or Type.GetType returns null and
			// CreateInstance throws.
			return Activator.CreateInstance(Type.GetType("Proto." + name));
		}
		public void recycle_instance<T>(string name, T obj) where T : IObjectInPool
		{
			obj.reset();
			Stack<object> pool;
			if (!m_pool.TryGetValue(name, out pool))
			{
				pool = new Stack<object>();
				m_pool[name] = pool;
			}
			pool.Push(obj);
		}
	}
}
