using System;

// Disable warning for no XML documentation.
#pragma warning disable 1591
namespace Infragistics.Documents.Parsing
{
    public sealed partial class VisualBasicLanguage : LanguageBase
    {
        /// <summary>
        /// Sets the grammar's display name, its whitespace rule and its start symbol; the start
        /// symbol is given by resolved id rather than by name.
        /// </summary>
        static void InitializeGrammarProperties(Grammar grammar)
        {
            grammar.Name = "VB Language Definition";
            // Matches one or more spaces or tabs only. Line breaks are not matched, so they remain
            // visible to the grammar, which has line terminator symbols such as
            // LineTerminatorToken.
            grammar.WhitespacePattern = @"[ \t]+";
            grammar.SetStartSymbolResolvedId(750);
        }

        /// <summary>
        /// Maps a grammar symbol to the text shown for it in error messages, or null for no alias.
        /// The exact, case-sensitive switch runs first, so a listed name such as
        /// AddressOfExpression gets the statement alias even though the suffix rules at the end
        /// would call it an expression. A few cases return literal VB syntax rather than a resource
        /// string.
        /// </summary>
        protected internal override string GetErrorAlias(Symbol symbol)
        {
            // A null symbol raises a debug failure and gets no alias instead of throwing.
            if (symbol == null)
            {
                Utilities.DebugFail("The specified symbol should not be null.");
                return null;
            }

            string name = symbol.Name;
            // Many grammar symbols, including helper symbols whose names start with an underscore,
            // share one alias per group, so a parse error names a familiar construct rather than
            // an internal rule.
            switch (name)
            {
                case "_autoPropertyPrefix":
                case "_constantMemberModifiers":
                case "_declareProcedurePrefix":
                case "_localModifier":
                case "_modifier":
                case "_modifiers":
                case "_modifiersOptional":
                case "ParameterModifier":
                    return GetString("ErrorAlias_Modifier");
                case "_aggregationRangeVariableList":
                case "AggregationRangeVariable":
                    return GetString("ErrorAlias_AggregationExpression");
                case "_aliasClause":
                    return GetString("ErrorAlias_AliasName");
                case "_argument":
                case "_arguments":
                case "_nonOmittedArgument":
                case "OmittedArgument":
                case "NamedArgument":
                case "SimpleArgument":
                case "SimpleArgumentRequired":
                    return GetString("ErrorAlias_ArgumentExpression");
                case "_arrayNameModifier":
                case "_arraySizeInitializationModifier":
                case "_identifierModifiers":
                case "ArrayBoundList":
                    return GetString("ErrorAlias_NullableOrArrayModifier");
                case "_arrayRankSpecifiers":
                case "ArrayRankSpecifier":
                    return GetString("ErrorAlias_ArrayRankSpecifiers");
                case "_arrayHandlingStatement":
                case "_assignmentStatement":
                case "_branchStatement":
                case "_continueStatement":
                case "_errorHandlingStatement":
                case "_eventStatement":
                case "_exitStatement":
                case "_newExpression":
                case "_onErrorPrefix":
                case "_onErrorStatement":
                case "_primaryExpression":
                case "_simpleExpression":
                case "_statement":
                case "_statementCompleted":
                case "_statementSingleLine":
                case "_statementsSingleLine":
                case "_typeExpression":
                case "AddAssignment":
                case "AddHandlerStatement":
                case "AddressOfExpression":
                case "AssignmentStatement":
                case "CallStatement":
                case "ConcatenateAssignment":
                case "ConditionalExpression":
                case "ContinueDoStatement":
                case "ContinueForStatement":
                case "ContinueWhileStatement":
                case "DictionaryAccess":
                case "DivideAssignment":
                case "DoLoopBottomTestBlock":
                case "DoLoopForeverBlock":
                case "DoLoopTopTestBlock":
                case "ElseIfPart":
                case "ElseIfStatement":
                case "ElsePart":
                case "ElseStatement":
                case "EndStatement":
                case "EraseStatement":
                case "ErrorStatement":
                case "ExitDoStatement":
                case "ExitForStatement":
                case "ExitFunctionStatement":
                case "ExitPropertyStatement":
                case "ExitSelectStatement":
                case "ExitSubStatement":
                case "ExitTryStatement":
                case "ExitWhileStatement":
                case "ForBlock":
                case "ForEachBlock":
                case "ForEachStatement":
                case "ForStatement":
                case "GetTypeExpression":
                case "GotoStatement":
                case "IfPart":
                case "IfStatement":
                case "InstanceExpression":
                case "IntegerDivideAssignment":
                case "InvocationExpression":
                case "LabelStatement":
                case "LeftShiftAssignment":
                case "LiteralExpression":
                case "LocalDeclaration":
                case "MemberAccessExpression":
                case "MidAssignment":
                case "MultiLineIfBlock":
                case "MultiplyAssignment":
                case "OnErrorGoToLabelStatement":
                case "OnErrorGoToMinusOneStatement":
                case "OnErrorGoToZeroStatement":
                case "OnErrorResumeNextStatement":
                case "ParenthesizedExpression":
                case "PowerAssignment":
                case "RaiseEventStatement":
                case "ReDimPreserveStatement":
                case "ReDimStatement":
                case "RemoveHandlerStatement":
                case "ResumeNextStatement":
                case "ResumeStatement":
                case "ReturnStatement":
                case "RightShiftAssignment":
                case "SelectBlock":
                case "SelectStatement":
                case "SimpleNameExpression":
                case "SingleLineElsePart":
                case "SingleLineIfPart":
                case "SingleLineIfStatement":
                case "StopStatement":
                case "SyncLockBlock":
                case "SyncLockStatement":
                case "SubtractAssignment":
                case "ThrowStatement":
                case "TryBlock":
                case "TryPart":
                case "TryStatement":
                case "UsingBlock":
                case "UsingStatement":
                case "WhileBlock":
                case "WhileStatement":
                case "WithBlock":
                case "WithStatement":
                    return GetString("ErrorAlias_Statement");
                case "_attributeList":
                case "_attributes":
                case "_attributesOptional":
                case "_globalAttributeList":
                case "_globalAttributes":
                case "_globalAttributesSingleLine":
                case "Attribute":
                case "AttributeBlock":
                case "GlobalAttribute":
                case "GlobalAttributeBlock":
                    return GetString("ErrorAlias_Attribute");
                case "_bound":
                case "_bounds":
                case "RangeArgument":
                    return GetString("ErrorAlias_ArrayBoundInitialization");
                case "_caseClause":
                case "_caseClauses":
                case "_caseIsClause":
                case "CaseBlock":
                case "CaseElseBlock":
                case "CaseElseClause":
                case "CaseElseStatement":
                case "CaseEqualsClause":
                case "CaseGreaterThanClause":
                case "CaseGreaterThanOrEqualClause":
                case "CaseLessThanClause":
                case "CaseLessThanOrEqualClause":
                case "CaseNotEqualsClause":
                case "CaseRangeClause":
                case "CaseStatement":
                case "CaseValueClause":
                    return GetString("ErrorAlias_CaseStatement");
                case "_castTarget":
                    // Returns literal source text rather than a resource string, as do the comma,
                    // End Function, End Sub, quote and underscore cases below.
                    return "CObj";
                case "_classOrStructMemberDeclaration":
                case "_eventMemberDeclaration":
                case "_interfaceMemberDeclaration":
                case "_methodMemberDeclaration":
                case "_moduleMemberDeclaration":
                case "_propertyMemberDeclaration":
                case "AutoPropertyStatement":
                case "ConstantMemberDeclaration":
                case "ConstructorBlock":
                case "ConstructorStatement":
                case "DeclareFunctionStatement":
                case "DeclareSubStatement":
                case "EnumMemberDeclaration":
                case "EventBlock":
                case "EventMemberDeclaration":
                case "EventStatement":
                case "FieldDeclaration":
                case "FunctionBlock":
                case "FunctionStatement":
                case "IncompleteMember":
                case "InterfaceEventStatement":
                case "InterfaceFunctionStatement":
                case "InterfaceIncompleteMember":
                case "InterfacePropertyStatement":
                case "InterfaceSubStatement":
                case "MustOverrideFunctionStatement":
                case "MustOverridePropertyStatement":
                case "MustOverrideSubStatement":
                case "OperatorBlock":
                case "OperatorStatement":
                case "PropertyBlock":
                case "PropertyStatement":
                case "SubBlock":
                case "SubStatement":
                    return GetString("ErrorAlias_TypeMember");
                case "_charsetModifier":
                    return GetString("ErrorAlias_CharsetModifier");
                case "_collectionElement":
                case "_collectionElementList":
                case "_expressions":
                case "_joinConditionList":
                case "_nextExpressionList":
                case "_orderExpressionList":
                case "_ordering":
                case "AscendingOrdering":
                case "CharacterLiteralToken":
                case "DescendingOrdering":
                case "FunctionLambdaHeader":
                case "GetXmlNamespaceExpression":
                case "JoinCondition":
                case "MultiLineFunctionLambdaHeader":
                case "StringLiteralContent":
                case "StringLiteralToken":
                case "SubLambdaHeader":
                case "UsingResources":
                    return GetString("ErrorAlias_Expression");
                case "_collectionRangeVariableDeclarationList":
                case "_expressionRangeVariableDeclarationList":
                case "CollectionRangeVariable":
                case "ExpressionRangeVariable":
                    return GetString("ErrorAlias_QueryExpressionVariableDeclaration");
                case "_commaNewLine":
                case "_typeArityComma":
                    return ",";
                case "_compareOption":
                    return GetString("ErrorAlias_CompareOption");
                case "_constantDeclarators":
                case "_variableDeclarators":
                case "ConstantDeclarator":
                case "VariableDeclarator":
                    return GetString("ErrorAlias_VariableDeclaration");
                case "_constraint":
                case "_constraintInList":
                case "_getTypeTypeName":
                case "_nonArrayType":
                case "_simpleName":
                case "_simpleNameQualified":
                case "_simpleTypeName":
                case "_type":
                case "ArrayType":
                case "BooleanKeyword":
                case "ByteKeyword":
                case "CharKeyword":
                case "ClassConstraint":
                case "ConstraintList":
                case "DateKeyword":
                case "DecimalKeyword":
                case "DoubleKeyword":
                case "GenericName":
                case "IntegerKeyword":
                case "LongKeyword":
                case "NewConstraint":
                case "NullableType":
                case "ObjectKeyword":
                case "PredefinedType":
                case "QualifiedName":
                case "QualifiedOpenTypeName":
                case "SByteKeyword":
                case "ShortKeyword":
                case "SingleKeyword":
                case "StringKeyword":
                case "StructureConstraint":
                case "TypeArgument":
                case "TypeConstraint":
                case "UIntegerKeyword":
                case "ULongKeyword":
                case "UShortKeyword":
                    return GetString("ErrorAlias_Type");
                case "_delegateDeclaration":
                case "_namespaceMemberDeclaration":
                case "_nonModuleDeclaration":
                case "_typeDeclaration":
                case "ClassBlock":
                case "ClassStatement":
                case "DelegateFunctionStatement":
                case "DelegateSubStatement":
                case "EnumBlock":
                case "EnumStatement":
                case "InterfaceBlock":
                case "InterfaceStatement":
                case "ModuleBlock":
                case "ModuleStatement":
                case "NamespaceBlock":
                case "NamespaceStatement":
                case "StructureBlock":
                case "StructureStatement":
                    return GetString("ErrorAlias_TypeOrNamespaceDeclaration");
                case "_elseIfClause":
                    return GetString("ErrorAlias_ElseIf");
                case "_endFunctionStatementNewLine":
                    return "End Function";
                case "_endSubStatementNewLine":
                    return "End Sub";
                case "_eventAccessorDeclaration":
                case "AddHandlerAccessorStatement":
                case "AddHandlerBlock":
                case "RaiseEventHandlerAccessorStatement":
                case "RaiseEventBlock":
                case "RemoveHandlerAccessorStatement":
                case "RemoveHandlerBlock":
                    return GetString("ErrorAlias_EventAccessor");
                case "_eventHandlerSpecifier":
                case "AsNewClause":
                case "SimpleAsClause":
                    return GetString("ErrorAlias_TypeSpecifier");
                case "_fieldInitializer":
                case "_fieldInitializerList":
                case "InferredFieldInitializer":
                case "NamedFieldInitializer":
                    return GetString("ErrorAlias_FieldInitializer");
                case "_fromOrAggregateQueryOperator":
                case "_joinOrGroupJoinQueryOperator":
                case "_queryOperator":
                case "AggregateClause":
                case "DistinctClause":
                case "FromClause":
                case "GroupJoinClause":
                case "JoinClause":
                case "LetQueryOperator":
                case "OrderByClause":
                case "SkipClause":
                case "SkipWhileClause":
                case "TakeClause":
                case "TakeWhileClause":
                case "WhereClause":
                    return GetString("ErrorAlias_QueryBodyClause");
                case "_functionSignature":
                case "_subSignature":
                    return GetString("ErrorAlias_SubOrFunctionSignature");
                case "_globalAttributeTargetType":
                case "GlobalAttributeTarget":
                    return GetString("ErrorAlias_AttributeTarget");
                case "_handlesClauseItems":
                case "HandlesClauseItem":
                    return GetString("ErrorAlias_EventName");
                case "_handlesOrImplements":
                case "HandlesClause":
                    return GetString("ErrorAlias_HandlesOrImplementsClause");
                case "_identifierOrKeyword":
                case "_identifierResolved":
                case "_keyword":
                case "_loopControlVariable":
                case "_memberAccessBase":
                case "_memberAccessExpressionBase":
                case "_memberAccessTypeBase":
                case "_variableIdentifiers":
                case "IdentifierBracketedToken":
                case "IdentifierCSK":
                case "IdentifierToken":
                case "ModifiedIdentifier":
                case "Parameter":
                case "TypeParameter":
                case "XMLNamespaceName":
                    return GetString("ErrorAlias_Identifier");
                case "_implementsClauses":
                case "ImplementsClause":
                case "ImplementsStatement":
                    return GetString("ErrorAlias_ImplementsClause");
                case "_importsClause":
                case "_importsClauses":
                case "_onOff":
                case "_optionCompareStatement":
                case "_optionExplicitStatement":
                case "_optionInferStatement":
                case "_optionStrictStatement":
                case "AliasImportsClause":
                case "ImportsStatement":
                case "MembersImportsClause":
                case "OptionStatement":
                    return GetString("ErrorAlias_ImportsOrOptionStatement");
                case "_interfaceInheritsClauses":
                case "InheritsStatement":
                case "InterfaceInheritsStatement":
                    return GetString("ErrorAlias_InheritsClause");
                case "_implementsList":
                case "InterfaceMemberSpecifier":
                    return GetString("ErrorAlias_InterfaceMember");
                case "_libraryClause":
                    return GetString("ErrorAlias_LibraryName");
                case "_lineTerminatorSingleWithColons":
                case "_preferredLineTerminatorToken":
                case "_optionalLineTerminatorToken":
                case "_statementTerminators":
                case "_statementTerminatorSingle":
                case "LineTerminatorToken":
                case "StatementTerminator":
                    return GetString("ErrorAlias_EndOfStatement");
                case "_loopEndStatement":
                    return GetString("ErrorAlias_Loop");
                case "_objectCreationExpressionInitializer":
                case "CollectionInitializer":
                case "ObjectCollectionInitializer":
                case "ObjectMemberInitializer":
                    return GetString("ErrorAlias_ObjectOrCollectionInitialization");
                case "_overloadableOperator":
                    return GetString("ErrorAlias_OverloadableOperator");
                case "_parameters":
                case "ParameterList":
                    return GetString("ErrorAlias_ParameterList");
                case "_propertyAccessorDeclaration":
                case "GetAccessorStatement":
                case "SetAccessorStatement":
                case "PropertyGetBlock":
                case "PropertySetBlock":
                    return GetString("ErrorAlias_PropertyAccessor");
                case "_typeParameterConstraints":
                case "TypeParameterSingleConstraintClause":
                case "TypeParameterMultipleConstraintClause":
                    return GetString("ErrorAlias_TypeParameterConstraints");
                case "_varianceModifier":
                    return GetString("ErrorAlias_InOrOut");
                case "_whileOrUntil":
                case "UntilClause":
                case "WhileClause":
                    return GetString("ErrorAlias_WhileOrUntilClause");
                case "ArgumentList":
                    return GetString("ErrorAlias_MethodArguments");
                case "Block":
                    return GetString("ErrorAlias_Block");
                case "CatchFilterClause":
                    return GetString("ErrorAlias_CatchFilterClause");
                case "CatchPart":
                case "CatchStatement":
                case "FinallyPart":
                case "FinallyStatement":
                    return GetString("ErrorAlias_CatchOrFinallyBlock");
                case "CharacterLiteralEnd":
                    return "\"";
                case "DateLiteralToken":
                    return GetString("ErrorAlias_DateLiteral");
                case "EndAddHandlerStatement":
                case "EndClassStatement":
                case "EndConstructorStatement":
                case "EndEnumStatement":
                case "EndEventStatement":
                case "EndFunctionStatement":
                case "EndGetStatement":
                case "EndInterfaceStatement":
                case "EndIfStatement":
                case "EndModuleStatement":
                case "EndNamespaceStatement":
                case "EndOperatorStatement":
                case "EndPropertyStatement":
                case "EndRaiseEventStatement":
                case "EndRemoveHandlerStatement":
                case "EndSelectStatement":
                case "EndSetStatement":
                case "EndStructureStatement":
                case "EndSubStatement":
                case "EndSyncLockStatement":
                case "EndTryStatement":
                case "EndUsingStatement":
                case "EndWhileStatement":
                case "EndWithStatement":
                    // Strips the 3-character "End" prefix and the 9-character "Statement" suffix:
                    // "EndSubStatement" has length 15, so Substring(3, 3) gives "Sub" and the
                    // alias is "End Sub"; "EndAddHandlerStatement" (22) gives "AddHandler". This
                    // needs every name in this group to have exactly that prefix and suffix.
                    var keywordSuffix = name.Substring(3, name.Length - 3 - 9);
                    return "End " + keywordSuffix;
                case "EqualsValue":
                    return GetString("ErrorAlias_ValueInitialization");
                case "ForStepClause":
                    return GetString("ErrorAlias_StepClause");
                case "GroupByClause":
                case "SelectClause":
                    return GetString("ErrorAlias_SelectOrGroupClause");
                case "LineContinuationToken":
                    return "_";
                case "NextLabel":
                    return GetString("ErrorAlias_Next");
                case "NextStatement":
                    return GetString("ErrorAlias_NextClause");
                case "FloatingPointLiteralToken":
                case "IntegerLiteralToken":
                    return GetString("ErrorAlias_NumericLiteral");
                case "TypeArgumentList":
                case "TypeArityList":
                    return GetString("ErrorAlias_GenericTypeArguments");
                case "TypeParameterList":
                    return GetString("ErrorAlias_GenericTypeParameters");
                // These symbols explicitly get no alias; the caller receives null, as it does for
                // a name that none of the rules below match.
                case "CompilationUnit":
                case "PreprocessorEndIfToken":
                case "PreprocessorEndRegionToken":
                case "PreprocessorConstContent":
                case "PreprocessorIfContent":
                case "PreprocessorLabelContent":
                case "SingleLineComment":
                case "UnrecognizedToken":
                    return null;
            }

            // Fallback for names not listed above. Both suffixes are matched ignoring case, so a
            // name ending in Expression or Literal in any casing gets the expression alias.
            if (name.EndsWith("Expression", StringComparison.InvariantCultureIgnoreCase) ||
                name.EndsWith("Literal", StringComparison.InvariantCultureIgnoreCase))
            {
                return GetString("ErrorAlias_Expression");
            }

            // This test uses the default EndsWith overload, so unlike the one above it is
            // case-sensitive: a name ending in "Name" gets the identifier alias, and one ending in
            // "name" falls through to null.
            if (name.EndsWith("Name"))
            {
                return GetString("ErrorAlias_Identifier");
            }

            return null;
        }

