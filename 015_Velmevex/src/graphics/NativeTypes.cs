/*
 * Gives the native types of the graphics namespace managed names, each a one-byte struct with no
 * fields, so C# can form pointers to them and name them in signatures without knowing their
 * members. Every type here has Size 1, so none of them carries data that C# code could read or
 * write. SmartState_t is declared inside RenderIntf_t, so C# code must refer to it as
 * RenderIntf_t.SmartState_t.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace graphics
{
    /// <summary>
    /// Outer type for SmartState_t; itself one opaque byte.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RenderIntf_t
    {
        /// <summary>
        /// Nested, so C# names it RenderIntf_t.SmartState_t.
        /// </summary>
        [NativeCppClass]
        [StructLayout(LayoutKind.Sequential, Size = 1)]
        internal struct SmartState_t
        {
        }
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseIn
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackEaseInOut
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackInEasing
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackInOutEasing
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackInOutEasing2
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BackOutEasing
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BounceInEasing2
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BounceInOutEasing2
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BounceOutEasing
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BounceOutEasing2
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct BufferBinding
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CircInEasing
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CircInEasing2
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CircInOutEasing
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CircInOutEasing2
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CircOutEasing
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CircOutEasing2
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CosineEaseIn
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CosineEaseOutHalf
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInEasing
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInEasing2
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInOutEasing
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicInOutEasing2
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicOutEasing
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct CubicOutEasing2
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle01
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle02
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle03
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle04
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle05
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle06
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle07
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle08
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle09
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle10
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle11
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle12
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle13
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle14
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle15
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle16
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle17
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle18
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle19
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle20
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle21
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle22
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle23
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle24
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle25
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle26
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle27
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle28
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle29
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle30
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EaseCurveHandle31
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle01
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle02
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle03
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle04
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle05
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle06
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle07
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle08
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle09
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle10
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle11
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle12
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle13
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle14
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle15
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle16
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle17
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle18
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle19
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle20
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle21
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle22
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle23
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle24
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle25
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle26
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle27
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle28
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct EasingHandle29
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ElasticInEasing
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ElasticInEasing2
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ElasticInOutEasing
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ElasticInOutEasing2
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ElasticOutEasing
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ElasticOutEasing2
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExpoInEasing
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExpoInEasing2
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExpoInOutEasing
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExpoInOutEasing2
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExpoOutEasing
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ExpoOutEasing2
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle01
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle02
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle03
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle04
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle05
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle06
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle07
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle08
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle09
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle10
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle11
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle12
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle13
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle14
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle15
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle16
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle17
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle18
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle19
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle20
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle21
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle22
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle23
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle24
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle25
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle26
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle27
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle28
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle29
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle30
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct GraphicsHandle31
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct Interpolation_t
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LinearEasing
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct LinearEasing2
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct MaterialBinding
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ModelBinding
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeCurveHandle27
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct NativeCurveHandle28
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveAlpha
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveDelta
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveEcho
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveSierra
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ProgressCurveTango
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadInEasing
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadInEasing2
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadInOutEasing
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadInOutEasing2
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuadOutEasing
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuartInEasing
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuartInOutEasing
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuartOutEasing
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuintInEasing
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuintInEasing2
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuintInOutEasing
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct QuintOutEasing
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct RenderTimerIntf_t
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineEaseIn
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineInEasing
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineInOutEasing
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct SineOutEasing
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aea
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aeb
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aec
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aed
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aee
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aef
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aeg
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aeh
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aei
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aej
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aek
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ael
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aem
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aen
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aeo
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aep
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aeq
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aer
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aes
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aet
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aeu
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aev
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aew
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aex
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aey
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aez
    {
    }

    /// <summary>
    /// Holds no member C# can get or set.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct afa
    {
    }

    /// <summary>
    /// Layout only: one byte, no declared fields.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct afb
    {
    }

    /// <summary>
    /// No fields; C# sees only its size and address.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct afc
    {
    }

    /// <summary>
    /// One opaque byte with nothing to read.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct afd
    {
    }

    /// <summary>
    /// Empty to managed code except for its size.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct afe
    {
    }
}
