// Stand-in for MvvmCross 3's type scanning: the creatable classes of an assembly, registered as lazy
// singletons under every interface they implement.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Cirrious.CrossCore.IoC
{
    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
        {
            // Only public types are scanned, so internal classes are never registered, whereas
            // MvvmCross scans every type the assembly defines.
            return assembly.ExportedTypes
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                .Where(t => t.GetConstructors().Any());
        }

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
        {
            return types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces(), t));
        }

        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            var container = MvxSimpleIoCContainer.Instance;
            foreach (var pair in pairs)
            {
                var implementationType = pair.ImplementationType;
                var lazyInstance = new Lazy<object>(() => container.IoCConstruct(implementationType));
                foreach (var serviceType in pair.ServiceTypes)
                {
                    container.Register(serviceType, lazyInstance);
                }
            }
        }
    }

    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(IEnumerable<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes.ToList();
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; private set; }

        public Type ImplementationType { get; private set; }
    }
}
