using System.Collections.Generic;
using Prilelia.Core.Ast;

namespace Prilelia.Core
{
    /// <summary>
    /// The ranges captured under each capture name of a pattern, in match order.
    /// </summary>
    public class OCaptureTable<TValue>
    {
        private readonly Dictionary<string, List<Range>> captures = new Dictionary<string, List<Range>>();

        public OCaptureTable(string[] captureNames)
        {
            foreach (var name in captureNames)
                captures[name] = new List<Range>();
        }

        public IList<Range> this[string name] { get { return captures[name]; } }

        public void Add(string name, Range range)
        {
            captures[name].Add(range);
        }
    }
}
