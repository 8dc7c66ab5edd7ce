/*
 * Checks the indentation levels that the registered IIndentServiceProvider gives each line.
 * Expected text is written four spaces a level and rebuilt from its trimmed lines. It also checks
 * the tokens the lexer gives, since the indent rules read those tokens. Cases cover nested blocks,
 * Select and Case, interface members, While as a statement and as a loop clause, Exit and
 * Continue, and preprocessor directives.
 */
using System.Linq;
using Infragistics.Documents.Parsing;
using Xunit;

public class IndentTests
{
    private static readonly VisualBasicLanguage language = VisualBasicLanguage.Instance;

    /// <summary>
    /// Lexes the lines of the expected text with their indentation trimmed, joined by "\r\n", and
    /// indents them again, four spaces a level, through the language's registered indent service.
    /// </summary>
    private static void AssertIndented(string expected)
    {
        // Trim drops both the indentation and any '\r' left by the split, and the lines are
        // rejoined with "\r\n", so the snapshot sees CRLF breaks.
        string[] lines = expected.Split('\n');
        TextSnapshot snapshot = new TextSnapshot(language, string.Join("\r\n", lines.Select(l => l.Trim())));
        IIndentServiceProvider indent = language.ServicesManager.GetService<IIndentServiceProvider>();
        // Each line is rebuilt as four spaces per level plus its text without the break, so a line
        // at level 2 gets eight spaces; the service must return exactly the level the expected
        // text shows.
        Assert.Equal(expected, string.Join("\n", snapshot.Lines.Select(l => new string(' ', 4 * indent.GetIndentLevel(l)) + l.Text)));
    }

    private static string Lex(string text)
    {
        // GetTokens(0, null) walks every token from the start. White-space tokens are dropped, and
        // breaks are escaped so the expected strings can show them, as in LineTerminatorToken[\n].
        return string.Join(" ", new TextSnapshot(language, text).GetTokens(0, null)
            .Where(t => t.TerminalSymbol.LanguageElement != LanguageElement.WhiteSpaceToken)
            .Select(t => t.TerminalSymbol.Name + "[" + t.Text.Replace("\r", "\\r").Replace("\n", "\\n") + "]"));
    }

    [Fact]
    public void RegisteredIndentServiceIndentsNestedBlocks()
    {
        AssertIndented("""
            Imports System
            Namespace Demo
                Public Class Greeter
                    Public Sub Hello(name As String)
                        If name = "" Then
                            name = "world"
                        Else
                            Console.WriteLine("Hello " & name)
                        End If
                    End Sub
                End Class
            End Namespace
            """);
    }

    /// <summary>
    /// Keywords match in any case, and "Ifx" stays an identifier by longest match. A doubled quote
    /// stays inside string content, and a line break ends an unclosed string. "#End Region" splits
    /// into #End and an identifier, while "#End If" is one token.
    /// </summary>
    [Theory]
    [InlineData("if IF Ifx", "IfKeyword[if] IfKeyword[IF] IdentifierToken[Ifx]")]
    [InlineData("s = \"a\"\"b\"", "IdentifierToken[s] EqualsToken[=] StringLiteralStart[\"] StringLiteralContent[a\"\"b] StringLiteralEnd[\"]")]
    [InlineData("s = \"a\nIf", "IdentifierToken[s] EqualsToken[=] StringLiteralStart[\"] StringLiteralContent[a] LineTerminatorToken[\\n] IfKeyword[If]")]
    [InlineData("\"x\"c", "StringLiteralStart[\"] StringLiteralContent[x] CharacterLiteralEnd[\"c]")]
    [InlineData("x ' note\nREM more\ny", "IdentifierToken[x] SingleLineComment[' note] LineTerminatorToken[\\n] SingleLineComment[REM more] LineTerminatorToken[\\n] IdentifierToken[y]")]
    [InlineData("a _\r\nb", "IdentifierToken[a] LineContinuationToken[_] NewLineToken[\\r\\n] IdentifierToken[b]")]
    [InlineData("#Region \"R\"\n#End Region\n#End If", "PreprocessorRegionToken[#Region] PreprocessorLabelStart[\"] PreprocessorLabelContent[R] PreprocessorLabelEnd[\"] LineTerminatorToken[\\n] PreprocessorEndRegionToken[#End] IdentifierToken[Region] LineTerminatorToken[\\n] PreprocessorEndIfToken[#End If]")]
    [InlineData("#If A Then\nx = 1.5 : y = &H1F ~", "PreprocessorIfToken[#If] PreprocessorIfContent[A] PreprocessorThenToken[Then] LineTerminatorToken[\\n] IdentifierToken[x] EqualsToken[=] FloatingPointLiteralToken[1.5] ColonToken[:] IdentifierToken[y] EqualsToken[=] IntegerLiteralToken[&H1F] UnrecognizedToken[~]")]
    public void LexerGivesTheTokensTheIndentRulesRead(string text, string tokens)
    {
        Assert.Equal(tokens, Lex(text));
    }

    /// <summary>
    /// Case lines sit one level inside Select and their statements one deeper. A Case on the
    /// continuation line after "Select _" opens no block of its own, and nested Selects with empty
    /// Cases still close back to their level.
    /// </summary>
    [Theory]
    [InlineData("""
        Select Case x
            Case 0
                Return
            Case 1, 2
                y = 1
            Case Else
                y = 2
        End Select
        """)]
    [InlineData("""
        Select _
            Case x
            Case 1
                Return
        End Select
        """)]
    [InlineData("""
        Select Case x
            Case 1
                Select Case y
                    Case 2
                End Select
            Case 3
                Select Case y
                End Select
        End Select
        """)]
    public void CaseOpensABlockUnlessItFollowsSelect(string expected)
    {
        AssertIndented(expected);
    }

    /// <summary>
    /// Inside an interface, Sub, Function and Event lines open no block, so members stay level;
    /// inside a class, and after End Interface, a Sub opens one again.
    /// </summary>
    [Theory]
    [InlineData("""
        Interface I
            Sub A()
            Function B() As Integer
            Event C()
        End Interface
        Sub D()
            Return
        End Sub
        """)]
    [InlineData("""
        Class C
            Sub A()
                Return
            End Sub
            Function B() As Integer
            End Function
        End Class
        """)]
    public void MembersOpenBlocksOutsideAnInterfaceOnly(string expected)
    {
        AssertIndented(expected);
    }

    [Fact]
    public void WhileOpensABlockOnlyAsAStatementOfItsOwn()
    {
        // The While of "Do While x" and "Loop While z" opens nothing; only the While statement on
        // its own line indents up to End While.
        AssertIndented("""
            Do While x
                While y
                    Do
                        z = 1
                    Loop While z
                End While
            Loop
            """);
    }

    [Fact]
    public void ExitAndContinueOpenNoBlock()
    {
        // Continue and Exit lines leave the next line at the same level, and Exit Select does not
        // close the Case it is in.
        AssertIndented("""
            Sub M()
                Do
                    Continue Do
                    Exit Do
                Loop
                Select Case x
                    Case 1
                        Exit Select
                    Case 2
                        Exit Select
                End Select
                Exit Sub
            End Sub
            """);
    }

    [Fact]
    public void RegionsOpenBlocksAndOtherDirectivesDoNot()
    {
        // #Region indents up to #End Region, while #If DEBUG Then and #End If leave Class C on
        // their own level.
        AssertIndented("""
            #Region "Outer"
                #If DEBUG Then
                Class C
                End Class
                #End If
            #End Region
            Module M
            End Module
            """);
    }
}
