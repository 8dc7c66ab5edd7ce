/// <summary>
/// Holds the single static customizer returned by TextDocumentVisualBasicResources.Customizer.
/// </summary>
internal static class ResourceCustomizerLocator
{
    internal static readonly Infragistics.Documents.TextDocumentVisualBasicResourceCustomizer Customizer = new Infragistics.Documents.TextDocumentVisualBasicResourceCustomizer();
}