        /// <summary>
        /// Calls the base first so the default services are in place before the VB indent provider
        /// is registered under IIndentServiceProvider.
        /// </summary>
        protected internal override void InitializeDefaultServices()
        {
            base.InitializeDefaultServices();
            this.ServicesManager.RegisterService<IIndentServiceProvider>(new VBIndentProvider());
        }

        /// <summary>
        /// Rewrites the first reported error for two known error symbols and for a skipped
        /// identifier; in every other case the context's errors are left exactly as reported.
        /// </summary>
        protected internal override void OnError(ParseErrorContext context)
        {
            // The error callback will be raised even if no error symbol is present in the 
            // tree, so return if there are no errors.
            if (context.Errors.Count == 0)
            {
                return;
            }

            // Only the first error is examined; its severity is carried into any replacement
            // diagnostic.
            var error = context.Errors[0];
            string newMessage = null;

            // Starts as the error's own span; only the two incomplete-member cases below shift it.
            TextSpan relativeSpan = error.RelativeSpan;
            var nonTerminal = context.Symbol as NonTerminalSymbol;
            // Error non-terminals are handled by name. Any name other than the two below only
            // raises a debug failure, leaves newMessage null, and so keeps the original errors.
            if (nonTerminal != null && nonTerminal.IsError)
            {
                switch (context.Symbol.Name)
                {
                    case "IncompleteMember":
                        // Shifts the diagnostic in front of the line break that precedes the
                        // member, and relativeSpan receives the shifted span used for the
                        // replacement.
                        MoveDiagnosticBeforeNewLine(context, error, out relativeSpan);
                        newMessage = GetString("ErrorMessage_IncompleteMember");
                        break;
                    case "InterfaceIncompleteMember":
                        MoveDiagnosticBeforeNewLine(context, error, out relativeSpan);
                        newMessage = GetString("ErrorMessage_InterfaceIncompleteMember");
                        break;
                    default:
                        // If this Debug.Fail() is fired, then a new error symbol was added 
                        // to the grammar, and this method is missing a new case.
                        Utilities.DebugFail("Unknown error symbol: " + context.Symbol.Name);
                        break;
                }
            }
            else
            {
                switch (context.Symbol.Name)
                {
                    case "IdentifierToken":
                        // Only an identifier the parser skipped gets the new message; other
                        // identifier errors keep their original text.
                        if (context.IsSkipped)
                        {
                            newMessage = GetString("ErrorMessage_UnexpectedIdentifier");
                        }
                        break;
                }
            }

            if (newMessage != null)
            {
                // Clear removes every error, not only the first, so after this the context holds
                // exactly one diagnostic.
                context.Errors.Clear();
                context.Errors.Add(new Diagnostic(relativeSpan, newMessage, error.Severity));
            }
        }

