/*
 * Builds the automaton bottom-up: each Visit method adds states and transitions for its part of
 * the parse tree and returns that part's begin and end states, which the caller links with
 * transitions that take no item. The order in which a state's transitions are added is the order a
 * run tries them, so alternatives and greedy or lazy choices rest on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime.Tree;
using Prilelia.Core.Parse;

namespace Prilelia.Core.FinitieStateAutomaton
{
    /// <summary>
    /// Builds an FSA from a pattern's parse tree: each rule gives the begin and end states of its part.
    /// </summary>
    internal class FSAVisitor<TValue> : AbstractParseTreeVisitor<(int Begin, int End)>, IRegexGrammarVisitor<(int Begin, int End)>
    {
        private readonly FSA<TValue> fsa;
        private readonly IDictionary<string, Func<TValue, bool>> predicates;
        /// <summary>
        /// Holds each group name once, in order of first appearance; a name reused in several
        /// groups shares one list in the capture table.
        /// </summary>
        private readonly List<string> captureNames = new List<string>();

        public FSAVisitor(FSA<TValue> fsa, IDictionary<string, Func<TValue, bool>> predicates)
        {
            this.fsa = fsa;
            this.predicates = predicates;
        }

        public (int Begin, int End) VisitExpr(RegexGrammarParser.ExprContext context)
        {
            // Created before anything else, so it gets number 0, the state a run starts from.
            var begin = fsa.NewState();
            var body = Visit(context.binOper());
            fsa.Add(begin, body.Begin);
            fsa.Final = body.End;
            fsa.ExactBegin = context.BeginOper() != null;
            fsa.ExactEnd = context.EndOper() != null;
            // Set only after the whole body is visited, so it holds every group's name.
            fsa.CaptureNames = captureNames.ToArray();
            return (begin, body.End);
        }

        public (int Begin, int End) VisitBinOper(RegexGrammarParser.BinOperContext context)
        {
            var begin = fsa.NewState();
            var end = fsa.NewState();
            foreach (var concat in context.concat())
            {
                var alternative = Visit(concat);
                // Added in pattern order, so the leftmost alternative is tried first: {a}|{a}{b}
                // on ab matches just a.
                fsa.Add(begin, alternative.Begin);
                fsa.Add(alternative.End, end);
            }
            return (begin, end);
        }

        public (int Begin, int End) VisitConcat(RegexGrammarParser.ConcatContext context)
        {
            var begin = fsa.NewState();
            var end = begin;
            foreach (var unOper in context.unOper())
            {
                var next = Visit(unOper);
                fsa.Add(end, next.Begin);
                end = next.End;
            }
            return (begin, end);
        }

        public (int Begin, int End) VisitUnOper(RegexGrammarParser.UnOperContext context)
        {
            var term = Visit(context.term());
            if (context.UNOper() == null)
                return term;

            var oper = context.UNOper().GetText();
            // The operator is +, * or ?, with a second ? when lazy, as in *?.
            var greedy = oper.Length == 1;
            var begin = fsa.NewState();
            var end = fsa.NewState();
            if (oper[0] == '+')
            {
                // For + the term comes first, and after each pass the run chooses between another
                // pass and leaving.
                fsa.Add(begin, term.Begin);
                Choose(term.End, begin, end, greedy);
            }
            else
            {
                Choose(begin, term.Begin, end, greedy);
                // For * and ? the choice comes before the term; afterwards * goes back to begin to
                // choose again, and ? goes on to end.
                fsa.Add(term.End, oper[0] == '*' ? begin : end);
            }
            return (begin, end);
        }

        public (int Begin, int End) VisitTerm(RegexGrammarParser.TermContext context)
        {
            return VisitChildren(context);
        }

        public (int Begin, int End) VisitGroup(RegexGrammarParser.GroupContext context)
        {
            var open = context.OBR3().GetText();
            if (open.Length == 1)
                return Visit(context.binOper());

            // Strips the three opening signs and the closing one: (?<x> or (?'x' gives x.
            var name = open.Substring(3, open.Length - 4);
            if (!captureNames.Contains(name))
                captureNames.Add(name);
            var begin = fsa.NewState();
            var end = fsa.NewState();
            var body = Visit(context.binOper());
            // These two transitions take no item; the run pairs them with a stack to record one
            // range for each pass through the group.
            fsa.Add(begin, body.Begin, opensCapture: name);
            fsa.Add(body.End, end, closesCapture: name);
            return (begin, end);
        }

        public (int Begin, int End) VisitAtom(RegexGrammarParser.AtomContext context)
        {
            if (context.OBR2() == null)
                return VisitChildren(context);

            var conditions = context.natom().Select(Condition).ToList();
            var negated = context.OBR2().GetText() == "[^";
            // Matches when any listed predicate holds, or when none does for [^. On 3,
            // [^{odd}{big}] gives true != true, so false.
            return Item(value => conditions.Any(condition => condition(value)) != negated);
        }

        public (int Begin, int End) VisitAny(RegexGrammarParser.AnyContext context)
        {
            return Item(value => true);
        }

        public (int Begin, int End) VisitNatom(RegexGrammarParser.NatomContext context)
        {
            return Item(Condition(context));
        }

        private (int Begin, int End) Item(Func<TValue, bool> condition)
        {
            var begin = fsa.NewState();
            var end = fsa.NewState();
            fsa.Add(begin, end, condition);
            return (begin, end);
        }

        /// <summary>
        /// Lets from go on to repeat or to leave, the one that greedy prefers first.
        /// </summary>
        private void Choose(int from, int repeat, int leave, bool greedy)
        {
            fsa.Add(from, greedy ? repeat : leave);
            fsa.Add(from, greedy ? leave : repeat);
        }

        private Func<TValue, bool> Condition(RegexGrammarParser.NatomContext context)
        {
            var text = context.NAME().GetText();
            // {even} gives even. An unknown name throws here, while the pattern is built, not
            // during a run.
            var name = text.Substring(1, text.Length - 2);
            Func<TValue, bool> predicate;
            if (!predicates.TryGetValue(name, out predicate))
                throw new ArgumentException("No predicate named " + name + " for the pattern");
            return predicate;
        }
    }
}
