namespace Infragistics.Documents.Parsing
{
    public sealed partial class VisualBasicLanguage : LanguageBase
    {
        private partial class VBIndentProvider : IndentProvider
        {
            private static bool IsBlockEndKeyword(Token t)
            {
                if (t.TerminalSymbol.LanguageElement != LanguageElement.KeywordToken)
                {
                    return false;
                }
                string text = t.Text;
                // The text is lowercased with the invariant culture, so any casing matches these
                // keywords and the current culture plays no part.
                string lowerText = text.ToLowerInvariant();
                // Event, Function, Property and Sub are never block ends here, even when
                // IsEndableKeyword would accept them.
                if (lowerText == EventKeyword || lowerText == FunctionKeyword || lowerText == PropertyKeyword || lowerText == SubKeyword)
                {
                    return false;
                }
                return IsEndableKeyword(text);
            }
        }
    }
}
