internal class AssemblyRef
{
	/// <summary>
	/// The base name the string resources are embedded under; SR opens it.
	/// </summary>
	public const string BaseResourceName = "Infragistics.Documents.Parsing.strings.VisualBasic";

	internal const string AssemblyPrefix = "Fensarix";
	internal const string AssemblyName = "Fensarix.Documents.TextDocument.VisualBasic.v16.2";
	internal const string AssemblyProduct = "Fensarix.Documents.TextDocument.VisualBasic";
	internal const string AssemblyDescriptionBase = "Infragistics text document class library";
	internal const string Configuration = "Release";
	internal const string ProductTitleSuffix = "";
}