        /// <summary>
        /// Lets the base class decide first, then replaces its choice only for ambiguities over
        /// variable declarators; all other ambiguities keep whatever the base set.
        /// </summary>
        protected internal override void OnGlobalAmbiguityDetected(GlobalAmbiguityContext context)
        {
            base.OnGlobalAmbiguityDetected(context);

            var firstSymbol = context.SubTreeRoot1.Symbol as NonTerminalSymbol;
            if (firstSymbol != null)
            {
                // Only the first subtree's symbol is checked: it must be _variableDeclarators
                // itself, or a repetition whose parent is _variableDeclarators.
                if (firstSymbol.Name == "_variableDeclarators" ||
                    (firstSymbol.IsRepetition && firstSymbol.Parent.Name == "_variableDeclarators"))
                {
                    // Prefer the subtree with the smaller or equal number of children.
                    if (context.SubTreeRoot1.ChildCount <= context.SubTreeRoot2.ChildCount)
                    {
                        // Equal counts also choose this first root: 2 children against 2 keeps
                        // SubTreeRoot1, while 3 against 2 goes to the else branch and picks
                        // SubTreeRoot2.
                        context.PreferredSubTreeRoot = context.SubTreeRoot1;
                    }
                    else
                    {
                        context.PreferredSubTreeRoot = context.SubTreeRoot2;
                    }
                }
            }
        }

