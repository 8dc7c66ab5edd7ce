/*
 * Drives the language's parser hooks directly. GetErrorAlias maps symbols to group names, OnError
 * rewrites diagnostics for incomplete members and skipped identifiers, and
 * OnGlobalAmbiguityDetected chooses between two subtrees. Context builds a real TextSnapshot, so
 * OnError works on lexed lines and tokens of the text. Tests share only the static language
 * instance.
 */
using Infragistics.Documents.Parsing;
using Xunit;

public class HookTests
{
    private static readonly VisualBasicLanguage language = VisualBasicLanguage.Instance;

    private static Symbol SymbolNamed(string name)
    {
        return language.Grammar.SymbolFromName(name);
    }

    [Theory]
    [InlineData("SubBlock", "type member")]
    [InlineData("ForBlock", "statement")]
    [InlineData("_modifiers", "modifier")]
    [InlineData("_commaNewLine", ",")]
    [InlineData("EndSyncLockStatement", "End SyncLock")]
    [InlineData("CompilationUnit", null)]
    [InlineData("PowerExpression", "expression")]
    [InlineData("QualifiedNamespaceName", "identifier")]
    [InlineData("IfKeyword", null)]
    public void ErrorAliasFollowsTheSymbolsGroup(string symbolName, string alias)
    {
        // Block, statement, modifier, punctuation and End-statement symbols each map to their
        // group's text, while CompilationUnit and IfKeyword map to null.
        Assert.Equal(alias, language.GetErrorAlias(SymbolNamed(symbolName)));
    }

    [Fact]
    public void ErrorAliasOfNoSymbolIsNull()
    {
        // A null symbol must give null rather than throw.
        Assert.Null(language.GetErrorAlias(null));
    }

    private static ParseErrorContext Context(string symbolName, string text, int start, bool isSkipped, TextSpan errorSpan)
    {
        // The span runs from start to the end of the text, and the given diagnostic is a warning
        // reading "original", so a test can tell whether OnError replaced it.
        SnapshotSpan span = new SnapshotSpan(new TextSnapshot(language, text), start, text.Length - start);
        return new ParseErrorContext(SymbolNamed(symbolName), span, isSkipped, new Diagnostic(errorSpan, "original", DiagnosticSeverity.Warning));
    }

    [Theory]
    [InlineData("Class C\r\nDim", 3)]
    [InlineData("Class C\nDim", 4)]
    [InlineData("Class C\rDim", 4)]
    [InlineData("Class C Dim", 5)]
    public void IncompleteMemberErrorMovesBeforeTheLineBreak(string text, int expectedStart)
    {
        // The span's start 5 is moved back by the line break before 'D': with "\r\n" it becomes 3,
        // with a lone "\n" or "\r" it becomes 4, and with a space it stays 5.
        ParseErrorContext context = Context("IncompleteMember", text, text.IndexOf('D'), false, new TextSpan(5, 3));
        // A second error is added so the test can check that OnError leaves exactly one, keeping
        // the first one's Warning severity and length 3.
        context.Errors.Add(new Diagnostic(new TextSpan(0, 1), "second", DiagnosticSeverity.Error));
        language.OnError(context);

        Diagnostic error = Assert.Single(context.Errors);
        Assert.Equal("The declaration is incomplete.", error.Message);
        Assert.Equal(DiagnosticSeverity.Warning, error.Severity);
        Assert.Equal(expectedStart, error.RelativeSpan.Start);
        Assert.Equal(3, error.RelativeSpan.Length);
    }

    [Fact]
    public void IncompleteMemberErrorIsNeverMovedBelowZero()
    {
        // Moving start 1 back past the two-character break would give -1, and the expected start
        // is the unchanged 1, not 0.
        ParseErrorContext context = Context("InterfaceIncompleteMember", "Interface I\r\nSub", 13, false, new TextSpan(1, 2));
        language.OnError(context);

        Diagnostic error = Assert.Single(context.Errors);
        Assert.Equal("The interface member declaration is incomplete.", error.Message);
        Assert.Equal(1, error.RelativeSpan.Start);
    }

    [Fact]
    public void IncompleteMemberAtTheStartKeepsItsSpan()
    {
        // At offset 0 no line break precedes the span, so its start 0 is kept.
        ParseErrorContext context = Context("IncompleteMember", "Dim", 0, false, new TextSpan(0, 3));
        language.OnError(context);
        Assert.Equal(0, Assert.Single(context.Errors).RelativeSpan.Start);
    }

    [Fact]
    public void SkippedIdentifierGetsTheUnexpectedIdentifierMessage()
    {
        // isSkipped is true here, and for an identifier that replaces the message.
        ParseErrorContext context = Context("IdentifierToken", "Class C x", 8, true, new TextSpan(0, 1));
        language.OnError(context);
        Assert.Equal("An identifier is not expected here.", Assert.Single(context.Errors).Message);
    }

    [Theory]
    [InlineData("IdentifierToken")]
    [InlineData("IfKeyword")]
    public void OtherErrorsKeepWhatTheyHad(string symbolName)
    {
        // An identifier that is not skipped and a keyword both keep the "original" message.
        ParseErrorContext context = Context(symbolName, "Class C x", 8, false, new TextSpan(0, 1));
        language.OnError(context);
        Assert.Equal("original", Assert.Single(context.Errors).Message);

        // The constructor without a diagnostic gives an empty Errors list, and OnError must add
        // nothing to it, even for IncompleteMember.
        ParseErrorContext noErrors = new ParseErrorContext(SymbolNamed("IncompleteMember"), context.SnapshotSpan, false);
        language.OnError(noErrors);
        Assert.Empty(noErrors.Errors);
    }

    private static SyntaxNode Node(Symbol symbol, int childCount)
    {
        // Each child is a leaf on IdentifierToken; only the count of children matters to the hook.
        SyntaxNode[] children = new SyntaxNode[childCount];
        for (int i = 0; i < childCount; i++)
        {
            children[i] = new SyntaxNode(SymbolNamed("IdentifierToken"));
        }
        return new SyntaxNode(symbol, children);
    }

    /// <summary>
    /// For _variableDeclarators, 3 against 2 children picks the second and a tie picks the first;
    /// the repetition symbol behaves alike, while FieldDeclaration keeps the first even with more
    /// children.
    /// </summary>
    [Theory]
    [InlineData("_variableDeclarators", 3, 2, 2)]
    [InlineData("_variableDeclarators", 2, 2, 1)]
    [InlineData("_variableDeclaratorsRepetition1", 3, 1, 2)]
    [InlineData("FieldDeclaration", 3, 1, 1)]
    public void AmbiguousDeclaratorsPreferTheSubtreeWithFewerChildren(string symbolName, int children1, int children2, int preferred)
    {
        GlobalAmbiguityContext context = new GlobalAmbiguityContext(Node(SymbolNamed(symbolName), children1), Node(SymbolNamed(symbolName), children2));
        language.OnGlobalAmbiguityDetected(context);
        // Assert.Same requires the hook to choose one of the two given nodes, not a copy.
        Assert.Same(preferred == 1 ? context.SubTreeRoot1 : context.SubTreeRoot2, context.PreferredSubTreeRoot);
    }
}
