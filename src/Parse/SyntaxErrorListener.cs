using System;
using Antlr4.Runtime;

namespace Prilelia.Core.Parse
{
    /// <summary>
    /// Turns the first syntax error that the parser reports into an exception with the parser's message.
    /// </summary>
    internal class SyntaxErrorListener : IAntlrErrorListener<IToken>
    {
        public void SyntaxError(IRecognizer recognizer, IToken offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
        {
            throw new ArgumentException("Syntax error at " + charPositionInLine + ": " + msg, e);
        }
    }
}
