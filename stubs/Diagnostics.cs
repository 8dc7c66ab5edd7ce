// Stand-in for the host text-document engine: the diagnostics and the contexts the host hands to
// a language's error and ambiguity hooks, kept plain so that a language definition builds and runs
// without the real engine.
namespace Infragistics.Documents.Parsing
{
    using System.Collections.Generic;

    public enum DiagnosticSeverity
    {
        Error,
        Warning,
    }

    public sealed class Diagnostic
    {
        public Diagnostic(TextSpan relativeSpan, string message, DiagnosticSeverity severity)
        {
            this.RelativeSpan = relativeSpan;
            this.Message = message;
            this.Severity = severity;
        }

        /// <summary>
        /// The span the diagnostic covers, relative to its error context.
        /// </summary>
        public TextSpan RelativeSpan { get; }

        public string Message { get; }

        public DiagnosticSeverity Severity { get; }
    }

    /// <summary>
    /// A parse error the host reports for a symbol over a span of the snapshot.
    /// </summary>
    public sealed class ParseErrorContext
    {
        public ParseErrorContext(Symbol symbol, SnapshotSpan snapshotSpan, bool isSkipped, params Diagnostic[] errors)
        {
            this.Symbol = symbol;
            this.SnapshotSpan = snapshotSpan;
            this.IsSkipped = isSkipped;
            this.Errors = new List<Diagnostic>(errors);
        }

        public Symbol Symbol { get; }

        public SnapshotSpan SnapshotSpan { get; }

        public TextSpan Span
        {
            get { return new TextSpan(this.SnapshotSpan.Start, this.SnapshotSpan.Length); }
        }

        /// <summary>
        /// True when the parser skipped the symbol's text to recover.
        /// </summary>
        public bool IsSkipped { get; }

        public IList<Diagnostic> Errors { get; }
    }

    public sealed class SyntaxNode
    {
        private readonly List<SyntaxNode> children;

        public SyntaxNode(Symbol symbol, params SyntaxNode[] children)
        {
            this.Symbol = symbol;
            this.children = new List<SyntaxNode>(children);
        }

        public Symbol Symbol { get; }

        public int ChildCount
        {
            get { return this.children.Count; }
        }
    }

    /// <summary>
    /// Two parses of the same text; the language picks the one to keep.
    /// </summary>
    public sealed class GlobalAmbiguityContext
    {
        public GlobalAmbiguityContext(SyntaxNode subTreeRoot1, SyntaxNode subTreeRoot2)
        {
            this.SubTreeRoot1 = subTreeRoot1;
            this.SubTreeRoot2 = subTreeRoot2;
        }

        public SyntaxNode SubTreeRoot1 { get; }

        public SyntaxNode SubTreeRoot2 { get; }

        public SyntaxNode PreferredSubTreeRoot { get; set; }
    }
}
