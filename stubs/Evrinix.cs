// Stand-in for Evrinix_Common, the maker's library: the internal-sheet lookup and the dependency container,
// with only the members that Radar calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;

namespace Evrinix_Common.ExcelInterop.Utilities
{
    public static class WorkbookUtilities
    {
        /// <summary>The worksheet whose CodeName is the given internal name, or null.</summary>
        public static Worksheet GetInternalSheet(Workbook workbook, string internalName)
        {
            return workbook.Worksheets.Cast<Worksheet>().FirstOrDefault(s => s.CodeName == internalName);
        }
    }
}

namespace Evrinix_Common.Infrastructure
{
    /// <summary>A dependency container with constructor injection; an unregistered concrete type is built anew on each Get.</summary>
    public static class EvrinixContainer
    {
        private static readonly Dictionary<Type, Type> singletons = new Dictionary<Type, Type>();
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public static void RegisterSingleton<T>() where T : class
        {
            RegisterSingleton<T, T>();
        }

        public static void RegisterSingleton<TService, TImplementation>() where TImplementation : class, TService
        {
            singletons[typeof(TService)] = typeof(TImplementation);
            instances.Remove(typeof(TService));
        }

        public static T Get<T>()
        {
            return (T)Get(typeof(T));
        }

        private static object Get(Type type)
        {
            if (instances.TryGetValue(type, out var instance))
                return instance;
            if (!singletons.TryGetValue(type, out var implementation))
                return Create(type);
            instance = Create(implementation);
            instances[type] = instance;
            return instance;
        }

        private static object Create(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            return constructor.Invoke(constructor.GetParameters().Select(p => Get(p.ParameterType)).ToArray());
        }
    }
}
