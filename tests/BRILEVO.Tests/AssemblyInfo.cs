using Xunit;

// The app's IoC container and dialogs are process-wide, as on the phone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
