/*
 * Declares the std namespace's unmanaged types as empty value types with a fixed Size and a
 * NativeCppClass mark. Managed code can take their address or copy them whole but reads none of
 * their bytes. Among the shown code only TelemetryManagerSharedPtr is used, through CopySharedPtr
 * and MakeTelemetryManager. The other types only reserve widths, which run from 1 to 56 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// A shared pointer to the native telemetry manager: the object and its control block, four
    /// bytes each.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TelemetryManagerSharedPtr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct v
    {
    }

    /// <summary>
    /// With sequential layout, an explicit Size and no fields, sizeof in unsafe code equals Size,
    /// so pointer arithmetic steps by it. For these 12 bytes, p + 2 lies 24 bytes past p.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct zp
    {
    }

    /// <summary>
    /// A one-byte type, the least width a C++ object can have.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Container_base0
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Container_proxy
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Dynamic_tag
    {
    }

    /// <summary>
    /// Eight bytes wide, unlike the one-byte _Container_base12 declared below.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Iterator_base12
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Nil
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Nonscalar_ptr_iterator_tag
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Ref_count_base
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aaa
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aad
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct aai
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aaj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct aak
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct aan
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct aao
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aaq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aar
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct aat
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aau
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aav
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct aaw
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct aba
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct abb
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct abc
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct abd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct abe
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct abf
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct abg
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct abh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct abi
    {
    }

    /// <summary>
    /// At 40 bytes it ties with xu for the second widest here, after ade.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct abj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct abk
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct abl
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct abm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct abn
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct abo
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct abq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct abr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct abu
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct abw
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct abx
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct aby
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct acd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ace
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct acf
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct acg
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ach
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct acj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct acl
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct acm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct aco
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct acp
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct acq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct acr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct acs
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct act
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct acu
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct acw
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct acx
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct acy
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct acz
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ada
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct adb
    {
    }

    /// <summary>
    /// At 56 bytes this is the widest type in the namespace.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct ade
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct bd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct fu
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct fx
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct fz
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct gb
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct gc
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct gh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct gj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct gm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct hw
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct mj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ms
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct mu
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct mw
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct my
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct nb
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct nd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct nh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct nm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct oa
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ob
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct oc
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct od
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct oe
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct oi
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct oj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ol
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct op
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct oq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct pb
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct pe
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct pf
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ph
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct pj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct pk
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct pm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct pn
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct po
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct pp
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct pq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct pr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ps
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct pt
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct py
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct pz
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qa
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qb
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qc
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct qd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qe
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qi
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct qj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct qk
    {
    }

    /// <summary>
    /// In standard C++ this is an empty tag type used to pick an algorithm by iterator kind, which
    /// is why one byte, the least an object can occupy, is enough.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct random_access_iterator_tag
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rf
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ri
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rk
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rl
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rp
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct rv
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct sc
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct sd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct se
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct sh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct si
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct sl
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct sm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct sn
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct st
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ve
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct vy
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct wh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct wj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct wk
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct wl
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct wm
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct wo
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct wp
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct wv
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct wx
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xa
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct xh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct xi
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct xq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct xr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct xt
    {
    }

    /// <summary>
    /// It is 40 bytes, the same width as abj.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct xu
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ya
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ye
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct yf
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct yh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct yi
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct yj
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct yk
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct yl
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct ym
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct yo
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct yw
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct yx
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct yy
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct yz
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct zd
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct ze
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct zf
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct zg
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct zh
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct zn
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct zq
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct zr
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct zs
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct zt
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct zu
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct zv
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct zy
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct zz
    {
    }

    /// <summary>
    /// A one-byte type, while _Iterator_base12 above is eight bytes.
    /// </summary>
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct _Container_base12
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct exception
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct of
    {
    }

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct yc
    {
    }
}
