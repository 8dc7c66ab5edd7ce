// Stand-in for the host text-document engine: the rule tree that SetRuleData reads from the packed
// rule data, kept plain so that a language definition builds and runs without the real engine.
namespace Infragistics.Documents.Parsing.Rules
{
    using System.Collections.Generic;

    public abstract class Rule
    {
    }

    public sealed class EmptyRule : Rule
    {
    }

    /// <summary>
    /// What Rule matches, less what Excluded matches.
    /// </summary>
    public sealed class ExceptionRule : Rule
    {
        public ExceptionRule(Rule rule, Rule excluded)
        {
            this.Rule = rule;
            this.Excluded = excluded;
        }

        public Rule Rule { get; }

        public Rule Excluded { get; }
    }

    public sealed class SymbolReferenceRule : Rule
    {
        public SymbolReferenceRule(Symbol symbol)
        {
            this.Symbol = symbol;
        }

        public Symbol Symbol { get; }
    }

    public sealed class AlternationRule : Rule
    {
        public AlternationRule(IReadOnlyList<Rule> children)
        {
            this.Children = children;
        }

        public IReadOnlyList<Rule> Children { get; }
    }

    public sealed class ConcatenationRule : Rule
    {
        public ConcatenationRule(IReadOnlyList<Rule> children)
        {
            this.Children = children;
        }

        public IReadOnlyList<Rule> Children { get; }
    }

    public sealed class OptionalRule : Rule
    {
        public OptionalRule(Rule child)
        {
            this.Child = child;
        }

        public Rule Child { get; }
    }

    /// <summary>
    /// Zero or more of the rule of Symbol, the repetition symbol made for it.
    /// </summary>
    public sealed class RepetitionRule : Rule
    {
        public RepetitionRule(NonTerminalSymbol symbol)
        {
            this.Symbol = symbol;
        }

        public NonTerminalSymbol Symbol { get; }
    }
}
