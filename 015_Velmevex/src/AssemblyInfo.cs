using System.Runtime.CompilerServices;

// The tests draw through the timeline's rendering coordinator, which is internal.
[assembly: InternalsVisibleTo("Velmevex.Tests")]
