// Mono's Windows Forms is not safe with forms on several threads at once: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
