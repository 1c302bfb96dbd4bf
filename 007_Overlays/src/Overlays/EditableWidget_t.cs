/*
 * Wraps a native hud.Widget_t and tracks whether it has been edited, using one flag and the Dirty
 * and Clean events. SetDirty and SetClean raise their event only when the flag actually changes.
 * SetClean first cleans every component in mComponents. Registered components pass their dirtiness
 * up through HandleDirtyChangedEvent. UpdateData asks each text component to re-announce its text
 * and header.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Media;
using Common.Model;

namespace Overlays
{
    public class EditableWidget_t : Widget_t, IWidgetColors, DirtyIntf_t
    {
        #region Public Events


        /// <inheritdoc cref="DirtyIntf_t.Dirty" />
        public virtual event DirtyChangedHandler Dirty;

        protected virtual void raise_Dirty(object sender, DirtyChangedEventArgs_t e)
        {
            // Copying the delegate before the null check means a handler removed between the check
            // and the call cannot cause a null invocation.
            DirtyChangedHandler handler = Dirty;
            if (handler != null) handler(sender, e);
        }

        /// <inheritdoc cref="DirtyIntf_t.Clean" />
        public virtual event DirtyChangedHandler Clean;

        protected virtual void raise_Clean(object sender, DirtyChangedEventArgs_t e)
        {
            DirtyChangedHandler handler = Clean;
            if (handler != null) handler(sender, e);
        }
        #endregion

        internal unsafe EditableWidget_t(hud.Widget_t* aNativeWidget) : base(aNativeWidget)
        {
            // The collection starts empty, so UpdateData and SetClean loop over no components
            // until items are added.
            mComponents = new ObservableCollection<IComponent>();
        }

        #region Private Methods

        private void DetachFromNativeComponent()
        {

        }
        #endregion

        #region Protected Methods

        /// <inheritdoc cref="Widget_t.UpdateData" />
        public override void UpdateData()
        {
            base.UpdateData();
            // Components that are not ITextComponent are skipped. The rest raise their TextValue
            // and HeaderText changes without altering native data.
            foreach (IComponent component in mComponents)
            {
                ITextComponent textComponent = component as ITextComponent;
                if (textComponent == null)
                    continue; 

                // Notify Client that editing has concluded so that context sensitive 
                // text (with placeholder variables) can be refreshed.
                textComponent.NotifyHeaderTextChanged();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally makes base.Dispose(true) run even when detaching throws.
                try
                {
                    DetachFromNativeComponent();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion

        #region Public Properties
        public IEnumerable<IComponent> Components { get { return mComponents; } }
        public bool CanModifyWidget { get { return mCanModifyWidget; } }

        #region IWidgetColors Interface
        public virtual Color WidgetAccentColor
        {
            get { return AccentColor; }
        }
        public virtual Color WidgetAccent2Color
        {
            get { return Accent2Color;  }
        }
        public virtual Color WidgetBackgroundColor
        {
            get { return BackgroundColor; }
        }
        #endregion
        #endregion
        #region DirtyIntf_t Interface

        public virtual bool IsDirty { get { return mIsDirty; } }
        public virtual void SetDirty()
        {
            // The guard keeps Dirty from firing twice, so a second SetDirty while already dirty
            // raises nothing.
            if (!IsDirty)
            {
                mIsDirty = true;
                raise_Dirty(this, new DirtyChangedEventArgs_t(true));
            }
        }

        public virtual void SetClean()
        {
            if (IsDirty)
            {
                // Components are cleaned before the widget's flag is cleared and Clean is raised,
                // so Clean handlers already see clean components.
                foreach (IComponent component in mComponents)
                {
                    component.SetClean();
                }

                mIsDirty = false;
                raise_Clean(this, new DirtyChangedEventArgs_t(false));
            }
        }

        #region Private DirtyIntf_t methods
        private void HandleDirtyChangedEvent(object aSender, DirtyChangedEventArgs_t aArgs)
        {
            // Only a change to dirty is passed up. A component becoming clean never cleans the
            // widget.
            if (aArgs.IsDirty && !IsDirty)
            {
                SetDirty();
            }
        }


        private void RegisterComponent(IComponent theComponent)
        {
                // Each call adds one subscription, so registering a component twice makes it call
                // the handler twice. SetDirty still raises Dirty only once.
                theComponent.Dirty += HandleDirtyChangedEvent;
        }

        private void UnRegisterComponent(IComponent theComponent)
        {
                theComponent.Dirty -= HandleDirtyChangedEvent;
        }
        #endregion
        #endregion
        #region private fields
        private ObservableCollection<IComponent> mComponents;

        private bool mCanModifyWidget;
        private bool mIsDirty;

        #endregion
    }
}
