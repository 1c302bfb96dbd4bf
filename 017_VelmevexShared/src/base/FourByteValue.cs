/*
 * Declares a four-byte native value type whose CopyFrom copies the source into the destination as
 * a single 32-bit integer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace @base
{
namespace containers
{
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal unsafe struct FourByteValue
{
    public static void CopyFrom(FourByteValue* aDestination, FourByteValue* aSource)
    {
        *(int*)aDestination = *(int*)aSource;
    }
}
}
}
