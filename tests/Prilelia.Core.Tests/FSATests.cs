/*
 * Checks compiled patterns end to end over char sequences. Each case builds an automaton from
 * three one-letter predicates, runs it from a start index, and compares the match length or
 * captured ranges. Reaches walks the public transitions on its own to check the graph's shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prilelia.Core.FinitieStateAutomaton;
using Xunit;
using Range = Prilelia.Core.Ast.Range;

namespace Prilelia.Core.Tests
{
    public class FSATests
    {
        private static readonly Dictionary<string, Func<char, bool>> Predicates = new Dictionary<string, Func<char, bool>>
        {
            { "a", c => c == 'a' }, { "b", c => c == 'b' }, { "c", c => c == 'c' }
        };

        private static bool Run(string pattern, string text, int start, out Range range, out OCaptureTable<char> table)
        {
            var fsa = FSAFactory<char>.Create(pattern, Predicates);
            table = new OCaptureTable<char>(fsa.CaptureNames);
            return fsa.TryRun(new SequenceHandler<char>(text.ToCharArray()), start, table, out range);
        }

        [Fact]
        public void CompilesAndRunsAPatternWithACapture()
        {
            // Greedy {a}+ takes both a's, tries b as a third and falls back, so b is left for the
            // class: the match is (0,4) and x is (1,2).
            Assert.True(Run("{c}(?<x>{a}+)[{a}{b}]", "caab", 0, out var range, out var table));
            Assert.Equal(new Range(0, 4), range);
            Assert.Equal(new[] { new Range(1, 2) }, table["x"]);
        }

        [Theory]
        [InlineData("{a}|{a}{b}", "ab", 0, 1)] // the left alternative first
        [InlineData("{b}|{a}{b}", "ab", 0, 2)]
        [InlineData("{a}*", "aab", 0, 2)] // greedy takes as many as it can
        [InlineData("{a}*?", "aab", 0, 0)] // lazy as few
        [InlineData("{a}+?", "aab", 0, 1)]
        [InlineData("{a}??{a}", "aab", 0, 1)]
        [InlineData("{a}+?$", "aaa", 0, 3)] // as few as still lets the whole match
        [InlineData("{a}*{a}{b}", "aab", 0, 3)]
        [InlineData("[{a}{b}]+", "abc", 0, 2)]
        [InlineData("[^{a}{b}].", "cab", 0, 2)]
        [InlineData("[^{a}{b}]", "abc", 0, -1)]
        [InlineData("^{a}", "aa", 1, -1)]
        [InlineData("^{a}", "aa", 0, 1)]
        [InlineData("{a}", "ba", 1, 1)]
        [InlineData("{a}+$", "aab", 0, -1)]
        [InlineData("({a}?)*", "b", 0, 0)] // loops that can take no item end
        [InlineData("({a}*)+{b}", "aab", 0, 3)]
        public void MatchesThePatternsRules(string pattern, string text, int start, int length)
        {
            var matched = Run(pattern, text, start, out var range, out _);
            // A failed run is written as -1, so cases expecting no match sit in the same table.
            Assert.Equal(length, matched ? range.Length : -1);
        }

        [Fact]
        public void CapturesEachPassOfARepeatedGroupInTheMatchOnly()
        {
            // Pass 2 takes b as x and c as y, but the final {c} then finds no item. The run
            // backtracks to leave y out, and only transitions on the final path are recorded, so y
            // stays empty.
            Assert.True(Run("((?'x'{a}|{b})(?<y>{c})?)*{c}", "abc", 0, out _, out var table));
            Assert.Equal(new[] { new Range(0, 1), new Range(1, 1) }, table["x"]);
            Assert.Empty(table["y"]);
        }

        [Fact]
        public void NoMatchLeavesTheTableAsItWas()
        {
            // Captures are added only after a run succeeds, so the failed passes leave x empty.
            Assert.False(Run("(?<x>{a})+{b}", "aac", 0, out _, out var table));
            Assert.Empty(table["x"]);
        }

        [Fact]
        public void BadPatternsThrow()
        {
            // The first message comes from the parser through SyntaxErrorListener; the second
            // names the predicate that the dictionary lacks.
            Assert.Contains("missing ')'", Assert.Throws<ArgumentException>(() => FSAFactory<char>.Create("({a}", Predicates)).Message);
            Assert.Contains("zero", Assert.Throws<ArgumentException>(() => FSAFactory<char>.Create("{a}{zero}", Predicates)).Message);
        }

        [Fact]
        public void TransitionsLeadFromTheStartToAFinalState()
        {
            var fsa = FSAFactory<char>.Create("{a}{b}", Predicates);
            Assert.True(Reaches(fsa, 0, "ab"));
            Assert.False(Reaches(fsa, 0, "a"));
            Assert.False(Reaches(fsa, 0, "ba"));
        }

        private static bool Reaches(IFSA<char> fsa, int state, string rest)
        {
            // The && pair binds before ||. There is no visited set, so the walk only ends where
            // empty transitions form no cycle, as in {a}{b}.
            return fsa.IsFinal(state) && rest.Length == 0 || fsa.Transitions.Where(t => t.BeginState == state).Any(t =>
                t.Condition == null ? Reaches(fsa, t.EndState, rest)
                : rest.Length > 0 && t.Condition(rest[0]) && Reaches(fsa, t.EndState, rest.Substring(1)));
        }
    }
}
