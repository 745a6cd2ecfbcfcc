// The hosted services and the portal stand-in keep their state in memory, and the logging tests
// reconfigure the process-wide logger: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
