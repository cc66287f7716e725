using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Prilelia.Core.Parse
{
    // Generated from .\RegexGrammar.g4 by ANTLR 4.3

    using System;
	using Antlr4.Runtime.Misc;
	using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
	/// <summary>
	/// This interface defines a complete listener for a parse tree produced by
	/// <see cref="RegexGrammarParser"/>.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Global")]
    [CLSCompliant(false)]
    [GeneratedCode("ANTLR", "4.3")]
	public interface IRegexGrammarListener : IParseTreeListener {
		/// <summary>
		/// Enter a parse tree produced by the <c>natom</c>
		/// labeled alternative in <see cref="RegexGrammarParser.atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterNatom([NotNull] RegexGrammarParser.NatomContext context);
		/// <summary>
		/// Exit a parse tree produced by the <c>natom</c>
		/// labeled alternative in <see cref="RegexGrammarParser.atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitNatom([NotNull] RegexGrammarParser.NatomContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="RegexGrammarParser.binOper"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterBinOper([NotNull] RegexGrammarParser.BinOperContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="RegexGrammarParser.binOper"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitBinOper([NotNull] RegexGrammarParser.BinOperContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="RegexGrammarParser.expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterExpr([NotNull] RegexGrammarParser.ExprContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="RegexGrammarParser.expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitExpr([NotNull] RegexGrammarParser.ExprContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="RegexGrammarParser.term"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterTerm([NotNull] RegexGrammarParser.TermContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="RegexGrammarParser.term"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitTerm([NotNull] RegexGrammarParser.TermContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="RegexGrammarParser.concat"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterConcat([NotNull] RegexGrammarParser.ConcatContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="RegexGrammarParser.concat"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitConcat([NotNull] RegexGrammarParser.ConcatContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="RegexGrammarParser.atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterAtom([NotNull] RegexGrammarParser.AtomContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="RegexGrammarParser.atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitAtom([NotNull] RegexGrammarParser.AtomContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="RegexGrammarParser.unOper"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterUnOper([NotNull] RegexGrammarParser.UnOperContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="RegexGrammarParser.unOper"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitUnOper([NotNull] RegexGrammarParser.UnOperContext context);
		/// <summary>
		/// Enter a parse tree produced by <see cref="RegexGrammarParser.any"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterAny([NotNull] RegexGrammarParser.AnyContext context);
		/// <summary>
		/// Exit a parse tree produced by <see cref="RegexGrammarParser.any"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitAny([NotNull] RegexGrammarParser.AnyContext context);
		/// <summary>
		/// Enter a parse tree produced by the <c>group</c>
		/// labeled alternative in <see cref="RegexGrammarParser.atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void EnterGroup([NotNull] RegexGrammarParser.GroupContext context);
		/// <summary>
		/// Exit a parse tree produced by the <c>group</c>
		/// labeled alternative in <see cref="RegexGrammarParser.atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		void ExitGroup([NotNull] RegexGrammarParser.GroupContext context);
	}
} // namespace Prilelia.Core.Parse
