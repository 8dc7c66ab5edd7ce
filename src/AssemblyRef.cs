internal class AssemblyRef
{
	/// <summary>
	/// Must match the resource base name passed to the loader in SR, or every lookup finds nothing.
	/// </summary>
	public const string BaseResourceName = "Infragistics.Documents.Parsing.strings.VisualBasic";

	internal const string AssemblyPrefix = "Fensarix";
	internal const string AssemblyName = "Fensarix.Documents.TextDocument.VisualBasic.v16.2";
	internal const string AssemblyProduct = "Fensarix.Documents.TextDocument.VisualBasic";
	internal const string AssemblyDescriptionBase = "Infragistics text document class library";
	internal const string Configuration = "Release";
	internal const string ProductTitleSuffix = "";
}
