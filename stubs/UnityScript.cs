// A small working replacement for UnityScript's runtime Array, which no registry serves:
// only the members that src/ calls.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		List<object> items;

		public Array()
		{
			items = new List<object>();
		}

		public Array(object[] items)
		{
			this.items = new List<object>(items);
		}

		public static implicit operator Array(string[] items)
		{
			return new Array(items);
		}

		public int length
		{
			get { return items.Count; }
		}

		public object this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}
	}
}
