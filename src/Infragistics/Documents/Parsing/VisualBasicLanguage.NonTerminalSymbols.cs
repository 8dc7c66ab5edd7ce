/*
 * Registers the Visual Basic grammar's named non-terminal symbols in the grammar's non-terminal
 * collection, each under a fixed numeric id, and then adjusts a few of them.
 * CreateNonTerminalSymbols receives the Grammar being built and adds the symbols region by region.
 * Each Add passes a higher id than the one before it, so ids rise in the order the symbols appear,
 * though some values are skipped. Flags such as PreventPruning, PreventBacktracking, HasPriority,
 * SuppressAmbiguityWarnings and IsError are set on the object each Add returns. A closing step
 * calls SuppressErrorRecoveryForSymbol on four symbols it finds by name, so it must run after the
 * additions it refers to.
 */
namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Provides grammar construction logic for the VisualBasic Language.
	/// </summary>
	public sealed partial class VisualBasicLanguage : LanguageBase
	{
		#region CreateNonTerminalSymbols
		/// <summary>
		/// Changes the grammar passed in and returns nothing. The method keeps no state of its own,
		/// so everything it produces lives in grammar.NonTerminalSymbols and in the flags set on
		/// the symbol objects stored there.
		/// </summary>
		private static void CreateNonTerminalSymbols(Grammar grammar)
		{
			// Reads the grammar's collection once into a local, so every Add call below and the
			// closing indexer lookups go through the same collection object.
			NonTerminalSymbolCollection nonTerminalSymbols = grammar.NonTerminalSymbols;
			#region CompilationUnit
			// CompilationUnit gets id 250, the lowest id in this method. Every later Add passes a
			// larger id, so a symbol inserted between two others needs an id that fits between
			// their numbers.
			nonTerminalSymbols.Add("CompilationUnit",		250);
			#endregion // CompilationUnit
			#region Common
			// The Common region adds the statement-terminator helpers under ids 255 through 260,
			// and no symbol here takes 259.
			nonTerminalSymbols.Add("StatementTerminator",	255);
			nonTerminalSymbols.Add("_statementTerminators",	256);
			nonTerminalSymbols.Add("_statementTerminatorSingle",	257);
			nonTerminalSymbols.Add("_lineTerminatorSingleWithColons",	258);
			// This name is looked up again through the collection indexer in the Error recovery
			// region. If it is renamed here but not there, that lookup asks for a symbol this
			// method never added.
			nonTerminalSymbols.Add("_optionalLineTerminatorToken",	260);
			#endregion // Common
			#region Options
			// The Options region adds OptionStatement first, then the four option-statement
			// helpers together with the _compareOption and _onOff value symbols, all under ids 261
			// to 267 with no flags.
			nonTerminalSymbols.Add("OptionStatement",		261);
			nonTerminalSymbols.Add("_optionCompareStatement",	262);
			nonTerminalSymbols.Add("_compareOption",		263);
			nonTerminalSymbols.Add("_optionExplicitStatement",	264);
			nonTerminalSymbols.Add("_optionInferStatement",	265);
			nonTerminalSymbols.Add("_optionStrictStatement",	266);
			nonTerminalSymbols.Add("_onOff",				267);
			#endregion // Options
			#region Import directive
			// ImportsStatement and its clause symbols take ids 268 to 273, with no symbol on 270.
			nonTerminalSymbols.Add("ImportsStatement",		268);
			nonTerminalSymbols.Add("_importsClauses",		269);
			nonTerminalSymbols.Add("_importsClause",		271);
			nonTerminalSymbols.Add("AliasImportsClause",	272);
			// MembersImportsClause is the only flagged symbol in the Import directive region. The
			// chained assignment sets PreventPruning on the object Add returns, so the flag is in
			// place as soon as the symbol is in the collection.
			nonTerminalSymbols.Add("MembersImportsClause",	273).PreventPruning		= true;
			#endregion // Import directive
			#region Namespaces
			// NamespaceBlock is the first of six symbols given PreventBacktracking. The other five
			// are ClassBlock, StructureBlock, EnumBlock, InterfaceBlock and _delegateDeclaration.
			nonTerminalSymbols.Add("NamespaceBlock",		274).PreventBacktracking= true;
			nonTerminalSymbols.Add("NamespaceStatement",	276);
			nonTerminalSymbols.Add("EndNamespaceStatement",	277);
			#endregion // Namespaces
			#region Namespace/type names
			// QualifiedNamespaceName is one of the four symbols the Error recovery region adjusts
			// by name, so its spelling here must match that lookup.
			nonTerminalSymbols.Add("QualifiedNamespaceName",	278);
			nonTerminalSymbols.Add("_namespaceMemberDeclaration",	279);
			nonTerminalSymbols.Add("_typeDeclaration",		280);
			nonTerminalSymbols.Add("_nonModuleDeclaration",	281);
			// This region mixes flags. IdentifierName, IdentifierCSK and _keyword get
			// SuppressAmbiguityWarnings. _identifierResolved gets both SuppressAmbiguityWarnings
			// and HasPriority.
			nonTerminalSymbols.Add("IdentifierName",		282).SuppressAmbiguityWarnings = true;
			nonTerminalSymbols.Add("_identifierResolved",	283).HasPriority = true;
			// A chained assignment can set only one property, and the Add result was already used
			// for HasPriority. The symbol is therefore fetched again through the name indexer to
			// set its second flag, which depends on the Add just above using the same name string.
			nonTerminalSymbols["_identifierResolved"].SuppressAmbiguityWarnings = true;
			nonTerminalSymbols.Add("IdentifierCSK",			284).SuppressAmbiguityWarnings = true;
			// _identifierOrKeyword is also adjusted by name in the Error recovery region.
			nonTerminalSymbols.Add("_identifierOrKeyword",	285);
			// _keyword is referred to three more times at the end of the method through
			// grammar.SymbolFromName. It is the symbol for which recovery is suppressed under
			// QualifiedNamespaceName, _identifierOrKeyword and _simpleNameQualified.
			nonTerminalSymbols.Add("_keyword",				286).SuppressAmbiguityWarnings = true;
			#endregion // Namespace/type names
			#region Literals
			// In the Literals region only StringLiteralExpression and CharacterLiteralExpression
			// get PreventPruning. Their token symbols and the other literal kinds are added with
			// no flags.
			nonTerminalSymbols.Add("LiteralExpression",		287);
			nonTerminalSymbols.Add("StringLiteralExpression",	288).PreventPruning		= true;
			nonTerminalSymbols.Add("StringLiteralToken",	289);
			nonTerminalSymbols.Add("CharacterLiteralExpression",	290).PreventPruning		= true;
			nonTerminalSymbols.Add("CharacterLiteralToken",	291);
			nonTerminalSymbols.Add("FalseLiteralExpression",	292);
			nonTerminalSymbols.Add("TrueLiteralExpression",	293);
			nonTerminalSymbols.Add("NumericLiteralExpression",	294);
			nonTerminalSymbols.Add("NothingLiteralExpression",	295);
			nonTerminalSymbols.Add("DateLiteralExpression",	296);
			#endregion // Literals
			#region Modifiers
			// The three modifier symbols take consecutive ids 297, 298 and 299 and carry no flags.
			nonTerminalSymbols.Add("_modifiersOptional",	297);
			nonTerminalSymbols.Add("_modifiers",			298);
			nonTerminalSymbols.Add("_modifier",				299);
			#endregion // Modifiers
			#region Constraints
			// The Constraints region uses ids 300 to 314, leaving 301 and 308 unassigned.
			// TypeConstraint is the only symbol in the region with a flag.
			nonTerminalSymbols.Add("TypeParameterList",		300);
			nonTerminalSymbols.Add("TypeParameter",			302);
			nonTerminalSymbols.Add("_varianceModifier",		303);
			nonTerminalSymbols.Add("_typeParameterConstraints",	304);
			nonTerminalSymbols.Add("TypeParameterSingleConstraintClause",	305);
			nonTerminalSymbols.Add("TypeParameterMultipleConstraintClause",	306);
			nonTerminalSymbols.Add("ConstraintList",		307);
			nonTerminalSymbols.Add("_constraintInList",		309);
			nonTerminalSymbols.Add("_constraint",			310);
			nonTerminalSymbols.Add("NewConstraint",			311);
			nonTerminalSymbols.Add("ClassConstraint",		312);
			nonTerminalSymbols.Add("StructureConstraint",	313);
			nonTerminalSymbols.Add("TypeConstraint",		314).PreventPruning		= true;
			#endregion // Constraints
			#region As clauses
			// The As clause helpers and the single Separators entry take ids 315 to 318 without
			// flags.
			nonTerminalSymbols.Add("AsNewClause",			315);
			nonTerminalSymbols.Add("SimpleAsClause",		316);
			nonTerminalSymbols.Add("_newLineExpression",	317);
			#endregion // As clauses
			#region Separators
			nonTerminalSymbols.Add("_commaNewLine",			318);
			#endregion // Separators
			#region Attributes
			// The Attributes region gives PreventPruning only to Attribute. The global-attribute
			// symbols from _globalAttributes to _globalAttributeTargetType carry no flags.
			nonTerminalSymbols.Add("_attributesOptional",	319);
			nonTerminalSymbols.Add("_attributes",			320);
			nonTerminalSymbols.Add("AttributeBlock",		321);
			nonTerminalSymbols.Add("_attributeList",		322);
			nonTerminalSymbols.Add("Attribute",				324).PreventPruning		= true;
			nonTerminalSymbols.Add("_globalAttributes",		325);
			nonTerminalSymbols.Add("_globalAttributesSingleLine",	326);
			nonTerminalSymbols.Add("GlobalAttributeBlock",	327);
			nonTerminalSymbols.Add("_globalAttributeList",	328);
			nonTerminalSymbols.Add("GlobalAttribute",		330);
			nonTerminalSymbols.Add("GlobalAttributeTarget",	331);
			nonTerminalSymbols.Add("_globalAttributeTargetType",	332);
			#endregion // Attributes
			#region General
			// The General region holds the type and name symbols. _simpleTypeName,
			// _simpleNameQualified and _simpleName suppress ambiguity warnings, QualifiedName has
			// priority, and the rest have no flags.
			nonTerminalSymbols.Add("_type",					333);
			nonTerminalSymbols.Add("ArrayType",				334);
			nonTerminalSymbols.Add("_arrayRankSpecifiers",	335);
			nonTerminalSymbols.Add("ArrayRankSpecifier",	336);
			nonTerminalSymbols.Add("_nonArrayType",			338);
			nonTerminalSymbols.Add("_simpleTypeName",		339).SuppressAmbiguityWarnings = true;
			nonTerminalSymbols.Add("QualifiedName",			340).HasPriority = true;
			// _simpleNameQualified is the third name-related symbol whose recovery for _keyword is
			// suppressed at the end of the method.
			nonTerminalSymbols.Add("_simpleNameQualified",	341).SuppressAmbiguityWarnings = true;
			nonTerminalSymbols.Add("_simpleName",			342).SuppressAmbiguityWarnings = true;
			nonTerminalSymbols.Add("GenericName",			343);
			nonTerminalSymbols.Add("TypeArgumentList",		344);
			nonTerminalSymbols.Add("TypeArgument",			346);
			nonTerminalSymbols.Add("NullableType",			347);
			nonTerminalSymbols.Add("PredefinedType",		348);
			#endregion // General
			#region Module declaration
			// ModuleBlock takes 349 and ModuleStatement takes 351, so 350 has no symbol, and the
			// module region sets no flags.
			nonTerminalSymbols.Add("ModuleBlock",			349);
			nonTerminalSymbols.Add("ModuleStatement",		351);
			nonTerminalSymbols.Add("EndModuleStatement",	352);
			nonTerminalSymbols.Add("_moduleMemberDeclaration",	353);
			#endregion // Module declaration
			#region Class declaration
			// The class, structure, enum and interface block symbols each get PreventBacktracking,
			// while their statement and end-statement symbols are added plain.
			nonTerminalSymbols.Add("ClassBlock",			354).PreventBacktracking= true;
			nonTerminalSymbols.Add("ClassStatement",		357);
			nonTerminalSymbols.Add("EndClassStatement",		358);
			nonTerminalSymbols.Add("InheritsStatement",		359);
			nonTerminalSymbols.Add("ImplementsStatement",	360);
			nonTerminalSymbols.Add("_implementsClauses",	361);
			nonTerminalSymbols.Add("_classOrStructMemberDeclaration",	362);
			#endregion // Class declaration
			#region Structure declaration
			nonTerminalSymbols.Add("StructureBlock",		363).PreventBacktracking= true;
			nonTerminalSymbols.Add("StructureStatement",	366);
			nonTerminalSymbols.Add("EndStructureStatement",	367);
			#endregion // Structure declaration
			#region Enum declaration
			nonTerminalSymbols.Add("EnumBlock",				368).PreventBacktracking= true;
			nonTerminalSymbols.Add("EnumStatement",			370);
			nonTerminalSymbols.Add("EndEnumStatement",		371);
			nonTerminalSymbols.Add("EnumMemberDeclaration",	372);
			nonTerminalSymbols.Add("EqualsValue",			373);
			#endregion // Enum declaration
			#region Interface declaration
			nonTerminalSymbols.Add("InterfaceBlock",		374).PreventBacktracking= true;
			nonTerminalSymbols.Add("InterfaceStatement",	377);
			nonTerminalSymbols.Add("EndInterfaceStatement",	378);
			nonTerminalSymbols.Add("InterfaceInheritsStatement",	379);
			nonTerminalSymbols.Add("_interfaceInheritsClauses",	380);
			nonTerminalSymbols.Add("_interfaceMemberDeclaration",	381);
			nonTerminalSymbols.Add("_delegateDeclaration",	382).PreventBacktracking= true;
			nonTerminalSymbols.Add("DelegateSubStatement",	383);
			nonTerminalSymbols.Add("DelegateFunctionStatement",	384);
			// IncompleteMember is one of two symbols flagged IsError in this method. The other is
			// InterfaceIncompleteMember in the Interface member declaration region.
			nonTerminalSymbols.Add("IncompleteMember",		385).IsError			= true;
			#endregion // Interface declaration
			#region Field declaration
			// In the Field declaration region only VariableDeclarator is flagged, with
			// PreventPruning. Ids run from 386 to 399 and skip 388.
			nonTerminalSymbols.Add("FieldDeclaration",		386);
			nonTerminalSymbols.Add("_variableDeclarators",	387);
			nonTerminalSymbols.Add("VariableDeclarator",	389).PreventPruning		= true;
			nonTerminalSymbols.Add("_variableIdentifiers",	390);
			nonTerminalSymbols.Add("ModifiedIdentifier",	391);
			nonTerminalSymbols.Add("_identifierModifiers",	392);
			nonTerminalSymbols.Add("_arrayNameModifier",	393);
			nonTerminalSymbols.Add("_arraySizeInitializationModifier",	394);
			nonTerminalSymbols.Add("ArrayBoundList",		395);
			nonTerminalSymbols.Add("_bounds",				396);
			nonTerminalSymbols.Add("_bound",				397);
			nonTerminalSymbols.Add("SimpleArgumentRequired",	398);
			nonTerminalSymbols.Add("RangeArgument",			399);
			#endregion // Field declaration
			#region Constant declaration
			// The constant and event regions add their declarators, implements clauses and
			// parameter symbols under ids 400 to 418, skipping 411, 413 and 416, and set no flags.
			nonTerminalSymbols.Add("ConstantMemberDeclaration",	400);
			nonTerminalSymbols.Add("_constantDeclarators",	401);
			nonTerminalSymbols.Add("ConstantDeclarator",	402);
			#endregion // Constant declaration
			#region Event declaration
			nonTerminalSymbols.Add("_eventMemberDeclaration",	403);
			nonTerminalSymbols.Add("EventMemberDeclaration",	404);
			nonTerminalSymbols.Add("ImplementsClause",		405);
			nonTerminalSymbols.Add("_implementsList",		406);
			nonTerminalSymbols.Add("InterfaceMemberSpecifier",	407);
			nonTerminalSymbols.Add("_eventHandlerSpecifier",	408);
			nonTerminalSymbols.Add("ParameterList",			409);
			nonTerminalSymbols.Add("_parameters",			410);
			nonTerminalSymbols.Add("Parameter",				412);
			nonTerminalSymbols.Add("ParameterModifier",		414);
			nonTerminalSymbols.Add("EventBlock",			415);
			nonTerminalSymbols.Add("EventStatement",		417);
			nonTerminalSymbols.Add("EndEventStatement",		418);
			#endregion // Event declaration
			#region Custom event declaration
			// The custom-event accessor symbols take the consecutive ids 419 to 428, three block,
			// accessor-statement and end-statement triples, all unflagged.
			nonTerminalSymbols.Add("_eventAccessorDeclaration",	419);
			nonTerminalSymbols.Add("AddHandlerBlock",		420);
			nonTerminalSymbols.Add("AddHandlerAccessorStatement",	421);
			nonTerminalSymbols.Add("EndAddHandlerStatement",	422);
			nonTerminalSymbols.Add("RemoveHandlerBlock",	423);
			nonTerminalSymbols.Add("RemoveHandlerAccessorStatement",	424);
			nonTerminalSymbols.Add("EndRemoveHandlerStatement",	425);
			nonTerminalSymbols.Add("RaiseEventBlock",		426);
			nonTerminalSymbols.Add("RaiseEventHandlerAccessorStatement",	427);
			nonTerminalSymbols.Add("EndRaiseEventStatement",	428);
			#endregion // Custom event declaration
			#region Method declaration
			// The Method declaration region is one unbroken run of ids from 429 to 454 with no
			// flags set anywhere in it.
			nonTerminalSymbols.Add("_methodMemberDeclaration",	429);
			nonTerminalSymbols.Add("SubBlock",				430);
			nonTerminalSymbols.Add("SubStatement",			431);
			nonTerminalSymbols.Add("_endSubStatementNewLine",	432);
			nonTerminalSymbols.Add("EndSubStatement",		433);
			nonTerminalSymbols.Add("_subSignature",			434);
			nonTerminalSymbols.Add("_handlesOrImplements",	435);
			nonTerminalSymbols.Add("HandlesClause",			436);
			nonTerminalSymbols.Add("_handlesClauseItems",	437);
			nonTerminalSymbols.Add("HandlesClauseItem",		438);
			nonTerminalSymbols.Add("FunctionBlock",			439);
			nonTerminalSymbols.Add("FunctionStatement",		440);
			nonTerminalSymbols.Add("_endFunctionStatementNewLine",	441);
			nonTerminalSymbols.Add("EndFunctionStatement",	442);
			nonTerminalSymbols.Add("_functionSignature",	443);
			nonTerminalSymbols.Add("MustOverrideSubStatement",	444);
			nonTerminalSymbols.Add("MustOverrideFunctionStatement",	445);
			nonTerminalSymbols.Add("DeclareSubStatement",	446);
			nonTerminalSymbols.Add("DeclareFunctionStatement",	447);
			nonTerminalSymbols.Add("_declareProcedurePrefix",	448);
			nonTerminalSymbols.Add("_charsetModifier",		449);
			nonTerminalSymbols.Add("_libraryClause",		450);
			nonTerminalSymbols.Add("_aliasClause",			451);
			nonTerminalSymbols.Add("ConstructorBlock",		452);
			nonTerminalSymbols.Add("ConstructorStatement",	453);
			nonTerminalSymbols.Add("EndConstructorStatement",	454);
			#endregion // Method declaration
			#region Property declaration
			// In the Property declaration region only AutoPropertyStatement is flagged. It gets
			// HasPriority, one of nine symbols in the method with that flag.
			nonTerminalSymbols.Add("_propertyMemberDeclaration",	455);
			nonTerminalSymbols.Add("PropertyBlock",			456);
			nonTerminalSymbols.Add("PropertyStatement",		458);
			nonTerminalSymbols.Add("EndPropertyStatement",	459);
			nonTerminalSymbols.Add("_propertyAccessorDeclaration",	460);
			nonTerminalSymbols.Add("PropertyGetBlock",		461);
			nonTerminalSymbols.Add("GetAccessorStatement",	462);
			nonTerminalSymbols.Add("EndGetStatement",		463);
			nonTerminalSymbols.Add("PropertySetBlock",		464);
			nonTerminalSymbols.Add("SetAccessorStatement",	465);
			nonTerminalSymbols.Add("EndSetStatement",		466);
			nonTerminalSymbols.Add("MustOverridePropertyStatement",	467);
			nonTerminalSymbols.Add("AutoPropertyStatement",	468).HasPriority		= true;
			#endregion // Property declaration
			#region Operator declaration
			nonTerminalSymbols.Add("OperatorBlock",			469);
			nonTerminalSymbols.Add("OperatorStatement",		470);
			nonTerminalSymbols.Add("EndOperatorStatement",	471);
			nonTerminalSymbols.Add("_overloadableOperator",	472);
			#endregion // Operator declaration
			#region Interface member declaration
			// InterfaceIncompleteMember is the second IsError symbol, added alongside the
			// interface member statement symbols under ids 473 to 477.
			nonTerminalSymbols.Add("InterfaceIncompleteMember",	473).IsError			= true;
			nonTerminalSymbols.Add("InterfaceSubStatement",	474);
			nonTerminalSymbols.Add("InterfaceFunctionStatement",	475);
			nonTerminalSymbols.Add("InterfaceEventStatement",	476);
			nonTerminalSymbols.Add("InterfacePropertyStatement",	477);
			#endregion // Interface member declaration
			#region Statements
			// In the Statements region LabelStatement is the only symbol with HasPriority. Block
			// takes 478 and _statementCompleted takes 480, so 479 is skipped.
			nonTerminalSymbols.Add("Block",					478);
			nonTerminalSymbols.Add("_statementCompleted",	480);
			nonTerminalSymbols.Add("_statementsSingleLine",	481);
			nonTerminalSymbols.Add("_statementSingleLine",	483);
			nonTerminalSymbols.Add("_statement",			484);
			nonTerminalSymbols.Add("LabelStatement",		485).HasPriority		= true;
			nonTerminalSymbols.Add("_labelName",			486);
			nonTerminalSymbols.Add("LocalDeclaration",		487);
			nonTerminalSymbols.Add("_localModifier",		488);
			nonTerminalSymbols.Add("WithBlock",				489);
			nonTerminalSymbols.Add("WithStatement",			490);
			nonTerminalSymbols.Add("EndWithStatement",		491);
			nonTerminalSymbols.Add("SyncLockBlock",			492);
			nonTerminalSymbols.Add("SyncLockStatement",		493);
			nonTerminalSymbols.Add("EndSyncLockStatement",	494);
			nonTerminalSymbols.Add("_eventStatement",		495);
			nonTerminalSymbols.Add("RaiseEventStatement",	496);
			nonTerminalSymbols.Add("AddHandlerStatement",	497);
			nonTerminalSymbols.Add("RemoveHandlerStatement",	498);
			#endregion // Statements
			#region Assignment statement
			nonTerminalSymbols.Add("_assignmentStatement",	499);
			// HasPriority is set on AssignmentStatement, while the _assignmentStatement symbol
			// just before it and the compound-assignment symbols after it carry no flags.
			nonTerminalSymbols.Add("AssignmentStatement",	500).HasPriority		= true;
			nonTerminalSymbols.Add("PowerAssignment",		501);
			nonTerminalSymbols.Add("MultiplyAssignment",	502);
			nonTerminalSymbols.Add("IntegerDivideAssignment",	503);
			nonTerminalSymbols.Add("DivideAssignment",		504);
			nonTerminalSymbols.Add("AddAssignment",			505);
			nonTerminalSymbols.Add("SubtractAssignment",	506);
			nonTerminalSymbols.Add("ConcatenateAssignment",	507);
			nonTerminalSymbols.Add("LeftShiftAssignment",	508);
			nonTerminalSymbols.Add("RightShiftAssignment",	509);
			nonTerminalSymbols.Add("MidAssignment",			510);
			#endregion // Assignment statement
			#region Call statement
			// CallStatement has a region of its own and takes id 511 with no flags.
			nonTerminalSymbols.Add("CallStatement",			511);
			#endregion // Call statement
			#region Conditional statements
			// The conditional, select and loop regions add their block, part, statement and clause
			// symbols under ids 512 to 562 without any flags.
			nonTerminalSymbols.Add("MultiLineIfBlock",		512);
			nonTerminalSymbols.Add("IfPart",				514);
			nonTerminalSymbols.Add("IfStatement",			515);
			nonTerminalSymbols.Add("ElseIfPart",			516);
			nonTerminalSymbols.Add("ElseIfStatement",		517);
			nonTerminalSymbols.Add("_elseIfClause",			518);
			nonTerminalSymbols.Add("ElsePart",				519);
			nonTerminalSymbols.Add("ElseStatement",			520);
			nonTerminalSymbols.Add("EndIfStatement",		521);
			nonTerminalSymbols.Add("SingleLineIfStatement",	522);
			nonTerminalSymbols.Add("SingleLineIfPart",		523);
			nonTerminalSymbols.Add("SingleLineElsePart",	524);
			#endregion // Conditional statements
			#region Select block
			nonTerminalSymbols.Add("SelectBlock",			525);
			nonTerminalSymbols.Add("SelectStatement",		527);
			nonTerminalSymbols.Add("EndSelectStatement",	528);
			nonTerminalSymbols.Add("CaseBlock",				529);
			nonTerminalSymbols.Add("CaseStatement",			530);
			nonTerminalSymbols.Add("_caseClauses",			531);
			nonTerminalSymbols.Add("_caseClause",			532);
			nonTerminalSymbols.Add("CaseValueClause",		533);
			nonTerminalSymbols.Add("CaseRangeClause",		534);
			nonTerminalSymbols.Add("CaseEqualsClause",		535);
			nonTerminalSymbols.Add("CaseNotEqualsClause",	536);
			nonTerminalSymbols.Add("CaseLessThanClause",	537);
			nonTerminalSymbols.Add("CaseGreaterThanClause",	538);
			nonTerminalSymbols.Add("CaseLessThanOrEqualClause",	539);
			nonTerminalSymbols.Add("CaseGreaterThanOrEqualClause",	540);
			nonTerminalSymbols.Add("_caseIsClause",			541);
			nonTerminalSymbols.Add("CaseElseBlock",			542);
			nonTerminalSymbols.Add("CaseElseStatement",		543);
			nonTerminalSymbols.Add("CaseElseClause",		544);
			#endregion // Select block
			#region Loops
			nonTerminalSymbols.Add("WhileBlock",			545);
			nonTerminalSymbols.Add("WhileStatement",		546);
			nonTerminalSymbols.Add("EndWhileStatement",		547);
			nonTerminalSymbols.Add("DoLoopForeverBlock",	548);
			nonTerminalSymbols.Add("_loopEndStatement",		549);
			nonTerminalSymbols.Add("DoLoopTopTestBlock",	550);
			nonTerminalSymbols.Add("DoLoopBottomTestBlock",	551);
			nonTerminalSymbols.Add("_whileOrUntil",			552);
			nonTerminalSymbols.Add("UntilClause",			553);
			nonTerminalSymbols.Add("WhileClause",			554);
			nonTerminalSymbols.Add("ForBlock",				555);
			nonTerminalSymbols.Add("ForStatement",			556);
			nonTerminalSymbols.Add("ForStepClause",			557);
			nonTerminalSymbols.Add("_loopControlVariable",	558);
			nonTerminalSymbols.Add("NextStatement",			559);
			nonTerminalSymbols.Add("_nextExpressionList",	560);
			nonTerminalSymbols.Add("ForEachBlock",			561);
			nonTerminalSymbols.Add("ForEachStatement",		562);
			#endregion // Loops
			#region Error handling
			// The error-handling region runs from 563 to 586 and skips only 565. The exit,
			// continue, stop, end and return regions that follow continue the sequence without
			// gaps up to 602.
			nonTerminalSymbols.Add("_errorHandlingStatement",	563);
			nonTerminalSymbols.Add("TryBlock",				564);
			nonTerminalSymbols.Add("TryPart",				566);
			nonTerminalSymbols.Add("TryStatement",			567);
			nonTerminalSymbols.Add("CatchPart",				568);
			nonTerminalSymbols.Add("CatchStatement",		569);
			nonTerminalSymbols.Add("CatchFilterClause",		570);
			nonTerminalSymbols.Add("FinallyPart",			571);
			nonTerminalSymbols.Add("FinallyStatement",		572);
			nonTerminalSymbols.Add("EndTryStatement",		573);
			nonTerminalSymbols.Add("ThrowStatement",		574);
			nonTerminalSymbols.Add("ErrorStatement",		575);
			nonTerminalSymbols.Add("_onErrorStatement",		576);
			nonTerminalSymbols.Add("OnErrorGoToLabelStatement",	577);
			nonTerminalSymbols.Add("OnErrorGoToMinusOneStatement",	578);
			nonTerminalSymbols.Add("OnErrorGoToZeroStatement",	579);
			nonTerminalSymbols.Add("OnErrorResumeNextStatement",	580);
			nonTerminalSymbols.Add("_onErrorPrefix",		581);
			nonTerminalSymbols.Add("ResumeNextStatement",	582);
			nonTerminalSymbols.Add("NextLabel",				583);
			nonTerminalSymbols.Add("ResumeStatement",		584);
			nonTerminalSymbols.Add("_branchStatement",		585);
			nonTerminalSymbols.Add("GotoStatement",			586);
			#endregion // Error handling
			#region Exit statement
			nonTerminalSymbols.Add("_exitStatement",		587);
			nonTerminalSymbols.Add("ExitDoStatement",		588);
			nonTerminalSymbols.Add("ExitForStatement",		589);
			nonTerminalSymbols.Add("ExitWhileStatement",	590);
			nonTerminalSymbols.Add("ExitSelectStatement",	591);
			nonTerminalSymbols.Add("ExitSubStatement",		592);
			nonTerminalSymbols.Add("ExitFunctionStatement",	593);
			nonTerminalSymbols.Add("ExitPropertyStatement",	594);
			nonTerminalSymbols.Add("ExitTryStatement",		595);
			#endregion // Exit statement
			#region Continue statement
			nonTerminalSymbols.Add("_continueStatement",	596);
			nonTerminalSymbols.Add("ContinueDoStatement",	597);
			nonTerminalSymbols.Add("ContinueForStatement",	598);
			nonTerminalSymbols.Add("ContinueWhileStatement",	599);
			#endregion // Continue statement
			#region Stop and End statement
			nonTerminalSymbols.Add("StopStatement",			600);
			nonTerminalSymbols.Add("EndStatement",			601);
			#endregion // Stop and End statement
			#region Return statement
			nonTerminalSymbols.Add("ReturnStatement",		602);
			#endregion // Return statement
			#region Array-handling statements
			// The array-handling and Using regions take ids 603 to 611 and set no flags.
			nonTerminalSymbols.Add("_arrayHandlingStatement",	603);
			nonTerminalSymbols.Add("ReDimStatement",		604);
			nonTerminalSymbols.Add("ReDimPreserveStatement",	605);
			nonTerminalSymbols.Add("_expressions",			606);
			nonTerminalSymbols.Add("EraseStatement",		607);
			#endregion // Array-handling statements
			#region Using block
			nonTerminalSymbols.Add("UsingBlock",			608);
			nonTerminalSymbols.Add("UsingStatement",		609);
			nonTerminalSymbols.Add("EndUsingStatement",		610);
			nonTerminalSymbols.Add("UsingResources",		611);
			#endregion // Using block
			#region Expressions
			// In the Expressions region AddressOfExpression gets HasPriority and
			// InvocationExpression gets PreventPruning, while the other expression symbols are
			// plain.
			nonTerminalSymbols.Add("_primaryExpression",	612);
			nonTerminalSymbols.Add("_simpleExpression",		613);
			nonTerminalSymbols.Add("ParenthesizedExpression",	614);
			nonTerminalSymbols.Add("InstanceExpression",	615);
			nonTerminalSymbols.Add("SimpleNameExpression",	616);
			nonTerminalSymbols.Add("AddressOfExpression",	617).HasPriority		= true;
			nonTerminalSymbols.Add("_typeExpression",		618);
			nonTerminalSymbols.Add("GetTypeExpression",		619);
			nonTerminalSymbols.Add("_getTypeTypeName",		620);
			nonTerminalSymbols.Add("QualifiedOpenTypeName",	621);
			nonTerminalSymbols.Add("TypeArityList",			622);
			nonTerminalSymbols.Add("_typeArityComma",		624);
			nonTerminalSymbols.Add("GetXmlNamespaceExpression",	625);
			nonTerminalSymbols.Add("XMLNamespaceName",		626);
			nonTerminalSymbols.Add("MemberAccessExpression",	627);
			nonTerminalSymbols.Add("_memberAccessBase",		628);
			nonTerminalSymbols.Add("_memberAccessExpressionBase",	629);
			nonTerminalSymbols.Add("_memberAccessTypeBase",	630);
			nonTerminalSymbols.Add("DictionaryAccess",		631);
			nonTerminalSymbols.Add("InvocationExpression",	632).PreventPruning		= true;
			#endregion // Expressions
			#region Cast expressions
			// The cast-expression symbols take ids 633 to 638 with no flags.
			nonTerminalSymbols.Add("_castExpression",		633);
			nonTerminalSymbols.Add("DirectCastExpression",	634);
			nonTerminalSymbols.Add("TryCastExpression",		635);
			nonTerminalSymbols.Add("CTypeExpression",		636);
			nonTerminalSymbols.Add("PredefinedCastExpression",	637);
			nonTerminalSymbols.Add("_castTarget",			638);
			#endregion // Cast expressions
			#region Arguments
			// The Arguments region jumps from 640 to 643. _preferredLineTerminatorToken gets
			// HasPriority and SimpleArgument gets PreventPruning.
			nonTerminalSymbols.Add("ArgumentList",			639);
			nonTerminalSymbols.Add("_arguments",			640);
			nonTerminalSymbols.Add("_preferredLineTerminatorToken",	643).HasPriority		= true;
			nonTerminalSymbols.Add("_argument",				644);
			nonTerminalSymbols.Add("_nonOmittedArgument",	645);
			nonTerminalSymbols.Add("OmittedArgument",		646);
			nonTerminalSymbols.Add("SimpleArgument",		647).PreventPruning		= true;
			nonTerminalSymbols.Add("NamedArgument",			648);
			#endregion // Arguments
			#region New expressions
			// In the New expressions region only ObjectCreationExpression is flagged, with
			// HasPriority. Ids 654 and 661 are skipped.
			nonTerminalSymbols.Add("_newExpression",		649);
			nonTerminalSymbols.Add("ObjectCreationExpression",	650).HasPriority		= true;
			nonTerminalSymbols.Add("_objectCreationExpressionInitializer",	651);
			nonTerminalSymbols.Add("ObjectMemberInitializer",	652);
			nonTerminalSymbols.Add("_fieldInitializerList",	653);
			nonTerminalSymbols.Add("_fieldInitializer",		655);
			nonTerminalSymbols.Add("NamedFieldInitializer",	656);
			nonTerminalSymbols.Add("InferredFieldInitializer",	657);
			nonTerminalSymbols.Add("ObjectCollectionInitializer",	658);
			nonTerminalSymbols.Add("CollectionInitializer",	659);
			nonTerminalSymbols.Add("_collectionElementList",	660);
			nonTerminalSymbols.Add("_collectionElement",	662);
			nonTerminalSymbols.Add("ArrayCreationExpression",	663);
			nonTerminalSymbols.Add("AnonymousObjectCreationExpression",	664);
			#endregion // New expressions
			#region Conditional expressions
			// ConditionalExpression and the unary, power, multiplicative, additive, shift,
			// relational, equality and logical regions follow one another in unbroken id order
			// from 665 to 703. Several of them also add a _newLine helper, and none set flags.
			nonTerminalSymbols.Add("ConditionalExpression",	665);
			#endregion // Conditional expressions
			#region Unary expressions
			nonTerminalSymbols.Add("_unaryExpression",		666);
			nonTerminalSymbols.Add("PlusExpression",		667);
			nonTerminalSymbols.Add("NegateExpression",		668);
			nonTerminalSymbols.Add("NotExpression",			669);
			#endregion // Unary expressions
			#region Power expressions
			nonTerminalSymbols.Add("_exponentExpression",	670);
			nonTerminalSymbols.Add("PowerExpression",		671);
			nonTerminalSymbols.Add("_newLineUnaryExpression",	672);
			#endregion // Power expressions
			#region Multiplicative expressions
			nonTerminalSymbols.Add("_multiplyExpression",	673);
			nonTerminalSymbols.Add("MultiplyExpression",	674);
			nonTerminalSymbols.Add("DivideExpression",		675);
			nonTerminalSymbols.Add("IntegerDivideExpression",	676);
			nonTerminalSymbols.Add("ModuloExpression",		677);
			nonTerminalSymbols.Add("_newLineExponentExpression",	678);
			#endregion // Multiplicative expressions
			#region Additive expressions
			nonTerminalSymbols.Add("_addExpression",		679);
			nonTerminalSymbols.Add("AddExpression",			680);
			nonTerminalSymbols.Add("SubtractExpression",	681);
			nonTerminalSymbols.Add("ConcatenateExpression",	682);
			nonTerminalSymbols.Add("_newLineMultiplyExpression",	683);
			#endregion // Additive expressions
			#region Shift expressions
			nonTerminalSymbols.Add("_shiftExpression",		684);
			nonTerminalSymbols.Add("LeftShiftExpression",	685);
			nonTerminalSymbols.Add("RightShiftExpression",	686);
			#endregion // Shift expressions
			#region Relational expressions
			nonTerminalSymbols.Add("_relationalExpression",	687);
			nonTerminalSymbols.Add("LessThanExpression",	688);
			nonTerminalSymbols.Add("GreaterThanExpression",	689);
			nonTerminalSymbols.Add("LessThanOrEqualExpression",	690);
			nonTerminalSymbols.Add("GreaterThanOrEqualExpression",	691);
			nonTerminalSymbols.Add("TypeOfIsExpression",	692);
			nonTerminalSymbols.Add("IsExpression",			693);
			nonTerminalSymbols.Add("IsNotExpression",		694);
			nonTerminalSymbols.Add("LikeExpression",		695);
			#endregion // Relational expressions
			#region Equality expressions
			nonTerminalSymbols.Add("_equalityExpression",	696);
			nonTerminalSymbols.Add("EqualsExpression",		697);
			nonTerminalSymbols.Add("NotEqualsExpression",	698);
			#endregion // Equality expressions
			#region And, Or, and Xor expressions
			nonTerminalSymbols.Add("AndExpression",		699);
			nonTerminalSymbols.Add("XorExpression",			700);
			nonTerminalSymbols.Add("OrExpression",			701);
			nonTerminalSymbols.Add("AndAlsoExpression",		702);
			nonTerminalSymbols.Add("OrElseExpression",		703);
			#endregion // And, Or, and Xor expressions
			#region Expression
			// _expression takes 704, directly after the last logical-operator symbol
			// OrElseExpression at 703.
			nonTerminalSymbols.Add("_expression",			704);
			#endregion // Expression
			#region Lamba expressions
			// The lambda symbols take the consecutive ids 705 to 712 with no flags.
			nonTerminalSymbols.Add("LambdaExpression",		705);
			nonTerminalSymbols.Add("SingleLineSubLambdaExpression",	706);
			nonTerminalSymbols.Add("SubLambdaHeader",		707);
			nonTerminalSymbols.Add("SingleLineFunctionLambdaExpression",	708);
			nonTerminalSymbols.Add("FunctionLambdaHeader",	709);
			nonTerminalSymbols.Add("MultiLineSubLambdaExpression",	710);
			nonTerminalSymbols.Add("MultiLineFunctionLambdaExpression",	711);
			nonTerminalSymbols.Add("MultiLineFunctionLambdaHeader",	712);
			#endregion // Lamba expressions
			#region Query expressions
			// In the Query expressions region QueryExpression gets PreventPruning and
			// _queryOperator gets HasPriority. GroupJoinClause at 749 is the highest id registered
			// in this method.
			nonTerminalSymbols.Add("QueryExpression",		713).PreventPruning		= true;
			nonTerminalSymbols.Add("_fromOrAggregateQueryOperator",	715);
			nonTerminalSymbols.Add("FromClause",			716);
			nonTerminalSymbols.Add("_collectionRangeVariableDeclarationList",	717);
			nonTerminalSymbols.Add("CollectionRangeVariable",	719);
			nonTerminalSymbols.Add("AggregateClause",		720);
			nonTerminalSymbols.Add("_aggregationRangeVariableList",	722);
			nonTerminalSymbols.Add("AggregationRangeVariable",	724);
			nonTerminalSymbols.Add("_queryOperator",		725).HasPriority		= true;
			nonTerminalSymbols.Add("SelectClause",			726);
			nonTerminalSymbols.Add("DistinctClause",		727);
			nonTerminalSymbols.Add("WhereClause",			728);
			nonTerminalSymbols.Add("OrderByClause",			729);
			nonTerminalSymbols.Add("_orderExpressionList",	730);
			nonTerminalSymbols.Add("_ordering",				732);
			nonTerminalSymbols.Add("AscendingOrdering",		733);
			nonTerminalSymbols.Add("DescendingOrdering",	734);
			nonTerminalSymbols.Add("TakeClause",			735);
			nonTerminalSymbols.Add("TakeWhileClause",		736);
			nonTerminalSymbols.Add("SkipClause",			737);
			nonTerminalSymbols.Add("SkipWhileClause",		738);
			nonTerminalSymbols.Add("LetQueryOperator",		739);
			nonTerminalSymbols.Add("_expressionRangeVariableDeclarationList",	740);
			nonTerminalSymbols.Add("ExpressionRangeVariable",	742);
			nonTerminalSymbols.Add("GroupByClause",			743);
			nonTerminalSymbols.Add("_joinOrGroupJoinQueryOperator",	744);
			nonTerminalSymbols.Add("JoinClause",			745);
			nonTerminalSymbols.Add("_joinConditionList",	746);
			nonTerminalSymbols.Add("JoinCondition",			748);
			nonTerminalSymbols.Add("GroupJoinClause",		749);
			#endregion // Query expressions
			#region Error suppressions
			#region Error recovery
			// Runs only after all the Add calls, so the four indexer lookups find symbols this
			// method has already added. LineTerminatorToken is not added here, so its
			// SymbolFromName lookup relies on the grammar already knowing that name when this
			// method runs.
			nonTerminalSymbols["_optionalLineTerminatorToken"].SuppressErrorRecoveryForSymbol(grammar.SymbolFromName("LineTerminatorToken"));
			// The last three calls each suppress recovery for the same _keyword symbol, each on a
			// different name-related non-terminal. Each call performs its own SymbolFromName
			// lookup of that name.
			nonTerminalSymbols["QualifiedNamespaceName"].SuppressErrorRecoveryForSymbol(grammar.SymbolFromName("_keyword"));
			nonTerminalSymbols["_identifierOrKeyword"].SuppressErrorRecoveryForSymbol(grammar.SymbolFromName("_keyword"));
			nonTerminalSymbols["_simpleNameQualified"].SuppressErrorRecoveryForSymbol(grammar.SymbolFromName("_keyword"));
			#endregion // Error recovery
			#endregion // Error suppressions
		}
		#endregion // CreateNonTerminalSymbols
	}
}
