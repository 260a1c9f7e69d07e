using Xunit;

// The tests share the machine's registry, its port 12345 and the programs' output folders.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
