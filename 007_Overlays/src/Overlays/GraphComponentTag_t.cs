using Common.Properties;

namespace Overlays
{
    /// <summary>Component tag for GraphComponent_t</summary>
    public class GraphComponentTag_t : ComponentTag_t, IGraphComponent
    {
        public const string HeaderTextPropertyName = "HeaderText";

        internal unsafe GraphComponentTag_t(hud.GraphComponent_t* aGraphComponent) : base((hud.Component_t*)aGraphComponent)
        {
        }

        #region Public Properties
        /// <summary>
        /// Graph components always show the same fixed heading, independent of their data.
        /// </summary>
        public override string HeaderText { get { return UiStrings.graph_line; } }
        #endregion

        #region Private Functions
        /// <summary>
        /// Gets a pointer to the ComponentObject as a struct, which points
        /// to the unmanaged data.  This allows more straightforward 
        /// readability within the code and decreases the probability of 
        /// developer error caused by misinterpreting the hard coded offsets.
        /// </summary>
        /// <returns>a pointer to a GraphComponent_t structure</returns>
        private unsafe hud.GraphComponent_t* GraphComponent()
        {
            // Valid only while the native component behind this tag is alive.
            return (hud.GraphComponent_t*)NativeComponent();
        }
        #endregion
    }
}
