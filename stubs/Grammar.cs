// Stand-in for the host text-document engine: the grammar, its symbols and the packed rule data
// reader, kept plain so that a language definition builds and runs without the real engine.
namespace Infragistics.Documents.Parsing
{
    using System;
    using System.Buffers.Binary;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Infragistics.Documents.Parsing.Rules;
    using Infragistics.Documents.Parsing.State;

    public sealed class Grammar
    {
        private readonly Dictionary<string, Symbol> symbolsByName = new Dictionary<string, Symbol>();
        private readonly Dictionary<int, Symbol> symbolsById = new Dictionary<int, Symbol>();
        private readonly List<TerminalSymbol> terminalSymbols = new List<TerminalSymbol>();

        public Grammar()
        {
            this.NonTerminalSymbols = new NonTerminalSymbolCollection(this);
        }

        public string Name { get; set; }

        /// <summary>
        /// The pattern of the text between tokens that the language treats as whitespace.
        /// </summary>
        public string WhitespacePattern { get; set; }

        public NonTerminalSymbol StartSymbol { get; set; }

        public int StartSymbolResolvedId { get; private set; }

        public ParseTable CachedParseTable { get; set; }

        public NonTerminalSymbolCollection NonTerminalSymbols { get; }

        public IReadOnlyList<TerminalSymbol> TerminalSymbols
        {
            get { return this.terminalSymbols; }
        }

        /// <summary>
        /// The lexer states; lexing starts in the first one.
        /// </summary>
        public IList<LexerState> LexerStates { get; } = new List<LexerState>();

        public void SetStartSymbolResolvedId(int id)
        {
            this.StartSymbolResolvedId = id;
        }

        /// <summary>
        /// Registers a terminal symbol under its id and adds it to each of the given lexer states.
        /// A null pattern makes a terminal that the lexer never matches.
        /// </summary>
        public TerminalSymbol AddTerminalSymbol(string name, int id, string pattern, LanguageElement languageElement, params LexerState[] states)
        {
            TerminalSymbol symbol = new TerminalSymbol(name, id, pattern, languageElement);
            this.Register(symbol);
            this.terminalSymbols.Add(symbol);
            foreach (LexerState state in states)
            {
                state.TerminalSymbols.Add(symbol);
            }
            return symbol;
        }

        public Symbol SymbolFromName(string name)
        {
            Symbol symbol;
            return this.symbolsByName.TryGetValue(name, out symbol) ? symbol : null;
        }

        internal Symbol SymbolFromId(int id)
        {
            Symbol symbol;
            return this.symbolsById.TryGetValue(id, out symbol) ? symbol : null;
        }

        internal void Register(Symbol symbol)
        {
            this.symbolsById.Add(symbol.Id, symbol);
            this.symbolsByName.Add(symbol.Name, symbol);
        }
    }

    public sealed class NonTerminalSymbolCollection
    {
        private readonly Grammar grammar;
        private readonly List<NonTerminalSymbol> symbols = new List<NonTerminalSymbol>();

        internal NonTerminalSymbolCollection(Grammar grammar)
        {
            this.grammar = grammar;
        }

        public int Count
        {
            get { return this.symbols.Count; }
        }

        /// <summary>
        /// The symbol at a position, in the order the symbols were added.
        /// </summary>
        public NonTerminalSymbol this[int index]
        {
            get { return this.symbols[index]; }
        }

        public NonTerminalSymbol this[string name]
        {
            get { return this.grammar.SymbolFromName(name) as NonTerminalSymbol; }
        }

        public NonTerminalSymbol Add(string name, int id)
        {
            NonTerminalSymbol symbol = new NonTerminalSymbol(this.grammar, name, id);
            this.grammar.Register(symbol);
            this.symbols.Add(symbol);
            return symbol;
        }
    }

    public abstract class Symbol
    {
        protected Symbol(string name, int id)
        {
            this.Name = name;
            this.Id = id;
        }

        public string Name { get; }

        public int Id { get; }
    }

    public sealed class NonTerminalSymbol : Symbol
    {
        private readonly Grammar grammar;
        private readonly List<Symbol> errorRecoverySuppressions = new List<Symbol>();

        internal NonTerminalSymbol(Grammar grammar, string name, int id)
            : base(name, id)
        {
            this.grammar = grammar;
        }

        public bool PreventPruning { get; set; }

