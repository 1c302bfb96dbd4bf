using Common.Properties;
using System.IO;

namespace Overlays
{
    public class GraphicComponentTag_t : ComponentTag_t, IGraphicComponent
    {
        #region public fields
        public const string HeaderTextPropertyName = "HeaderText";
        public const string ImagePathPropertyName = "ImagePath";
        public const string BaseImagePathPropertyName = "BaseImagePath";
        public const string RelativeImagePathPropertyName = "RelativeImagePath";
        #endregion

        #region Public Functions

        internal unsafe GraphicComponentTag_t(hud.ImageComponent_t* aImageComponent) : base((hud.Component_t*)aImageComponent)
        {
        }

        /// <value>
        /// Gets the user facing display text for the graphic component
        /// </value>
        public override string HeaderText { get { return string.Format(UiStrings.graphic_xyz, Path.GetFileName(RelativeImagePath)); } }

        /// <summary>
        /// Call after the native image path changes; the path properties read native memory and
        /// raise no notification of their own.
        /// </summary>
        public virtual void RaiseImagePathChanged()
        {
            // HeaderText is raised as well because it is built from RelativeImagePath.
            RaisePropertyChanged(HeaderTextPropertyName);
            RaisePropertyChanged(BaseImagePathPropertyName);
            RaisePropertyChanged(RelativeImagePathPropertyName);
            RaisePropertyChanged(ImagePathPropertyName);
        }
        /// <summary>
        /// Each read copies the string out of native memory, so the value is current but costs a
        /// conversion.
        /// </summary>
        public virtual unsafe string BaseImagePath { get { return ImageComponent()->mBaseImagePath.data(); } }
        public virtual unsafe string RelativeImagePath { get { return ImageComponent()->mRelativeImagePath.data(); } }
        #endregion

        #region Private Functions
        /// <summary>
        /// Gets a pointer to the ComponentObject as a struct, which points
        /// to the unmanaged data.  This allows more straightforward 
        /// readability within the code and decreases the probability of 
        /// developer error caused by misinterpreting the hard coded offsets.
        /// </summary>
        /// <returns>a pointer to an ImageComponent_t structure</returns>
        private unsafe hud.ImageComponent_t* ImageComponent()
        {
            return (hud.ImageComponent_t*)NativeComponent();
        }
        #endregion
    }
}
