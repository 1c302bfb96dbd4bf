namespace Common.Properties
{
    /// <summary>
    /// Size names of gauges.
    /// </summary>
    public static class Resources
    {
        public static string medium { get { return "Medium"; } }

        public static string large { get { return "Large"; } }
    }
}
