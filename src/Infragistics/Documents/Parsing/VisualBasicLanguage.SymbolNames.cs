/*
 * Gives VisualBasicLanguage a nested static class of public string constants, in which every value
 * is spelled exactly like the identifier that holds it. Code can then name a symbol through a
 * member the compiler checks, and a misspelling fails the build instead of showing up only when a
 * string comparison quietly misses. The class holds data only: it has no methods and no state, and
 * no call order is needed. Identifiers are unique within one class and each value equals its own
 * identifier, so no two constants carry the same string.
 */
namespace Infragistics.Documents.Parsing
{
    public sealed partial class VisualBasicLanguage : LanguageBase
    {
        /// <summary>
        /// Being static, the class can't be instantiated or derived from, and members are reached
        /// as VisualBasicLanguage.SymbolNames.Name. Each member is const, so the C# compiler copies
        /// its value into every assembly that references it. If a value is edited, that assembly
        /// still holds the old string until it is rebuilt, and two assemblies can then disagree on
        /// a name. Entries run in case-insensitive alphabetical order: AsKeyword follows
        /// AscendingOrdering because 'c' sorts before 'k', and CBoolKeyword follows CatchStatement
        /// because 'a' sorts before 'b'. Keep new entries in that order so a name can be found by
        /// eye.
        /// </summary>
        public static class SymbolNames
        {
            /// <summary>
            /// The names ending in Assignment are a different family from the operator names ending
            /// in EqualsToken, and their stems don't always match. AddAssignment pairs in spelling
            /// with PlusEqualsToken, not "AddEqualsToken", and SubtractAssignment pairs with
            /// MinusEqualsToken. So one name can't be built from the other by swapping its suffix;
            /// look each one up here.
            /// </summary>
            public const string AddAssignment = "AddAssignment";
            /// <summary>
            /// Expression names share only their suffix with the matching keyword or token names.
            /// AddExpression and PlusExpression are two separate strings, and each compares unequal
            /// to PlusToken. Code that derives one name from another by string surgery must be
            /// checked against this list.
            /// </summary>
            public const string AddExpression = "AddExpression";
            public const string AddHandlerAccessorStatement = "AddHandlerAccessorStatement";
            public const string AddHandlerBlock = "AddHandlerBlock";
            /// <summary>
            /// Names ending in Keyword form the largest family. AddHandlerKeyword,
            /// AddHandlerStatement, AddHandlerBlock and AddHandlerAccessorStatement are four
            /// distinct values, so a test like StartsWith("AddHandler") matches all four; use an
            /// exact comparison when only one is meant.
            /// </summary>
            public const string AddHandlerKeyword = "AddHandlerKeyword";
            public const string AddHandlerStatement = "AddHandlerStatement";
            public const string AddressOfExpression = "AddressOfExpression";
            public const string AddressOfKeyword = "AddressOfKeyword";
            public const string AggregateClause = "AggregateClause";
            public const string AggregateKeyword = "AggregateKeyword";
            public const string AggregationRangeVariable = "AggregationRangeVariable";
            public const string AliasImportsClause = "AliasImportsClause";
            public const string AliasKeyword = "AliasKeyword";
            /// <summary>
            /// Names ending in Token mostly pair an operator with its compound form, as with
            /// AmpersandToken and AmpersandEqualsToken. EndsWith("EqualsToken") matches
            /// AmpersandEqualsToken and also the plain EqualsToken, so a suffix test alone can't
            /// separate compound forms from the bare one.
            /// </summary>
            public const string AmpersandEqualsToken = "AmpersandEqualsToken";
            public const string AmpersandToken = "AmpersandToken";
            /// <summary>
            /// AndAlsoExpression and AndExpression differ only by the inner word. StartsWith("And")
            /// matches both, and also AndAlsoKeyword and AndKeyword, so prefix tests over this
            /// family need the full name.
            /// </summary>
            public const string AndAlsoExpression = "AndAlsoExpression";
            public const string AndAlsoKeyword = "AndAlsoKeyword";
            public const string AndExpression = "AndExpression";
            public const string AndKeyword = "AndKeyword";
            public const string AnonymousObjectCreationExpression = "AnonymousObjectCreationExpression";
            public const string AnsiKeyword = "AnsiKeyword";
            public const string ArgumentList = "ArgumentList";
            public const string ArrayBoundList = "ArrayBoundList";
            public const string ArrayCreationExpression = "ArrayCreationExpression";
            public const string ArrayRankSpecifier = "ArrayRankSpecifier";
            public const string ArrayType = "ArrayType";
            public const string AscendingKeyword = "AscendingKeyword";
            public const string AscendingOrdering = "AscendingOrdering";
            public const string AsKeyword = "AsKeyword";
            public const string AsNewClause = "AsNewClause";
            public const string AssemblyKeyword = "AssemblyKeyword";
            public const string AssignmentStatement = "AssignmentStatement";
            public const string AsteriskEqualsToken = "AsteriskEqualsToken";
            public const string AsteriskToken = "AsteriskToken";
            /// <summary>
            /// Attribute is one of the few values with no family suffix. The same is true of Block,
            /// Parameter, GenericName, ArrayType, NullableType and similar names. A check that
            /// expects every value to end in Keyword, Token, Expression, Statement, Block or Clause
            /// would reject these.
            /// </summary>
            public const string Attribute = "Attribute";
            public const string AttributeBlock = "AttributeBlock";
            public const string AutoKeyword = "AutoKeyword";
            public const string AutoPropertyStatement = "AutoPropertyStatement";
            public const string BackslashEqualsToken = "BackslashEqualsToken";
            public const string BackslashToken = "BackslashToken";
            public const string BinaryKeyword = "BinaryKeyword";
            /// <summary>
            /// The bare value Block is distinct from every longer Block name. EndsWith("Block") is
            /// true for Block, ClassBlock, AttributeBlock and GlobalAttributeBlock alike, so a
            /// suffix test can't tell the bare one apart; compare with equality instead.
            /// </summary>
            public const string Block = "Block";
            public const string BooleanKeyword = "BooleanKeyword";
            public const string ByKeyword = "ByKeyword";
            public const string ByRefKeyword = "ByRefKeyword";
            public const string ByteKeyword = "ByteKeyword";
            public const string ByValKeyword = "ByValKeyword";
            public const string CallKeyword = "CallKeyword";
            public const string CallStatement = "CallStatement";
            public const string CaretEqualsToken = "CaretEqualsToken";
            public const string CaretToken = "CaretToken";
            /// <summary>
            /// The Case names are separate strings at three levels: CaseElseBlock, CaseElseClause
            /// and CaseElseStatement all share the stem CaseElse. The comparison clauses (Equals,
            /// NotEquals, LessThan, LessThanOrEqual, GreaterThan, GreaterThanOrEqual),
            /// CaseRangeClause and CaseValueClause add further values. StartsWith("CaseElse")
            /// matches three of them.
            /// </summary>
            public const string CaseBlock = "CaseBlock";
            public const string CaseElseBlock = "CaseElseBlock";
            public const string CaseElseClause = "CaseElseClause";
            public const string CaseElseStatement = "CaseElseStatement";
            public const string CaseEqualsClause = "CaseEqualsClause";
            public const string CaseGreaterThanClause = "CaseGreaterThanClause";
            public const string CaseGreaterThanOrEqualClause = "CaseGreaterThanOrEqualClause";
            public const string CaseKeyword = "CaseKeyword";
            public const string CaseLessThanClause = "CaseLessThanClause";
            public const string CaseLessThanOrEqualClause = "CaseLessThanOrEqualClause";
            public const string CaseNotEqualsClause = "CaseNotEqualsClause";
            public const string CaseRangeClause = "CaseRangeClause";
            public const string CaseStatement = "CaseStatement";
            public const string CaseValueClause = "CaseValueClause";
            public const string CatchFilterClause = "CatchFilterClause";
            public const string CatchKeyword = "CatchKeyword";
            public const string CatchPart = "CatchPart";
            public const string CatchStatement = "CatchStatement";
            /// <summary>
            /// The conversion keyword names that start with a capital C sort in among the other C
            /// names, because ordering ignores case. CBoolKeyword lands after CatchStatement, and
            /// CSByteKeyword after ContinueWhileStatement. Look for them by full spelling, not as a
            /// block of their own.
            /// </summary>
            public const string CBoolKeyword = "CBoolKeyword";
            public const string CByteKeyword = "CByteKeyword";
            public const string CCharKeyword = "CCharKeyword";
            public const string CDateKeyword = "CDateKeyword";
            public const string CDblKeyword = "CDblKeyword";
            public const string CDecKeyword = "CDecKeyword";
            /// <summary>
            /// CharacterLiteralEnd, CharacterLiteralExpression and CharacterLiteralToken are three
            /// distinct values. Any code matching on the CharacterLiteral prefix sees all three.
            /// </summary>
            public const string CharacterLiteralEnd = "CharacterLiteralEnd";
            public const string CharacterLiteralExpression = "CharacterLiteralExpression";
            public const string CharacterLiteralToken = "CharacterLiteralToken";
            public const string CharKeyword = "CharKeyword";
            public const string CIntKeyword = "CIntKeyword";
            public const string ClassBlock = "ClassBlock";
            public const string ClassConstraint = "ClassConstraint";
            public const string ClassKeyword = "ClassKeyword";
            public const string ClassStatement = "ClassStatement";
            public const string CLngKeyword = "CLngKeyword";
            public const string CloseBraceToken = "CloseBraceToken";
            public const string CloseParenToken = "CloseParenToken";
            public const string CObjKeyword = "CObjKeyword";
            public const string CollectionInitializer = "CollectionInitializer";
            public const string CollectionRangeVariable = "CollectionRangeVariable";
            public const string ColonEqualsToken = "ColonEqualsToken";
            public const string ColonToken = "ColonToken";
            public const string CommaToken = "CommaToken";
            public const string CompareKeyword = "CompareKeyword";
            public const string CompilationUnit = "CompilationUnit";
            public const string ConcatenateAssignment = "ConcatenateAssignment";
            public const string ConcatenateExpression = "ConcatenateExpression";
            public const string ConditionalExpression = "ConditionalExpression";
            public const string ConstantDeclarator = "ConstantDeclarator";
            public const string ConstantMemberDeclaration = "ConstantMemberDeclaration";
            public const string ConstKeyword = "ConstKeyword";
            public const string ConstraintList = "ConstraintList";
            public const string ConstructorBlock = "ConstructorBlock";
            public const string ConstructorStatement = "ConstructorStatement";
            public const string ContinueDoStatement = "ContinueDoStatement";
            public const string ContinueForStatement = "ContinueForStatement";
            public const string ContinueKeyword = "ContinueKeyword";
            public const string ContinueWhileStatement = "ContinueWhileStatement";
            public const string CSByteKeyword = "CSByteKeyword";
            public const string CShortKeyword = "CShortKeyword";
            public const string CSngKeyword = "CSngKeyword";
            public const string CStrKeyword = "CStrKeyword";
            /// <summary>
            /// CTypeExpression and CTypeKeyword are distinct from each other. They are also
            /// distinct from PredefinedCastExpression, DirectCastExpression and TryCastExpression
            /// further down, so each cast form has its own name.
            /// </summary>
            public const string CTypeExpression = "CTypeExpression";
            public const string CTypeKeyword = "CTypeKeyword";
            public const string CUIntKeyword = "CUIntKeyword";
            public const string CULngKeyword = "CULngKeyword";
            public const string CUShortKeyword = "CUShortKeyword";
            public const string CustomKeyword = "CustomKeyword";
            public const string DateKeyword = "DateKeyword";
            public const string DateLiteralExpression = "DateLiteralExpression";
            public const string DateLiteralToken = "DateLiteralToken";
            public const string DecimalKeyword = "DecimalKeyword";
            public const string DeclareFunctionStatement = "DeclareFunctionStatement";
            public const string DeclareKeyword = "DeclareKeyword";
            public const string DeclareSubStatement = "DeclareSubStatement";
            public const string DefaultKeyword = "DefaultKeyword";
            public const string DelegateFunctionStatement = "DelegateFunctionStatement";
            public const string DelegateKeyword = "DelegateKeyword";
            public const string DelegateSubStatement = "DelegateSubStatement";
            public const string DescendingKeyword = "DescendingKeyword";
            public const string DescendingOrdering = "DescendingOrdering";
            public const string DictionaryAccess = "DictionaryAccess";
            public const string DimKeyword = "DimKeyword";
            public const string DirectCastExpression = "DirectCastExpression";
            public const string DirectCastKeyword = "DirectCastKeyword";
            public const string DistinctClause = "DistinctClause";
            public const string DistinctKeyword = "DistinctKeyword";
            public const string DivideAssignment = "DivideAssignment";
            public const string DivideExpression = "DivideExpression";
            public const string DoKeyword = "DoKeyword";
            public const string DollarSignToken = "DollarSignToken";
            public const string DoLoopBottomTestBlock = "DoLoopBottomTestBlock";
            public const string DoLoopForeverBlock = "DoLoopForeverBlock";
            public const string DoLoopTopTestBlock = "DoLoopTopTestBlock";
            public const string DotToken = "DotToken";
            public const string DoubleKeyword = "DoubleKeyword";
            public const string EachKeyword = "EachKeyword";
            public const string ElseIfKeyword = "ElseIfKeyword";
            public const string ElseIfPart = "ElseIfPart";
            public const string ElseIfStatement = "ElseIfStatement";
            public const string ElseKeyword = "ElseKeyword";
            public const string ElsePart = "ElsePart";
            public const string ElseStatement = "ElseStatement";
            /// <summary>
            /// The End names have a pitfall with prefix tests. StartsWith("End") is true for every
            /// EndXxxStatement, for the bare EndStatement, and also for EndKeyword and
            /// EndOfStreamToken. A test meant to find closing statements therefore needs the
            /// Statement suffix as well, and even that still matches EndStatement itself.
            /// </summary>
            public const string EndAddHandlerStatement = "EndAddHandlerStatement";
            public const string EndClassStatement = "EndClassStatement";
            public const string EndConstructorStatement = "EndConstructorStatement";
            public const string EndEnumStatement = "EndEnumStatement";
            public const string EndEventStatement = "EndEventStatement";
            public const string EndFunctionStatement = "EndFunctionStatement";
            public const string EndGetStatement = "EndGetStatement";
            public const string EndIfStatement = "EndIfStatement";
            public const string EndInterfaceStatement = "EndInterfaceStatement";
            public const string EndKeyword = "EndKeyword";
            public const string EndModuleStatement = "EndModuleStatement";
            public const string EndNamespaceStatement = "EndNamespaceStatement";
            /// <summary>
            /// EndOfStreamToken shares the End prefix with the closing-statement names but ends in
            /// Token. Keep this in mind when grouping names by their first word.
            /// </summary>
            public const string EndOfStreamToken = "EndOfStreamToken";
            public const string EndOperatorStatement = "EndOperatorStatement";
            public const string EndPropertyStatement = "EndPropertyStatement";
            public const string EndRaiseEventStatement = "EndRaiseEventStatement";
            public const string EndRemoveHandlerStatement = "EndRemoveHandlerStatement";
            public const string EndSelectStatement = "EndSelectStatement";
            public const string EndSetStatement = "EndSetStatement";
            public const string EndStatement = "EndStatement";
            public const string EndStructureStatement = "EndStructureStatement";
            public const string EndSubStatement = "EndSubStatement";
            public const string EndSyncLockStatement = "EndSyncLockStatement";
            public const string EndTryStatement = "EndTryStatement";
            public const string EndUsingStatement = "EndUsingStatement";
            public const string EndWhileStatement = "EndWhileStatement";
            public const string EndWithStatement = "EndWithStatement";
            public const string EnumBlock = "EnumBlock";
            public const string EnumKeyword = "EnumKeyword";
            public const string EnumMemberDeclaration = "EnumMemberDeclaration";
            public const string EnumStatement = "EnumStatement";
            public const string EqualsExpression = "EqualsExpression";
            public const string EqualsKeyword = "EqualsKeyword";
            public const string EqualsToken = "EqualsToken";
            public const string EqualsValue = "EqualsValue";
            public const string EraseKeyword = "EraseKeyword";
            public const string EraseStatement = "EraseStatement";
            public const string ErrorKeyword = "ErrorKeyword";
            public const string ErrorStatement = "ErrorStatement";
            public const string EventBlock = "EventBlock";
            public const string EventKeyword = "EventKeyword";
            public const string EventMemberDeclaration = "EventMemberDeclaration";
            public const string EventStatement = "EventStatement";
            public const string ExclamationToken = "ExclamationToken";
            /// <summary>
            /// The Exit names run ExitDo, ExitFor, ExitFunction, ExitProperty, ExitSelect, ExitSub,
            /// ExitTry and ExitWhile, each ending in Statement, plus ExitKeyword.
            /// EndsWith("Statement") on the Exit prefix gives exactly those eight.
            /// </summary>
            public const string ExitDoStatement = "ExitDoStatement";
            public const string ExitForStatement = "ExitForStatement";
            public const string ExitFunctionStatement = "ExitFunctionStatement";
            public const string ExitKeyword = "ExitKeyword";
            public const string ExitPropertyStatement = "ExitPropertyStatement";
            public const string ExitSelectStatement = "ExitSelectStatement";
            public const string ExitSubStatement = "ExitSubStatement";
            public const string ExitTryStatement = "ExitTryStatement";
            public const string ExitWhileStatement = "ExitWhileStatement";
            public const string ExplicitKeyword = "ExplicitKeyword";
            public const string ExpressionRangeVariable = "ExpressionRangeVariable";
            public const string FalseKeyword = "FalseKeyword";
            public const string FalseLiteralExpression = "FalseLiteralExpression";
            public const string FieldDeclaration = "FieldDeclaration";
            public const string FinallyKeyword = "FinallyKeyword";
            public const string FinallyPart = "FinallyPart";
            public const string FinallyStatement = "FinallyStatement";
            public const string FloatingPointLiteralToken = "FloatingPointLiteralToken";
            public const string ForBlock = "ForBlock";
            public const string ForEachBlock = "ForEachBlock";
            public const string ForEachStatement = "ForEachStatement";
            public const string ForKeyword = "ForKeyword";
            public const string ForStatement = "ForStatement";
            public const string ForStepClause = "ForStepClause";
            public const string FriendKeyword = "FriendKeyword";
            public const string FromClause = "FromClause";
            public const string FromKeyword = "FromKeyword";
            public const string FunctionBlock = "FunctionBlock";
            public const string FunctionKeyword = "FunctionKeyword";
            public const string FunctionLambdaHeader = "FunctionLambdaHeader";
            public const string FunctionStatement = "FunctionStatement";
            public const string GenericName = "GenericName";
            public const string GetAccessorStatement = "GetAccessorStatement";
            public const string GetKeyword = "GetKeyword";
            public const string GetTypeExpression = "GetTypeExpression";
            public const string GetTypeKeyword = "GetTypeKeyword";
            public const string GetXmlNamespaceExpression = "GetXmlNamespaceExpression";
            public const string GetXmlNamespaceKeyword = "GetXmlNamespaceKeyword";
            public const string GlobalAttribute = "GlobalAttribute";
            public const string GlobalAttributeBlock = "GlobalAttributeBlock";
            public const string GlobalAttributeTarget = "GlobalAttributeTarget";
            public const string GlobalKeyword = "GlobalKeyword";
            /// <summary>
            /// Casing here isn't uniform: GoToKeyword has a capital T and GotoStatement a lowercase
            /// t. Under .NET's default ordinal string equality, "GoTo" + "Statement" yields
            /// "GoToStatement", which is not equal to GotoStatement, so build neither name by
            /// concatenation. In the case-insensitive order, GoSubKeyword, GoToKeyword and
            /// GotoStatement sit together.
            /// </summary>
            public const string GoSubKeyword = "GoSubKeyword";
            public const string GoToKeyword = "GoToKeyword";
            public const string GotoStatement = "GotoStatement";
            public const string GreaterThanEqualsToken = "GreaterThanEqualsToken";
            public const string GreaterThanExpression = "GreaterThanExpression";
            public const string GreaterThanGreaterThanEqualsToken = "GreaterThanGreaterThanEqualsToken";
            public const string GreaterThanGreaterThanToken = "GreaterThanGreaterThanToken";
            public const string GreaterThanOrEqualExpression = "GreaterThanOrEqualExpression";
            public const string GreaterThanToken = "GreaterThanToken";
            public const string GroupByClause = "GroupByClause";
            public const string GroupJoinClause = "GroupJoinClause";
            public const string GroupKeyword = "GroupKeyword";
            public const string HandlesClause = "HandlesClause";
            public const string HandlesClauseItem = "HandlesClauseItem";
            public const string HandlesKeyword = "HandlesKeyword";
            /// <summary>
            /// IdentifierBracketedToken, IdentifierCSK, IdentifierName and IdentifierToken are four
            /// distinct values. StartsWith("Identifier") matches all of them, so pick the exact
            /// constant needed.
            /// </summary>
            public const string IdentifierBracketedToken = "IdentifierBracketedToken";
            public const string IdentifierCSK = "IdentifierCSK";
            public const string IdentifierName = "IdentifierName";
            public const string IdentifierToken = "IdentifierToken";
            public const string IfKeyword = "IfKeyword";
            public const string IfPart = "IfPart";
            public const string IfStatement = "IfStatement";
            public const string ImplementsClause = "ImplementsClause";
            public const string ImplementsKeyword = "ImplementsKeyword";
            public const string ImplementsStatement = "ImplementsStatement";
            public const string ImportsKeyword = "ImportsKeyword";
            public const string ImportsStatement = "ImportsStatement";
            public const string IncompleteMember = "IncompleteMember";
            public const string InferKeyword = "InferKeyword";
            public const string InferredFieldInitializer = "InferredFieldInitializer";
            public const string InheritsKeyword = "InheritsKeyword";
            public const string InheritsStatement = "InheritsStatement";
            public const string InKeyword = "InKeyword";
            public const string InstanceExpression = "InstanceExpression";
            /// <summary>
            /// IntegerDivideAssignment and IntegerDivideExpression are separate from
            /// DivideAssignment and DivideExpression. EndsWith("DivideExpression") matches both
            /// division names.
            /// </summary>
            public const string IntegerDivideAssignment = "IntegerDivideAssignment";
            public const string IntegerDivideExpression = "IntegerDivideExpression";
            public const string IntegerKeyword = "IntegerKeyword";
            public const string IntegerLiteralToken = "IntegerLiteralToken";
            public const string InterfaceBlock = "InterfaceBlock";
            public const string InterfaceEventStatement = "InterfaceEventStatement";
            public const string InterfaceFunctionStatement = "InterfaceFunctionStatement";
            public const string InterfaceIncompleteMember = "InterfaceIncompleteMember";
            public const string InterfaceInheritsStatement = "InterfaceInheritsStatement";
            public const string InterfaceKeyword = "InterfaceKeyword";
            public const string InterfaceMemberSpecifier = "InterfaceMemberSpecifier";
            public const string InterfacePropertyStatement = "InterfacePropertyStatement";
            public const string InterfaceStatement = "InterfaceStatement";
            public const string InterfaceSubStatement = "InterfaceSubStatement";
            public const string IntoKeyword = "IntoKeyword";
            public const string InvocationExpression = "InvocationExpression";
            public const string IsExpression = "IsExpression";
            /// <summary>
            /// IsFalseKeyword, IsKeyword, IsNotKeyword and IsTrueKeyword are separate keyword
            /// values, and IsExpression and IsNotExpression are separate expression values.
            /// StartsWith("Is") also matches none of the TypeOf names, since those begin with
            /// TypeOf.
            /// </summary>
            public const string IsFalseKeyword = "IsFalseKeyword";
            public const string IsKeyword = "IsKeyword";
            public const string IsNotExpression = "IsNotExpression";
            public const string IsNotKeyword = "IsNotKeyword";
            public const string IsTrueKeyword = "IsTrueKeyword";
            public const string JoinClause = "JoinClause";
            public const string JoinCondition = "JoinCondition";
            public const string JoinKeyword = "JoinKeyword";
            public const string KeyKeyword = "KeyKeyword";
            public const string LabelStatement = "LabelStatement";
            public const string LambdaExpression = "LambdaExpression";
            public const string LeftShiftAssignment = "LeftShiftAssignment";
            public const string LeftShiftExpression = "LeftShiftExpression";
            /// <summary>
            /// The token names for not-equal and the expression name for it don't share a stem. The
            /// token is LessThanGreaterThanToken and the expression is NotEqualsExpression, so
            /// neither can be derived from the other.
            /// </summary>
            public const string LessThanEqualsToken = "LessThanEqualsToken";
            public const string LessThanExpression = "LessThanExpression";
            public const string LessThanGreaterThanToken = "LessThanGreaterThanToken";
            public const string LessThanLessThanEqualsToken = "LessThanLessThanEqualsToken";
            public const string LessThanLessThanToken = "LessThanLessThanToken";
            public const string LessThanOrEqualExpression = "LessThanOrEqualExpression";
            public const string LessThanToken = "LessThanToken";
            public const string LetKeyword = "LetKeyword";
            public const string LetQueryOperator = "LetQueryOperator";
            public const string LibKeyword = "LibKeyword";
            public const string LikeExpression = "LikeExpression";
            public const string LikeKeyword = "LikeKeyword";
            /// <summary>
            /// LineContinuationToken, LineTerminatorToken, NewLineToken, StatementTerminator and
            /// WhitespaceToken are five distinct values. StatementTerminator has no Token suffix,
            /// so EndsWith("Token") misses it.
            /// </summary>
            public const string LineContinuationToken = "LineContinuationToken";
            public const string LineTerminatorToken = "LineTerminatorToken";
            public const string LiteralExpression = "LiteralExpression";
            public const string LocalDeclaration = "LocalDeclaration";
            public const string LongKeyword = "LongKeyword";
            public const string LoopKeyword = "LoopKeyword";
            public const string MeKeyword = "MeKeyword";
            public const string MemberAccessExpression = "MemberAccessExpression";
            public const string MembersImportsClause = "MembersImportsClause";
            public const string MidAssignment = "MidAssignment";
            public const string MidKeyword = "MidKeyword";
            public const string MinusEqualsToken = "MinusEqualsToken";
            public const string MinusToken = "MinusToken";
            public const string ModifiedIdentifier = "ModifiedIdentifier";
            public const string ModKeyword = "ModKeyword";
            public const string ModuleBlock = "ModuleBlock";
            public const string ModuleKeyword = "ModuleKeyword";
            public const string ModuleStatement = "ModuleStatement";
            public const string ModuloExpression = "ModuloExpression";
            /// <summary>
            /// The lambda names split by line form and by kind. MultiLineFunctionLambdaExpression,
            /// MultiLineSubLambdaExpression, SingleLineFunctionLambdaExpression and
            /// SingleLineSubLambdaExpression sit beside LambdaExpression and the header names
            /// FunctionLambdaHeader, MultiLineFunctionLambdaHeader and SubLambdaHeader. That makes
            /// eight lambda-related values in all.
            /// </summary>
            public const string MultiLineFunctionLambdaExpression = "MultiLineFunctionLambdaExpression";
            public const string MultiLineFunctionLambdaHeader = "MultiLineFunctionLambdaHeader";
            public const string MultiLineIfBlock = "MultiLineIfBlock";
            public const string MultiLineSubLambdaExpression = "MultiLineSubLambdaExpression";
            public const string MultiplyAssignment = "MultiplyAssignment";
            public const string MultiplyExpression = "MultiplyExpression";
            public const string MustInheritKeyword = "MustInheritKeyword";
            public const string MustOverrideFunctionStatement = "MustOverrideFunctionStatement";
            public const string MustOverrideKeyword = "MustOverrideKeyword";
            public const string MustOverridePropertyStatement = "MustOverridePropertyStatement";
            public const string MustOverrideSubStatement = "MustOverrideSubStatement";
            public const string MyBaseKeyword = "MyBaseKeyword";
            public const string MyClassKeyword = "MyClassKeyword";
            public const string NamedArgument = "NamedArgument";
            public const string NamedFieldInitializer = "NamedFieldInitializer";
            public const string NamespaceBlock = "NamespaceBlock";
            public const string NamespaceKeyword = "NamespaceKeyword";
            public const string NamespaceStatement = "NamespaceStatement";
            public const string NarrowingKeyword = "NarrowingKeyword";
            public const string NegateExpression = "NegateExpression";
            public const string NewConstraint = "NewConstraint";
            public const string NewKeyword = "NewKeyword";
            public const string NewLineToken = "NewLineToken";
            public const string NextKeyword = "NextKeyword";
            public const string NextLabel = "NextLabel";
            public const string NextStatement = "NextStatement";
            public const string NotEqualsExpression = "NotEqualsExpression";
            public const string NotExpression = "NotExpression";
            public const string NothingKeyword = "NothingKeyword";
            public const string NothingLiteralExpression = "NothingLiteralExpression";
            public const string NotInheritableKeyword = "NotInheritableKeyword";
            public const string NotKeyword = "NotKeyword";
            public const string NotOverridableKeyword = "NotOverridableKeyword";
            public const string NullableType = "NullableType";
            public const string NumericLiteralExpression = "NumericLiteralExpression";
            public const string ObjectCollectionInitializer = "ObjectCollectionInitializer";
            public const string ObjectCreationExpression = "ObjectCreationExpression";
            public const string ObjectKeyword = "ObjectKeyword";
            public const string ObjectMemberInitializer = "ObjectMemberInitializer";
            public const string OffKeyword = "OffKeyword";
            public const string OfKeyword = "OfKeyword";
            public const string OmittedArgument = "OmittedArgument";
            /// <summary>
            /// The four OnError statement names are all distinct: GoToLabel, GoToMinusOne, GoToZero
            /// and ResumeNext, each under the OnError prefix. Their GoTo uses a capital T, unlike
            /// GotoStatement.
            /// </summary>
            public const string OnErrorGoToLabelStatement = "OnErrorGoToLabelStatement";
            public const string OnErrorGoToMinusOneStatement = "OnErrorGoToMinusOneStatement";
            public const string OnErrorGoToZeroStatement = "OnErrorGoToZeroStatement";
            public const string OnErrorResumeNextStatement = "OnErrorResumeNextStatement";
            public const string OnKeyword = "OnKeyword";
            public const string OpenBraceToken = "OpenBraceToken";
            public const string OpenParenToken = "OpenParenToken";
            public const string OperatorBlock = "OperatorBlock";
            public const string OperatorKeyword = "OperatorKeyword";
            public const string OperatorStatement = "OperatorStatement";
            public const string OptionalKeyword = "OptionalKeyword";
            public const string OptionKeyword = "OptionKeyword";
            public const string OptionStatement = "OptionStatement";
            public const string OrderByClause = "OrderByClause";
            public const string OrderKeyword = "OrderKeyword";
            public const string OrElseExpression = "OrElseExpression";
            public const string OrElseKeyword = "OrElseKeyword";
            public const string OrExpression = "OrExpression";
            public const string OrKeyword = "OrKeyword";
            public const string OutKeyword = "OutKeyword";
            public const string OverloadsKeyword = "OverloadsKeyword";
            public const string OverridableKeyword = "OverridableKeyword";
            public const string OverridesKeyword = "OverridesKeyword";
            public const string ParamArrayKeyword = "ParamArrayKeyword";
            public const string Parameter = "Parameter";
            public const string ParameterList = "ParameterList";
            public const string ParameterModifier = "ParameterModifier";
            public const string ParenthesizedExpression = "ParenthesizedExpression";
            public const string PartialKeyword = "PartialKeyword";
            public const string PlusEqualsToken = "PlusEqualsToken";
            public const string PlusExpression = "PlusExpression";
            public const string PlusToken = "PlusToken";
            public const string PowerAssignment = "PowerAssignment";
            public const string PowerExpression = "PowerExpression";
            public const string PredefinedCastExpression = "PredefinedCastExpression";
            public const string PredefinedType = "PredefinedType";
            /// <summary>
            /// Every Preprocessor name starts with the same word. The values end in Token, Content,
            /// Start or End, so a suffix test on Token alone skips PreprocessorConstContent,
            /// PreprocessorIfContent, PreprocessorLabelContent, PreprocessorLabelStart and
            /// PreprocessorLabelEnd.
            /// </summary>
            public const string PreprocessorConstContent = "PreprocessorConstContent";
            public const string PreprocessorConstToken = "PreprocessorConstToken";
            public const string PreprocessorElseIfToken = "PreprocessorElseIfToken";
            public const string PreprocessorElseToken = "PreprocessorElseToken";
            public const string PreprocessorEndIfToken = "PreprocessorEndIfToken";
            public const string PreprocessorEndRegionToken = "PreprocessorEndRegionToken";
            public const string PreprocessorIfContent = "PreprocessorIfContent";
            public const string PreprocessorIfToken = "PreprocessorIfToken";
            public const string PreprocessorLabelContent = "PreprocessorLabelContent";
            public const string PreprocessorLabelEnd = "PreprocessorLabelEnd";
            public const string PreprocessorLabelStart = "PreprocessorLabelStart";
            public const string PreprocessorRegionToken = "PreprocessorRegionToken";
            public const string PreprocessorThenToken = "PreprocessorThenToken";
            public const string PreserveKeyword = "PreserveKeyword";
            public const string PrivateKeyword = "PrivateKeyword";
            public const string PropertyBlock = "PropertyBlock";
            public const string PropertyGetBlock = "PropertyGetBlock";
            public const string PropertyKeyword = "PropertyKeyword";
            public const string PropertySetBlock = "PropertySetBlock";
            public const string PropertyStatement = "PropertyStatement";
            public const string ProtectedKeyword = "ProtectedKeyword";
            public const string PublicKeyword = "PublicKeyword";
            public const string QualifiedName = "QualifiedName";
            public const string QualifiedNamespaceName = "QualifiedNamespaceName";
            public const string QualifiedOpenTypeName = "QualifiedOpenTypeName";
            public const string QueryExpression = "QueryExpression";
            public const string QuestionToken = "QuestionToken";
            public const string RaiseEventBlock = "RaiseEventBlock";
            public const string RaiseEventHandlerAccessorStatement = "RaiseEventHandlerAccessorStatement";
            public const string RaiseEventKeyword = "RaiseEventKeyword";
            public const string RaiseEventStatement = "RaiseEventStatement";
            public const string RangeArgument = "RangeArgument";
            public const string ReadOnlyKeyword = "ReadOnlyKeyword";
            public const string ReDimKeyword = "ReDimKeyword";
            /// <summary>
            /// ReDimPreserveStatement and ReDimStatement are separate values, and PreserveKeyword
            /// stands on its own. StartsWith("ReDim") matches both statements and ReDimKeyword.
            /// </summary>
            public const string ReDimPreserveStatement = "ReDimPreserveStatement";
            public const string ReDimStatement = "ReDimStatement";
            public const string RemKeyword = "RemKeyword";
            public const string RemoveHandlerAccessorStatement = "RemoveHandlerAccessorStatement";
            public const string RemoveHandlerBlock = "RemoveHandlerBlock";
            public const string RemoveHandlerKeyword = "RemoveHandlerKeyword";
            public const string RemoveHandlerStatement = "RemoveHandlerStatement";
            public const string ResumeKeyword = "ResumeKeyword";
            public const string ResumeNextStatement = "ResumeNextStatement";
            public const string ResumeStatement = "ResumeStatement";
            public const string ReturnKeyword = "ReturnKeyword";
            public const string ReturnStatement = "ReturnStatement";
            public const string RightShiftAssignment = "RightShiftAssignment";
            public const string RightShiftExpression = "RightShiftExpression";
            public const string SByteKeyword = "SByteKeyword";
            public const string SelectBlock = "SelectBlock";
            public const string SelectClause = "SelectClause";
            public const string SelectKeyword = "SelectKeyword";
            public const string SelectStatement = "SelectStatement";
            public const string SetAccessorStatement = "SetAccessorStatement";
            public const string SetKeyword = "SetKeyword";
            public const string ShadowsKeyword = "ShadowsKeyword";
            public const string SharedKeyword = "SharedKeyword";
            public const string ShortKeyword = "ShortKeyword";
            public const string SimpleArgument = "SimpleArgument";
            public const string SimpleArgumentRequired = "SimpleArgumentRequired";
            public const string SimpleAsClause = "SimpleAsClause";
            public const string SimpleNameExpression = "SimpleNameExpression";
            public const string SingleKeyword = "SingleKeyword";
            /// <summary>
            /// SingleLineComment has no Token suffix although it sits among single-line names. It
            /// is also distinct from RemKeyword, so a check for comments by name must list both
            /// values if both are meant.
            /// </summary>
            public const string SingleLineComment = "SingleLineComment";
            public const string SingleLineElsePart = "SingleLineElsePart";
            public const string SingleLineFunctionLambdaExpression = "SingleLineFunctionLambdaExpression";
            public const string SingleLineIfPart = "SingleLineIfPart";
            public const string SingleLineIfStatement = "SingleLineIfStatement";
            public const string SingleLineSubLambdaExpression = "SingleLineSubLambdaExpression";
            public const string SkipClause = "SkipClause";
            public const string SkipKeyword = "SkipKeyword";
            public const string SkipWhileClause = "SkipWhileClause";
            public const string SlashEqualsToken = "SlashEqualsToken";
            public const string SlashToken = "SlashToken";
            public const string StatementTerminator = "StatementTerminator";
            public const string StaticKeyword = "StaticKeyword";
            public const string StepKeyword = "StepKeyword";
            public const string StopKeyword = "StopKeyword";
            public const string StopStatement = "StopStatement";
            public const string StrictKeyword = "StrictKeyword";
            public const string StringKeyword = "StringKeyword";
            /// <summary>
            /// The StringLiteral names cover Content, End, Expression, Start and Token, five values
            /// in all. A Start name exists here alongside Content and End.
            /// </summary>
            public const string StringLiteralContent = "StringLiteralContent";
            public const string StringLiteralEnd = "StringLiteralEnd";
            public const string StringLiteralExpression = "StringLiteralExpression";
            public const string StringLiteralStart = "StringLiteralStart";
            public const string StringLiteralToken = "StringLiteralToken";
            public const string StructureBlock = "StructureBlock";
            public const string StructureConstraint = "StructureConstraint";
            public const string StructureKeyword = "StructureKeyword";
            public const string StructureStatement = "StructureStatement";
            public const string SubBlock = "SubBlock";
            public const string SubKeyword = "SubKeyword";
            public const string SubLambdaHeader = "SubLambdaHeader";
            public const string SubStatement = "SubStatement";
            public const string SubtractAssignment = "SubtractAssignment";
            public const string SubtractExpression = "SubtractExpression";
            public const string SyncLockBlock = "SyncLockBlock";
            public const string SyncLockKeyword = "SyncLockKeyword";
            public const string SyncLockStatement = "SyncLockStatement";
            public const string TakeClause = "TakeClause";
            public const string TakeKeyword = "TakeKeyword";
            public const string TakeWhileClause = "TakeWhileClause";
            public const string TextKeyword = "TextKeyword";
            public const string ThenKeyword = "ThenKeyword";
            public const string ThrowKeyword = "ThrowKeyword";
            public const string ThrowStatement = "ThrowStatement";
            public const string ToKeyword = "ToKeyword";
            public const string TrueKeyword = "TrueKeyword";
            public const string TrueLiteralExpression = "TrueLiteralExpression";
            public const string TryBlock = "TryBlock";
            public const string TryCastExpression = "TryCastExpression";
            public const string TryCastKeyword = "TryCastKeyword";
            public const string TryKeyword = "TryKeyword";
            public const string TryPart = "TryPart";
            public const string TryStatement = "TryStatement";
            public const string TypeArgument = "TypeArgument";
            public const string TypeArgumentList = "TypeArgumentList";
            public const string TypeArityList = "TypeArityList";
            public const string TypeConstraint = "TypeConstraint";
            public const string TypeOfIsExpression = "TypeOfIsExpression";
            public const string TypeOfKeyword = "TypeOfKeyword";
            public const string TypeParameter = "TypeParameter";
            public const string TypeParameterList = "TypeParameterList";
            public const string TypeParameterMultipleConstraintClause = "TypeParameterMultipleConstraintClause";
            public const string TypeParameterSingleConstraintClause = "TypeParameterSingleConstraintClause";
            public const string UIntegerKeyword = "UIntegerKeyword";
            public const string ULongKeyword = "ULongKeyword";
            public const string UnicodeKeyword = "UnicodeKeyword";
            /// <summary>
            /// UnrecognizedToken is one ordinary value among the Token names, and nothing in this
            /// class marks it as special. Any special handling of it depends on comparing against
            /// this exact string.
            /// </summary>
            public const string UnrecognizedToken = "UnrecognizedToken";
            public const string UntilClause = "UntilClause";
            public const string UntilKeyword = "UntilKeyword";
            public const string UShortKeyword = "UShortKeyword";
            public const string UsingBlock = "UsingBlock";
            public const string UsingKeyword = "UsingKeyword";
            public const string UsingResources = "UsingResources";
            public const string UsingStatement = "UsingStatement";
            public const string VariableDeclarator = "VariableDeclarator";
            public const string VariantKeyword = "VariantKeyword";
            public const string WendKeyword = "WendKeyword";
            public const string WhenKeyword = "WhenKeyword";
            public const string WhereClause = "WhereClause";
            public const string WhereKeyword = "WhereKeyword";
            public const string WhileBlock = "WhileBlock";
            public const string WhileClause = "WhileClause";
            public const string WhileKeyword = "WhileKeyword";
            public const string WhileStatement = "WhileStatement";
            public const string WhitespaceToken = "WhitespaceToken";
            public const string WideningKeyword = "WideningKeyword";
            public const string WithBlock = "WithBlock";
            public const string WithEventsKeyword = "WithEventsKeyword";
            public const string WithKeyword = "WithKeyword";
            public const string WithStatement = "WithStatement";
            public const string WriteOnlyKeyword = "WriteOnlyKeyword";
            /// <summary>
            /// XMLNamespaceName is spelled with an all-capital XML, while GetXmlNamespaceExpression
            /// and GetXmlNamespaceKeyword use Xml. Under default ordinal comparison
            /// "XmlNamespaceName" does not equal this constant, so refer to the member rather than
            /// retyping its value.
            /// </summary>
            public const string XMLNamespaceName = "XMLNamespaceName";
            public const string XorExpression = "XorExpression";
            /// <summary>
            /// XorKeyword closes the case-insensitive order, after XMLNamespaceName ('m' before
            /// 'o') and XorExpression ('E' before 'K'). Any name sorting after it belongs below
            /// this line.
            /// </summary>
            public const string XorKeyword = "XorKeyword";
        }
    }
}
