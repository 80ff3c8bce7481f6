// One UI thread and real serial lines: run the tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
