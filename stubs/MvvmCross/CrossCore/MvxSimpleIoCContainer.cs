// Stand-in for MvvmCross 3's IoC container: singletons, lazy singletons built on first use, and
// construction of any class whose constructor takes registered types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cirrious.CrossCore.IoC
{
    public class MvxSimpleIoCContainer
    {
        private readonly object _lock = new object();
        private readonly Dictionary<Type, Lazy<object>> _registrations = new Dictionary<Type, Lazy<object>>();

        public static MvxSimpleIoCContainer Instance { get; private set; }

        public static MvxSimpleIoCContainer Initialize()
        {
            // Each call makes a new container and drops every registration, whereas MvvmCross
            // returns the existing Instance when one is already set.
            Instance = new MvxSimpleIoCContainer();
            return Instance;
        }

        public void RegisterSingleton(Type type, object instance)
        {
            Register(type, new Lazy<object>(() => instance));
        }

        public void Register(Type type, Lazy<object> lazyInstance)
        {
            lock (_lock)
            {
                _registrations[type] = lazyInstance;
            }
        }

        public object Resolve(Type type)
        {
            var instance = TryResolve(type);
            if (instance == null)
            {
                // An unregistered type fails here with InvalidOperationException, where MvvmCross
                // throws its own MvxIoCResolveException.
                throw new InvalidOperationException("Nothing is registered for " + type.FullName);
            }
            return instance;
        }

        public object TryResolve(Type type)
        {
            Lazy<object> lazyInstance;
            lock (_lock)
            {
                if (!_registrations.TryGetValue(type, out lazyInstance))
                {
                    return null;
                }
            }
            return lazyInstance.Value;
        }

        public object IoCConstruct(Type type)
        {
            var constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .First();
            var arguments = constructor.GetParameters().Select(p => Resolve(p.ParameterType)).ToArray();
            return constructor.Invoke(arguments);
        }
    }
}
