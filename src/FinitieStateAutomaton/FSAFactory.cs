/*
 * Turns a pattern into an automaton by parsing it with the generated lexer and parser and walking
 * the tree with FSAVisitor, which fills an FSA named by the pattern text.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Prilelia.Core.Parse;

namespace Prilelia.Core.FinitieStateAutomaton
{
    /// <summary>
    /// Compiles a pattern whose {name}s are keys of predicates into an automaton.
    /// </summary>
    public static class FSAFactory<TValue>
    {
        public static IFSA<TValue> Create(string pattern, IDictionary<string, Func<TValue, bool>> predicates)
        {
            var parser = new RegexGrammarParser(new CommonTokenStream(new RegexGrammarLexer(new AntlrInputStream(pattern))));
            // With the default listeners dropped, a syntax error throws an ArgumentException
            // instead of only being reported.
            parser.RemoveErrorListeners();
            parser.AddErrorListener(new SyntaxErrorListener());
            var fsa = new FSA<TValue>(pattern);
            new FSAVisitor<TValue>(fsa, predicates).Visit(parser.expr());
            return fsa;
        }
    }
}
