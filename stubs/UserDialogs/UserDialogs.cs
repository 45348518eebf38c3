// Stand-in for Acr.UserDialogs: the platform's alert dialog, which the platform sets as Instance.
namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void Alert(string message);
    }

    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; }
    }
}
