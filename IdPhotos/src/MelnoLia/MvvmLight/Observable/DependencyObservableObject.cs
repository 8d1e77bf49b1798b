/*
 * Extends the MVVM Light ObservableObject with setter helpers for properties whose values are
 * themselves INotifyPropertyChanged objects. All three SetWithNestedDependency overloads return
 * true without writing the field or raising a notification. The change handlers have empty bodies,
 * and both design-mode properties report true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using MelnoLia.MvvmLight.ObservableExtensions;

namespace MelnoLia.MvvmLight.Observable
{
    public class DependencyObservableObject : ObservableObject
    {
        private void childPropertyChanged(object s, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Never assigned in this class, so it remains null.
        /// </summary>
        private Dictionary<INotifyPropertyChanged, string> objToPropertyNameDictionary;

        #region Nested properties support
        private void nestedPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Returns true for any old and new objects, including null ones, without subscribing to
        /// either.
        /// </summary>
        private bool subscribeForNestedPropertiesChange<T>(string parentPropertyName, T oldObj, T newObj)
            where T : class, INotifyPropertyChanged
        {
            return true;
        }


        #endregion

        /// <summary>
        /// field keeps its old value after the call, and the result is true even when newValue
        /// equals the current value.
        /// </summary>
        protected bool SetWithNestedDependency<T>(Expression<Func<T>> propertyExpression, ref T field, T newValue)
           where T : class, INotifyPropertyChanged
        {

            return true;
        }

        protected bool SetWithNestedDependency<T>(string propertyName, ref T field, T newValue)
            where T : class, INotifyPropertyChanged
        {

            return true;
        }

        protected bool SetWithNestedDependency<T>(ref T field, T newValue, [CallerMemberName] string propertyName = null)
            where T : class, INotifyPropertyChanged
        {

            return true;
        }

        /// <summary>
        /// Returns true at run time as well as in a designer, so code that branches on either
        /// property always takes the design-mode branch.
        /// </summary>
        public bool IsInDesignMode { get { return true; } }

        public static bool IsInDesignModeStatic { get { return true; } }
    }
}