        /// <summary>
        /// Resource lookup with no format arguments.
        /// </summary>
        internal static string GetString(string name)
        {
            // The null literal converts to the object[] parameter itself, so the other overload
            // receives args as null, not as a one-element array holding null.
            return GetString(name, null);
        }

        internal static string GetString(string name, params object[] args)
        {
            // Every GetString call in this class ends here, passing the resource name and any
            // arguments to Shared.SR.
            return Shared.SR.GetString(name, args);
        }

        /// <summary>
        /// Moves a diagnostic's start back by the width of the line break that ends right where the
        /// context's span begins, keeping its length. Example: two characters before a context
        /// start of 10 read "\r\n" and the relative start is 5, so the new span starts at 3.
        /// </summary>
        static void MoveDiagnosticBeforeNewLine(ParseErrorContext context, Diagnostic diagnostic, out TextSpan newRelativeSpan)
        {
            var relativeSpan = diagnostic.RelativeSpan;
            // Set first so the out parameter is assigned on every return path; when no line break
            // is found or a check fails, the span comes back unchanged.
            newRelativeSpan = relativeSpan;

            // At offset 0 there is no preceding text to inspect.
            if (context.Span.Start > 0)
            {
                // Reads at most the two characters before the span; Math.Max clamps the start, so
                // a span starting at 1 reads only one character.
                var newlineSearchStart = Math.Max(0, context.Span.Start - 2);
                var textBefore = new SnapshotSpan(context.SnapshotSpan.Snapshot, newlineSearchStart, context.Span.Start - newlineSearchStart);
                var text = textBefore.GetText();
                // "\r\n" must be tested before a lone "\n", because "\r\n" also ends with "\n" and
                // would otherwise shift the span by only 1.
                if (text.EndsWith("\r\n"))
                {
                    // A shift would make the start negative, so a debug failure is raised and the
                    // unshifted span is returned.
                    if (relativeSpan.Start < 2)
                    {
                        Utilities.DebugFail("Error moving the diagnostic before the newline.");
                        return;
                    }

                    newRelativeSpan = new TextSpan(relativeSpan.Start - 2, relativeSpan.Length);
                }
                else if (text.EndsWith("\n") || text.EndsWith("\r"))
                {
                    // Same guard for a one-character line break: a start of 0 cannot move back.
                    if (relativeSpan.Start < 1)
                    {
                        Utilities.DebugFail("Error moving the diagnostic before the newline.");
                        return;
                    }

                    newRelativeSpan = new TextSpan(relativeSpan.Start - 1, relativeSpan.Length);
                }
            }
        }

