// Several parts keep process-wide state (the default reference data store, the stand-in SQL Server's
// databases, the logging configuration), so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
