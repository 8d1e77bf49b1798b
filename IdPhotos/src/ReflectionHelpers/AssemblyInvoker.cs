/*
 * Loads one assembly referenced by the running assembly, picked by name prefix. It then reaches
 * types, constructors, methods, properties and fields in that assembly by name through reflection,
 * non-public members included. FindType, CreateInstance and GetFieldValue go through the stored
 * assembly, so the constructor must have found one before they are used. The method and property
 * helpers work on any object or type they are given.
 */
using System;
using System.Reflection;
namespace ReflectionHelpers
{
    public class AssemblyInvoker
    {

        private string namespaceName;

        private Assembly assembly;

        public AssemblyInvoker(string name) : this(name, name)
        {
        }
        /// <summary>
        /// The first referenced assembly whose full name starts with name is chosen, and privName
        /// becomes the namespace that FindType prefixes. If none matches, the assembly stays null.
        /// </summary>
        public AssemblyInvoker(string name, string privName)
        {
            this.namespaceName = privName;
            this.assembly = null;
            AssemblyName assemblyName = null;
            AssemblyName[] referencedAssemblies = Assembly.GetExecutingAssembly().GetReferencedAssemblies();

            foreach (AssemblyName assemblyName2 in referencedAssemblies)
            {
                if (assemblyName2.FullName.StartsWith(name))
                {
                    assemblyName = assemblyName2;
                    break;
                }
            }
            if (assemblyName == null)
            {
                return;
            }
            this.assembly = Assembly.Load(assemblyName);
        }

        /// <summary>
        /// FindType("A.B") with namespace "N" asks the assembly for "N.A" and then for its nested
        /// type "B". Nested lookups use only BindingFlags.NonPublic, so only non-public nested
        /// types are matched.
        /// </summary>
        public Type FindType(string name)
        {
            Type type = null;
            string[] array = name.Split(new char[]
            {
        '.'
            });
            if (array.Length != 0)
            {
                type = this.assembly.GetType(this.namespaceName + "." + array[0]);
            }
            for (int i = 1; i < array.Length; i++)
            {
                type = type.GetNestedType(array[i], BindingFlags.NonPublic);
            }
            return type;
        }

        public object CreateInstance(string name, params object[] parameters)
        {
            // Public constructors are tried in the order reflection returns them, and the first
            // that accepts the arguments without throwing wins. If all of them throw, null is
            // returned.
            foreach (ConstructorInfo constructorInfo in this.FindType(name).GetConstructors())
            {
                try
                {
                    return constructorInfo.Invoke(parameters);
                }
                catch
                {
                    continue;
                }
            }
            return null;
        }

        public object InvokeMethod(object obj, string name, params object[] parameters)
        {
            return this.InvokeMethodOnObject(obj, name, parameters);
        }

        public object InvokeMethodOnObject(object obj, string name, object[] args)
        {
            return this.InvokeMethodCore(obj.GetType(), obj, name, args);
        }

        public object InvokeMethodOfType(Type type, object obj, string name, params object[] parameters)
        {
            return this.InvokeMethodCore(type, obj, name, parameters);
        }

        public object InvokeMethodCore(Type type, object obj, string name, object[] args)
        {
            // Only instance methods match, public or not. An overloaded name makes GetMethod throw
            // AmbiguousMatchException.
            return type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(obj, args);
        }

        public object GetPropertyValue(object obj, string name)
        {
            return this.GetPropertyValueOfType(obj.GetType(), obj, name);
        }

        public object GetPropertyValueOfType(Type type, object obj, string name)
        {
            return type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(obj, null);
        }

        public object GetFieldValue(string name, string fName)
        {
            // GetField without flags finds only public fields, and passing null to GetValue reads
            // a static field.
            return this.FindType(name).GetField(fName).GetValue(null);
        }
    }
}
