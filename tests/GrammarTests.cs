/*
 * Checks the grammar that VisualBasicLanguage.Instance builds. It covers the grammar's name and
 * start symbol, and that each SymbolNames constant names one of its symbols. It also checks how
 * SetRuleData turns packed rule data into rule trees, including the repetition symbols it makes
 * and the error it throws for an unknown id. The last test checks that one parse table is shared.
 * All tests read one static grammar instance.
 */
using System;
using System.Linq;
using System.Reflection;
using Infragistics.Documents.Parsing;
using Infragistics.Documents.Parsing.Rules;
using Xunit;

public class GrammarTests
{
    private static readonly Grammar grammar = VisualBasicLanguage.Instance.Grammar;

    /// <summary>
    /// Assumes the rule is a concatenation whose children are all symbol references; any other
    /// shape throws InvalidCastException, which fails the calling test.
    /// </summary>
    private static string[] SymbolNamesOf(Rule rule)
    {
        return ((ConcatenationRule)rule).Children.Select(c => ((SymbolReferenceRule)c).Symbol.Name).ToArray();
    }

    [Fact]
    public void InstanceBuildsTheGrammarFromCompilationUnit()
    {
        Assert.Equal("VB Language Definition", grammar.Name);
        Assert.Equal("CompilationUnit", grammar.StartSymbol.Name);
    }

    [Fact]
    public void EverySymbolNameNamesASymbolOfTheGrammar()
    {
        FieldInfo[] constants = typeof(VisualBasicLanguage.SymbolNames).GetFields(BindingFlags.Public | BindingFlags.Static);
        Assert.NotEmpty(constants);
        // A value that names no symbol gives null through ?., failing that entry; the check also
        // requires each constant's field name to equal the name of the symbol it resolves to.
        Assert.All(constants, c => Assert.Equal(c.Name, grammar.SymbolFromName((string)c.GetValue(null))?.Name));
    }

    [Fact]
    public void RuleDataResolvesTerminalsAndNonTerminalsById()
    {
        // Keywords and underscore-named non-terminals come back side by side, so terminals and
        // non-terminals resolve from the same id space.
        Assert.Equal(new[] { "OptionKeyword", "CompareKeyword", "_compareOption", "_statementTerminatorSingle" },
            SymbolNamesOf(grammar.NonTerminalSymbols["_optionCompareStatement"].Rule));
    }

    [Fact]
    public void RuleDataReadsNestedAlternationExceptionAndRepetition()
    {
        // _arguments = _nonOmittedArgument {...} | OmittedArgument ({CommaToken _optionalLineTerminatorToken _argument} - empty)
        AlternationRule rule = Assert.IsType<AlternationRule>(grammar.NonTerminalSymbols["_arguments"].Rule);
        Assert.Equal(2, rule.Children.Count);
        ConcatenationRule omitted = Assert.IsType<ConcatenationRule>(rule.Children[1]);
        // The second child of the OmittedArgument branch is an exception whose excluded part is
        // empty, so it matches the repetition less the empty match.
        ExceptionRule exception = Assert.IsType<ExceptionRule>(omitted.Children[1]);
        Assert.IsType<EmptyRule>(exception.Excluded);
        RepetitionRule repetition = Assert.IsType<RepetitionRule>(exception.Rule);
        Assert.Equal(new[] { "CommaToken", "_optionalLineTerminatorToken", "_argument" }, SymbolNamesOf(repetition.Symbol.Rule));
        // Pins the id the repetition symbol is given, so any change in how ids are assigned fails
        // here.
        Assert.Equal(642, repetition.Symbol.Id);
    }

    [Fact]
    public void EachRepetitionGetsASymbolWhoseParentIsItsOwner()
    {
        NonTerminalSymbol owner = grammar.NonTerminalSymbols["_variableDeclarators"];
        // Id 388 is looked up directly; it must be a repetition symbol whose Parent is
        // _variableDeclarators and which the second child of that owner's concatenation refers to.
        NonTerminalSymbol repetition = Assert.IsType<NonTerminalSymbol>(grammar.SymbolFromId(388));
        Assert.True(repetition.IsRepetition);
        Assert.Same(owner, repetition.Parent);
        Assert.Same(repetition, Assert.IsType<RepetitionRule>(Assert.IsType<ConcatenationRule>(owner.Rule).Children[1]).Symbol);
    }

    [Fact]
    public void RuleDataWithAnUnknownIdThrowsNamingIdAndOwner()
    {
        Grammar empty = new Grammar();
        // A fresh grammar with only this one non-terminal, so any id referenced in the data is
        // unknown.
        NonTerminalSymbol owner = empty.NonTerminalSymbols.Add("Owner", 250);
        // 00, then 03 E7 03: a reference to id 999, then ff padding.
        long data = BitConverter.ToInt64(new byte[] { 0x00, 0x03, 0xE7, 0x03, 0xFF, 0xFF, 0xFF, 0xFF }, 0);
        // The message must name both the id that failed to resolve and the name of the symbol
        // whose rule was being read.
        InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => owner.SetRuleData(new[] { data }));
        Assert.Contains("999", error.Message);
        Assert.Contains("Owner", error.Message);
    }

    [Fact]
    public void ParseTableIsBuiltOnceAndSharedByEveryInstance()
    {
        // Assert.Same compares references, so a second call and a new VisualBasicLanguage must
        // return this very table object, not an equal copy.
        ParseTable table = VisualBasicLanguage.Instance.GetParseTable();
        Assert.Same(grammar, table.Grammar);
        Assert.Same(table, VisualBasicLanguage.Instance.GetParseTable());
        Assert.Same(table, new VisualBasicLanguage().GetParseTable());
    }
}
