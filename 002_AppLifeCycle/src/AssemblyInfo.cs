using System.Runtime.CompilerServices;

// The tests point ErrorManager_t.ReportUrl at a receiver they start.
[assembly: InternalsVisibleTo("Velmevex.Tests")]
