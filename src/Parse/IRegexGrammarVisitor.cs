using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using Antlr4.Runtime.Misc;

namespace Prilelia.Core.Parse
{
    // Generated from .\RegexGrammar.g4 by ANTLR 4.3

    using System;
	using Antlr4.Runtime.Misc;
	using Antlr4.Runtime.Tree;

	/// <summary>
	/// This interface defines a complete generic visitor for a parse tree produced
	/// by <see cref="RegexGrammarParser"/>.
	/// </summary>
	/// <typeparam name="Result">The return type of the visit operation.</typeparam>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Global")]
    [CLSCompliant(false)]
    [GeneratedCode("ANTLR", "4.3")]
	public interface IRegexGrammarVisitor<Result> : IParseTreeVisitor<Result> {
		/// <summary>
		/// Visit a parse tree produced by the <c>natom</c>
		/// labeled alternative in <see cref="RegexGrammarParser.atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitNatom([NotNull] RegexGrammarParser.NatomContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="RegexGrammarParser.binOper"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitBinOper([NotNull] RegexGrammarParser.BinOperContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="RegexGrammarParser.expr"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitExpr([NotNull] RegexGrammarParser.ExprContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="RegexGrammarParser.term"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTerm([NotNull] RegexGrammarParser.TermContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="RegexGrammarParser.concat"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitConcat([NotNull] RegexGrammarParser.ConcatContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="RegexGrammarParser.atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitAtom([NotNull] RegexGrammarParser.AtomContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="RegexGrammarParser.unOper"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitUnOper([NotNull] RegexGrammarParser.UnOperContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="RegexGrammarParser.any"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitAny([NotNull] RegexGrammarParser.AnyContext context);
		/// <summary>
		/// Visit a parse tree produced by the <c>group</c>
		/// labeled alternative in <see cref="RegexGrammarParser.atom"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitGroup([NotNull] RegexGrammarParser.GroupContext context);
	}
} // namespace Prilelia.Core.Parse
