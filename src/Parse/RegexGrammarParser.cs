using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace Prilelia.Core.Parse {
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.3"), CLSCompliant(false)]
public class RegexGrammarParser : Parser {
	public const int
		ANY=1, NAME=2, ID=3, INT=4, COMMENT=5, WS=6, OBR1=7, CBR1=8, OBR2=9, CBR2=10, 
		OBR3=11, CBR3=12, BR3Oper=13, CName=14, OBR4=15, CBR4=16, Q1=17, UNOper=18, 
		Greed=19, BINOper=20, BeginOper=21, EndOper=22, ErrorChar=23;
	public static readonly string[] tokenNames = {
		"<INVALID>", "'.'", "NAME", "ID", "INT", "COMMENT", "WS", "'{'", "'}'", 
		"OBR2", "']'", "OBR3", "')'", "BR3Oper", "CName", "'<'", "'>'", "'''", 
		"UNOper", "'?'", "'|'", "'^'", "'$'", "ErrorChar"
	};
	public const int
		RULE_unOper = 0, RULE_concat = 1, RULE_binOper = 2, RULE_expr = 3, RULE_term = 4, 
		RULE_group = 5, RULE_atom = 6, RULE_any = 7, RULE_natom = 8;
	public static readonly string[] ruleNames = {
		"unOper", "concat", "binOper", "expr", "term", "group", "atom", "any", 
		"natom"
	};

	public override string GrammarFileName { get { return "RegexGrammar.g4"; } }

	public override string[] TokenNames { get { return tokenNames; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override string SerializedAtn { get { return _serializedATN; } }

	public RegexGrammarParser(ITokenStream input)
		: base(input)
	{
		_interp = new ParserATNSimulator(this,_ATN);
	}

	public class UnOperContext : ParserRuleContext {
		public TermContext term() {
			return GetRuleContext<TermContext>(0);
		}
		public ITerminalNode UNOper() { return GetToken(RegexGrammarParser.UNOper, 0); }
		public UnOperContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_unOper; } }
		public override void EnterRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.EnterUnOper(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.ExitUnOper(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRegexGrammarVisitor<TResult> typedVisitor = visitor as IRegexGrammarVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitUnOper(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public UnOperContext unOper() {
		UnOperContext _localctx = new UnOperContext(_ctx, State);
		EnterRule(_localctx, 0, RULE_unOper);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 18; term();
			State = 20;
			_la = _input.La(1);
			if (_la==UNOper) {
				{
				State = 19; Match(UNOper);
				}
			}

			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class ConcatContext : ParserRuleContext {
		public IReadOnlyList<UnOperContext> unOper() {
			return GetRuleContexts<UnOperContext>();
		}
		public UnOperContext unOper(int i) {
			return GetRuleContext<UnOperContext>(i);
		}
		public ConcatContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_concat; } }
		public override void EnterRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.EnterConcat(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.ExitConcat(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRegexGrammarVisitor<TResult> typedVisitor = visitor as IRegexGrammarVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitConcat(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ConcatContext concat() {
		ConcatContext _localctx = new ConcatContext(_ctx, State);
		EnterRule(_localctx, 2, RULE_concat);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 23;
			_errHandler.Sync(this);
			_la = _input.La(1);
			do {
				{
				{
				State = 22; unOper();
				}
				}
				State = 25;
				_errHandler.Sync(this);
				_la = _input.La(1);
			} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & ((1L << ANY) | (1L << NAME) | (1L << OBR2) | (1L << OBR3))) != 0) );
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class BinOperContext : ParserRuleContext {
		public IReadOnlyList<ConcatContext> concat() {
			return GetRuleContexts<ConcatContext>();
		}
		public ConcatContext concat(int i) {
			return GetRuleContext<ConcatContext>(i);
		}
		public IReadOnlyList<ITerminalNode> BINOper() { return GetTokens(RegexGrammarParser.BINOper); }
		public ITerminalNode BINOper(int i) {
			return GetToken(RegexGrammarParser.BINOper, i);
		}
		public BinOperContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_binOper; } }
		public override void EnterRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.EnterBinOper(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.ExitBinOper(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRegexGrammarVisitor<TResult> typedVisitor = visitor as IRegexGrammarVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitBinOper(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public BinOperContext binOper() {
		BinOperContext _localctx = new BinOperContext(_ctx, State);
		EnterRule(_localctx, 4, RULE_binOper);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 27; concat();
			State = 32;
			_errHandler.Sync(this);
			_la = _input.La(1);
			while (_la==BINOper) {
				{
				{
				State = 28; Match(BINOper);
				State = 29; concat();
				}
				}
				State = 34;
				_errHandler.Sync(this);
				_la = _input.La(1);
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class ExprContext : ParserRuleContext {
		public ITerminalNode EndOper() { return GetToken(RegexGrammarParser.EndOper, 0); }
		public ITerminalNode BeginOper() { return GetToken(RegexGrammarParser.BeginOper, 0); }
		public BinOperContext binOper() {
			return GetRuleContext<BinOperContext>(0);
		}
		public ExprContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_expr; } }
		public override void EnterRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.EnterExpr(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.ExitExpr(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRegexGrammarVisitor<TResult> typedVisitor = visitor as IRegexGrammarVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitExpr(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public ExprContext expr() {
		ExprContext _localctx = new ExprContext(_ctx, State);
		EnterRule(_localctx, 6, RULE_expr);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 36;
			_la = _input.La(1);
			if (_la==BeginOper) {
				{
				State = 35;
				Match(BeginOper);
				}
			}

			State = 38; binOper();
			State = 40;
			_la = _input.La(1);
			if (_la==EndOper) {
				{
				State = 39;
				Match(EndOper);
				}
			}

			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class TermContext : ParserRuleContext {
		public GroupContext group() {
			return GetRuleContext<GroupContext>(0);
		}
		public AtomContext atom() {
			return GetRuleContext<AtomContext>(0);
		}
		public TermContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_term; } }
		public override void EnterRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.EnterTerm(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.ExitTerm(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRegexGrammarVisitor<TResult> typedVisitor = visitor as IRegexGrammarVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitTerm(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public TermContext term() {
		TermContext _localctx = new TermContext(_ctx, State);
		EnterRule(_localctx, 8, RULE_term);
		try {
			State = 44;
			switch (_input.La(1)) {
			case ANY:
			case NAME:
			case OBR2:
				EnterOuterAlt(_localctx, 1);
				{
				State = 42; atom();
				}
				break;
			case OBR3:
				EnterOuterAlt(_localctx, 2);
				{
				State = 43; group();
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class GroupContext : ParserRuleContext {
		public ITerminalNode CBR3() { return GetToken(RegexGrammarParser.CBR3, 0); }
		public ITerminalNode OBR3() { return GetToken(RegexGrammarParser.OBR3, 0); }
		public BinOperContext binOper() {
			return GetRuleContext<BinOperContext>(0);
		}
		public GroupContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_group; } }
		public override void EnterRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.EnterGroup(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.ExitGroup(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRegexGrammarVisitor<TResult> typedVisitor = visitor as IRegexGrammarVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitGroup(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public GroupContext group() {
		GroupContext _localctx = new GroupContext(_ctx, State);
		EnterRule(_localctx, 10, RULE_group);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 46; Match(OBR3);
			State = 47; binOper();
			State = 48; Match(CBR3);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class AtomContext : ParserRuleContext {
		public IReadOnlyList<NatomContext> natom() {
			return GetRuleContexts<NatomContext>();
		}
		public NatomContext natom(int i) {
			return GetRuleContext<NatomContext>(i);
		}
		public AnyContext any() {
			return GetRuleContext<AnyContext>(0);
		}
		public ITerminalNode CBR2() { return GetToken(RegexGrammarParser.CBR2, 0); }
		public ITerminalNode OBR2() { return GetToken(RegexGrammarParser.OBR2, 0); }
		public AtomContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_atom; } }
		public override void EnterRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.EnterAtom(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.ExitAtom(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRegexGrammarVisitor<TResult> typedVisitor = visitor as IRegexGrammarVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitAtom(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public AtomContext atom() {
		AtomContext _localctx = new AtomContext(_ctx, State);
		EnterRule(_localctx, 12, RULE_atom);
		int _la;
		try {
			State = 60;
			switch (_input.La(1)) {
			case NAME:
				EnterOuterAlt(_localctx, 1);
				{
				State = 50; natom();
				}
				break;
			case ANY:
				EnterOuterAlt(_localctx, 2);
				{
				State = 51; any();
				}
				break;
			case OBR2:
				EnterOuterAlt(_localctx, 3);
				{
				State = 52; Match(OBR2);
				State = 54;
				_errHandler.Sync(this);
				_la = _input.La(1);
				do {
					{
					{
					State = 53; natom();
					}
					}
					State = 56;
					_errHandler.Sync(this);
					_la = _input.La(1);
				} while ( _la==NAME );
				State = 58; Match(CBR2);
				}
				break;
			default:
				throw new NoViableAltException(this);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class AnyContext : ParserRuleContext {
		public ITerminalNode ANY() { return GetToken(RegexGrammarParser.ANY, 0); }
		public AnyContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_any; } }
		public override void EnterRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.EnterAny(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.ExitAny(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRegexGrammarVisitor<TResult> typedVisitor = visitor as IRegexGrammarVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitAny(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public AnyContext any() {
		AnyContext _localctx = new AnyContext(_ctx, State);
		EnterRule(_localctx, 14, RULE_any);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 62; Match(ANY);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class NatomContext : ParserRuleContext {
		public ITerminalNode NAME() { return GetToken(RegexGrammarParser.NAME, 0); }
		public NatomContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_natom; } }
		public override void EnterRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.EnterNatom(this);
		}
		public override void ExitRule(IParseTreeListener listener) {
			IRegexGrammarListener typedListener = listener as IRegexGrammarListener;
			if (typedListener != null) typedListener.ExitNatom(this);
		}
		public override TResult Accept<TResult>(IParseTreeVisitor<TResult> visitor) {
			IRegexGrammarVisitor<TResult> typedVisitor = visitor as IRegexGrammarVisitor<TResult>;
			if (typedVisitor != null) return typedVisitor.VisitNatom(this);
			else return visitor.VisitChildren(this);
		}
	}

	[RuleVersion(0)]
	public NatomContext natom() {
		NatomContext _localctx = new NatomContext(_ctx, State);
		EnterRule(_localctx, 16, RULE_natom);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 64; Match(NAME);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			_errHandler.ReportError(this, re);
			_errHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public static readonly string _serializedATN =
		"\x3\xAF6F\x8320\x479D\xB75C\x4880\x1605\x191C\xAB37\x3\x19\x45\x4\x2\t"+
		"\x2\x4\x3\t\x3\x4\x4\t\x4\x4\x5\t\x5\x4\x6\t\x6\x4\a\t\a\x4\b\t\b\x4\t"+
		"\t\t\x4\n\t\n\x3\x2\x3\x2\x5\x2\x17\n\x2\x3\x3\x6\x3\x1A\n\x3\r\x3\xE"+
		"\x3\x1B\x3\x4\x3\x4\x3\x4\a\x4!\n\x4\f\x4\xE\x4$\v\x4\x3\x5\x5\x5\'\n"+
		"\x5\x3\x5\x3\x5\x5\x5+\n\x5\x3\x6\x3\x6\x5\x6/\n\x6\x3\a\x3\a\x3\a\x3"+
		"\a\x3\b\x3\b\x3\b\x3\b\x6\b\x39\n\b\r\b\xE\b:\x3\b\x3\b\x5\b?\n\b\x3\t"+
		"\x3\t\x3\n\x3\n\x3\n\x2\x2\x2\v\x2\x2\x4\x2\x6\x2\b\x2\n\x2\f\x2\xE\x2"+
		"\x10\x2\x12\x2\x2\x2\x44\x2\x14\x3\x2\x2\x2\x4\x19\x3\x2\x2\x2\x6\x1D"+
		"\x3\x2\x2\x2\b&\x3\x2\x2\x2\n.\x3\x2\x2\x2\f\x30\x3\x2\x2\x2\xE>\x3\x2"+
		"\x2\x2\x10@\x3\x2\x2\x2\x12\x42\x3\x2\x2\x2\x14\x16\x5\n\x6\x2\x15\x17"+
		"\a\x14\x2\x2\x16\x15\x3\x2\x2\x2\x16\x17\x3\x2\x2\x2\x17\x3\x3\x2\x2\x2"+
		"\x18\x1A\x5\x2\x2\x2\x19\x18\x3\x2\x2\x2\x1A\x1B\x3\x2\x2\x2\x1B\x19\x3"+
		"\x2\x2\x2\x1B\x1C\x3\x2\x2\x2\x1C\x5\x3\x2\x2\x2\x1D\"\x5\x4\x3\x2\x1E"+
		"\x1F\a\x16\x2\x2\x1F!\x5\x4\x3\x2 \x1E\x3\x2\x2\x2!$\x3\x2\x2\x2\" \x3"+
		"\x2\x2\x2\"#\x3\x2\x2\x2#\a\x3\x2\x2\x2$\"\x3\x2\x2\x2%\'\a\x17\x2\x2"+
		"&%\x3\x2\x2\x2&\'\x3\x2\x2\x2\'(\x3\x2\x2\x2(*\x5\x6\x4\x2)+\a\x18\x2"+
		"\x2*)\x3\x2\x2\x2*+\x3\x2\x2\x2+\t\x3\x2\x2\x2,/\x5\xE\b\x2-/\x5\f\a\x2"+
		".,\x3\x2\x2\x2.-\x3\x2\x2\x2/\v\x3\x2\x2\x2\x30\x31\a\r\x2\x2\x31\x32"+
		"\x5\x6\x4\x2\x32\x33\a\xE\x2\x2\x33\r\x3\x2\x2\x2\x34?\x5\x12\n\x2\x35"+
		"?\x5\x10\t\x2\x36\x38\a\v\x2\x2\x37\x39\x5\x12\n\x2\x38\x37\x3\x2\x2\x2"+
		"\x39:\x3\x2\x2\x2:\x38\x3\x2\x2\x2:;\x3\x2\x2\x2;<\x3\x2\x2\x2<=\a\f\x2"+
		"\x2=?\x3\x2\x2\x2>\x34\x3\x2\x2\x2>\x35\x3\x2\x2\x2>\x36\x3\x2\x2\x2?"+
		"\xF\x3\x2\x2\x2@\x41\a\x3\x2\x2\x41\x11\x3\x2\x2\x2\x42\x43\a\x4\x2\x2"+
		"\x43\x13\x3\x2\x2\x2\n\x16\x1B\"&*.:>";
	public static readonly ATN _ATN = new ATNDeserializer().Deserialize(_serializedATN.ToCharArray());
}
} // namespace Prilelia.Core.Parse
