namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a language that can be used to parse a source of characters and produce a CodeGraph instance which describes the structural parts of the text.
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// It is often desirable to separate a source of characters into various parts for formatting and other purposes. For example, given the source of characters 
	/// '2 + 2 = 4', we may want to parse that source so the characters '2', '+', '=', and '4' can be formatted with various aspects.
	/// </p>
	/// <p class="body">
	/// Parsing a source of characters is done by running a source of characters (or <see cref="Infragistics.Documents.Parsing.CharProvider"/>) against a <see cref="Infragistics.Documents.Parsing.ParseTable"/> 
	/// which represents the characters that belong to particular parts and the relationship between those parts. 
	/// If you only had a source of characters consisting of '2', '+', '2', '=', and '4', you can provide a <see cref="Infragistics.Documents.Parsing.ParseTable"/> which can take a free source of characters 
	/// and group the characters into number and ooperator parts. Those parts are stored in a <see cref="Infragistics.Documents.Parsing.CodeGraph"/> instance.
	/// </p>
	/// </remarks>
	public sealed partial class VisualBasicLanguage : LanguageBase
	{
		#region Methods

		#region Protected

		#region Overrides
		/// <summary>
		/// See <see cref="Infragistics.Documents.Parsing.LanguageBase.GetParseTable()"/>.
		/// </summary>
		protected internal override ParseTable GetParseTable()
		{
			// Read the cache without locking, so callers after the first one take no lock.
			ParseTable pt = this.Grammar.CachedParseTable;
			if (null == pt)
			{
				lock (_syncLock)
				{
					// Read the cache again under the lock, because another caller may have built
					// and stored the table after the first check; without this the table could be
					// built twice.
					pt = this.Grammar.CachedParseTable;
					if (null == pt)
					{
						pt = this.GetParseTableHelper();
						// Store before releasing the lock, so later callers find the table and
						// reuse it.
						this.Grammar.CachedParseTable = pt;
					}
				}
			}
			return pt;
		}
		#endregion Overrides

		#endregion Protected

		#endregion Methods
	}
}
