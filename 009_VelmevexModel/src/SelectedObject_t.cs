/*
 * Tracks one current selection as a stored object plus a selection kind, so setting any typed
 * property replaces whatever was selected before. Each typed getter casts the stored object, so it
 * returns the object whenever the type matches, even if it was selected under another kind. Clip
 * and MotionMetrix both cast to ClipIntf_t. SetSelection stores the new pair, then raises Object,
 * Type and the typed properties for both the old and the new kind, so bindings on the deselected
 * property refresh as well.
 */
using GalaSoft.MvvmLight;

namespace Velmevex.Model
{
    public class SelectedObject_t : ObservableObject
    {
        public enum SelectionType_t
        {
            eNone,
            eClip,
            eClipTransition,
            eMusicTrack,
            eTitle,
            eMotionMetrix
        }

        public const string TypePropertyName = "Type";
        public const string ObjectPropertyName = "Object";
        public const string ClipPropertyName = "Clip";
        public const string ClipTransitionPropertyName = "ClipTransition";
        public const string MusicTrackPropertyName = "MusicTrack";
        public const string TitlePropertyName = "Title";
        public const string MotionMetrixPropertyName = "MotionMetrix";

        public SelectedObject_t()
        {}

        public void Clear()
        {
            SetSelection(SelectionType_t.eNone, null);
        }

        public SelectionType_t Type { get { return mType; } }
        public object Object { get { return mObject; } }


        public ClipIntf_t Clip
        {
            get { return mObject as ClipIntf_t; }
            set { SetSelection(SelectionType_t.eClip, value); }
        }
        public ClipTransition_t ClipTransition
        {
            get { return mObject as ClipTransition_t; }
            set { SetSelection(SelectionType_t.eClipTransition, value); }
        }
        public MusicTrack_t MusicTrack
        {
            get { return mObject as MusicTrack_t; }
            set { SetSelection(SelectionType_t.eMusicTrack, value); }
        }
        public TitleIntf_t Title
        {
            get { return mObject as TitleIntf_t; }
            set { SetSelection(SelectionType_t.eTitle, value); }
        }
        public ClipIntf_t MotionMetrix
        {
            get { return mObject as ClipIntf_t; }
            set { SetSelection(SelectionType_t.eMotionMetrix, value); }
        }


        private void SetSelection(SelectionType_t aSelectionType, object aNewValue)
        {
            // Returns early only when both the object and the kind are unchanged; the object
            // comparison is by reference, since both sides are typed as object. Selecting the same
            // clip as eMotionMetrix after eClip still raises notifications.
            if (aNewValue == Object && aSelectionType == Type)
                return;

            SelectionType_t lCurrentType = Type;
            mObject = aNewValue;
            // A null value always records eNone, so, for example, Clip = null clears the selection
            // in the same way as Clear.
            mType = aNewValue == null ? SelectionType_t.eNone : aSelectionType;
            RaiseProperties(lCurrentType, mType);
        }

        private void RaiseProperties(SelectionType_t aOldType, SelectionType_t aNewType)
        {
            RaisePropertyChanged(ObjectPropertyName);
            RaisePropertyChanged(TypePropertyName);
            // The old kind is raised so bindings on the previous typed property re-read it. The
            // new kind is raised only when it differs, which avoids raising the same name twice.
            RaiseDerivedPropertyChanged(aOldType);
            if (aNewType != aOldType)
            {
                RaiseDerivedPropertyChanged(aNewType);
            }
        }

        private void RaiseDerivedPropertyChanged(SelectionType_t aType)
        {
            // eNone has no typed property, so it matches no case and nothing is raised.
            switch (aType)
            {
                case SelectionType_t.eClip:
                    RaisePropertyChanged(ClipPropertyName);
                    break;
                case SelectionType_t.eClipTransition:
                    RaisePropertyChanged(ClipTransitionPropertyName);
                    break;
                case SelectionType_t.eMusicTrack:
                    RaisePropertyChanged(MusicTrackPropertyName);
                    break;
                case SelectionType_t.eTitle:
                    RaisePropertyChanged(TitlePropertyName);
                    break;
                case SelectionType_t.eMotionMetrix:
                    RaisePropertyChanged(MotionMetrixPropertyName);
                    break;
            }
        }

        SelectionType_t mType;
        object mObject;
    }
}
