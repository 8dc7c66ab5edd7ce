// Stand-in for the host text-document engine: the language base class, its services and parse
// table, kept plain so that a language definition builds and runs without the real engine.
namespace Infragistics.Documents.Parsing
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    public abstract class LanguageBase
    {
        private ServicesManager servicesManager;

        protected LanguageBase(Grammar grammar)
        {
            this.Grammar = grammar;
        }

        public Grammar Grammar { get; }

        /// <summary>
        /// The services the host looks up. The first access runs InitializeDefaultServices, as the
        /// host does before it uses a language.
        /// </summary>
        public ServicesManager ServicesManager
        {
            get
            {
                if (this.servicesManager == null)
                {
                    this.servicesManager = new ServicesManager();
                    this.InitializeDefaultServices();
                }
                return this.servicesManager;
            }
        }

        protected internal virtual void InitializeDefaultServices()
        {
        }

        protected internal abstract ParseTable GetParseTable();

        protected ParseTable GetParseTableHelper()
        {
            return new ParseTable(this.Grammar);
        }

        protected internal virtual string GetErrorAlias(Symbol symbol)
        {
            return null;
        }

        protected internal virtual void OnError(ParseErrorContext context)
        {
        }

        protected internal virtual void OnGlobalAmbiguityDetected(GlobalAmbiguityContext context)
        {
            context.PreferredSubTreeRoot = context.SubTreeRoot1;
        }
    }

    public sealed class ServicesManager
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void RegisterService<T>(T service) where T : class
        {
            this.services[typeof(T)] = service;
        }

        public T GetService<T>() where T : class
        {
            object service;
            return this.services.TryGetValue(typeof(T), out service) ? (T)service : null;
        }
    }

    /// <summary>
    /// The table the host parses with; the stand-in does not parse, so it only holds its grammar.
    /// </summary>
    public sealed class ParseTable
    {
        internal ParseTable(Grammar grammar)
        {
            this.Grammar = grammar;
        }

        public Grammar Grammar { get; }
    }

    public static class Utilities
    {
        /// <summary>
        /// A debug assertion that does not stop the process: the message goes to the trace
        /// listeners, where a test can observe it. Calls compiled without DEBUG are dropped.
        /// </summary>
        [Conditional("DEBUG")]
        public static void DebugFail(string message)
        {
            Debug.WriteLine(message, "DebugFail");
        }
    }
}
