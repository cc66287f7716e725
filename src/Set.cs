/*
 * A hash set whose equality and hash code come from its elements, so sets with the same contents
 * compare equal and can serve as dictionary keys.
 */
namespace Prilelia.Core
{
	using System.Collections.Generic;

	sealed class Set<TValue>: HashSet<TValue>
	{
		public Set(){}

		public Set(IEnumerable<TValue> t):base(t)
		{
		}

		public override int GetHashCode()
		{
			var res = 0;
			// XOR ignores iteration order, matching SetEquals; an empty set hashes to 0.
			foreach (var val in this)
				res ^= val.GetHashCode();
			return res;
		}

		public override bool Equals(object obj)
		{
			var p = obj as Set<TValue>;
			return p != null && SetEquals(p);
		}
	}
}
