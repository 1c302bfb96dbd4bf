/*
 * Base class for property-change notification. Derived classes call Set, which compares old and
 * new values with object.Equals. When they differ, Set raises PropertyChanging, assigns the field,
 * raises PropertyChanged and returns true; equal values raise nothing and return false.
 */
namespace Common
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class ObservableObject_t : INotifyPropertyChanged, INotifyPropertyChanging
    {
        private PropertyChangedEventHandler mPropertyChanged;

        /// <summary>
        /// Virtual, with accessors synchronized on the instance so concurrent subscriptions are not
        /// lost.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mPropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(this.mPropertyChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mPropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(this.mPropertyChanged, value);
            }
        }

        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = this.mPropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raises only PropertyChanged, with no comparison and no PropertyChanging event.
        /// </summary>
        protected void RaisePropertyChanged(string aPropertyName)
        {
            this.raise_PropertyChanged(this, new PropertyChangedEventArgs(aPropertyName));
        }

        /// <summary>
        /// Example: with aMember 5, a value of 5 returns false with no events, while 7 raises
        /// Changing, stores 7, raises Changed and returns true. Two nulls count as equal.
        /// </summary>
        protected bool Set<Type_t>(string aPropertyName, ref Type_t aMember, Type_t aValue)
        {
            bool changed = false;
            if (!object.Equals(aMember, aValue))
            {
                this.PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(aPropertyName));
                aMember = aValue;
                this.raise_PropertyChanged(this, new PropertyChangedEventArgs(aPropertyName));
                changed = true;
            }
            return changed;
        }
    }
}
