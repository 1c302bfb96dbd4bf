using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Common.Collections
{
    /// <summary>
    /// An extended to the ObservableCollection class,
    /// that also reports a property changed from one of its items. 
    /// </summary>
    public class ObservableCollectionExt_t<T> : ObservableCollection<T> where T : INotifyPropertyChanged, INotifyPropertyChanging
    {
        /// <summary>
        /// this notification represent <see cref="INotifyPropertyChanged.PropertyChanged"/> event from one of its elements.
        /// </summary>
        public event PropertyChangedEventHandler ChildPropertyChanged;

        /// <summary>
        /// Creates an empty collection.
        /// </summary>
        public ObservableCollectionExt_t()
            : base()
        {
            // Subscribes to each item added later. Unsubscribing happens through OldItems, or in ClearItems.
            CollectionChanged += HandleCollectionChanged;
        }

        /// <summary>
        /// Creates a collection holding the given items.
        /// </summary>
        public ObservableCollectionExt_t(IEnumerable<T> aCollection)
            : base(aCollection)
        {
            // base(aCollection) copies the items without raising CollectionChanged, so they are
            // subscribed here directly.
            CollectionChanged += HandleCollectionChanged;
            if (aCollection != null)
            {
                foreach (var aItem in aCollection)
                {
                    if (aItem != null)
                    {
                        ((INotifyPropertyChanging)aItem).PropertyChanging += HandleItemPropertyChanging;
                        ((INotifyPropertyChanged)aItem).PropertyChanged += HandleItemPropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// A Replace supplies both lists. A Move gives the same item in both, so it adds one
        /// subscription and removes one, leaving its count unchanged.
        /// </summary>
        private void HandleCollectionChanged(object aSender, NotifyCollectionChangedEventArgs aArgs)
        {

            if (aArgs.NewItems != null)
            {
                foreach (var aItem in aArgs.NewItems)
                {
                    // Null entries are allowed and skipped. The same instance added twice is
                    // subscribed twice, so each of its changes is reported twice.
                    if (aItem != null)
                    {
                        ((INotifyPropertyChanging)aItem).PropertyChanging += HandleItemPropertyChanging;
                        ((INotifyPropertyChanged)aItem).PropertyChanged += HandleItemPropertyChanged;
                    }
                }
            }

            if (aArgs.OldItems != null)
            {
                foreach (var aItem in aArgs.OldItems)
                {
                    Unsubscribe(aItem);
                }
            }
        }

        /// <summary>
        /// Clear raises Reset without OldItems, so the items are unsubscribed here first.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (var aItem in this)
            {
                Unsubscribe(aItem);
            }
            base.ClearItems();
        }

        private void Unsubscribe(object aItem)
        {
            if (aItem != null)
            {
                ((INotifyPropertyChanging)aItem).PropertyChanging -= HandleItemPropertyChanging;
                ((INotifyPropertyChanged)aItem).PropertyChanged -= HandleItemPropertyChanged;
            }
        }

        private void HandleItemPropertyChanged(object aSender, PropertyChangedEventArgs aArgs)
        {
            // The sender passed on is the item, not the collection.
            if (ChildPropertyChanged != null)
            {
                ChildPropertyChanged(aSender, aArgs);
            }
        }

        private void HandleItemPropertyChanging(object aSender, PropertyChangingEventArgs aArgs)
        {
            // The sender passed on is the changing item, raised before the new value is set.
            if (ChildPropertyChanging != null)
            {
                ChildPropertyChanging(aSender, aArgs);
            }
        }

        /// <summary>
        /// this notification represent <see cref="INotifyPropertyChanging.PropertyChanging"/> event from one of its elements.
        /// </summary>
        public event PropertyChangingEventHandler ChildPropertyChanging;
    }
}
