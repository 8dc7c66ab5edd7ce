// Does the host's part for one .vb file: gets the Visual Basic language, prints a line about its
// grammar, then prints the file re-indented through the language's indent service.
using System;
using System.IO;
using Infragistics.Documents.Parsing;

internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- FILE.vb");
            return 2;
        }

        VisualBasicLanguage language = VisualBasicLanguage.Instance;
        Grammar grammar = language.Grammar;
        Console.WriteLine("{0}: {1} terminal and {2} non-terminal symbols, start symbol {3}",
            grammar.Name, grammar.TerminalSymbols.Count, grammar.NonTerminalSymbols.Count, grammar.StartSymbol.Name);

        TextSnapshot snapshot = new TextSnapshot(language, File.ReadAllText(args[0]));
        IIndentServiceProvider indent = language.ServicesManager.GetService<IIndentServiceProvider>();
        foreach (SnapshotLineInfo line in snapshot.Lines)
        {
            // The empty line after the file's last line break is not printed.
            if (line.Index == snapshot.Lines.Count - 1 && line.Text.Length == 0)
            {
                break;
            }
            Console.WriteLine(new string(' ', 4 * indent.GetIndentLevel(line)) + line.Text.Trim());
        }
        return 0;
    }
}
