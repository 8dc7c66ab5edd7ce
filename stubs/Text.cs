// Stand-in for the host text-document engine: a text snapshot that lexes its text with the
// language's lexer states, its lines, spans and tokens, kept plain so that a language definition
// builds and runs without the real engine. It marks no token disabled.
namespace Infragistics.Documents.Parsing
{
    using System;
    using System.Collections.Generic;
    using Infragistics.Documents.Parsing.State;

    public struct Token
    {
        public Token(TerminalSymbol terminalSymbol, string text, int overallOffset)
        {
            this.TerminalSymbol = terminalSymbol;
            this.Text = text;
            this.OverallOffset = overallOffset;
        }

        public TerminalSymbol TerminalSymbol { get; }

        public string Text { get; }

        /// <summary>
        /// The offset of the token's first character in the snapshot.
        /// </summary>
        public int OverallOffset { get; }
    }

    public struct TextSpan
    {
        public TextSpan(int start, int length)
        {
            this.Start = start;
            this.Length = length;
        }

        public int Start { get; }

        public int Length { get; }
    }

    public sealed class SnapshotSpan
    {
        public SnapshotSpan(TextSnapshot snapshot, int start, int length)
        {
            this.Snapshot = snapshot;
            this.Start = start;
            this.Length = length;
        }

        public TextSnapshot Snapshot { get; }

        public int Start { get; }

        public int Length { get; }

        public string GetText()
        {
            return this.Snapshot.Text.Substring(this.Start, this.Length);
        }
    }

    /// <summary>
    /// A document's text in a language, lexed into tokens and split into lines.
    /// </summary>
    public sealed class TextSnapshot
    {
        private readonly List<Token> tokens = new List<Token>();
        private readonly List<SnapshotLineInfo> lines = new List<SnapshotLineInfo>();
        private readonly List<int> lineStarts = new List<int>();

        public TextSnapshot(LanguageBase language, string text)
        {
            this.Text = text;
            this.Lex(language.Grammar);

            // A line runs from its start through its line break, and holds the tokens that start in
            // it.
            this.lineStarts.Add(0);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\n' || (text[i] == '\r' && (i + 1 == text.Length || text[i + 1] != '\n')))
                {
                    this.lineStarts.Add(i + 1);
                }
            }
            for (int i = 0; i < this.lineStarts.Count; i++)
            {
                int end = i + 1 < this.lineStarts.Count ? this.lineStarts[i + 1] : text.Length;
                this.lines.Add(new SnapshotLineInfo(this, i, text.Substring(this.lineStarts[i], end - this.lineStarts[i]).TrimEnd('\r', '\n')));
            }
            foreach (Token token in this.tokens)
            {
                this.LineFromOffset(token.OverallOffset).Tokens.Add(token);
            }
        }

        public string Text { get; }

        public IReadOnlyList<SnapshotLineInfo> Lines
        {
            get { return this.lines; }
        }

        /// <summary>
        /// The line that holds the offset; the offset of a line break is in the line it ends.
        /// </summary>
        public SnapshotLineInfo LineFromOffset(int offset)
        {
            int index = this.lineStarts.BinarySearch(offset);
            return this.lines[index >= 0 ? index : ~index - 1];
        }

        /// <summary>
        /// Walks the tokens from the one that holds the offset, forwards or in reverse, up to the
        /// end offset where one is given.
        /// </summary>
        public IEnumerable<Token> GetTokens(int offset, int? endOffset, bool reverse = false, bool skipDisabled = false)
        {
            int index = this.tokens.FindLastIndex(t => t.OverallOffset <= offset);
            for (int i = Math.Max(index, reverse ? -1 : 0); reverse ? i >= 0 : i < this.tokens.Count; i += reverse ? -1 : 1)
            {
                Token token = this.tokens[i];
                if (endOffset.HasValue && (reverse ? token.OverallOffset < endOffset : token.OverallOffset >= endOffset))
                {
                    yield break;
                }
                yield return token;
            }
        }

        /// <summary>
        /// Longest match among the terminals of the current lexer state, the lower id on a tie; a
        /// character that nothing matches becomes UnrecognizedToken.
        /// </summary>
        private void Lex(Grammar grammar)
        {
            TerminalSymbol unrecognized = (TerminalSymbol)grammar.SymbolFromName("UnrecognizedToken");
            LexerState state = grammar.LexerStates[0];
            int position = 0;
            while (position < this.Text.Length)
            {
                TerminalSymbol best = null;
                int bestLength = 0;
                foreach (TerminalSymbol symbol in state.TerminalSymbols)
                {
                    int length = symbol.MatchLength(this.Text, position);
                    if (length > bestLength || (length == bestLength && length > 0 && symbol.Id < best.Id))
                    {
                        best = symbol;
                        bestLength = length;
                    }
                }
                if (best == null)
                {
                    best = unrecognized;
                    bestLength = 1;
                }
                else if (best.NextState != null)
                {
                    state = best.NextState;
                }
                this.tokens.Add(new Token(best, this.Text.Substring(position, bestLength), position));
                position += bestLength;
            }
        }
    }

    public sealed class SnapshotLineInfo
    {
        internal SnapshotLineInfo(TextSnapshot snapshot, int index, string text)
        {
            this.Snapshot = snapshot;
            this.Index = index;
            this.Text = text;
        }

        public TextSnapshot Snapshot { get; }

        /// <summary>
        /// The line's number, from 0.
        /// </summary>
        public int Index { get; }

        /// <summary>
        /// The line's text without its line break.
        /// </summary>
        public string Text { get; }

        internal List<Token> Tokens { get; } = new List<Token>();

        public int IndexOf(Token token)
        {
            return this.Tokens.FindIndex(t => t.OverallOffset == token.OverallOffset);
        }

        public Token GetTokenAtIndex(int index, bool skipDisabled)
        {
            return this.Tokens[index];
        }
    }
}
