// The forms, the stand-in servers and the runtime's static state are shared: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
