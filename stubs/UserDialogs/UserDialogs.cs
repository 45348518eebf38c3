// Stand-in for Acr.UserDialogs: the platform's alert dialog. Until a platform sets Instance, an alert is
// written to the console.
using System;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        void Alert(string message);
    }

    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new ConsoleUserDialogs();

        private class ConsoleUserDialogs : IUserDialogs
        {
            public void Alert(string message)
            {
                Console.WriteLine("[alert] " + message);
            }
        }
    }
}
