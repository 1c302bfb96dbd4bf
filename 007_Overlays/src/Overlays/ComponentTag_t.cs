using Common;
using Common.Model;

namespace Overlays
{
    /// <summary>
    /// Base of the component tags: the managed side of one native component of a widget, with its
    /// value type, auto text type and dirty state.
    /// </summary>
    public class ComponentTag_t : ObservableObject_t, IComponent
    {
        private unsafe hud.Component_t* mNativeComponent;
        private ValueTypeContainer_t mCurrentValueType;
        private AutoTextType_t mAutoTextType;
        private bool mIsDirty;

        public event DirtyChangedHandler Dirty;
        public event DirtyChangedHandler Clean;

        protected ComponentTag_t()
        {
        }

        internal unsafe ComponentTag_t(hud.Component_t* aNativeComponent)
        {
            mNativeComponent = aNativeComponent;
        }

        public virtual string HeaderText { get { return string.Empty; } }

        public virtual int ComponentSize { get { return 1; } }

        public virtual ValueTypeContainer_t CurrentValueType
        {
            get { return mCurrentValueType; }
            set { Set(nameof(CurrentValueType), ref mCurrentValueType, value); }
        }

        public virtual AutoTextType_t AutoTextType
        {
            get { return mAutoTextType; }
            set { Set(nameof(AutoTextType), ref mAutoTextType, value); }
        }

        public bool IsDirty { get { return mIsDirty; } }

        /// <summary>
        /// Dirty and Clean are raised only on a change of state.
        /// </summary>
        public void SetDirty()
        {
            if (!mIsDirty)
            {
                mIsDirty = true;
                Dirty?.Invoke(this, new DirtyChangedEventArgs_t(true));
            }
        }

        public void SetClean()
        {
            if (mIsDirty)
            {
                mIsDirty = false;
                Clean?.Invoke(this, new DirtyChangedEventArgs_t(false));
            }
        }

        internal unsafe hud.Component_t* NativeComponent()
        {
            return mNativeComponent;
        }
    }
}
