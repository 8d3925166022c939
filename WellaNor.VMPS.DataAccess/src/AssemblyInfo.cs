using System.Runtime.CompilerServices;

// The tests feed the internal record readers and binders from row sets.
[assembly: InternalsVisibleTo("WellaNor.VMPS.DataAccess.Tests")]
