// The tests share static state (PublicServiceAddress ports, MonitorExtensions, the culture), so
// they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
