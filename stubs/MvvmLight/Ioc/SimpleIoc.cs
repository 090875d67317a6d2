// Stand-in for MvvmLight (GalaSoft.MvvmLight), which is not served here: only what ZSMOPL-GK calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CommonServiceLocator;

namespace GalaSoft.MvvmLight.Ioc
{
    /// <summary>
    /// Small container: one instance per registered type, made on first request through
    /// the public constructor with the most parameters, each parameter resolved from the container.
    /// </summary>
    public class SimpleIoc : ServiceLocatorImplBase
    {
        // Requested type -> type to construct.
        private readonly Dictionary<Type, Type> registrations = new Dictionary<Type, Type>();
        private readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public static SimpleIoc Default { get; } = new SimpleIoc();

        public void Register<TClass>()
            where TClass : class
        {
            Register<TClass, TClass>();
        }

        public void Register<TInterface, TClass>()
            where TClass : class, TInterface
        {
            lock (registrations)
            {
                // Registering the interface again with a different class replaces the mapping in
                // this stub, where MvvmLight throws InvalidOperationException.
                registrations[typeof(TInterface)] = typeof(TClass);
                instances.Remove(typeof(TInterface));
            }
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            lock (registrations)
            {
                if (instances.TryGetValue(serviceType, out object existing))
                {
                    return existing;
                }

                if (!registrations.TryGetValue(serviceType, out Type implementationType))
                {
                    throw new ActivationException($"Type {serviceType.FullName} is not registered in SimpleIoc.");
                }

                // This stub takes the public constructor with the most parameters, while MvvmLight
                // requires a PreferredConstructor attribute when several public constructors
                // exist.
                ConstructorInfo constructor = implementationType.GetConstructors()
                    .OrderByDescending(c => c.GetParameters().Length)
                    .First();
                object[] arguments = constructor.GetParameters().Select(p => DoGetInstance(p.ParameterType, null)).ToArray();

                object created = constructor.Invoke(arguments);
                instances[serviceType] = created;
                return created;
            }
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            lock (registrations)
            {
                return registrations.ContainsKey(serviceType) ? new[] { DoGetInstance(serviceType, null) } : new object[0];
            }
        }
    }
}
