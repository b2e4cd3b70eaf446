// The engine stand-in is one global world (objects, time, screen), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
