namespace Infragistics.Documents.Parsing
{
    using System;
    using System.CodeDom.Compiler;

    [GeneratedCode("Infragistics.Documents.Parsing.LanguageGenerator", "13.1.0.9000")]
    public sealed partial class VisualBasicLanguage : LanguageBase
    {
        private partial class VBIndentProvider : IndentProvider
        {
            private static bool IsBlockEndKeyword(Token t)
            {
                if (t.TerminalSymbol.LanguageElement != LanguageElement.Keyword)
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
