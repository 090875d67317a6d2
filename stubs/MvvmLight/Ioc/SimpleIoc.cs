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
    public class SimpleIoc : IServiceLocator
    {
        private static readonly SimpleIoc defaultInstance = new SimpleIoc();

        // Requested type -> type to construct.
        private readonly Dictionary<Type, Type> registrations = new Dictionary<Type, Type>();
        private readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();
        private readonly HashSet<Type> underConstruction = new HashSet<Type>();
        private readonly object sync = new object();

        public static SimpleIoc Default => defaultInstance;

        public void Register<TClass>()
            where TClass : class
        {
            Register(typeof(TClass), typeof(TClass));
        }

        public void Register<TInterface, TClass>()
            where TClass : class, TInterface
        {
            Register(typeof(TInterface), typeof(TClass));
        }

        public bool IsRegistered<T>()
        {
            lock (sync)
            {
                return registrations.ContainsKey(typeof(T));
            }
        }

        /// <summary>
        /// Forgets every registration and every instance made so far.
        /// </summary>
        public void Reset()
        {
            lock (sync)
            {
                registrations.Clear();
                instances.Clear();
                underConstruction.Clear();
            }
        }

        public object GetInstance(Type serviceType)
        {
            if (serviceType == null)
            {
                throw new ArgumentNullException(nameof(serviceType));
            }

            lock (sync)
            {
                if (instances.TryGetValue(serviceType, out object existing))
                {
                    return existing;
                }

                if (!registrations.TryGetValue(serviceType, out Type implementationType))
                {
                    throw new ActivationException(
                        $"Type {serviceType.FullName} is not registered in SimpleIoc; register it (SimpleIoc.Default.Register<...>()) before asking for it.");
                }

                if (!underConstruction.Add(serviceType))
                {
                    throw new ActivationException(
                        $"Cannot create {serviceType.FullName}: its constructor needs itself, directly or through its parameters.");
                }

                try
                {
                    object created = Construct(serviceType, implementationType);
                    instances[serviceType] = created;
                    return created;
                }
                finally
                {
                    underConstruction.Remove(serviceType);
                }
            }
        }

        public object GetInstance(Type serviceType, string key)
        {
            if (!string.IsNullOrEmpty(key))
            {
                throw new ActivationException(
                    $"Cannot get {serviceType?.FullName} under key '{key}': this SimpleIoc has no named instances.");
            }

            return GetInstance(serviceType);
        }

        public IEnumerable<object> GetAllInstances(Type serviceType)
        {
            if (serviceType == null)
            {
                throw new ArgumentNullException(nameof(serviceType));
            }

            lock (sync)
            {
                if (!registrations.ContainsKey(serviceType))
                {
                    return new object[0];
                }

                return new[] { GetInstance(serviceType) };
            }
        }

        public TService GetInstance<TService>()
        {
            return (TService)GetInstance(typeof(TService));
        }

        public TService GetInstance<TService>(string key)
        {
            return (TService)GetInstance(typeof(TService), key);
        }

        public IEnumerable<TService> GetAllInstances<TService>()
        {
            return GetAllInstances(typeof(TService)).Cast<TService>();
        }

        /// <summary>
        /// IServiceProvider: the instance, or null when the type is not registered.
        /// </summary>
        public object GetService(Type serviceType)
        {
            if (serviceType == null)
            {
                throw new ArgumentNullException(nameof(serviceType));
            }

            lock (sync)
            {
                return registrations.ContainsKey(serviceType) ? GetInstance(serviceType) : null;
            }
        }

        private void Register(Type serviceType, Type implementationType)
        {
            lock (sync)
            {
                registrations[serviceType] = implementationType;
                instances.Remove(serviceType);
            }
        }

        private object Construct(Type serviceType, Type implementationType)
        {
            ConstructorInfo constructor = implementationType
                .GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault();
            if (constructor == null)
            {
                throw new ActivationException(
                    $"Cannot create {implementationType.FullName} for {serviceType.FullName}: it has no public constructor.");
            }

            ParameterInfo[] parameters = constructor.GetParameters();
            var arguments = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type parameterType = parameters[i].ParameterType;
                if (!registrations.ContainsKey(parameterType))
                {
                    throw new ActivationException(
                        $"Cannot create {implementationType.FullName}: its constructor parameter '{parameters[i].Name}' is of type {parameterType.FullName}, which is not registered in SimpleIoc.");
                }

                arguments[i] = GetInstance(parameterType);
            }

            try
            {
                return constructor.Invoke(arguments);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                throw new ActivationException(
                    $"The constructor of {implementationType.FullName} threw: {ex.InnerException.Message}", ex.InnerException);
            }
        }
    }
}
