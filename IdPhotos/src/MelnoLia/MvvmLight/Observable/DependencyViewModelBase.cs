/*
 * Adds to the MVVM Light ViewModelBase the same nested-property setter helpers that
 * DependencyObservableObject declares. Every SetWithNestedDependency overload returns true and
 * leaves field unchanged, and the handler and subscription methods do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using GalaSoft.MvvmLight;
using MelnoLia.MvvmLight.ObservableExtensions;

namespace MelnoLia.MvvmLight.Observable
{
    public class DependencyViewModelBase : ViewModelBase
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
        /// Returns true for any pair of objects, null included, and attaches no handler to either.
        /// </summary>
        private bool subscribeForNestedPropertiesChange<T>(string parentPropertyName, T oldObj, T newObj)
            where T : class, INotifyPropertyChanged
        {
            return true;
        }


       
        #endregion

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

        /// <summary>
        /// When propertyName is omitted, the compiler supplies the calling member's name, but the
        /// method does not use it.
        /// </summary>
        protected bool SetWithNestedDependency<T>(ref T field, T newValue, [CallerMemberName] string propertyName = null)
            where T : class, INotifyPropertyChanged
        {

            return true;
        }
    }
}
