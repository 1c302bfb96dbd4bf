namespace @base.graphics
{
    /// <summary>
    /// A native enum: only its first byte is read, and any nonzero value means dirty.
    /// </summary>
    internal enum DirtyState_t : sbyte
    {
    }
}