        static object _syncLock = new object();

        partial class VBIndentProvider : IndentProvider
        {
            /// <summary>
            /// The switches below compare keyword constants against ToLowerInvariant text, so these
            /// constants must stay lowercase. "#End" and "#Region" are only compared through
            /// KeywordComparer, which ignores case, so their casing does not matter.
            /// </summary>
            const string AddHandlerKeyword = "addhandler";
            const string CaseKeyword = "case";
            const string CatchKeyword = "catch";
            const string ClassKeyword = "class";
            const string ContinueKeyword = "continue";
            const string DoKeyword = "do";
            const string ElseKeyword = "else";
            const string ElseIfKeyword = "elseif";
            const string EndKeyword = "end";
            const string EnumKeyword = "enum";
            const string EventKeyword = "event";
            const string ExitKeyword = "exit";
            const string FinallyKeyword = "finally";
            const string ForKeyword = "for";
            const string FunctionKeyword = "function";
            const string GetKeyword = "get";
            const string HashEndKeyword = "#End";
            const string HashRegionKeyword = "#Region";
            const string IfKeyword = "if";
            const string InterfaceKeyword = "interface";
            const string LoopKeyword = "loop";
            const string ModuleKeyword = "module";
            const string NamespaceKeyword = "namespace";
            const string NextKeyword = "next";
            const string OperatorKeyword = "operator";
            const string PropertyKeyword = "property";
            const string RaiseEventKeyword = "raiseevent";
            const string RemoveHandlerKeyword = "removehandler";
            const string SelectKeyword = "select";
            const string SetKeyword = "set";
            const string StructureKeyword = "structure";
            const string SubKeyword = "sub";
            const string SyncLockKeyword = "synclock";
            const string TryKeyword = "try";
            const string UsingKeyword = "using";
            const string WendKeyword = "wend";
            const string WhileKeyword = "while";
            const string WithKeyword = "with";
            /// <summary>
            /// Used with string.Compare wherever a keyword is checked outside a switch, so "END",
            /// "End" and "end" all match.
            /// </summary>
            const StringComparison KeywordComparer = StringComparison.InvariantCultureIgnoreCase;

