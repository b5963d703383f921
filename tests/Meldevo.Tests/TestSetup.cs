using Xunit;

// The host (Android.App.AndroidHost) and the service addresses (Settings.ApiUrl) are static: test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
