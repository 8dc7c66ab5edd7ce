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
                string strA = text.ToLowerInvariant();
                if (strA != null)
                {
                    if (((strA == EventKeyword) || (strA == FunctionKeyword)) || ((strA == PropertyKeyword) || (strA == SubKeyword)))
                    {
                        return false;
                    }
                }
                return IsEndableKeyword(text);
            }
        }
    }
}
