namespace Infragistics.Documents.Parsing {
    
    
    /// <summary>
    /// Represents the language that this assembly handles.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Infragistics.Documents.Parsing.LanguageGenerator", "13.1.0.9000")]
    public sealed partial class VisualBasicLanguage : LanguageBase {
        
        private static Grammar _grammarInstance;
        
        private static VisualBasicLanguage _instance;
        
        public VisualBasicLanguage() : 
                base(GrammarInstance) {
        }

		/// <summary>
        /// Returns the singleton instance of this class.
        /// </summary>
        public static VisualBasicLanguage Instance {
            get {
                if ((_instance == null)) {
                    lock (_syncLock) {
                        if ((_instance == null)) {
                            _instance = new VisualBasicLanguage();
                        }
                    }
                }
                return _instance;
            }
        }
        
        /// <summary>
        /// Returns the singleton instance of the grammar for this language assembly.
        /// </summary>
        private static Grammar GrammarInstance {
            get {
                if ((_grammarInstance == null)) {
                    lock (_syncLock) {
                        if ((_grammarInstance == null)) {
                            Grammar grammar = new Grammar();
                            InitializeGrammarProperties(grammar);
                            CreateLexerStates(grammar);
                            CreateNonTerminalSymbols(grammar);
                            CreateProductions(grammar);
                            CreateSyntaxRules(grammar);
                            grammar.StartSymbol = grammar.NonTerminalSymbols["CompilationUnit"];
                            _grammarInstance = grammar;
                        }
                    }
                }
                return _grammarInstance;
            }
        }
    }
}