            /// <summary>
            /// Decides from a keyword and the keyword before it whether the token opens an indent
            /// block; non-keyword tokens never do. Example: "If" opens a block, but in "End If" the
            /// previous keyword is "End", so it does not; "Exit For" is rejected by the first
            /// switch.
            /// </summary>
            protected override bool DoesTokenBeginIndentBlock(Token token, SnapshotLineInfo line)
            {
                if (token.TerminalSymbol.LanguageElement == LanguageElement.KeywordToken)
                {
                    string text = token.Text;
                    // Empty when no keyword directly precedes the token, so the comparisons below
                    // treat that as "no previous keyword".
                    string previousKeyword = GetPreviousTokenKeyword(token, line);
                    // The keyword of "Exit X" or "Continue X" leaves or repeats a block and opens
                    // none.
                    switch (previousKeyword.ToLowerInvariant())
                    {
                        case ContinueKeyword:
                        case ExitKeyword:
                            return false;
                    }

                    switch (text.ToLowerInvariant())
                    {
                        case CaseKeyword:
                            // In "Select Case x" the previous keyword is "Select", so this Case
                            // opens nothing; a "Case 1" clause has no preceding keyword and opens
                            // a block.
                            return 0 != string.Compare(SelectKeyword, previousKeyword, KeywordComparer);
                        case CatchKeyword:
                        case DoKeyword:
                        case ElseKeyword:
                        case ElseIfKeyword:
                        case FinallyKeyword:
                        case ForKeyword:
                            return true;
                        // Property never opens a block here, even though IsEndableKeyword lists
                        // it.
                        case PropertyKeyword:
                            return false;
                        case EventKeyword:
                        case FunctionKeyword:
                        case SubKeyword:
                            {
                                // Inside an interface these are member declarations with no body,
                                // so they open no block; outside one they fall through to the
                                // endable check, which rejects "End Sub" and similar.
                                if (this.IsInsideInterfaceBlock(token, line))
                                {
                                    return false;
                                }

                                break;
                            }
                        // While opens a block except in "Do While", "End While" and "Loop While",
                        // where the previous keyword is Do, End or Loop.
                        case WhileKeyword:
                            switch (previousKeyword.ToLowerInvariant())
                            {
                                case DoKeyword:
                                case EndKeyword:
                                case LoopKeyword:
                                    return false;
                            }

                            return true;
                    }

                    // Any other keyword with an "End" form opens a block unless it is itself the
                    // second word of an "End X" pair.
                    if (IsEndableKeyword(text))
                    {
                        return 0 != string.Compare(EndKeyword, previousKeyword, KeywordComparer);
                    }
                }

                return false;
            }

