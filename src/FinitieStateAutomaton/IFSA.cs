/*
 * Contract for a named finite-state automaton over TValue sequences, exposing its transitions,
 * final-state test and capture names beside a run method that reports a range.
 */
using System.Collections.Generic;
using Prilelia.Core.Ast;

namespace Prilelia.Core.FinitieStateAutomaton
{
    public interface IFSA<TValue>
    {
        string Name { get; }
        bool ExactEnd { get; }
        bool ExactBegin { get; }

        bool TryRun(SequenceHandler<TValue> values, int startIndex, OCaptureTable<TValue> table, out Range range);
        IEnumerable<IFSATransition<TValue>> Transitions { get;}
        bool IsFinal(int state);
        string[] CaptureNames { get; }
    }
}
