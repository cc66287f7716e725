using System;

namespace Prilelia.Core.FinitieStateAutomaton
{
    /// <summary>
    /// A transition of FSA; one that takes no item may open or close a capture as the run passes it.
    /// </summary>
    public class FSATransition<TValue> : IFSATransition<TValue>
    {
        internal FSATransition(int beginState, int endState, Func<TValue, bool> condition, string opensCapture, string closesCapture)
        {
            BeginState = beginState;
            EndState = endState;
            Condition = condition;
            OpensCapture = opensCapture;
            ClosesCapture = closesCapture;
        }

        public int BeginState { get; }
        public int EndState { get; }
        public Func<TValue, bool> Condition { get; }
        internal string OpensCapture { get; }
        internal string ClosesCapture { get; }
    }
}
