/*
 * Checks GetString and its customizer. Shipped keys give their text and unknown keys give an empty
 * string. Overrides also reach error aliases, and resets undo them. Arguments are formatted only
 * into a template they fill. Each test clears every override in finally, since the customizer's
 * state outlives the test.
 */
using Infragistics.Documents;
using Infragistics.Documents.Parsing;
using Xunit;

// Runs alone, as it changes the one customizer that every lookup reads.
[CollectionDefinition(nameof(ResourceTests), DisableParallelization = true)]
[Collection(nameof(ResourceTests))]
public class ResourceTests
{
    private static readonly TextDocumentVisualBasicResourceCustomizer customizer = TextDocumentVisualBasicResources.Customizer;

    private static string AliasOf(string symbolName)
    {
        VisualBasicLanguage language = VisualBasicLanguage.Instance;
        return language.GetErrorAlias(language.Grammar.SymbolFromName(symbolName));
    }

    [Fact]
    public void ShippedKeyGivesItsTextAndUnknownKeyGivesEmpty()
    {
        Assert.Equal("statement", TextDocumentVisualBasicResources.GetString("ErrorAlias_Statement"));
        Assert.Equal("The declaration is incomplete.", TextDocumentVisualBasicResources.GetString("ErrorMessage_IncompleteMember"));
        // An unknown key gives an empty string, not null or an exception.
        Assert.Equal("", TextDocumentVisualBasicResources.GetString("NoSuchKey"));
    }

    [Fact]
    public void CustomizedStringOverridesUntilReset()
    {
        try
        {
            customizer.SetCustomizedString("ErrorAlias_Loop", "loop end");
            Assert.Equal("loop end", TextDocumentVisualBasicResources.GetString("ErrorAlias_Loop"));
            // The alias of _loopEndStatement follows the override, so GetErrorAlias reads this
            // lookup at each call.
            Assert.Equal("loop end", AliasOf("_loopEndStatement"));

            customizer.ResetCustomizedString("ErrorAlias_Loop");
            Assert.Equal("Loop", AliasOf("_loopEndStatement"));

            // Setting a key twice keeps the last value, and ResetAllCustomizedStrings then clears
            // every key, here both ErrorAlias_Loop and ErrorAlias_Next.
            customizer.SetCustomizedString("ErrorAlias_Loop", "first");
            customizer.SetCustomizedString("ErrorAlias_Loop", "second");
            customizer.SetCustomizedString("ErrorAlias_Next", "next");
            Assert.Equal("second", AliasOf("_loopEndStatement"));
            customizer.ResetAllCustomizedStrings();
            Assert.Equal("Loop", AliasOf("_loopEndStatement"));
            Assert.Equal("Next", AliasOf("NextLabel"));
        }
        finally
        {
            customizer.ResetAllCustomizedStrings();
        }
    }

    [Fact]
    public void ArgumentsAreFormattedIntoAWellFormedTemplateOnly()
    {
        try
        {
            // Test_Template is no shipped key; it exists only as an override, so every lookup of
            // it in this test goes through the customizer.
            customizer.SetCustomizedString("Test_Template", "line {0} of {1}");
            Assert.Equal("line 3 of 7", TextDocumentVisualBasicResources.GetString("Test_Template", 3, 7));

            // A template that asks for more arguments than given stays as it is.
            Assert.Equal("line {0} of {1}", TextDocumentVisualBasicResources.GetString("Test_Template", 3));
        }
        finally
        {
            customizer.ResetAllCustomizedStrings();
        }
    }
}
