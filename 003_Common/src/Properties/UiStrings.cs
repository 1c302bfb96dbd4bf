namespace Common.Properties
{
    /// <summary>
    /// Texts the overlay screens show. Names ending in _xyz are format strings.
    /// </summary>
    public static class UiStrings
    {
        public static string graph_line { get { return "Graph line"; } }

        /// <summary>{0}: the image file name.</summary>
        public static string graphic_xyz { get { return "Graphic: {0}"; } }

        /// <summary>{0}: the interval number, {1}: its text.</summary>
        public static string interval_xyz { get { return "Interval {0}: {1}"; } }

        /// <summary>{0}: the text.</summary>
        public static string text_xyz { get { return "Text: {0}"; } }

        public static string auto_text { get { return "Auto text"; } }

        public static string custom { get { return "Custom"; } }

        public static string shareable_fonts { get { return "Shareable fonts"; } }

        public static string fonts_on_your_computer { get { return "Fonts on your computer"; } }

        /// <summary>The small size of a gauge.</summary>
        public static string IDS_CRL_277 { get { return "Small"; } }
    }
}
