using System.Text.RegularExpressions;
using Infragistics.Documents.Parsing.State;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Provides the lexer states and terminal symbols of the VisualBasic Language.
	/// </summary>
	public sealed partial class VisualBasicLanguage : LanguageBase
	{
		#region Keywords
		/// <summary>
		/// The keyword texts in the order of their ids, which run from 8 through 191. Each keyword's
		/// symbol is named by its text and "Keyword", as in AddHandlerKeyword.
		/// </summary>
		private static readonly string[] KeywordTexts =
		{
			"AddHandler", "AddressOf", "Aggregate", "Alias", "And", "AndAlso", "Ansi", "As", "Ascending",
			"Assembly", "Auto", "Binary", "Boolean", "By", "ByRef", "Byte", "ByVal", "Call", "Case", "Catch",
			"CBool", "CByte", "CChar", "CDate", "CDbl", "CDec", "Char", "CInt", "Class", "CLng", "CObj",
			"Compare", "Const", "Continue", "CSByte", "CShort", "CSng", "CStr", "CType", "CUInt", "CULng",
			"CUShort", "Custom", "Date", "Decimal", "Declare", "Default", "Delegate", "Descending", "Dim",
			"DirectCast", "Distinct", "Do", "Double", "Each", "Else", "ElseIf", "End", "Enum", "Equals",
			"Erase", "Error", "Event", "Exit", "Explicit", "False", "Finally", "For", "Friend", "From",
			"Function", "GetXmlNamespace", "Get", "GetType", "Global", "GoSub", "GoTo", "Group", "Handles",
			"If", "Implements", "Imports", "In", "Infer", "Inherits", "Integer", "Interface", "Into",
			"IsFalse", "Is", "IsNot", "IsTrue", "Join", "Key", "Let", "Lib", "Like", "Long", "Loop", "Me",
			"Mid", "Mod", "Module", "MustInherit", "MustOverride", "MyBase", "MyClass", "Namespace",
			"Narrowing", "New", "Next", "Not", "Nothing", "NotInheritable", "NotOverridable", "Object", "Of",
			"Off", "On", "Operator", "Option", "Optional", "Or", "OrElse", "Order", "Out", "Overloads",
			"Overridable", "Overrides", "ParamArray", "Partial", "Preserve", "Private", "Property",
			"Protected", "Public", "RaiseEvent", "ReadOnly", "ReDim", "Rem", "RemoveHandler", "Resume",
			"Return", "SByte", "Select", "Set", "Shadows", "Shared", "Short", "Single", "Skip", "Static",
			"Step", "Stop", "Strict", "String", "Structure", "Sub", "SyncLock", "Take", "Text", "Then",
			"Throw", "To", "True", "TryCast", "Try", "TypeOf", "UInteger", "ULong", "Unicode", "Until",
			"UShort", "Using", "Variant", "Wend", "When", "Where", "While", "Widening", "With", "WithEvents",
			"WriteOnly", "Xor",
		};
		#endregion // Keywords

		#region Operators
		/// <summary>
		/// The operator and punctuation symbols with their texts, in the order of their ids, which
		/// run from 192 through 226.
		/// </summary>
		private static readonly string[,] OperatorTokens =
		{
			{ SymbolNames.AmpersandEqualsToken, "&=" },
			{ SymbolNames.AsteriskEqualsToken, "*=" },
			{ SymbolNames.SlashEqualsToken, "/=" },
			{ SymbolNames.CaretEqualsToken, "^=" },
			{ SymbolNames.BackslashEqualsToken, "\\=" },
			{ SymbolNames.GreaterThanEqualsToken, ">=" },
			{ SymbolNames.LessThanLessThanEqualsToken, "<<=" },
			{ SymbolNames.LessThanEqualsToken, "<=" },
			{ SymbolNames.MinusEqualsToken, "-=" },
			{ SymbolNames.LessThanGreaterThanToken, "<>" },
			{ SymbolNames.PlusEqualsToken, "+=" },
			{ SymbolNames.GreaterThanGreaterThanEqualsToken, ">>=" },
			{ SymbolNames.LessThanLessThanToken, "<<" },
			{ SymbolNames.GreaterThanGreaterThanToken, ">>" },
			{ SymbolNames.AmpersandToken, "&" },
			{ SymbolNames.AsteriskToken, "*" },
			{ SymbolNames.PlusToken, "+" },
			{ SymbolNames.MinusToken, "-" },
			{ SymbolNames.SlashToken, "/" },
			{ SymbolNames.BackslashToken, "\\" },
			{ SymbolNames.CaretToken, "^" },
			{ SymbolNames.LessThanToken, "<" },
			{ SymbolNames.EqualsToken, "=" },
			{ SymbolNames.GreaterThanToken, ">" },
			{ SymbolNames.ColonEqualsToken, ":=" },
			{ SymbolNames.OpenParenToken, "(" },
			{ SymbolNames.CloseParenToken, ")" },
			{ SymbolNames.OpenBraceToken, "{" },
			{ SymbolNames.CloseBraceToken, "}" },
			{ SymbolNames.ExclamationToken, "!" },
			{ SymbolNames.QuestionToken, "?" },
			{ SymbolNames.CommaToken, "," },
			{ SymbolNames.DotToken, "." },
			{ SymbolNames.ColonToken, ":" },
			{ SymbolNames.DollarSignToken, "$" },
		};
		#endregion // Operators

		#region CreateLexerStates
		/// <summary>
		/// Registers every terminal symbol of the grammar under the id its rules reference, with
		/// its pattern, in the lexer states it is matched in. Lexing starts in the code state; a
		/// string, a line continuation and the preprocessor lines move it to states of their own.
		/// </summary>
		private static void CreateLexerStates(Grammar grammar)
		{
			LexerState code = new LexerState("Code");
			LexerState stringLiteral = new LexerState("StringLiteral");
			LexerState lineContinuation = new LexerState("LineContinuation");
			LexerState preprocessorIf = new LexerState("PreprocessorIf");
			LexerState preprocessorConst = new LexerState("PreprocessorConst");
			LexerState preprocessorLabel = new LexerState("PreprocessorLabel");
			LexerState preprocessorLabelText = new LexerState("PreprocessorLabelText");
			grammar.LexerStates.Add(code);
			grammar.LexerStates.Add(stringLiteral);
			grammar.LexerStates.Add(lineContinuation);
			grammar.LexerStates.Add(preprocessorIf);
			grammar.LexerStates.Add(preprocessorConst);
			grammar.LexerStates.Add(preprocessorLabel);
			grammar.LexerStates.Add(preprocessorLabelText);

			const string lineBreak = @"\r\n|\n|\r";
			#region Lines and whitespace
			grammar.AddTerminalSymbol(SymbolNames.EndOfStreamToken,		0, null, LanguageElement.StatementDelimiterToken);
			grammar.AddTerminalSymbol(SymbolNames.UnrecognizedToken,	1, null, LanguageElement.Unknown);
			grammar.AddTerminalSymbol(SymbolNames.WhitespaceToken,		2, grammar.WhitespacePattern, LanguageElement.WhiteSpaceToken, code, lineContinuation, preprocessorIf, preprocessorConst, preprocessorLabel);
			// The line break right after a line continuation continues the statement.
			grammar.AddTerminalSymbol(SymbolNames.NewLineToken,			3, lineBreak, LanguageElement.NewLineToken, lineContinuation).NextState = code;
			grammar.AddTerminalSymbol(SymbolNames.LineContinuationToken,	4, @"_(?=[ \t]*(\r|\n|$))", LanguageElement.StatementDelimiterToken, code).NextState = lineContinuation;
			grammar.AddTerminalSymbol(SymbolNames.SingleLineComment,	5, @"('|(?i:REM)\b)[^\r\n]*", LanguageElement.CommentToken, code);
			grammar.AddTerminalSymbol(SymbolNames.LineTerminatorToken,	6, lineBreak, LanguageElement.StatementDelimiterToken, code, stringLiteral, preprocessorIf, preprocessorConst, preprocessorLabel, preprocessorLabelText).NextState = code;
			#endregion // Lines and whitespace

			#region Keywords and operators
			// Keywords match in any casing; on a tie with an identifier the keyword's lower id wins.
			for (int i = 0; i < KeywordTexts.Length; i++)
			{
				grammar.AddTerminalSymbol(KeywordTexts[i] + "Keyword", 8 + i, "(?i:" + KeywordTexts[i] + ")", LanguageElement.KeywordToken, code);
			}
			for (int i = 0; i < OperatorTokens.GetLength(0); i++)
			{
				string name = OperatorTokens[i, 0];
				LanguageElement element = name == SymbolNames.ColonToken ? LanguageElement.StatementDelimiterToken : LanguageElement.OperatorToken;
				grammar.AddTerminalSymbol(name, 192 + i, Regex.Escape(OperatorTokens[i, 1]), element, code);
			}
			#endregion // Keywords and operators

			#region Identifiers and literals
			grammar.AddTerminalSymbol(SymbolNames.IdentifierBracketedToken,	227, @"\[[^\]\r\n]+\]", LanguageElement.IdentifierToken, code);
			grammar.AddTerminalSymbol(SymbolNames.IdentifierToken,			228, @"(\p{L}|_[\p{L}\p{Nd}_])[\p{L}\p{Nd}_]*", LanguageElement.IdentifierToken, code);
			grammar.AddTerminalSymbol(SymbolNames.FloatingPointLiteralToken,	229, @"(?i:(\d+\.\d+|\.\d+)(E[+-]?\d+)?[FRD@!#]?|\d+(E[+-]?\d+[FRD@!#]?|[FRD@!#]))", LanguageElement.LiteralToken, code);
			grammar.AddTerminalSymbol(SymbolNames.IntegerLiteralToken,		230, @"(?i:(\d+|&H[0-9A-F]+|&O[0-7]+|&B[01]+)(US|UI|UL|S|I|L|%|&)?)", LanguageElement.LiteralToken, code);
			grammar.AddTerminalSymbol(SymbolNames.DateLiteralToken,			244, @"#[ \t]*\d[^#\r\n]*#", LanguageElement.LiteralToken, code);
			// A string's quotes and text are tokens of their own; "" inside it stands for one quote.
			// A line break ends a string left open.
			grammar.AddTerminalSymbol(SymbolNames.StringLiteralStart,		249, "\"", LanguageElement.LiteralToken, code).NextState = stringLiteral;
			grammar.AddTerminalSymbol(SymbolNames.StringLiteralContent,		246, "([^\"\\r\\n]|\"\")+", LanguageElement.LiteralToken, stringLiteral);
			grammar.AddTerminalSymbol(SymbolNames.StringLiteralEnd,			247, "\"", LanguageElement.LiteralToken, stringLiteral).NextState = code;
			grammar.AddTerminalSymbol(SymbolNames.CharacterLiteralEnd,		248, "\"(?i:c)", LanguageElement.LiteralToken, stringLiteral).NextState = code;
			#endregion // Identifiers and literals

			#region Preprocessor
			// "#End Region" gives the token "#End", which the indent rules read as the end of a region.
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorRegionToken,	231, @"#(?i:Region)\b", LanguageElement.PreprocessorToken, code).NextState = preprocessorLabel;
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorEndRegionToken,	232, @"#(?i:End)(?=[ \t]+(?i:Region)\b)", LanguageElement.PreprocessorToken, code);
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorIfToken,		233, @"#(?i:If)\b", LanguageElement.PreprocessorToken, code).NextState = preprocessorIf;
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorElseIfToken,	234, @"#(?i:ElseIf)\b", LanguageElement.PreprocessorToken, code).NextState = preprocessorIf;
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorElseToken,	235, @"#(?i:Else)\b", LanguageElement.PreprocessorToken, code);
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorEndIfToken,	236, @"#(?i:End)[ \t]+(?i:If)\b", LanguageElement.PreprocessorToken, code);
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorThenToken,	237, @"(?i:Then)\b", LanguageElement.PreprocessorToken, preprocessorIf).NextState = code;
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorConstToken,	238, @"#(?i:Const)\b", LanguageElement.PreprocessorToken, code).NextState = preprocessorConst;
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorIfContent,	239, @"[^ \t\r\n]((?![ \t]*(?i:Then)\b)[^\r\n])*", LanguageElement.PreprocessorToken, preprocessorIf);
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorConstContent,	240, @"[^ \t\r\n][^\r\n]*", LanguageElement.PreprocessorToken, preprocessorConst);
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorLabelStart,	241, "\"", LanguageElement.PreprocessorToken, preprocessorLabel).NextState = preprocessorLabelText;
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorLabelContent,	242, "[^\"\\r\\n]+", LanguageElement.PreprocessorToken, preprocessorLabelText);
			grammar.AddTerminalSymbol(SymbolNames.PreprocessorLabelEnd,		243, "\"", LanguageElement.PreprocessorToken, preprocessorLabelText).NextState = code;
			#endregion // Preprocessor
		}
		#endregion // CreateLexerStates

		/// <summary>
		/// The grammar's productions come from the rules that CreateSyntaxRules loads after it, so
		/// no part of this class implements this method and its call is left out.
		/// </summary>
		static partial void CreateProductions(Grammar grammar);
	}
}
