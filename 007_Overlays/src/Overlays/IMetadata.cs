using System;

namespace Overlays
{
    /// <summary>
    /// What the share catalogue shows of an item.
    /// </summary>
    public interface IMetadata
    {
        string Name { get; }
        string Description { get; }
        string Tag { get; }
    }

    /// <summary>
    /// A bundle to download; it holds its native metadata until disposed.
    /// </summary>
    public interface IBundleMetadata : IMetadata, IDisposable
    {
        uint Size { get; }
    }

    public interface IGaugeMetadata : IMetadata
    {
        SizeDescriptor_t SizeDescriptor { get; }
        string SizeString { get; }
    }

    public interface ITemplateMetadata : IMetadata
    {
    }
}
