// The engine stand-in holds static state (objects, scenes, time): tests that drive it run one at a time. The game boots once
// per process (its own statics do not start over after a Player.Reset), so the tests of the booted world (collection "World",
// through World.Enter) run first, on a fresh process; the others build engine objects of their own.
using Xunit.Abstractions;
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
[assembly: Xunit.TestCollectionOrderer("WorldFirst", "Tests")]

public class WorldFirst : Xunit.ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
    {
        return collections.OrderBy(c => c.DisplayName != "World");
    }
}
