// The engine stand-in holds static state (objects, scenes, time): tests that drive it run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
