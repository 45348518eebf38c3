// Stand-in for MvvmCross 3's Cirrious.CrossCore.UI visibility types; each platform maps them to its own.
namespace Cirrious.CrossCore.UI
{
    public enum MvxVisibility
    {
        Visible,
        Collapsed
    }

    public interface IMvxNativeVisibility
    {
        object ToNative(MvxVisibility visibility);
    }
}
