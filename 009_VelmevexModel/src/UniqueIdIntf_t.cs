using System;

namespace Velmevex.Model
{
    /// <summary>
    /// UniqueId interface required for application to consume.
    /// </summary>
    public interface UniqueIdIntf_t
    {
        /// <summary>
        /// Identity of the object, used for lookups across the model.
        /// </summary>
        Guid Guid { get; }
    }
}
