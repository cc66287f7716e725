using System;
using System.Collections.Generic;
using System.Linq;
using Prilelia.Core.Ast;

namespace Prilelia.Core.FinitieStateAutomaton
{
    /// <summary>
    /// A pattern automaton: state 0 is the start, each state's transitions are tried in the order they
    /// were added (the pattern's priority), and a run backtracks like an ordinary regex engine.
    /// </summary>
    public class FSA<TValue> : IFSA<TValue>
    {
        private readonly List<List<FSATransition<TValue>>> outgoing = new List<List<FSATransition<TValue>>>();

        internal FSA(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public bool ExactEnd { get; internal set; }
        public bool ExactBegin { get; internal set; }
        public string[] CaptureNames { get; internal set; }
        internal int Final { get; set; }

        public IEnumerable<IFSATransition<TValue>> Transitions
        {
            get { return outgoing.SelectMany(transitions => transitions); }
        }

        public bool IsFinal(int state)
        {
            return state == Final;
        }

        internal int NewState()
        {
            outgoing.Add(new List<FSATransition<TValue>>());
            return outgoing.Count - 1;
        }

        internal void Add(int beginState, int endState, Func<TValue, bool> condition = null, string opensCapture = null, string closesCapture = null)
        {
            outgoing[beginState].Add(new FSATransition<TValue>(beginState, endState, condition, opensCapture, closesCapture));
        }

        public bool TryRun(SequenceHandler<TValue> values, int startIndex, OCaptureTable<TValue> table, out Range range)
        {
            range = new Range(startIndex, 0);
            var path = new List<KeyValuePair<FSATransition<TValue>, int>>();
            var end = ExactBegin && startIndex != 0 ? -1 : Run(values, 0, startIndex, new Set<int>(), path);
            if (end < 0)
                return false;

            var opened = new Stack<int>();
            foreach (var step in path)
            {
                if (step.Key.OpensCapture != null)
                    opened.Push(step.Value);
                if (step.Key.ClosesCapture != null)
                {
                    var begin = opened.Pop();
                    table.Add(step.Key.ClosesCapture, new Range(begin, step.Value - begin));
                }
            }
            range = new Range(startIndex, end - startIndex);
            return true;
        }

        /// <summary>
        /// Returns where the first match in priority order from state at position ends, or -1; path holds
        /// the transitions of that match with the position where each was taken. visited holds the states
        /// passed at this position since the last item was taken: passing one again would loop without end.
        /// </summary>
        private int Run(SequenceHandler<TValue> values, int state, int position, Set<int> visited, List<KeyValuePair<FSATransition<TValue>, int>> path)
        {
            if (IsFinal(state))
                return !ExactEnd || position == values.Count ? position : -1;
            if (!visited.Add(state))
                return -1;

            foreach (var transition in outgoing[state])
            {
                if (transition.Condition != null && (position == values.Count || !transition.Condition(values[position])))
                    continue;
                path.Add(new KeyValuePair<FSATransition<TValue>, int>(transition, position));
                var end = transition.Condition == null
                    ? Run(values, transition.EndState, position, visited, path)
                    : Run(values, transition.EndState, position + 1, new Set<int>(), path);
                if (end >= 0)
                    return end;
                path.RemoveAt(path.Count - 1);
            }
            visited.Remove(state);
            return -1;
        }
    }
}