        public bool PreventBacktracking { get; set; }

        public bool SuppressAmbiguityWarnings { get; set; }

        public bool HasPriority { get; set; }

        public bool IsError { get; set; }

        /// <summary>
        /// True for the symbol that SetRuleData makes for a repetition inside its Parent's rule.
        /// </summary>
        public bool IsRepetition { get; private set; }

        public NonTerminalSymbol Parent { get; private set; }

        /// <summary>
        /// The rule read from the packed rule data.
        /// </summary>
        public Rule Rule { get; private set; }

        public void SuppressErrorRecoveryForSymbol(Symbol symbol)
        {
            this.errorRecoverySuppressions.Add(symbol);
        }

        /// <summary>
        /// Reads a packed rule record: the longs as little-endian bytes, one leading 00, then a
        /// rule: 00 empty, 01 exception (a rule, then the rule it excludes), 03 symbol reference (a
        /// 2-byte little-endian id), 04 alternation and 05 concatenation (children up to an ff
        /// byte), 06 optional and 07 repetition (one child). Each repetition gets a non-terminal of
        /// its own, numbered after this symbol's id in the order met.
        /// </summary>
        public void SetRuleData(long[] data)
        {
            byte[] bytes = new byte[data.Length * 8];
            for (int i = 0; i < data.Length; i++)
            {
                BinaryPrimitives.WriteInt64LittleEndian(bytes.AsSpan(i * 8), data[i]);
            }

            int position = 1;
            int repetitions = 0;
            Rule ReadRule()
            {
                byte kind = bytes[position++];
                switch (kind)
                {
                    case 0:
                        return new EmptyRule();
                    case 1:
                        return new ExceptionRule(ReadRule(), ReadRule());
                    case 3:
                        int id = bytes[position] | (bytes[position + 1] << 8);
                        position += 2;
                        Symbol symbol = this.grammar.SymbolFromId(id);
                        if (symbol == null)
                        {
                            throw new InvalidOperationException("The rule data of " + this.Name + " references symbol id " + id + ", which names no symbol of the grammar.");
                        }
                        return new SymbolReferenceRule(symbol);
                    case 4:
                    case 5:
                        List<Rule> children = new List<Rule>();
                        while (bytes[position] != 0xff)
                        {
                            children.Add(ReadRule());
                        }
                        position++;
                        return kind == 4 ? new AlternationRule(children) : (Rule)new ConcatenationRule(children);
                    case 6:
                        return new OptionalRule(ReadRule());
                    case 7:
                        repetitions++;
                        NonTerminalSymbol repetition = this.grammar.NonTerminalSymbols.Add(this.Name + "Repetition" + repetitions, this.Id + repetitions);
                        repetition.IsRepetition = true;
                        repetition.Parent = this;
                        repetition.Rule = ReadRule();
                        return new RepetitionRule(repetition);
                    default:
                        throw new InvalidOperationException("The rule data of " + this.Name + " holds the unknown rule kind " + kind + ".");
                }
            }

            this.Rule = ReadRule();
        }
    }

    public sealed class TerminalSymbol : Symbol
    {
        private readonly string pattern;
        private Regex regex;

        internal TerminalSymbol(string name, int id, string pattern, LanguageElement languageElement)
            : base(name, id)
        {
            this.pattern = pattern;
            this.LanguageElement = languageElement;
        }

        public LanguageElement LanguageElement { get; }

        /// <summary>
        /// The lexer state that lexing goes on in after this terminal; null keeps the current one.
        /// </summary>
        public LexerState NextState { get; set; }

        /// <summary>
        /// The length of the match of the pattern at the position, or 0.
        /// </summary>
        internal int MatchLength(string text, int position)
        {
            if (this.regex == null)
            {
                this.regex = new Regex(@"\G(?:" + this.pattern + ")", RegexOptions.CultureInvariant);
            }
            Match match = this.regex.Match(text, position);
            return match.Success ? match.Length : 0;
        }
    }

    /// <summary>
    /// What part of the language a terminal symbol is.
    /// </summary>
    public enum LanguageElement
    {
        Unknown,
        KeywordToken,
        IdentifierToken,
        LiteralToken,
        OperatorToken,
        CommentToken,
        PreprocessorToken,
        WhiteSpaceToken,
        NewLineToken,
        StatementDelimiterToken,
    }
}
