using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Monitor.Tests")]
