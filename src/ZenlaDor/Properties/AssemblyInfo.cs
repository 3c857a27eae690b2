using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ZenlaDor.Tests")]
