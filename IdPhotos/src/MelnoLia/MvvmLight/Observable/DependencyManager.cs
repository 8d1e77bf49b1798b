/*
 * Declares a per-type registry of property dependencies: a static dictionary from Type to
 * DependencyClassInfo, each holding SourcePropertyInfo entries keyed by property name, plus two
 * property attributes, DependsOn and DependencyAlias. As the bodies stand, lookups return null,
 * and registrations and the per-property callback loop do nothing. The constructors assign no
 * fields, so the static dictionary is the only member that holds a value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MelnoLia.MvvmLight.Observable
{
    static class DependencyManager
    {
        /// <summary>
        /// Holds one source property's name, an optional alias and the names of properties that
        /// depend on it. The constructor is empty, so PropertyName and DependecyProperties stay
        /// null, and PropertyAlias changes only through its setter.
        /// </summary>
        internal class SourcePropertyInfo
        {
            private readonly string propertyName;
            private string propertyAlias;
            private readonly List<string> dependecyProperties;

            public string PropertyName { get { return propertyName; } }
            public string PropertyAlias { get { return propertyAlias; } set { propertyAlias = value; } }

            public List<string> DependecyProperties { get { return dependecyProperties; } }

            public SourcePropertyInfo(string propertyName)
            {
            }

            /// <summary>
            /// Leaves DependecyProperties untouched; that list is still null after construction.
            /// </summary>
            public void RegisterDependencyProperty(string dependencyPropertyName)
            {
            }

            public override string ToString()
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Groups SourcePropertyInfo entries for one class by property name; the empty constructor
        /// leaves ClassType and Properties null.
        /// </summary>
        internal class DependencyClassInfo
        {
            private readonly Type classType;
            private readonly Dictionary<string, SourcePropertyInfo> properties;

            public Type ClassType { get { return classType; } }
            public Dictionary<string, SourcePropertyInfo> Properties { get { return properties; } }

            public DependencyClassInfo(Type classType)
            {
            }

            /// <summary>
            /// autoCreate does not change the result: every call returns null, whatever name is
            /// passed.
            /// </summary>
            public SourcePropertyInfo GetPropery(string propertyName, bool autoCreate = false)
            {

                return null;
            }

            public void RegisterAlias(string propertyName, string aliasName)
            {
            }

            public void RegisterDependencyProperty(string sourcePropertyName, string dependencyPropertyName)
            {
            }
        }

        #region Fields
        /// <summary>
        /// Shared by every caller in the process and created by the static constructor before the
        /// class is first used.
        /// </summary>
        private static readonly Dictionary<Type, DependencyClassInfo> classes;
        #endregion

        #region Methods
        private static DependencyClassInfo getClassWithAllDependencyProperties(Type type)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any type and either flag value, so classes never gains entries through
        /// this method.
        /// </summary>
        internal static DependencyClassInfo GetDependencyClass(Type type, bool autoCreateAndRegister = true)
        {
            return null;
        }

        /// <summary>
        /// The body is empty, so raisePropertyChangeNotifyAction is never invoked for any changed
        /// property name.
        /// </summary>
        internal static void ForEachDependencyProperties(Type type, string changedPropertyName, Action<string> raisePropertyChangeNotifyAction)
        {
        }
        #endregion

        #region Static initializer
        static DependencyManager()
        {
            classes = new Dictionary<Type, DependencyClassInfo>();
        }
        #endregion
    }



    /// <summary>
    /// Inherited = false means reflection does not find the alias through an overriding property;
    /// AllowMultiple = false allows one alias per property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class DependencyAliasAttribute : Attribute
    {
        /// <summary>
        /// aliasName is not stored, so AliasName stays null.
        /// </summary>
        public DependencyAliasAttribute(string aliasName)
        {

        }

        public string AliasName { get; private set; }
    }



    /// <summary>
    /// AllowMultiple = true lets one property carry several DependsOn attributes, each naming its
    /// own source properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public sealed class DependsOnAttribute : Attribute
    {
        private readonly string[] sourceProperties;

        /// <summary>
        /// The params array is not kept, so SourceProperties returns null.
        /// </summary>
        public DependsOnAttribute(params string[] sourceProperties)
        {
        }

        public string[] SourceProperties { get { return sourceProperties; } }
    }
}
