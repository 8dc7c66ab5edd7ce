// Stand-in for the host text-document engine: a lexer state, kept plain so that a language
// definition builds and runs without the real engine.
namespace Infragistics.Documents.Parsing.State
{
    using System.Collections.Generic;

    /// <summary>
    /// The terminal symbols the lexer tries while it is in this state.
    /// </summary>
    public sealed class LexerState
    {
        public LexerState(string name)
        {
            this.Name = name;
        }

        public string Name { get; }

        public IList<TerminalSymbol> TerminalSymbols { get; } = new List<TerminalSymbol>();
    }
}
