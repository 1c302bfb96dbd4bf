/*
 * Helpers over native memory with 32-bit pointers for a multi-camera index wrapper: they build,
 * measure, grow, walk and tear down arrays of 40-byte raw movie time records and 24-byte elements,
 * own one heap MultiCamIndex_t through a one-word holder, and reach a managed MultiCamReporter_t
 * through a GCHandle. An array keeps three pointer words at offsets 0, 4 and 8: the first element,
 * one past the last element, and the end of storage. Sizes are the differences between these words
 * divided by the element size. Teardown destroys each element with cha, frees the buffer and then
 * zeroes all three words, so a second teardown finds a null first word and returns. The wrapper's
 * word at offset 0 is a GCHandle that ecl and ecm turn back into the reporter, and its word at
 * offset 4 is passed on to gly and glx.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
    /// <summary>
    /// Returns a fixed count that does not depend on the argument; dxt, dxu and dxv return the same
    /// value.
    /// </summary>
    internal static unsafe uint dxr(std.wx* p)
    {
        return 82595524U;
    }

    /// <summary>
    /// Hands the object to dxa as a std.yc and returns the same pointer so the caller can chain on
    /// it.
    /// </summary>
    internal static unsafe std.wo* dxs(std.wo* p)
    {
        std.wo* _This = p;

        dxa((std.yc*)_This);

        return _This;
    }

    internal static unsafe uint dxt(std.yh* p)
    {
        return 82595524U;
    }

    internal static unsafe uint dxu(std.yl* _Al)
    {
        return 82595524U;
    }

    internal static unsafe uint dxv(std.yl* p)
    {
        return 82595524U;
    }

    internal static unsafe void dxw(std.yk* _Al, std.v* _Ptr, std.v* p)
    {
        dyb(_Al, _Ptr, p);
    }

    /// <summary>
    /// Returns _Node unchanged and ignores the other two arguments.
    /// </summary>
    internal static unsafe std.ya* dxy(std.wx* p, std.ya* _Node, std.xr* __unnamed001)
    {
        return _Node;
    }

    /// <summary>
    /// Initialises the object at _Ptr in place: it clears the int fields at byte offsets 16 and 20,
    /// then calls cel and then cdg, passing r as the source with start 0 and count uint.MaxValue. A
    /// null _Ptr does nothing.
    /// </summary>
    internal static unsafe void dyb(std.yk* p, std.v* _Ptr, std.v* r)
    {
        std.v* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            *(int*)((byte*)_Ptr + 16) = 0;
            *(int*)((byte*)_Ptr + 20) = 0;
            // cel and cdg run only after the fields at offsets 16 and 20 have been set to zero.
            cel(_Ptr, false, 0u);
            cdg(_Ptr, r, 0u, uint.MaxValue);
            _Success = true;
        }
        finally
        {
            // _Success is still false only when cel or cdg threw. _Myptr and _Ptr, which hold the
            // same address, are then passed to delete, and the exception keeps propagating after
            // the finally block.
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe std.wo* dyd(std.wo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the first word of _Right into this object and returns this.
    /// </summary>
    internal static unsafe std.yo* dye(std.yo* p, std.yo* _Right)
    {
        std.yo* _This = p;

        *(int*)_This = *(int*)_Right;

        return _This;
    }

    internal static unsafe std.hw* dyg(std.yo* p)
    {
        std.yo* _This = p;

        return (std.hw*)(&*_This);
    }

    /// <summary>
    /// dqs, dry and dsv each zero the object's first word and return it.
    /// </summary>
    internal static unsafe std.wk* dqs(std.wk* p)
    {
        std.wk* _This = p;

        *(int*)_This = 0;

        return _This;
    }

    internal static unsafe std.wj* dry(std.wj* p)
    {
        std.wj* _This = p;

        *(int*)_This = 0;

        return _This;
    }

    internal static unsafe std.wm* dsv(std.wm* p)
    {
        std.wm* _This = p;

        *(int*)_This = 0;

        return _This;
    }

    internal static unsafe std.yo* dyi(std.yo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads the first word of the tuple as a pointer.
    /// </summary>
    internal static unsafe std.v* dyj(std.yo* _Tuple)
    {
        return (std.v*)*(int*)_Tuple;
    }

    /// <summary>
    /// Compares _N 16-bit units in order and returns -1 or 1 at the first difference, ordered by
    /// unsigned value, or 0 when all units match or _N is 0. Example: "ab" against "ac" with _N 2
    /// passes the equal first units, then 'b' (0x62) is below 'c' (0x63), so the result is -1.
    /// </summary>
    internal static unsafe int wmemcmp(char* _S1, char* _S2, uint _N)
    {
        if (0U < _N)
            do
            {
                if (*(ushort*)_S1 != *(ushort*)_S2)
                {
                    int result = -1;
                    // The units are known to differ here, so "not less" means greater, and the -1
                    // flips to 1.
                    if (*(ushort*)_S1 >= *(ushort*)_S2)
                        result = -result;

                    return result;
                }

                _S1++;
                _S2++;
            } while (--_N != 0U);

        return 0;
    }

    /// <summary>
    /// Gives the same result as wmemcmp but leaves the loop with break and has a single return. A
    /// _Count of 0 returns 0 without reading either buffer.
    /// </summary>
    internal static unsafe int dyk(char* _First1, char* _First2, uint _Count)
    {
        int result;
        if (_Count == 0U)
        {
            result = 0;
        }
        else
        {
            uint remaining = _Count;
            char* right = _First2;
            char* left = _First1;

            result = 0;
            do
            {
                if (*(ushort*)left != *(ushort*)right)
                {
                    int order = -1;
                    if (*(ushort*)left >= *(ushort*)right)
                    {
                        order = -order;
                    }

                    result = order;
                    break;
                }

                left++;
                right++;
            } while (--remaining != 0U);
        }

        return result;
    }

    internal static unsafe std.v* dyl(std.v* _Val)
    {
        return _Val;
    }

    internal static unsafe void dym(uint* _Counter, uint _Value)
    {
        *_Counter = _Value;
    }

    /// <summary>
    /// dyn copies the polyline's first-element word into the iterator r and dyo copies its
    /// one-past-last word at offset 4, which gives a begin and end pair.
    /// </summary>
    internal static unsafe std.mu* dyn(@base.location.Polyline_t* p, std.mu* r)
    {
        @base.location.Polyline_t* _This = p;
        std.mu* _Ret = r;

        *(int*)_Ret = *(int*)_This;

        return _Ret;
    }

    internal static unsafe std.mu* dyo(@base.location.Polyline_t* p, std.mu* r)
    {
        @base.location.Polyline_t* _This = p;
        std.mu* _Ret = r;

        *(int*)_Ret = *(int*)((byte*)_This + 4);

        return _Ret;
    }

    /// <summary>
    /// The same begin and end copies as dyn and dyo, made for a std.pb.
    /// </summary>
    internal static unsafe std.mu* dyq(std.pb* p, std.mu* r)
    {
        std.pb* _This = p;
        std.mu* _Ret = r;

        *(int*)_Ret = *(int*)_This;

        return _Ret;
    }

    internal static unsafe std.mu* dyr(std.pb* p, std.mu* r)
    {
        std.pb* _This = p;
        std.mu* _Ret = r;

        *(int*)_Ret = *(int*)((byte*)_This + 4);

        return _Ret;
    }

    /// <summary>
    /// Stores _Parg as the iterator's position; the container argument is ignored.
    /// </summary>
    internal static unsafe std.mu* dys(std.mu* p, @base.location.Position_t* _Parg, std._Container_base0* _Pvector)
    {
        std.mu* _This = p;

        *(int*)_This = (int)_Parg;

        return _This;
    }

    internal static double dyt()
    {
        return double.MaxValue;
    }

    /// <summary>
    /// Runs cha on the record with true and 0, which is the same call the array teardown makes for
    /// each element.
    /// </summary>
    internal static unsafe void dyu(vrb.RawMovieTime_t* p)
    {
        vrb.RawMovieTime_t* _This = p;

        cha((std.bd*)_This, true, 0u);
    }

    /// <summary>
    /// Zeroes the three words so the array starts empty and has no buffer.
    /// </summary>
    internal static unsafe std.zq* dyv(std.zq* p)
    {
        std.zq* _This = p;

        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;

        return _This;
    }

    internal static unsafe void dyx(std.zq* p)
    {
        std.zq* _This = p;

        dzi(_This);
    }

    internal static unsafe void dyy(std.zp* p)
    {
        std.zp* _This = p;

        dzn(_This);
    }

    /// <summary>
    /// Copies the array's first-element word into the iterator r; dza copies the one-past-last word
    /// instead.
    /// </summary>
    internal static unsafe std.zr* dyz(std.zp* p, std.zr* r)
    {
        std.zp* _This = p;
        std.zr* _Ret = r;

        *(int*)_Ret = *(int*)_This;

        return _Ret;
    }

    internal static unsafe std.zr* dza(std.zp* p, std.zr* r)
    {
        std.zp* _This = p;
        std.zr* _Ret = r;

        *(int*)_Ret = *(int*)((byte*)_This + 4);

        return _Ret;
    }

    /// <summary>
    /// Element count of a 24-byte array. Example: first 0x1000 and last 0x1048 differ by 72 bytes,
    /// which gives 3. The difference is assumed to be a whole multiple of 24.
    /// </summary>
    internal static unsafe uint dzb(std.zp* p)
    {
        std.zp* _This = p;

        return (uint)((*(int*)((byte*)_This + 4) - *(int*)_This) / 24);
    }

    internal static unsafe std.bd* dzc(std.zr* p)
    {
        std.zr* _This = p;

        return (std.bd*)*(int*)_This;
    }

    /// <summary>
    /// Moves the iterator forward by one 24-byte element; dzq does the same for std.zs.
    /// </summary>
    internal static unsafe std.zr* dzd(std.zr* p)
    {
        std.zr* _This = p;

        *(int*)_This += 24;

        return _This;
    }

    /// <summary>
    /// True when the two iterators hold different addresses; dzr returns the opposite answer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dze(std.zs* p, std.zs* _Right)
    {
        std.zs* _This = p;

        return (byte)(*(int*)_This != *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Runs ecf on the wrapper, then frees its memory only when bit 0 of A_0 is set. Flags 0
    /// therefore destroy in place and flags 1 destroy and free. The returned pointer no longer
    /// refers to live memory once it has been freed.
    /// </summary>
    internal static unsafe void* dzf(VelmevexShared.NativeMultiCamIndexWrapper_t* p, uint A_0)
    {
        VelmevexShared.NativeMultiCamIndexWrapper_t* _This = p;

        ecf(_This);

        if ((A_0 & 1) != 0)
        {
            delete(&*_This);
        }

        return _This;
    }

    /// <summary>
    /// True only when _Ptr lies in [first, last), comparing the addresses as unsigned 32-bit
    /// values. Example: with first 0x2000 and last 0x2050 (two records), 0x2028 is true and 0x2050
    /// is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dzg(std.zq* p, vrb.RawMovieTime_t* _Ptr)
    {
        std.zq* _This = p;
        uint address = (uint)_Ptr;

        return (byte)(address < (uint)*(int*)((byte*)_This + 4) && (uint)*(int*)_This <= address ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns at once when the buffer word is null, so an empty or already torn-down array is left
    /// as it is.
    /// </summary>
    internal static unsafe void dzi(std.zq* p)
    {
        std.zq* _This = p;

        if (*(int*)_This == 0)
            return;

        gkq((std._Container_base0*)_This);

        // Every record between first and last is destroyed before the buffer that holds them is
        // freed.
        dzv(_This, (vrb.RawMovieTime_t*)*(int*)_This, (vrb.RawMovieTime_t*)*(int*)((byte*)_This + 4));

        // The three words are zeroed after the free, so the array reads as empty and a later dzi
        // returns early instead of freeing the same buffer again.
        delete((void*)*(int*)_This);

        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;
    }

    internal static unsafe void dzj(std.zq* p, vrb.RawMovieTime_t* A_0, vrb.RawMovieTime_t* A_1)
    {
    }

    internal static unsafe std.zt* dzk(std.zt* p)
    {
        std.zt* _This = p;

        return _This;
    }

    /// <summary>
    /// Zeroes the three words and ignores A_0.
    /// </summary>
    internal static unsafe std.zu* dzl(std.zu* p, std.zt* A_0)
    {
        std.zu* _This = p;

        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;

        return _This;
    }

    internal static unsafe std.zv* dzm(std.zu* p, std.zv* r)
    {
        std.zv* _Ret = r;

        return _Ret;
    }

    /// <summary>
    /// Does the same teardown as dzi for 24-byte elements, destroying them through eac.
    /// </summary>
    internal static unsafe void dzn(std.zp* p)
    {
        std.zp* _This = p;

        if (*(int*)_This == 0)
            return;
        gkq((std._Container_base0*)_This);
        eac(_This, (std.bd*)*(int*)_This, (std.bd*)*(int*)((byte*)_This + 4));
        delete((void*)*(int*)_This);

        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;
    }

    internal static unsafe std.zr* dzo(std.zr* p, std.bd* _Parg, std._Container_base0* _Pvector)
    {
        std.zr* _This = p;

        *(int*)_This = (int)_Parg;

        return _This;
    }

    internal static unsafe std.bd* dzp(std.zs* p)
    {
        std.zs* _This = p;

        return (std.bd*)*(int*)_This;
    }

    internal static unsafe std.zs* dzq(std.zs* p)
    {
        std.zs* _This = p;

        *(int*)_This += 24;

        return _This;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool dzr(std.zs* p, std.zs* _Right)
    {
        std.zs* _This = p;

        return (byte)(*(int*)_This == *(int*)_Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Number of unused record slots, computed as (end - last) / 40. Example: last 0x2050 and end
    /// 0x20C8 are 120 bytes apart, which gives 3.
    /// </summary>
    internal static unsafe uint dzs(std.zq* p)
    {
        std.zq* _This = p;

        return (uint)((*(int*)((byte*)_This + 8) - *(int*)((byte*)_This + 4)) / 40);
    }

    /// <summary>
    /// Number of records, computed as (last - first) / 40.
    /// </summary>
    internal static unsafe uint dzt(std.zq* p)
    {
        std.zq* _This = p;

        return (uint)((*(int*)((byte*)_This + 4) - *(int*)_This) / 40);
    }

    /// <summary>
    /// The largest record count that eaj, ean and eba accept. 107374182 × 40 = 4294967280, which
    /// still fits in 32 bits.
    /// </summary>
    internal static unsafe uint dzu(std.zq* p)
    {
        return 107374182U;
    }

    /// <summary>
    /// Destroys records with a 40-byte stride. The loop stops only on an exact match, so _Last must
    /// be _First plus a whole number of records. An empty range does nothing.
    /// </summary>
    internal static unsafe void dzv(std.zq* p, vrb.RawMovieTime_t* _First, vrb.RawMovieTime_t* _Last)
    {
        vrb.RawMovieTime_t* _Ptr = _First;

        if (_First != _Last)
            do
            {
                cha((std.bd*)_Ptr, true, 0u);
            } while ((_Ptr = (vrb.RawMovieTime_t*)((byte*)_Ptr + 40)) != _Last);
    }

    /// <summary>
    /// Picks a new capacity for holding at least _Count records: the current capacity plus half of
    /// it, or _Count when that is larger. Example: with capacity 10 the grown value is 15, so
    /// _Count 12 gives 15 and _Count 20 gives 20.
    /// </summary>
    internal static unsafe uint dzw(std.zq* p, uint _Count)
    {
        uint result;
        uint capacity = (uint)((*(int*)((byte*)p + 8) - *(int*)p) / 40);
        uint half = capacity >> 1;
        // The limit is tested by subtraction, so half + capacity is never computed when it would
        // pass 107374182. In that case grown is 0 and _Count is chosen.
        uint grown = ((107374182U - half < capacity) ? 0U : (half + capacity));
        result = grown;
        uint chosen = ((grown >= _Count) ? result : _Count);
        result = chosen;
        return result;
    }

    internal static unsafe std.zv* dzz(std.zv* p)
    {
        std.zv* _This = p;

        return _This;
    }

    /// <summary>
    /// Frees the block; the count argument is not used. eae, eai and eal work the same way.
    /// </summary>
    internal static unsafe void eaa(std.zv* p, vrb.RawMovieTime_t* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.zy* eab(std.zy* p)
    {
        std.zy* _This = p;

        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;

        return _This;
    }

    /// <summary>
    /// Destroys 24-byte elements from _First up to _Last. _Last must be reachable in whole strides.
    /// </summary>
    internal static unsafe void eac(std.zp* p, std.bd* _First, std.bd* _Last)
    {
        std.bd* _Ptr = _First;

        if (_First != _Last)
            do
            {
                cha(_Ptr, true, 0u);
            } while ((_Ptr = (std.bd*)((byte*)_Ptr + 24)) != _Last);
    }

    internal static unsafe std.aaa* ead(std.zz* p, std.aaa* r)
    {
        std.aaa* _Ret = r;

        return _Ret;
    }

    internal static unsafe void eae(std.aaa* p, std.bd* _Ptr, uint _Count)
    {
        delete(_Ptr);
    }

    internal static unsafe std.zs* eaf(std.zs* p, std.bd* _Parg, std._Container_base0* _Pvector)
    {
        std.zs* _This = p;

        *(int*)_This = (int)_Parg;

        return _This;
    }

    internal static unsafe void eag(std.zs* p, std.zs* A_0)
    {
    }

    /// <summary>
    /// Total capacity in records, computed as (end - first) / 40.
    /// </summary>
    internal static unsafe uint eah(std.zq* p)
    {
        std.zq* _This = p;

        return (uint)((*(int*)((byte*)_This + 8) - *(int*)_This) / 40);
    }

    internal static unsafe void eai(std.zt* p, vrb.RawMovieTime_t* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Allocates room for _Count 40-byte records. A count of 0 returns null without allocating. A
    /// count over the limit, or a failed allocation, calls gjq and returns null. The limit is
    /// checked before the multiplication, so _Count * 40 never wraps. ean and eba behave the same
    /// way.
    /// </summary>
    internal static unsafe vrb.RawMovieTime_t* eaj(std.zv* p, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (107374182U < _Count || (memory = @new(_Count * 40U)) == null)
            {
                gjq();
                return null;
            }
        }

        return (vrb.RawMovieTime_t*)memory;
    }

    internal static unsafe uint eak(std.zv* p)
    {
        return 107374182U;
    }

    internal static unsafe void eal(std.aad* p, std.bd* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe std.aaa* eam(std.aaa* p)
    {
        std.aaa* _This = p;

        return _This;
    }

    internal static unsafe vrb.RawMovieTime_t* ean(std.zt* p, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (107374182U < _Count || (memory = @new(_Count * 40U)) == null)
            {
                gjq();
                return null;
            }
        }

        return (vrb.RawMovieTime_t*)memory;
    }

    internal static unsafe uint eao(std.zt* _Al)
    {
        return 107374182U;
    }

    internal static unsafe std.aad* eap(std.aad* p)
    {
        std.aad* _This = p;

        return _This;
    }

    internal static unsafe uint eaq(std.zt* p)
    {
        return 107374182U;
    }

    internal static unsafe vrb.RawMovieTime_t* ear(vrb.RawMovieTime_t* _Val)
    {
        return _Val;
    }

    internal static unsafe vrb.RawMovieTime_t* eas(vrb.RawMovieTime_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a record at _Ptr from r through ebk. A null _Ptr does nothing. If ebk throws, the
    /// finally block passes the address to delete and the exception continues. eav, eaw, ebb, ebd,
    /// ebf, ebj, ebl and ebm use the same pattern.
    /// </summary>
    internal static unsafe void eat(std.zv* p, vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* r)
    {
        vrb.RawMovieTime_t* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            ebk(_Ptr, r);
            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe vrb.RawMovieTime_t* eau(vrb.RawMovieTime_t* _Val)
    {
        return _Val;
    }

    internal static unsafe void eav(std.zv* p, vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* r)
    {
        vrb.RawMovieTime_t* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            ebk(_Ptr, r);
            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void eaw(std.zv* p, vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* r)
    {
        vrb.RawMovieTime_t* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            ebk(_Ptr, r);
            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Destroys the records in [_First, _Last) with cha using a 40-byte stride, the same way dzv
    /// does.
    /// </summary>
    internal static unsafe void eax(vrb.RawMovieTime_t* _First, vrb.RawMovieTime_t* _Last, std.zv* _Al)
    {
        vrb.RawMovieTime_t* _Ptr = _First;

        if (_First != _Last)
            do
            {
                cha((std.bd*)_Ptr, true, 0u);
            } while ((_Ptr = (vrb.RawMovieTime_t*)((byte*)_Ptr + 40)) != _Last);
    }

    internal static unsafe void eaz(std.bd* _First, std.bd* _Last, std.aaa* _Al)
    {
        std.bd* _Ptr = _First;

        if (_First != _Last)
            do
            {
                cha(_Ptr, true, 0u);
            } while ((_Ptr = (std.bd*)((byte*)_Ptr + 24)) != _Last);
    }

    internal static unsafe vrb.RawMovieTime_t* eba(uint _Count, vrb.RawMovieTime_t* __unnamed001)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (107374182U < _Count || (memory = @new(_Count * 40U)) == null)
            {
                gjq();
                return null;
            }
        }

        return (vrb.RawMovieTime_t*)memory;
    }

    internal static unsafe void ebb(std.zt* _Al, vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* p)
    {
        vrb.RawMovieTime_t* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            ebk(_Ptr, p);
            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe vrb.RawMovieTime_t* ebc(vrb.RawMovieTime_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ebd(std.zt* _Al, vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* p)
    {
        vrb.RawMovieTime_t* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            ebk(_Ptr, p);
            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe vrb.RawMovieTime_t* ebe(vrb.RawMovieTime_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ebf(std.zt* _Al, vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* p)
    {
        vrb.RawMovieTime_t* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            ebk(_Ptr, p);
            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Returns an empty tag and ignores both pointers; the tag selects the eax overload that takes
    /// it.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag ebg(vrb.RawMovieTime_t* A_0, vrb.RawMovieTime_t* A_1)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static unsafe void eax(vrb.RawMovieTime_t* _First, vrb.RawMovieTime_t* _Last, std.zv* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
            do
            {
                cha((std.bd*)_First, true, 0u);
            } while ((_First = (vrb.RawMovieTime_t*)((byte*)_First + 40)) != _Last);
    }

    /// <summary>
    /// Forwards to ebu with 0 and a fresh tag; ebp does exactly the same.
    /// </summary>
    internal static unsafe vrb.RawMovieTime_t* ebh(vrb.RawMovieTime_t* _First, vrb.RawMovieTime_t* _Last, vrb.RawMovieTime_t* _Dest, std.zv* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar = new std._Nonscalar_ptr_iterator_tag();
        return ebu(_First, _Last, _Dest, _Al, 0, _Nonscalar);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag ebi(std.bd* A_0, std.bd* A_1)
    {
        return new std._Nonscalar_ptr_iterator_tag();
    }

    internal static unsafe void eaz(std.bd* _First, std.bd* _Last, std.aaa* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
            do
            {
                cha(_First, true, 0u);
            } while ((_First = (std.bd*)((byte*)_First + 24)) != _Last);
    }

    internal static unsafe void ebj(std.zt* p, vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* _Val)
    {
        vrb.RawMovieTime_t* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            ebk(_Ptr, _Val);
            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void ebl(std.zt* p, vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* r)
    {
        vrb.RawMovieTime_t* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            ebk(_Ptr, r);
            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void ebm(std.zt* p, vrb.RawMovieTime_t* _Ptr, vrb.RawMovieTime_t* r)
    {
        vrb.RawMovieTime_t* _Myptr = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
                return;
            }

            ebk(_Ptr, r);
            _Success = true;
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Myptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Destroys a single record with cha without freeing it; ebr, ebs, ebv, ebw and ebx do the same
    /// for their element types.
    /// </summary>
    internal static unsafe void ebn(std.zv* p, vrb.RawMovieTime_t* _Ptr)
    {
        cha((std.bd*)_Ptr, true, 0u);
    }

    internal static unsafe vrb.RawMovieTime_t* ebo(vrb.RawMovieTime_t* _Src)
    {
        return _Src;
    }

    internal static unsafe vrb.RawMovieTime_t* ebp(vrb.RawMovieTime_t* _First, vrb.RawMovieTime_t* _Last, vrb.RawMovieTime_t* _Dest, std.zv* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Nonscalar = new std._Nonscalar_ptr_iterator_tag();
        return ebu(_First, _Last, _Dest, _Al, 0, _Nonscalar);
    }

    internal static unsafe vrb.RawMovieTime_t** ebq(vrb.RawMovieTime_t** _Dest, vrb.RawMovieTime_t* _Src)
    {
        *(int*)_Dest = (int)_Src;

        return _Dest;
    }

    internal static unsafe void ebr(std.aaa* p, std.bd* _Ptr)
    {
        cha(_Ptr, true, 0u);
    }

    internal static unsafe void ebs(std.zt* _Al, vrb.RawMovieTime_t* _Ptr)
    {
        cha((std.bd*)_Ptr, true, 0u);
    }

    /// <summary>
    /// Always returns null, whatever the argument.
    /// </summary>
    internal static unsafe vrb.RawMovieTime_t* ebt(vrb.RawMovieTime_t* A_0)
    {
        return null;
    }

    internal static unsafe void ebv(std.aad* _Al, std.bd* _Ptr)
    {
        cha(_Ptr, true, 0u);
    }

    internal static unsafe void ebw(std.zt* p, vrb.RawMovieTime_t* _Ptr)
    {
        cha((std.bd*)_Ptr, true, 0u);
    }

    internal static unsafe void ebx(std.aad* p, std.bd* _Ptr)
    {
        cha(_Ptr, true, 0u);
    }

    /// <summary>
    /// Destroys the record with cha and frees it only when bit 0 of A_0 is set, the same flag rule
    /// dzf uses.
    /// </summary>
    internal static unsafe void* eby(vrb.RawMovieTime_t* p, uint A_0)
    {
        vrb.RawMovieTime_t* _This = p;

        cha((std.bd*)_This, true, 0u);

        if ((A_0 & 1) != 0)
        {
            delete(&*_This);
        }

        return _This;
    }

    /// <summary>
    /// Same flag rule as eby, applied to a 24-byte element.
    /// </summary>
    internal static unsafe void* ebz(std.bd* p, uint A_0)
    {
        std.bd* _This = p;

        cha(_This, true, 0u);

        if ((A_0 & 1) != 0)
        {
            delete(&*_This);
        }

        return _This;
    }

    internal static unsafe std.zs* dyz(std.zp* p, std.zs* r)
    {
        std.zp* _This = p;
        std.zs* _Ret = r;

        *(int*)_Ret = *(int*)_This;

        return _Ret;
    }

    internal static unsafe std.zs* dza(std.zp* p, std.zs* r)
    {
        std.zp* _This = p;
        std.zs* _Ret = r;

        *(int*)_Ret = *(int*)((byte*)_This + 4);

        return _Ret;
    }

    /// <summary>
    /// Stores the wrapper's address in the aag so that ecd can reach the wrapper later.
    /// </summary>
    internal static unsafe VelmevexShared.h.__l3.aag* ecc(VelmevexShared.h.__l3.aag* p, VelmevexShared.NativeMultiCamIndexWrapper_t* _This)
    {
        VelmevexShared.h.__l3.aag* _Ret = p;

        *(int*)_Ret = (int)_This;

        return _Ret;
    }

    /// <summary>
    /// Treats the wrapper address held in the aag as the address of the wrapper's GCHandle word,
    /// resolves the reporter through ecm and passes aPath and aRawMovieGuids to it. The wrapper
    /// must still be alive and its handle not yet freed by eck.
    /// </summary>
    internal static unsafe void ecd(VelmevexShared.h.__l3.aag* p, std.v* aPath, std.zp* aRawMovieGuids)
    {
        VelmevexShared.MultiCamReporter_t managedTarget = ecm((aah*)*(int*)p);

        managedTarget.ReportBuildRawMovieTimesRequested(aPath, aRawMovieGuids);
    }

    internal static unsafe VelmevexShared.MultiCamReporter_t ece(VelmevexShared.NativeMultiCamIndexWrapper_t* p)
    {
        VelmevexShared.NativeMultiCamIndexWrapper_t* _This = p;

        return ecl((aah*)_This);
    }

    /// <summary>
    /// Passes the wrapper's word at offset 4, together with the record, to gly; ech does the same
    /// with a whole record array and glx.
    /// </summary>
    internal static unsafe void ecg(VelmevexShared.NativeMultiCamIndexWrapper_t* p, vrb.RawMovieTime_t* aRawMovieTime)
    {
        VelmevexShared.NativeMultiCamIndexWrapper_t* _This = p;

        gly(*(int*)((byte*)_This + 4), aRawMovieTime);
    }

    internal static unsafe void ech(VelmevexShared.NativeMultiCamIndexWrapper_t* p, std.zq* aRawMovieTimes)
    {
        VelmevexShared.NativeMultiCamIndexWrapper_t* _This = p;

        glx(*(int*)((byte*)_This + 4), aRawMovieTimes);
    }

    /// <summary>
    /// Allocates a normal GCHandle for the reporter, which keeps it reachable for the garbage
    /// collector, and stores the handle value in one 32-bit word. The handle stays allocated until
    /// eck frees it.
    /// </summary>
    internal static unsafe aah* ecj(aah* p, VelmevexShared.MultiCamReporter_t t)
    {
        aah* _Myfirst = p;
        object obj = t;

        *(int*)_Myfirst = (int)((IntPtr)GCHandle.Alloc(obj)).ToPointer();

        return _Myfirst;
    }

    /// <summary>
    /// Frees the handle and zeroes the word so that it no longer holds the freed handle value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void eck(aah* p)
    {
        aah* _This = p;

        IntPtr intPtr = new IntPtr(*(int*)_This);
        GCHandle gcHandle = (GCHandle)intPtr;

        gcHandle.Free();
        *(int*)_This = 0;
    }

    /// <summary>
    /// Turns the stored word back into a GCHandle and casts its Target to the reporter; ecm is
    /// identical.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe VelmevexShared.MultiCamReporter_t ecl(aah* p)
    {
        aah* _This = p;

        IntPtr intPtr = new IntPtr(*(int*)_This);
        GCHandle gcHandle = (GCHandle)intPtr;
        return (VelmevexShared.MultiCamReporter_t)gcHandle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe VelmevexShared.MultiCamReporter_t ecm(aah* p)
    {
        aah* _This = p;

        IntPtr intPtr = new IntPtr(*(int*)_This);
        GCHandle gcHandle = (GCHandle)intPtr;
        return (VelmevexShared.MultiCamReporter_t)gcHandle.Target;
    }

    internal static unsafe std.aai* ecn(std.aai* p)
    {
        std.aai* _This = p;

        *(int*)_This = 0;

        return _This;
    }

    /// <summary>
    /// Move assignment: reads _Right's pointer and clears _Right before passing the pointer to ecr,
    /// so only this holder owns the index afterwards. Assigning a holder to itself returns without
    /// change.
    /// </summary>
    internal static unsafe std.aai* eco(std.aai* p, std.aai* _Right)
    {
        std.aai* _This = p;

        if (_This != _Right)
        {
            vrb.MultiCamIndex_t* ptr = (vrb.MultiCamIndex_t*)*(int*)_Right;
            *(int*)_Right = 0;
            ecr(_This, ptr);
        }

        return _This;
    }

    /// <summary>
    /// Runs edc on the held index and then frees it. A null word does nothing, and the word is not
    /// cleared.
    /// </summary>
    internal static unsafe void ecp(std.aai* p)
    {
        std.aai* _This = p;

        uint address = (uint)(*(int*)_This);
        if (address != 0U)
        {
            vrb.MultiCamIndex_t* ptr = (vrb.MultiCamIndex_t*)address;
            edc(ptr);
            delete(&*ptr);
        }
    }

    /// <summary>
    /// Returns the held pointer while keeping ownership; ect is the same.
    /// </summary>
    internal static unsafe vrb.MultiCamIndex_t* ecq(std.aai* p)
    {
        std.aai* _This = p;

        return (vrb.MultiCamIndex_t*)*(int*)_This;
    }

    /// <summary>
    /// Stores the new pointer first and then destroys the old index, so the holder never refers to
    /// an index that is being torn down. _Ptr must differ from the held pointer unless that pointer
    /// is null.
    /// </summary>
    internal static unsafe void ecr(std.aai* p, vrb.MultiCamIndex_t* _Ptr)
    {
        std.aai* _This = p;

        vrb.MultiCamIndex_t* ptr = (vrb.MultiCamIndex_t*)*(int*)_This;
        *(int*)_This = (int)_Ptr;

        if (ptr != null)
        {
            edc(ptr);
            delete(&*ptr);
        }
    }

    /// <summary>
    /// Move construction: this array takes _Right's three words after gkp, and _Right is zeroed, so
    /// a later teardown of _Right returns early.
    /// </summary>
    internal static unsafe std.zp* ecs(std.zp* p, std.zp* _Right)
    {
        std.zp* _This = p;

        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;

        gkp((std._Container_base0*)_This, (std._Container_base0*)_Right);
        *(int*)_This = *(int*)_Right;
        *(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        *(int*)((byte*)_Right + 8) = 0;

        return _This;
    }

    internal static unsafe vrb.MultiCamIndex_t* ect(std.aai* p)
    {
        std.aai* _This = p;

        return (vrb.MultiCamIndex_t*)*(int*)_This;
    }

    /// <summary>
    /// Gives up ownership: returns the pointer and clears the holder, so the caller now owns the
    /// index.
    /// </summary>
    internal static unsafe vrb.MultiCamIndex_t* ecu(std.aai* p)
    {
        std.aai* _This = p;

        vrb.MultiCamIndex_t* ptr = (vrb.MultiCamIndex_t*)*(int*)_This;
        *(int*)_This = 0;

        return ptr;
    }

    /// <summary>
    /// Destroys and frees the index when it is not null; this is the deleter that ecx exposes.
    /// </summary>
    internal static unsafe void ecv(std.aaj* p, vrb.MultiCamIndex_t* _Ptr)
    {
        if (_Ptr != null)
        {
            edc(_Ptr);
            delete(&*_Ptr);
        }
    }

    internal static unsafe std.aak* ecw(std.aak* p, vrb.MultiCamIndex_t* _Ptr)
    {
        std.aak* _This = p;

        *(int*)_This = (int)_Ptr;

        return _This;
    }

    internal static unsafe std.aaj* ecx(std.aak* p)
    {
        std.aak* _This = p;

        return (std.aaj*)(int*)_This;
    }

    /// <summary>
    /// Moves _Right's words in like ecs but does not clear this object first. Any buffer this
    /// object already holds is overwritten without being freed, so it is expected to be empty.
    /// </summary>
    internal static unsafe void ecy(std.zp* p, std.zp* _Right, std.nb __unnamed001)
    {
        std.zp* _This = p;

        gkp((std._Container_base0*)_This, (std._Container_base0*)_Right);
        *(int*)_This = *(int*)_Right;
        *(int*)((byte*)_This + 4) = *(int*)((byte*)_Right + 4);
        *(int*)((byte*)_This + 8) = *(int*)((byte*)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((byte*)_Right + 4) = 0;
        *(int*)((byte*)_Right + 8) = 0;
    }

    internal static unsafe std.zz* ecz(std.zz* p, std.aad* A_0)
    {
        std.zz* _This = p;

        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;

        return _This;
    }

    internal static unsafe vrb.MultiCamIndex_t* eda(vrb.MultiCamIndex_t* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same flag rule as dzf: edc always runs, and the memory is freed only when bit 0 of A_0 is
    /// set.
    /// </summary>
    internal static unsafe void* edb(vrb.MultiCamIndex_t* p, uint A_0)
    {
        vrb.MultiCamIndex_t* _This = p;

        edc(_This);

        if ((A_0 & 1) != 0)
        {
            delete(&*_This);
        }

        return _This;
    }

    internal static unsafe std.aaj* ede(std.aaj* p)
    {
        std.aaj* _This = p;

        return _This;
    }

    internal static unsafe std.aan* edf(std.aan* p)
    {
        std.aan* _This = p;

        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        *(int*)((byte*)_This + 8) = 0;

        return _This;
    }

    internal static unsafe void edg(std.aao* p)
    {
        std.aao* _This = p;

        edh(_This);
    }

    /// <summary>
    /// True when the word at offset 16 holds the object's own address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool edi(std.aao* p)
    {
        std.aao* _This = p;

        return (byte)(*(int*)((byte*)_This + 16) == (int)_This ? 1 : 0) != 0;
    }

    internal static unsafe std.v* edl(std.v* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zp* edn(std.zp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aaj* edo(std.aaj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.zp* edp(std.zp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe vrb.MultiCamIndex_t* edq(vrb.MultiCamIndex_t* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Makes the holder own _Ptr without destroying anything.
    /// </summary>
    internal static unsafe std.aai* ecn(std.aai* p, vrb.MultiCamIndex_t* _Ptr)
    {
        std.aai* _This = p;
        *(int*)_This = (int)_Ptr;
        return _This;
    }

    /// <summary>
    /// eds clears the word at offset 16; edu sets it to _Ptr.
    /// </summary>
    internal static unsafe std.aao* eds(std.aao* p)
    {
        std.aao* _This = p;

        *(int*)((byte*)_This + 16) = 0;

        return _This;
    }

    internal static unsafe void edu(std.aao* p, std.aaq* _Ptr)
    {
        std.aao* _This = p;

        *(int*)((byte*)_This + 16) = (int)_Ptr;
    }

    internal static unsafe std.v* edv(std.v* _Arg)
    {
        return _Arg;
    }

    internal static unsafe VelmevexShared.h.__l3.aag* edw(VelmevexShared.h.__l3.aag* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aar* edz(std.aar* p)
    {
        std.aar* _This = p;

        return _This;
    }

    [SpecialName]
    internal static unsafe std.aar* edz(std.aar* p, std.aar* A_0)
    {
        std.aar* _This = p;

        return _This;
    }

    /// <summary>
    /// The word at offset 4 of the aat holds the address of a GCHandle word. That handle is
    /// resolved to the reporter, which then receives r and s.
    /// </summary>
    internal static unsafe void eeg(std.aat* p, std.v* r, std.zp* s)
    {
        std.aat* _This = p;
        VelmevexShared.MultiCamReporter_t managedTarget = ecm((aah*)*(int*)((byte*)_This + 4));

        managedTarget.ReportBuildRawMovieTimesRequested(r, s);
    }

    internal static unsafe void* eei(std.aat* p)
    {
        std.aat* _This = p;

        return (byte*)_This + 4;
    }

    internal static unsafe std.aau* eek(std.aau* p)
    {
        std.aau* _This = p;

        return _This;
    }

    /// <summary>
    /// Allocates _Count 12-byte elements under the same rules as eaj. 357913941 × 12 = 4294967292,
    /// which fits in 32 bits.
    /// </summary>
    internal static unsafe std.aat* eel(std.aau* p, uint _Count)
    {
        void* memory = null;
        if (_Count != 0)
        {
            if (357913941U < _Count || (memory = @new(_Count * 12U)) == null)
            {
                gjq();
                return null;
            }
        }

        return (std.aat*)memory;
    }
}
