/*
 * Immutable event data holding the dirty flag given at construction, for handlers to read through
 * IsDirty.
 */
using System;
using GalaSoft.MvvmLight.Messaging;

namespace Common.Model
{
    public class DirtyChangedEventArgs_t : EventArgs
    {
        private bool mIsDirty;

        public DirtyChangedEventArgs_t(bool aIsDirty)
        {
            mIsDirty = aIsDirty;
        }

        public bool IsDirty
        {
            get { return mIsDirty; }
        }

    }

}
