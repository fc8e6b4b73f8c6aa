// The engine stand-in holds static state (objects, scenes, time): tests that drive it run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
// The shared world (collection "Engine") runs first: World.Enter boots it once from the untouched process (a second
// boot in one process does not start, and the platform tests' SDK set-up would hold the login); tests that need a
// clean engine (Player.Reset) run after it.
[assembly: Xunit.TestCollectionOrderer("EngineFirst", "Tests")]

public class EngineFirst : Xunit.ITestCollectionOrderer
{
    public System.Collections.Generic.IEnumerable<Xunit.Abstractions.ITestCollection> OrderTestCollections(System.Collections.Generic.IEnumerable<Xunit.Abstractions.ITestCollection> collections)
    {
        return System.Linq.Enumerable.ThenBy(System.Linq.Enumerable.OrderBy(collections, c => c.DisplayName.EndsWith("Engine") ? 0 : 1), c => c.DisplayName);
    }
}
