// Stand-in for the Android app's entry: starts the app as the phone does, then hands the console to the shell.
using System;
using System.IO;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;

namespace BRILEVO.DroidHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var dataFolder = args.Length > 0 ? args[0] : "app-data";
            Directory.CreateDirectory(dataFolder);

            var setup = new Setup(dataFolder, Console.Out);
            setup.Initialize();
            Mvx.Resolve<IMvxAppStart>().Start();

            new Shell(setup.Views, setup.Network, Console.In, Console.Out).Run();
        }
    }
}
