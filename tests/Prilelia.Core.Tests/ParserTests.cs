/*
 * Tests the generated lexer and parser on their own, without the automaton builder: the tree shape
 * of a pattern, syntax error counts, the order of listener calls during a tree walk, and the
 * tokens the lexer produces.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Prilelia.Core.Parse;
using Xunit;

namespace Prilelia.Core.Tests
{
    public class ParserTests
    {
        private static RegexGrammarParser Parser(string text)
        {
            return new RegexGrammarParser(new CommonTokenStream(new RegexGrammarLexer(new AntlrInputStream(text))));
        }

        [Fact]
        public void ParsesEveryRuleOfAPattern()
        {
            // The trailing // note is skipped by the lexer, so the tree ends at $.
            var parser = Parser("^{a}(?<x>{b}|.)*?[^{c}{d}]$ // note");
            var tree = parser.expr();

            Assert.Equal(0, parser.NumberOfSyntaxErrors);
            Assert.Equal(
                "(expr ^ (binOper (concat (unOper (term (atom (natom {a})))) " +
                "(unOper (term (group (?<x> (binOper (concat (unOper (term (atom (natom {b}))))) | " +
                "(concat (unOper (term (atom (any .)))))) ))) *?) " +
                "(unOper (term (atom [^ (natom {c}) (natom {d}) ]))))) $)",
                tree.ToStringTree(parser));
        }

        [Theory]
        [InlineData("({a}")]
        [InlineData("{a}|#")]
        public void ReportsSyntaxErrors(string text)
        {
            // The default listeners are kept here, so errors are counted, not thrown. The # lexes
            // to ErrorChar, which no rule accepts.
            var parser = Parser(text);
            parser.expr();
            Assert.True(parser.NumberOfSyntaxErrors > 0);
        }

        [Fact]
        public void WalkerCallsTheListenerInTreeOrder()
        {
            // The proxy implements the listener interface by routing each call to Recorder.Invoke,
            // which records only methods declared on IRegexGrammarListener itself, so the walker's
            // EnterEveryRule and VisitTerminal calls are left out.
            var listener = DispatchProxy.Create<IRegexGrammarListener, Recorder>();
            ParseTreeWalker.Default.Walk(listener, Parser("{a}+").expr());

            Assert.Equal(
                "EnterExpr EnterBinOper EnterConcat EnterUnOper EnterTerm EnterAtom EnterNatom " +
                "ExitNatom ExitAtom ExitTerm ExitUnOper ExitConcat ExitBinOper ExitExpr",
                string.Join(" ", ((Recorder)(object)listener).Calls));
        }

        [Theory]
        [InlineData(" {a} /* c */\t.\r\n// x", "NAME:{a} ANY:.")]
        [InlineData("(?<n>{0})", "OBR3:(?<n> NAME:{0} CBR3:)")]
        [InlineData("(?'n'{a})", "OBR3:(?'n' NAME:{a} CBR3:)")]
        [InlineData("[^{a}]", "OBR2:[^ NAME:{a} CBR2:]")]
        [InlineData("{a}*?{b}?", "NAME:{a} UNOper:*? NAME:{b} UNOper:?")]
        [InlineData("^{a}#$", "BeginOper:^ NAME:{a} ErrorChar:# EndOper:$")]
        public void LexesTheTokensOfThePatternLanguage(string text, string tokens)
        {
            var lexer = new RegexGrammarLexer(new AntlrInputStream(text));
            // Whitespace and both comment forms produce no token, as the first case shows.
            Assert.Equal(tokens, string.Join(" ", lexer.GetAllTokens()
                .Select(t => lexer.Vocabulary.GetSymbolicName(t.Type) + ":" + t.Text)));
        }

        public class Recorder : DispatchProxy
        {
            public List<string> Calls = new List<string>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.DeclaringType == typeof(IRegexGrammarListener))
                    Calls.Add(targetMethod.Name);
                // Listener methods return void, so null serves for every call.
                return null;
            }
        }
    }
}