            /// <summary>
            /// Mirror of the begin check: reports whether the keyword closes the current indent
            /// block. Catch, Else, ElseIf and Finally both close and open, so they sit one level
            /// out from the block around them.
            /// </summary>
            protected override bool DoesTokenEndIndentBlock(Token token, SnapshotLineInfo line)
            {
                if (token.TerminalSymbol.LanguageElement == LanguageElement.KeywordToken)
                {
                    string text = token.Text;
                    switch (text.ToLowerInvariant())
                    {
                        case CaseKeyword:
                            // The Case of "Select Case" closes nothing, and neither does the first
                            // Case clause after it, since Select itself has just opened the block.
                            // Each later Case closes the block of the Case before it.
                            return 0 != string.Compare(SelectKeyword, GetPreviousTokenKeyword(token, line), KeywordComparer) &&
                                   !this.IsFirstRelatedStatementAfterSelect(token, line);
                        case CatchKeyword:
                        case ElseKeyword:
                        case ElseIfKeyword:
                        case FinallyKeyword:
                        case LoopKeyword:
                        case NextKeyword:
                        case WendKeyword:
                            return true;
                        case PropertyKeyword:
                            // Property never closes a block here, matching the begin check.
                            return false;
                        case EventKeyword:
                        case FunctionKeyword:
                        case SubKeyword:
                            {
                                // Inside an interface these keywords close nothing; elsewhere only
                                // the "Sub" of "End Sub" and the like closes, through the endable
                                // check below.
                                if (this.IsInsideInterfaceBlock(token, line))
                                {
                                    return false;
                                }

                                break;
                            }
                        case WhileKeyword:
                            // While closes only as "End While"; a "Do While" or "Loop While" does
                            // not.
                            return 0 == string.Compare(EndKeyword, GetPreviousTokenKeyword(token, line), KeywordComparer);
                    }

                    if (IsEndableKeyword(text))
                    {
                        // An endable keyword closes a block only when it follows "End", as in "End
                        // Class".
                        return 0 == string.Compare(EndKeyword, GetPreviousTokenKeyword(token, line), KeywordComparer);
                    }
                }

                return false;
            }

            /// <summary>
            /// "End Select" outdents by 2 when Case blocks were opened inside the Select, closing
            /// both the last Case and the Select; every other token outdents by 1. Example: "Select
            /// Case x", "Case 1", "End Select" gives 2; "Select Case x" followed directly by "End
            /// Select" gives 1.
            /// </summary>
            protected override int GetOutdentLevel(Token token, SnapshotLineInfo line)
            {
                if (token.TerminalSymbol.LanguageElement == LanguageElement.KeywordToken)
                {
                    if (0 == string.Compare(token.Text, SelectKeyword, KeywordComparer) &&
                        0 == string.Compare(EndKeyword, GetPreviousTokenKeyword(token, line), KeywordComparer))
                    {
                        var index = line.IndexOf(token);
                        // The token two places back, "End" past the whitespace, is examined
                        // only when the line holds it. Otherwise the level stays 1.
                        if (index >= 2)
                        {
                            var previous = line.GetTokenAtIndex(index - 2, true);
                            // Walking back from "End" over keywords: in the empty Select the first
                            // keyword met is the Case of "Select Case", so this returns true and
                            // the level stays 1.
                            if (!this.IsFirstRelatedStatementAfterSelect(previous, line))
                            {
                                return 2;
                            }
                        }
                    }
                }

                return 1;
            }

            protected override bool IsEndRegionTokenText(string text)
            {
                // Matched ignoring case, so "#end" also counts as a region end.
                return 0 == string.Compare(text, HashEndKeyword, KeywordComparer);
            }

            /// <summary>
            /// Keeps the base answer, except that a token the base calls significant is not
            /// significant when it is a newline token. Null and false pass through unchanged.
            /// </summary>
            public override bool? IsSignificantForIndent(Token token)
            {
                var value = base.IsSignificantForIndent(token);
                if (value == true)
                    return token.TerminalSymbol.LanguageElement != LanguageElement.NewLineToken;
                return value;
            }

            protected override bool IsRegionTokenText(string text)
            {
                // Matched ignoring case, so "#region" also counts as a region start.
                return 0 == string.Compare(text, HashRegionKeyword, KeywordComparer);
            }

            protected override char PreProcessorPrefix
            {
                get { return '#'; }
            }

            /// <summary>
            /// Walks backward from just before the token and returns the text of the first keyword
            /// reached, or an empty string. Whitespace is skipped; any other token, any statement
            /// delimiter other than a line continuation, or a second line break stops the walk with
            /// an empty string.
            /// </summary>
            private static string GetPreviousTokenKeyword(Token token, SnapshotLineInfo line)
            {
                var offset = token.OverallOffset;
                // A token at offset 0 has nothing before it.
                if (offset > 0)
                {
                    var foundLine = false;
                    // Tokens arrive in reverse order and disabled ones are skipped, so the newline
                    // ending a previous line is met before that line's own tokens.
                    foreach (var preceedingToken in line.Snapshot.GetTokens(offset - 1, null, reverse: true, skipDisabled: true))
                    {
                        var symbol = preceedingToken.TerminalSymbol;
                        switch (symbol.LanguageElement)
                        {
                            // One line break may be crossed, so a keyword ending the previous line
                            // can be returned; a second line break ends the walk.
                            case LanguageElement.NewLineToken:
                                if (!foundLine)
                                    foundLine = true;
                                else
                                    return string.Empty;
                                break;
                            case LanguageElement.WhiteSpaceToken:
                                continue;
                            case LanguageElement.StatementDelimiterToken:
                                // A line continuation met right after crossing a line break
                                // rejoins the two lines and allows one more line break. Example:
                                // for "Select _" followed by "Case" on the next line, the walk
                                // from Case crosses the newline, meets "_", resets, and returns
                                // "Select". A continuation met before any line break gives an
                                // empty string.
                                if (symbol.Name == "LineContinuationToken")
                                {
                                    if (foundLine)
                                        foundLine = false;
                                    else
                                        return string.Empty;
                                }
                                else
                                    return string.Empty;
                                break;
                            case LanguageElement.KeywordToken:
                                // The first keyword reached ends the walk, whatever that keyword
                                // is.
                                return preceedingToken.Text;
                            default:
                                return string.Empty;
                        }
                    }
                }
                return string.Empty;
            }

