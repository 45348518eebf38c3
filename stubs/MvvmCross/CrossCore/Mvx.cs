// Stand-in for MvvmCross 3's Cirrious.CrossCore.Mvx: the static face of the IoC container and of tracing.
using Cirrious.CrossCore.IoC;
using Cirrious.CrossCore.Platform;

namespace Cirrious.CrossCore
{
    /// <summary>
    /// Unlike MvvmCross's Mvx, this stub lacks CanResolve, RegisterType, Warning and Error.
    /// </summary>
    public static class Mvx
    {
        public static T Resolve<T>() where T : class
        {
            return (T)MvxSimpleIoCContainer.Instance.Resolve(typeof(T));
        }

        public static void RegisterSingleton<T>(T instance) where T : class
        {
            MvxSimpleIoCContainer.Instance.RegisterSingleton(typeof(T), instance);
        }

        public static void Trace(MvxTraceLevel level, string message, params object[] args)
        {
            var trace = MvxSimpleIoCContainer.Instance?.TryResolve(typeof(IMvxTrace)) as IMvxTrace;
            trace?.Trace(level, "mvx", message, args);
        }
    }
}
