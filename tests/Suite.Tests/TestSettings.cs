using Xunit;

// Windows Forms under Mono and the one stand-in database don't bear test classes running side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
