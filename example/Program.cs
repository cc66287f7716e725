/*
 * Compiles one pattern over int predicates and tries it at each start index of a fixed list,
 * printing each match with its captured ranges. Each run is anchored at its start index, and after
 * a match the scan resumes just past it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prilelia.Core.FinitieStateAutomaton;

namespace Prilelia.Core.Example
{
    /// <summary>
    /// Finds, in a list of ints, runs of even numbers ending in a big one, and captures the even ones.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var predicates = new Dictionary<string, Func<int, bool>>
            {
                { "even", n => n % 2 == 0 },
                { "odd", n => n % 2 != 0 },
                { "big", n => n > 10 }
            };
            var fsa = FSAFactory<int>.Create("(?<even>{even})+ [^{odd}{big}]?? {big}", predicates);
            var items = new List<int> { 1, 2, 4, 13, 7, 6, 20, 3, 8, 11 };
            var values = new SequenceHandler<int>(items);

            Console.WriteLine("pattern " + fsa.Name + " over " + string.Join(" ", items));
            for (var index = 0; index < values.Count; index++)
            {
                // A fresh table for each start, so the printed captures belong to this match
                // alone.
                var table = new OCaptureTable<int>(fsa.CaptureNames);
                if (!fsa.TryRun(values, index, table, out var range))
                    continue;
                Console.WriteLine("match at " + range.Index + ", " + range.Length + " items: "
                    + string.Join(" ", items.Skip(range.Index).Take(range.Length)));
                foreach (var name in fsa.CaptureNames)
                    Console.WriteLine("  " + name + ": " + string.Join(", ", table[name].Select(r => r.Index + "+" + r.Length)));
                // Here the matches are 2 4 13 at 1, 6 20 at 5 and 8 11 at 8; after the first,
                // index becomes 3 and the increment resumes at 4. Max makes an empty match still
                // advance by one.
                index += Math.Max(range.Length, 1) - 1;
            }
        }
    }
}
