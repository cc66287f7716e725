using System;

namespace Prilelia.Core.FinitieStateAutomaton
{
    /// <summary>
    /// One transition of an automaton; Condition is null on a transition that takes no item.
    /// </summary>
    public interface IFSATransition<TValue>
    {
        int BeginState { get; }
        int EndState { get; }
        Func<TValue, bool> Condition { get; }
    }
}