            /// <summary>
            /// Walks backwards over keyword tokens only, ignoring every other token, to decide
            /// whether the token is the first statement after a Select. Reaching "Select", other
            /// than that of "End Select" or "Exit Select", gives true. "End", or any keyword that
            /// begins or ends an indent block, gives false. A "Case" gives true only when it is the
            /// "Case" of "Select Case". Offset 0, or running out of tokens, gives false.
            /// </summary>
            private bool IsFirstRelatedStatementAfterSelect(Token token, SnapshotLineInfo line)
            {
                // Walk back through the keyword tokens that precede the token.
                var offset = token.OverallOffset;
                if (offset > 0)
                {
                    foreach (var preceedingToken in line.Snapshot.GetTokens(offset - 1, null, reverse: true, skipDisabled: true))
                    {
                        switch (preceedingToken.TerminalSymbol.LanguageElement)
                        {
                            case LanguageElement.KeywordToken:
                                // The begin, end and previous-keyword checks below are given the
                                // line looked up for this keyword, not the line of the starting
                                // token.
                                var precedingLine = line.Snapshot.LineFromOffset(preceedingToken.OverallOffset + 1);
                                switch (preceedingToken.Text.ToLowerInvariant())
                                {
                                    case CaseKeyword:
                                        // Example: from "Case 2" after "Case 1" the walk meets the
                                        // Case of "Case 1", whose previous keyword is not Select,
                                        // so the answer is false.
                                        return 0 == string.Compare(SelectKeyword, GetPreviousTokenKeyword(preceedingToken, precedingLine), KeywordComparer);
                                    case EndKeyword:
                                        // Reaching "End" means an earlier block was closed between
                                        // the token and any Select, so the token cannot be the
                                        // first after it.
                                        return false;
                                    case SelectKeyword:
                                        // Only a "Select" that opens a block starts one; that of
                                        // "End Select" or "Exit Select" goes on to the checks below.
                                        if (this.DoesTokenBeginIndentBlock(preceedingToken, precedingLine))
                                        {
                                            return true;
                                        }

                                        break;
                                }

                                // Case and End have already returned above, so a call here never
                                // re-enters this method through the Case branch of the end check.
                                // A keyword that neither opens nor closes, such as the "Exit" of
                                // "Exit Select", is passed over.
                                if (this.DoesTokenBeginIndentBlock(preceedingToken, precedingLine) ||
                                    this.DoesTokenEndIndentBlock(preceedingToken, precedingLine))
                                {
                                    return false;
                                }

                                break;
                        }
                    }
                }

                return false;
            }

            /// <summary>
            /// Lists the keywords that have an "End X" form, with While counted for "End While".
            /// The match ignores case through ToLowerInvariant; "End" itself is not listed.
            /// </summary>
            private static bool IsEndableKeyword(string keyword)
            {
                switch (keyword.ToLowerInvariant())
                {
                    case AddHandlerKeyword:
                    case ClassKeyword:
                    case EnumKeyword:
                    case EventKeyword:
                    case FunctionKeyword:
                    case GetKeyword:
                    case IfKeyword:
                    case InterfaceKeyword:
                    case ModuleKeyword:
                    case NamespaceKeyword:
                    case OperatorKeyword:
                    case PropertyKeyword:
                    case RaiseEventKeyword:
                    case RemoveHandlerKeyword:
                    case SelectKeyword:
                    case SetKeyword:
                    case StructureKeyword:
                    case SubKeyword:
                    case SyncLockKeyword:
                    case TryKeyword:
                    case UsingKeyword:
                    case WhileKeyword:
                    case WithKeyword:
                        return true;
                }

                return false;
            }

            /// <summary>
            /// Finds the nearest earlier significant keyword that has an "End" form and reports
            /// whether it is "Interface" opening a block, not that of "End Interface". "Event",
            /// "Function", "Property" and "Sub" are skipped, since they can be members of the
            /// interface itself.
            /// </summary>
            private bool IsInsideInterfaceBlock(Token token, SnapshotLineInfo line)
            {
                var result = this.GetPreviousSignificantToken(line,
                        token,
                        t =>
                        {
                            if (t.TerminalSymbol.LanguageElement == LanguageElement.KeywordToken)
                            {
                                var text = t.Text;
                                switch (text.ToLowerInvariant())
                                {
                                    case EventKeyword:
                                    case FunctionKeyword:
                                    case PropertyKeyword:
                                    case SubKeyword:
                                        return false;
                                }

                                return IsEndableKeyword(text);
                            }

                            return false;
                        });
                // No earlier significant endable keyword means the token is not inside an
                // interface.
                if (result != null)
                {
                    // The keyword found must be "Interface" and must not be the second word of
                    // "End Interface". Example: after "Interface IFoo", a "Sub Bar()" finds
                    // Interface with no End before it, so this returns true; after "End Interface"
                    // it returns false.
                    return 0 == string.Compare(result.Value.Text, InterfaceKeyword, KeywordComparer) &&
                           0 != string.Compare(EndKeyword, GetPreviousTokenKeyword(result.Value, line), KeywordComparer);
                }

                return false;
            }
        }
    }
}
