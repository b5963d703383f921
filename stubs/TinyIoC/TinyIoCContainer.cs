// Stands in for TinyIoC's TinyIoCContainer and NamedParameterOverloads, with the members the apps call:
// Register<TRegister, TImplementation>() (a singleton unless AsMultiInstance(); a later registration of the same
// type replaces the earlier one), Resolve<T>() (the registered implementation, else a new T) and
// Resolve<T>(NamedParameterOverloads) (the constructor whose parameter names the overloads give).
// The enums of TinyIoC (NamedResolutionFailureActions, UnregisteredResolutionActions,
// DuplicateImplementationActions) are in Meldevo.UI.Base.GoogleAndroid/src/TinyIoC/TinyIoC.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TinyIoC
{
    /// <summary>Constructor arguments by parameter name.</summary>
    public sealed class NamedParameterOverloads : Dictionary<string, object>
    {
        public NamedParameterOverloads() { }
        public NamedParameterOverloads(IDictionary<string, object> data) : base(data) { }
        public static NamedParameterOverloads Default => new NamedParameterOverloads();
    }

    public class TinyIoCResolutionException : Exception
    {
        public TinyIoCResolutionException(Type type) : base("Unable to resolve type: " + type.FullName) { }
        public TinyIoCResolutionException(Type type, string reason) : base("Unable to resolve type: " + type.FullName + " (" + reason + ")") { }
    }

    public sealed class TinyIoCContainer
    {
        internal sealed class Registration
        {
            public Type Implementation;
            public bool Singleton = true;
            public object Instance;
        }

        readonly Dictionary<Type, Registration> _registrations = new Dictionary<Type, Registration>();
        readonly object _lock = new object();

        public static TinyIoCContainer Current { get; } = new TinyIoCContainer();

        public sealed class RegisterOptions
        {
            readonly Registration _registration;
            internal RegisterOptions(Registration registration) { _registration = registration; }

            public RegisterOptions AsMultiInstance()
            {
                _registration.Singleton = false;
                _registration.Instance = null;
                return this;
            }

            public RegisterOptions AsSingleton()
            {
                _registration.Singleton = true;
                return this;
            }
        }

        public RegisterOptions Register<TRegisterType, TRegisterImplementation>()
            where TRegisterType : class
            where TRegisterImplementation : class, TRegisterType
            => Register(typeof(TRegisterType), typeof(TRegisterImplementation), null);

        public RegisterOptions Register<TRegisterType>() where TRegisterType : class => Register(typeof(TRegisterType), typeof(TRegisterType), null);

        public RegisterOptions Register<TRegisterType>(TRegisterType instance) where TRegisterType : class => Register(typeof(TRegisterType), instance.GetType(), instance);

        RegisterOptions Register(Type registerType, Type implementation, object instance)
        {
            var registration = new Registration { Implementation = implementation, Instance = instance };
            lock (_lock) _registrations[registerType] = registration;
            return new RegisterOptions(registration);
        }

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T), NamedParameterOverloads.Default);
        public T Resolve<T>(NamedParameterOverloads parameters) where T : class => (T)Resolve(typeof(T), parameters);
        public object Resolve(Type resolveType) => Resolve(resolveType, NamedParameterOverloads.Default);
        public bool CanResolve<T>() where T : class => CanResolve(typeof(T), NamedParameterOverloads.Default, 0);

        public object Resolve(Type resolveType, NamedParameterOverloads parameters)
        {
            Registration registration;
            lock (_lock) _registrations.TryGetValue(resolveType, out registration);
            if (registration == null) return Construct(resolveType, parameters);
            if (!registration.Singleton) return Construct(registration.Implementation, parameters);
            if (parameters.Count > 0) throw new TinyIoCResolutionException(resolveType, "cannot specify parameters for singleton types");
            lock (registration)
                return registration.Instance ?? (registration.Instance = Construct(registration.Implementation, parameters));
        }

        bool CanResolve(Type type, NamedParameterOverloads parameters, int depth)
        {
            if (depth > 10) return false;
            lock (_lock) if (_registrations.ContainsKey(type)) return true;
            if (type.IsAbstract || type.IsInterface || type.IsPrimitive || type.IsValueType || type == typeof(string)) return false;
            return Constructors(type).Any(c => CanConstruct(c, parameters, depth + 1));
        }

        static IEnumerable<ConstructorInfo> Constructors(Type type) => type.GetConstructors().OrderByDescending(c => c.GetParameters().Length);

        bool CanConstruct(ConstructorInfo ctor, NamedParameterOverloads parameters, int depth)
        {
            foreach (var p in ctor.GetParameters())
            {
                if (parameters.TryGetValue(p.Name, out var value) && (value == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(value))) continue;
                if (!CanResolve(p.ParameterType, NamedParameterOverloads.Default, depth)) return false;
            }
            return true;
        }

        /// <summary>TinyIoC's choice: the constructor with the most parameters that can all be had — from the overloads by name, or resolved.</summary>
        object Construct(Type type, NamedParameterOverloads parameters)
        {
            if (type.IsAbstract || type.IsInterface) throw new TinyIoCResolutionException(type);
            var ctor = Constructors(type).FirstOrDefault(c => CanConstruct(c, parameters, 0)) ?? throw new TinyIoCResolutionException(type, "no constructor fits");
            var args = ctor.GetParameters()
                .Select(p => parameters.TryGetValue(p.Name, out var value) && (value == null || p.ParameterType.IsInstanceOfType(value)) ? value : Resolve(p.ParameterType, NamedParameterOverloads.Default))
                .ToArray();
            // This stub rethrows the constructor's own exception with its stack trace, while
            // TinyIoC wraps a failure inside a constructor in a TinyIoCResolutionException.
            try
            {
                return ctor.Invoke(args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
