// Stand-in for the host text-document engine: the indent service and the indent provider that
// languages build their indent rules on, kept plain so that a language definition builds and runs
// without the real engine.
namespace Infragistics.Documents.Parsing
{
    using System;

    public interface IIndentServiceProvider
    {
        /// <summary>
        /// The number of indent levels the line sits at.
        /// </summary>
        int GetIndentLevel(SnapshotLineInfo line);
    }

    /// <summary>
    /// Counts the blocks that the significant tokens before a line open and have not closed yet; a
    /// line whose first block token closes blocks sits that many levels further out.
    /// </summary>
    public abstract class IndentProvider : IIndentServiceProvider
    {
        public int GetIndentLevel(SnapshotLineInfo line)
        {
            int level = 0;
            for (int i = 0; i < line.Index; i++)
            {
                SnapshotLineInfo before = line.Snapshot.Lines[i];
                foreach (Token token in before.Tokens)
                {
                    if (this.IsSignificantForIndent(token) == true)
                    {
                        level = Math.Max(0, level - this.GetClosedBlockCount(token, before));
                        if (this.DoesTokenOpenBlock(token, before))
                        {
                            level++;
                        }
                    }
                }
            }

            foreach (Token token in line.Tokens)
            {
                if (this.IsSignificantForIndent(token) == true)
                {
                    int closed = this.GetClosedBlockCount(token, line);
                    if (closed > 0)
                    {
                        return Math.Max(0, level - closed);
                    }
                    if (this.DoesTokenOpenBlock(token, line))
                    {
                        break;
                    }
                }
            }
            return level;
        }

        public virtual bool? IsSignificantForIndent(Token token)
        {
            LanguageElement element = token.TerminalSymbol.LanguageElement;
            return element != LanguageElement.WhiteSpaceToken && element != LanguageElement.CommentToken;
        }

        protected abstract char PreProcessorPrefix { get; }

        protected abstract bool DoesTokenBeginIndentBlock(Token token, SnapshotLineInfo line);

        protected abstract bool DoesTokenEndIndentBlock(Token token, SnapshotLineInfo line);

        /// <summary>
        /// How many blocks a token that ends a block closes.
        /// </summary>
        protected abstract int GetOutdentLevel(Token token, SnapshotLineInfo line);

        protected abstract bool IsRegionTokenText(string text);

        protected abstract bool IsEndRegionTokenText(string text);

        /// <summary>
        /// The nearest significant token before the token that the predicate accepts, or null.
        /// </summary>
        protected Token? GetPreviousSignificantToken(SnapshotLineInfo line, Token token, Func<Token, bool> predicate)
        {
            foreach (Token previous in line.Snapshot.GetTokens(token.OverallOffset - 1, null, reverse: true, skipDisabled: true))
            {
                if (this.IsSignificantForIndent(previous) == true && predicate(previous))
                {
                    return previous;
                }
            }
            return null;
        }

        private bool IsPreProcessorToken(Token token)
        {
            return token.Text.Length > 0 && token.Text[0] == this.PreProcessorPrefix;
        }

        private bool DoesTokenOpenBlock(Token token, SnapshotLineInfo line)
        {
            return this.IsPreProcessorToken(token) ? this.IsRegionTokenText(token.Text) : this.DoesTokenBeginIndentBlock(token, line);
        }

        private int GetClosedBlockCount(Token token, SnapshotLineInfo line)
        {
            if (this.IsPreProcessorToken(token))
            {
                return this.IsEndRegionTokenText(token.Text) ? 1 : 0;
            }
            return this.DoesTokenEndIndentBlock(token, line) ? this.GetOutdentLevel(token, line) : 0;
        }
    }
}
