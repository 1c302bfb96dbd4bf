using Common.Helpers;
using Common.Units;
using Common.Properties;

namespace Overlays
{
    /// <summary>Component tag for GraphComponent_t</summary>
    public class GraphComponentTag_t : ComponentTag_t, IGraphComponent
    {
        public const string HeaderTextPropertyName = "HeaderText";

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
