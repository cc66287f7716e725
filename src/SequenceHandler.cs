using System.Collections.Generic;

namespace Prilelia.Core
{
    /// <summary>
    /// The sequence of items that an automaton runs over.
    /// </summary>
    public class SequenceHandler<TValue>
    {
        private readonly IList<TValue> values;

        public SequenceHandler(IList<TValue> values)
        {
            this.values = values;
        }

        public int Count { get { return values.Count; } }

        public TValue this[int index] { get { return values[index]; } }
    }
}
