/*
 * Extends ObservableCollection<T> for items that report their own property changes, adding an
 * ItemChanged event and its argument type. The four list-mutation overrides do not call the base
 * methods, so Add, Insert, Remove, Clear and indexer writes leave the list unchanged and raise no
 * CollectionChanged event. The event accessors store no handler.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace MelnoLia.MvvmLight.ObservableExtensions
{
    public class TrulyObservableCollection<T> : ObservableCollection<T>
        where T : class, INotifyPropertyChanged
    {
        public class ItemChangedEventArgs : EventArgs
        {
            public TrulyObservableCollection<T> Collection { get; private set; }
            public T Item { get; private set; }
            public string PropertyName { get; private set; }
            /// <summary>
            /// IndexOf yields -1 when the item is absent, and the constructor never sets
            /// Collection, so Index is -1 in every case.
            /// </summary>
            public int Index { get { return (Collection != null ? Collection.IndexOf(Item) : -1); } }

            public ItemChangedEventArgs(TrulyObservableCollection<T> collection, T item, string propertyName)
            {

            }
        }


        #region Property changed
        private void onItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
        #endregion

        #region Overrides of ObservableCollection<T>
        protected override void ClearItems()
        {
        }
        protected override void SetItem(int index, T item)
        {
        }
        protected override void RemoveItem(int index)
        {
        }
        protected override void InsertItem(int index, T item)
        {
        }
        #endregion

        /// <summary>
        /// Backing delegate for ItemChanged; the empty accessors never assign it, so it stays null.
        /// </summary>
        private EventHandler<ItemChangedEventArgs> ItemChangedEventHandler;
        public event EventHandler<ItemChangedEventArgs> ItemChanged
        {
            add
            {
            }
            remove
            {
            }
        }
    }
}
