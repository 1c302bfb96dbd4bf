/*
 * Low-level helpers that work on raw object layouts by byte offset: wide and narrow string objects
 * with their size at offset 16 and capacity at offset 20, optional string and bool values held as
 * a single 32-bit heap pointer, registry-backed settings that persist those optional values, a
 * vector of 48-byte elements, and stream-buffer put-back and read routines. Setters for the device
 * and map info records write fields at fixed offsets, either directly or through the
 * optional-value helpers bbv and bca. An optional string is allocated on its first assignment by
 * bbv, assigned in place on later ones through cge, and released by bcj, which zeroes the pointer.
 * Settings reach the registry only once a value is present: bcb and bfj store and write, while bcm
 * and bfk only store.
 */
using std;
using boost;
using boost.detail;
using boost.exception_detail;

internal unsafe partial class Module1
{
    internal static void bag(boost.bad_weak_ptr* self)
    {
        // Passes the object on to bzb viewed as a std.exception.
        bzb((std.exception*)self);
    }

    internal static void bai(boost.detail.sp_any_pointer first, boost.detail.sp_any_pointer second, boost.detail.sp_any_pointer third)
    {
    }

    /// <summary>
    /// DevicesInfoData_t layout: the device id is a string held inline at 16 and assigned through
    /// cge. The model, software version and info at 40, 44 and 48 are optional strings set with
    /// bbv, so each one is allocated on its first set.
    /// </summary>
    internal static void bay(usg.DevicesInfoData_t* self, std.u* aDeviceId)
    {
        cge((std.u*)((byte*)self + 16), aDeviceId);
    }

    internal static void baz(usg.DevicesInfoData_t* self, std.u* aDeviceModel)
    {
        bbv((glo.lg*)((byte*)self + 40), aDeviceModel);
    }

    internal static void bba(usg.DevicesInfoData_t* self, std.u* aSoftwareVersion)
    {
        bbv((glo.lg*)((byte*)self + 44), aSoftwareVersion);
    }

    internal static void bbb(usg.DevicesInfoData_t* self, std.u* aDeviceInfo)
    {
        bbv((glo.lg*)((byte*)self + 48), aDeviceInfo);
    }

    /// <summary>
    /// MapsInfoData_t stores the product id as a 64-bit value at 16 and the family id at 24 with
    /// plain writes. The map name at 28 is an inline string, version, origin and type are optional
    /// strings, and the flags at 60 and 72 are optional bools set through bca.
    /// </summary>
    internal static void bbf(usg.MapsInfoData_t* self, long aMapProductId)
    {
        *(long*)((byte*)self + 16) = aMapProductId;
    }

    internal static void bbg(usg.MapsInfoData_t* self, int aFamilyId)
    {
        *(int*)((byte*)self + 24) = aFamilyId;
    }

    internal static void bbh(usg.MapsInfoData_t* self, std.u* aMapName)
    {
        cge((std.u*)((byte*)self + 28), aMapName);
    }

    internal static void bbi(usg.MapsInfoData_t* self, std.u* aVersion)
    {
        bbv((glo.lg*)((byte*)self + 52), aVersion);
    }

    internal static void bbj(usg.MapsInfoData_t* self, bool* aIsDem)
    {
        bca((glo.lk*)((byte*)self + 60), aIsDem);
    }

    internal static void bbk(usg.MapsInfoData_t* self, std.u* aOrigin)
    {
        bbv((glo.lg*)((byte*)self + 64), aOrigin);
    }

    internal static void bbl(usg.MapsInfoData_t* self, std.u* aType)
    {
        bbv((glo.lg*)((byte*)self + 68), aType);
    }

    internal static void bbm(usg.MapsInfoData_t* self, bool* aIsCustomDrawnMap)
    {
        bca((glo.lk*)((byte*)self + 72), aIsCustomDrawnMap);
    }

    internal static @base.system.AppMetaData_t* bbo()
    {
        return caa();
    }

    internal static void bbp(boost.lc* self)
    {
        // Reads the 32-bit value at offset 4 and calls azy only when it is non-zero. A zero value
        // skips the call entirely.
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
        {
            azy(counter);
        }
    }

    internal static void bbq(boost.ld* self)
    {
        // Same as bbp, applied to ld.
        uint counter = (uint)(*(int*)((byte*)self + 4));
        if (counter != 0u)
        {
            azy(counter);
        }
    }

    internal static bool bbr(win.lf* self)
    {
        return *(int*)((byte*)self + 80) != 0;
    }

    /// <summary>
    /// An optional string is one 32-bit pointer to a heap-allocated 24-byte string object. Zero
    /// means no value, and this constructor starts it that way.
    /// </summary>
    internal static glo.lg* bbt(glo.lg* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static glo.lg* bbt(glo.lg* self, std.u* aValue)
    {
        // Builds a new 24-byte string on the heap. Size and capacity at 16 and 20 are zeroed,
        // ara(false) sets up the empty state, and apv copies all of aValue: start 0 with count
        // uint.MaxValue means up to the end. If @new returns null, the optional stays empty.
        std.u* buffer = (std.u*)@new(24u);
        bool constructed = false;
        std.u* value;
        try
        {
            if (buffer != null)
            {
                *(int*)((byte*)buffer + 16) = 0;
                *(int*)((byte*)buffer + 20) = 0;
                ara(buffer, false, 0u);
                apv(buffer, aValue, 0u, uint.MaxValue);
                value = buffer;
            }
            else
            {
                value = null;
            }
            // constructed becomes true only after the copy returns. If apv throws, the finally
            // block frees the half-built buffer and the exception continues, so self is never
            // assigned.
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)buffer);
            }
        }
        *(int*)self = (int)value;
        return self;
    }

    internal static glo.lg* bbt(glo.lg* self, glo.lg* other)
    {
        std.u* value;
        // An empty source gives an empty result. Otherwise the source string is duplicated into a
        // new heap object, so the two optionals never share storage.
        if (*(int*)other != 0)
        {
            std.u* buffer = (std.u*)@new(24u);
            bool constructed = false;
            std.u* copy;
            try
            {
                if (buffer != null)
                {
                    std.u* source = (std.u*)(*(int*)other);
                    *(int*)((byte*)buffer + 16) = 0;
                    *(int*)((byte*)buffer + 20) = 0;
                    ara(buffer, false, 0u);
                    apv(buffer, source, 0u, uint.MaxValue);
                    copy = buffer;
                }
                else
                {
                    copy = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)buffer);
                }
            }
            value = copy;
        }
        else
        {
            value = null;
        }
        *(int*)self = (int)value;
        return self;
    }

    internal static void bbu(glo.lg* self)
    {
        // Destructor: releases the held string through bcj.
        bcj(self);
    }

    internal static void bbv(glo.lg* self, std.u* aValue)
    {
        // When a string already exists, it is assigned in place through cge and keeps its object.
        // Otherwise a new one is built as in bbt. The pointer is stored only after the copy
        // finishes, so a throwing copy leaves self empty.
        uint current = (uint)(*(int*)self);
        if (current != 0u)
        {
            cge((std.u*)current, aValue);
        }
        else
        {
            std.u* buffer = (std.u*)@new(24u);
            bool constructed = false;
            std.u* value;
            try
            {
                if (buffer != null)
                {
                    *(int*)((byte*)buffer + 16) = 0;
                    *(int*)((byte*)buffer + 20) = 0;
                    ara(buffer, false, 0u);
                    apv(buffer, aValue, 0u, uint.MaxValue);
                    value = buffer;
                }
                else
                {
                    value = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete((void*)buffer);
                }
            }
            *(int*)self = (int)value;
        }
    }

    internal static bool bbw(win.lj* self)
    {
        return *(int*)((byte*)self + 80) != 0;
    }

    internal static glo.lk* bby(glo.lk* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static void bbz(glo.lk* self)
    {
        // Frees the held bool and clears the pointer, so the value reads as unset afterwards.
        delete((void*)(*(int*)self));
        *(int*)self = 0;
    }

    internal static void bcb(win.ll* self, bool* aValue)
    {
        // Stores the value in the optional bool at 80, then bcn writes it to the registry. bcm
        // stores at the same offset without writing.
        bca((glo.lk*)((byte*)self + 80), aValue);
        bcn(self);
    }

    internal static boost.exception_detail.lm* bcc(boost.exception_detail.lm* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static boost.exception_detail.lm* bce(boost.exception_detail.lm* self, boost.exception_detail.lm* x)
    {
        // Gives bco the container pointer read from x's first word; bcf reads the same word back
        // from self.
        bco(self, (boost.exception_detail.error_info_container*)(*(int*)x));
        return self;
    }

    internal static boost.exception_detail.error_info_container* bcf(boost.exception_detail.lm* self)
    {
        return (boost.exception_detail.error_info_container*)(*(int*)self);
    }

    internal static bool bci(glo.lg* self)
    {
        return *(int*)self != 0;
    }

    internal static void bcj(glo.lg* self)
    {
        // ara(true) runs before delete, so the string's own storage is handled first. The pointer
        // is zeroed even when nothing was held, so a second call finds zero and does nothing more.
        std.u* value = (std.u*)(*(int*)self);
        if (value != null)
        {
            ara(value, true, 0u);
            delete((void*)value);
        }
        *(int*)self = 0;
    }

    /// <summary>
    /// True when a bool has been stored.
    /// </summary>
    internal static bool bck(glo.lk* self)
    {
        return *(int*)self != 0;
    }

    internal static void bcl(glo.lk* self)
    {
        delete((void*)(*(int*)self));
        *(int*)self = 0;
    }

    internal static void bcm(win.ll* self, bool* aValue)
    {
        bca((glo.lk*)((byte*)self + 80), aValue);
    }

    internal static void bcn(win.ll* self)
    {
        // Writes only when the optional bool holds a value. It passes the key at offset 4 and the
        // name string at 56 to cab, together with the number 3 and a length of one byte.
        win.ll* category = (win.ll*)((byte*)self + 80);
        if (*(int*)category != 0)
        {
            bool* value = bca((glo.lk*)category);
            cab((win.RegKey_t*)((byte*)self + 4), (std.u*)((byte*)self + 56), 3u, (void*)value, 1u);
        }
    }

    internal static void* bcq(std.u* self, uint flags)
    {
        // The string teardown always runs, but the object is freed only when bit value 1 of flags
        // is set. This lets the same routine serve both embedded strings and heap-allocated ones.
        ara(self, true, 0u);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    internal static glo.lk* bcr(glo.lk* self, bool* rhs)
    {
        bca(self, rhs);
        return self;
    }

    internal static bool bcu(std.u* _Left, std.u* _Right)
    {
        // Inequality: the negation of bdo.
        return !bdo(_Left, _Right);
    }

    internal static void bcx(win.RegKey_t* self, std.u* aName, bool* aValue)
    {
        cab(self, aName, 3u, (void*)aValue, 1u);
    }

    internal static std.u* bdg(std.u* self, char* _Ptr)
    {
        uint length;
        // Counts 16-bit chars up to the terminator. For "abc", end stops at offset 3, giving
        // length 3; an empty string skips the loop and gives 0. The terminator itself is not
        // passed on.
        if (*_Ptr == '\0')
        {
            length = 0u;
        }
        else
        {
            char* end = _Ptr;
            do
            {
                end++;
            }
            while (*end != '\0');
            length = (uint)(end - _Ptr);
        }
        return bdh(self, _Ptr, length);
    }

    internal static std.u* bdh(std.u* self, char* _Ptr)
    {
        // Uses the same counting as bdg before calling the three-argument bdh.
        uint length;
        if (*_Ptr == '\0')
        {
            length = 0u;
        }
        else
        {
            char* end = _Ptr;
            do
            {
                end++;
            }
            while (*end != '\0');
            length = (uint)(end - _Ptr);
        }
        return bdh(self, _Ptr, length);
    }

    internal static void bdi(std.u* self, uint _Newcap)
    {
        uint size = (uint)(*(int*)((byte*)self + 16));
        // Acts only when the new capacity is at least the current size and differs from the stored
        // capacity. For example, size 5 with _Newcap 3 leaves the string untouched.
        if (size <= _Newcap && *(int*)((byte*)self + 20) != (int)_Newcap)
        {
            uint keptSize = size;
            if (aqj(self, _Newcap, true))
            {
                *(int*)((byte*)self + 16) = (int)keptSize;
                char* data;
                // The character data sits behind the pointer at offset 0 once capacity is 8 or
                // more, and inline in the object below that. After aqj succeeds, the size is
                // restored and a terminator is written at data[size].
                if (8u <= (uint)(*(int*)((byte*)self + 20)))
                {
                    data = (char*)(*(int*)self);
                }
                else
                {
                    data = (char*)self;
                }
                data[keptSize] = '\0';
            }
        }
    }

    internal static std.u* bdn(std.u* _Arg)
    {
        return _Arg;
    }

    internal static bool bdo(std.u* _Left, std.u* _Right)
    {
        uint rightSize = (uint)(*(int*)((byte*)_Right + 16));
        char* rightData;
        if (8u <= (uint)(*(int*)((byte*)_Right + 20)))
        {
            rightData = (char*)(*(int*)_Right);
        }
        else
        {
            rightData = (char*)_Right;
        }
        // Equal only when bdr, comparing the whole of self with the whole of _Right, returns 0.
        return bdr(_Left, 0u, (uint)(*(int*)((byte*)_Left + 16)), rightData, rightSize) == 0;
    }

    internal static int bdr(std.u* self, std.u* _Right)
    {
        uint rightSize = (uint)(*(int*)((byte*)_Right + 16));
        char* rightData;
        if (8u <= (uint)(*(int*)((byte*)_Right + 20)))
        {
            rightData = (char*)(*(int*)_Right);
        }
        else
        {
            rightData = (char*)_Right;
        }
        // Three-way comparison of two whole strings; the sign comes from the five-argument bdr.
        return bdr(self, 0u, (uint)(*(int*)((byte*)self + 16)), rightData, rightSize);
    }

    internal static boost.detail.sp_any_pointer* bdt(boost.detail.sp_any_pointer* self, boost.lc* pointer)
    {
        // These take a pointer but keep nothing from it and return self unchanged.
        return self;
    }

    internal static boost.detail.sp_any_pointer* bdu(boost.detail.sp_any_pointer* self, usg.DevicesInfoData_t* pointer)
    {
        return self;
    }

    internal static boost.detail.sp_any_pointer* bdw(boost.detail.sp_any_pointer* self, boost.ld* pointer)
    {
        return self;
    }

    internal static boost.detail.sp_any_pointer* bdx(boost.detail.sp_any_pointer* self, usg.MapsInfoData_t* pointer)
    {
        return self;
    }

    internal static void* bea(boost.detail.lp* self, type_info* type)
    {
        // For both lp and lq, every lookup returns null whatever type is asked for.
        return null;
    }

    internal static void* beb(boost.detail.lp* self)
    {
        return null;
    }

    internal static void* bee(boost.detail.lq* self, type_info* type)
    {
        return null;
    }

    internal static void* bef(boost.detail.lq* self)
    {
        return null;
    }

    internal static int wmemcmp(char* _S1, char* _S2, uint _N)
    {
        // Compares up to _N chars as unsigned 16-bit values and returns at the first difference:
        // -1 when the first is smaller, 1 otherwise. For 'a' against 'b' the result is -1. A zero
        // count or no difference gives 0.
        while (0u < _N)
        {
            if (*_S1 != *_S2)
            {
                int result = -1;
                if (*_S1 >= *_S2)
                {
                    result = -result;
                }
                return result;
            }
            _S1++;
            _S2++;
            _N = _N - 1u;
        }
        return 0;
    }

    internal static int ber(char* _First1, char* _First2, uint _Count)
    {
        // Gives the same results as wmemcmp; the early return for a zero count yields the same 0
        // the loop would.
        if (_Count == 0u)
        {
            return 0;
        }
        uint remaining = _Count;
        char* second = _First2;
        char* first = _First1;
        while (0u < remaining)
        {
            if (*first != *second)
            {
                int result = -1;
                if (*first >= *second)
                {
                    result = -result;
                }
                return result;
            }
            first++;
            second++;
            remaining = remaining - 1u;
        }
        return 0;
    }

    internal static std.u* bdh(std.u* self, std.u* _Right)
    {
        // Both overloads assign the whole of _Right: start 0 with count uint.MaxValue.
        return bdh(self, _Right, 0u, uint.MaxValue);
    }

    internal static std.u* bdg(std.u* self, std.u* _Right)
    {
        return bdh(self, _Right, 0u, uint.MaxValue);
    }

    internal static std.u* cgg(std.u* self, std.u* _Right)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        ara(self, false, 0u);
        apf(self, _Right);
        return self;
    }

    internal static std.u* apv(std.u* self, std.u* _Right)
    {
        return apv(self, _Right, 0u, uint.MaxValue);
    }

    internal static std.u* cge(std.u* self, std.u* _Right)
    {
        // On self-assignment the copy is skipped and the string is left unchanged.
        if (self != _Right)
        {
            apv(self, _Right, 0u, uint.MaxValue);
        }
        return self;
    }

    internal static void beu(win.RegKey_t* self, std.u* aName, std.u* aString)
    {
        // Writes the string directly under aName through cag, without touching any stored
        // optional.
        cag(self, aName, aString);
    }

    internal static AppLifeCycle.AnalyticsManager_t bfi()
    {
        return AppLifeCycle.AnalyticsManager_t.Instance;
    }

    internal static void bfj(win.ly* self, std.u* aValue)
    {
        // Stores the string in the optional at 80 and then writes it out with bfl. bfk stores the
        // string without writing.
        bbv((glo.lg*)((byte*)self + 80), aValue);
        bfl(self);
    }

    internal static void bfk(win.ly* self, std.u* aValue)
    {
        bbv((glo.lg*)((byte*)self + 80), aValue);
    }

    internal static void bfl(win.ly* self)
    {
        win.ly* category = (win.ly*)((byte*)self + 80);
        // Writes to the registry only when a string has been set, using the key at offset 4 and
        // the name at 56.
        if (*(int*)category != 0)
        {
            std.u* value = bbv((glo.lg*)category);
            cag((win.RegKey_t*)((byte*)self + 4), (std.u*)((byte*)self + 56), value);
        }
    }

    internal static glo.lg* bfm(glo.lg* self, std.u* rhs)
    {
        // Assignment returns self, so calls can be chained.
        bbv(self, rhs);
        return self;
    }

    internal static win.Duration_t* bfs(win.Duration_t* self, uint aMilliseconds)
    {
        *(int*)self = (int)aMilliseconds;
        return self;
    }

    internal static upd.UnitRegion_t* bft(upd.UnitRegion_t* self, upd.UnitRegion_t* other)
    {
        *(byte*)self = *(byte*)other;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)other + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)other + 4);
        std.u* name = (std.u*)((byte*)self + 8);
        *(int*)((byte*)name + 16) = 0;
        *(int*)((byte*)name + 20) = 0;
        ara(name, false, 0u);
        apv(name, (std.u*)((byte*)other + 8), 0u, uint.MaxValue);
        return self;
    }

    internal static void bfu()
    {
        // Starts the analytics singleton.
        bfi().Initialize();
    }

    internal static void bfv()
    {
        // Shuts down analytics first, then the object returned by bou.
        bfi().Shutdown();
        bou().Shutdown();
    }

    internal static std.u* bfy(@base.except.ExceptionBase_t* self)
    {
        // Exception fields read by offset: a string at 12 of the base, a 16-bit value at 84, a
        // string at 88, a narrow string at 112 and a flag word at 128.
        return (std.u*)((byte*)self + 12);
    }

    internal static ushort bga(@base.except.Exception_t* self)
    {
        return *(ushort*)((byte*)self + 84);
    }

    internal static std.u* bgb(@base.except.Exception_t* self)
    {
        return (std.u*)((byte*)self + 88);
    }

    internal static bool bgc(@base.except.Exception_t* self)
    {
        return *(int*)((byte*)self + 128) != 0;
    }

    internal static std.bd* bgd(@base.except.Exception_t* self)
    {
        return (std.bd*)((byte*)self + 112);
    }

    internal static void bgk(std.od* self)
    {
        // Runs bhh on the member at 104, then ccy on the same member viewed as std.il. bgy and bha
        // follow the same two-step pattern with their own members.
        std.od* member = (std.od*)((byte*)self + 104);
        bhh(member);
        ccy((std.il*)member);
    }

    internal static win.Handle_t* bgl(win.Handle_t* self, win.Handle_t* other)
    {
        *(int*)self = -1;
        bgm(self, other);
        return self;
    }

    internal static void bgq(@base.except.WinFileError_t* self)
    {
        cdb((@base.@file.Exception_t*)self);
    }

    internal static void bgy(std.oe* self)
    {
        std.oe* member = (std.oe*)((byte*)self + 104);
        bhq(member);
        ccv((std.ik*)member);
    }

    internal static AppLifeCycle.ErrorManager_t bgz()
    {
        return AppLifeCycle.ErrorManager_t.Instance;
    }

    internal static void bha(std.of* self)
    {
        std.of* member = (std.of*)((byte*)self + 80);
        bhz(member);
        ccy((std.il*)member);
    }

    internal static std.bd* bhc(std.bd* self, std.bd* _Right)
    {
        // Self-assignment returns at once. Otherwise atp(true) runs on self before bma copies from
        // _Right.
        if (self != _Right)
        {
            atp(self, true, 0u);
            bma(self, _Right);
        }
        return self;
    }

    internal static std.bd* bhc(std.bd* self, sbyte* _Ptr)
    {
        uint length;
        // Counts bytes up to the zero terminator, for example 2 for "hi", then assigns that many
        // bytes through awa.
        if (*_Ptr == 0)
        {
            length = 0u;
        }
        else
        {
            sbyte* end = _Ptr;
            do
            {
                end++;
            }
            while (*end != 0);
            length = (uint)(end - _Ptr);
        }
        return awa(self, _Ptr, length);
    }

    /// <summary>
    /// The vector holds three 32-bit pointers: the first element at 0, the end of the used elements
    /// at 4 and the end of storage at 8. All three zero means empty with no storage.
    /// </summary>
    internal static std.nv* bhd(std.nv* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static void bhf(std.nv* self)
    {
        bik(self);
    }

    internal static ushort bhl(std.oi* self, ushort _Meta)
    {
        // Puts a character back. This works only when the current position from cbx is non-null
        // and past the start from cap. Here 65535 means no character is given and also signals
        // failure.
        if (cbx((std.ej*)self) != null && (uint)cbx((std.ej*)self) > (uint)cap((std.ej*)self))
        {
            if (65535 != _Meta)
            {
                char* previous = (char*)((byte*)cbx((std.ej*)self) - 2);
                // A character that differs from the one just before the position is refused when
                // bit value 2 of the flags at 60 is set. Otherwise the position moves back one
                // and, for a real character, that slot is overwritten. The result is the
                // character, or 0 when none was given.
                if (_Meta != *(ushort*)previous && (*(int*)((byte*)self + 60) & 2) != 0)
                {
                    return 65535;
                }
            }
            cbq((std.ej*)self, -1);
            if (65535 != _Meta)
            {
                *(ushort*)cbx((std.ej*)self) = _Meta;
            }
            return _Meta != 65535 ? _Meta : (ushort)0;
        }
        return 65535;
    }

    internal static ushort bhm(std.oi* self)
    {
        // Returns the character at the current position while it is before the limit from car.
        // Otherwise it extends the readable range and retries, then returns 65535 if there is
        // still nothing to read.
        if (cbx((std.ej*)self) == null)
        {
            return 65535;
        }
        if ((uint)cbx((std.ej*)self) < (uint)car((std.ej*)self))
        {
            return *(ushort*)cbx((std.ej*)self);
        }
        // Bit value 4 of the flags at 60 blocks the extension. Otherwise the saved pointer at 56
        // is raised to cbs if it is lower, and cas resets the range with that pointer as its new
        // limit. This happens only when either pointer lies beyond the current position.
        if ((*(int*)((byte*)self + 60) & 4) == 0 && cbs((std.ej*)self) != null)
        {
            if ((uint)cbs((std.ej*)self) > (uint)cbx((std.ej*)self) || (uint)(*(int*)((byte*)self + 56)) > (uint)cbx((std.ej*)self))
            {
                if ((uint)(*(int*)((byte*)self + 56)) < (uint)cbs((std.ej*)self))
                {
                    *(int*)((byte*)self + 56) = (int)cbs((std.ej*)self);
                }
                cas((std.ej*)self, cap((std.ej*)self), cbx((std.ej*)self), (char*)(*(int*)((byte*)self + 56)));
                return *(ushort*)cbx((std.ej*)self);
            }
        }
        return 65535;
    }

    internal static int bhu(std.oj* self, int _Meta)
    {
        // Narrow version of bhl, with -1 as both the no-character and failure value.
        if (cby((std.ek*)self) != null && (uint)cby((std.ek*)self) > (uint)caj((std.ek*)self))
        {
            if (-1 != _Meta)
            {
                sbyte* previous = (sbyte*)((byte*)cby((std.ek*)self) - 1);
                if ((sbyte)_Meta != *previous && (*(int*)((byte*)self + 60) & 2) != 0)
                {
                    return -1;
                }
            }
            cbj((std.ek*)self, -1);
            if (-1 != _Meta)
            {
                *(sbyte*)cby((std.ek*)self) = (sbyte)_Meta;
            }
            return _Meta == -1 ? 0 : _Meta;
        }
        return -1;
    }

    internal static int bhv(std.oj* self)
    {
        if (cby((std.ek*)self) == null)
        {
            return -1;
        }
        if ((uint)cby((std.ek*)self) < (uint)cal((std.ek*)self))
        {
            // Bytes are returned zero-extended, so a byte 0xFF gives 255 and can never be mistaken
            // for the -1 failure value.
            return (byte)(*(sbyte*)cby((std.ek*)self));
        }
        if ((*(int*)((byte*)self + 60) & 4) == 0 && cbl((std.ek*)self) != null)
        {
            if ((uint)cbl((std.ek*)self) > (uint)cby((std.ek*)self) || (uint)(*(int*)((byte*)self + 56)) > (uint)cby((std.ek*)self))
            {
                if ((uint)(*(int*)((byte*)self + 56)) < (uint)cbl((std.ek*)self))
                {
                    *(int*)((byte*)self + 56) = (int)cbl((std.ek*)self);
                }
                cam((std.ek*)self, caj((std.ek*)self), cby((std.ek*)self), (sbyte*)(*(int*)((byte*)self + 56)));
                return (byte)(*(sbyte*)cby((std.ek*)self));
            }
        }
        return -1;
    }

    internal static std.bd* avh(std.bd* self, sbyte* _Ptr, uint _Count)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        atp(self, false, 0u);
        awa(self, _Ptr, _Count);
        return self;
    }

    internal static std.u* aql(std.u* self, char* _Ptr, uint _Count)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        ara(self, false, 0u);
        apv(self, _Ptr, _Count);
        return self;
    }

    internal static long big(std.it* self)
    {
        // Sum of the 64-bit values at 8 and 0.
        return *(long*)((byte*)self + 8) + *(long*)self;
    }

    internal static sbyte* bih(std.cq* self)
    {
        return (sbyte*)(*(int*)self);
    }

    internal static bool bii(std.nv* self, std.og* _Ptr)
    {
        // True when _Ptr lies in the used range: at or after the first element and before the end
        // pointer at 4, compared as unsigned addresses.
        return (uint)_Ptr < (uint)(*(int*)((byte*)self + 4)) && (uint)(*(int*)self) <= (uint)_Ptr;
    }

    internal static void bik(std.nv* self)
    {
        // Does nothing for a vector with no storage. Otherwise bkt tears down each 48-byte element
        // from the first up to the end of the used elements, then the block is freed and all three
        // pointers are zeroed.
        if (*(int*)self != 0)
        {
            cbw((std._Container_base0*)self);
            std.og* last = (std.og*)(*(int*)((byte*)self + 4));
            std.og* current = (std.og*)(*(int*)self);
            while (current != last)
            {
                bkt(current, 0u);
                current = (std.og*)((byte*)current + 48);
            }
            delete((void*)(*(int*)self));
            *(int*)self = 0;
            *(int*)((byte*)self + 4) = 0;
            *(int*)((byte*)self + 8) = 0;
        }
    }

    internal static void bil(std.nv* self, std.og* first, std.og* last)
    {
    }

    internal static std.ol* bim(std.ol* self)
    {
        return self;
    }

    /// <summary>
    /// Starts the vector empty; the allocator argument is not read.
    /// </summary>
    internal static std.om* bio(std.om* self, std.ol* allocator)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static std.oo* bip(std.om* self, std.oo* other)
    {
        return other;
    }

    internal static void bis(std.oi* self)
    {
        if ((*(int*)((byte*)self + 60) & 1) != 0)
        {
            if (cbs((std.ej*)self) != null)
            {
                cat((std.ej*)self);
            }
            else
            {
                car((std.ej*)self);
            }
            cap((std.ej*)self);
            delete((void*)cap((std.ej*)self));
        }
        cas((std.ej*)self, null, null, null);
        cau((std.ej*)self, null, null);
        *(int*)((byte*)self + 56) = 0;
        *(int*)((byte*)self + 60) = *(int*)((byte*)self + 60) & -2;
    }

    internal static void biv(std.oj* self)
    {
        if ((*(int*)((byte*)self + 60) & 1) != 0)
        {
            if (cbl((std.ek*)self) != null)
            {
                can((std.ek*)self);
            }
            else
            {
                cal((std.ek*)self);
            }
            caj((std.ek*)self);
            delete((void*)caj((std.ek*)self));
        }
        cam((std.ek*)self, null, null, null);
        cao((std.ek*)self, null, null);
        *(int*)((byte*)self + 56) = 0;
        *(int*)((byte*)self + 60) = *(int*)((byte*)self + 60) & -2;
    }

    internal static sbyte* biw(std.n* self)
    {
        return (sbyte*)(*(int*)self);
    }

    internal static uint bix(std.nv* self)
    {
        // Spare capacity in elements: (end of storage − end of used) / 48. For example, 480 spare
        // bytes give 10.
        return (uint)((*(int*)((byte*)self + 8) - *(int*)((byte*)self + 4)) / 48);
    }

    internal static uint biy(std.nv* self)
    {
        // Element count: (end of used − first) / 48.
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 48);
    }

    internal static uint biz(std.nv* self)
    {
        // The largest count whose byte total fits in 32 bits: 89478485 × 48 = 4294967280, and one
        // more element would pass 2^32.
        return 89478485u;
    }

    internal static void bja(std.nv* self, std.og* _First, std.og* _Last)
    {
        // Tears down elements from _First to _Last without freeing storage. _Last must be
        // reachable from _First in 48-byte steps.
        std.og* current = _First;
        while (current != _Last)
        {
            bkt(current, 0u);
            current = (std.og*)((byte*)current + 48);
        }
    }

    internal static uint bjb(std.nv* self, uint _Count)
    {
        // Grows by half. Capacity 10 grows to 15, so a request for 12 gets 15 and a request for 20
        // gets 20. If adding half would pass the maximum, grown is 0 and the requested count is
        // returned as is.
        uint capacity = (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 48);
        uint half = capacity >> 1;
        uint grown;
        if (89478485u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        return grown >= _Count ? grown : _Count;
    }

    internal static std.oo* bje(std.oo* self)
    {
        return self;
    }

    internal static void bjf(std.oo* self, std.og* _Ptr, uint _Count)
    {
        // The count is not used; the block is freed by its pointer alone.
        delete((void*)_Ptr);
    }

    internal static std.os* bjg(std.os* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static int bji(std.oi* self, int _Mode)
    {
        // Maps _Mode bits to flag bits: bit value 1 clear sets 4, bit value 2 clear sets 2, 8
        // carries over as 8, and 4 becomes 16. Mode 1 gives 2, mode 2 gives 4, mode 3 gives 0 and
        // mode 0 gives 6.
        int state = (_Mode & 1) != 0 ? 0 : 4;
        if ((_Mode & 2) == 0)
        {
            state |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            state |= 8;
        }
        if ((_Mode & 4) != 0)
        {
            state |= 16;
        }
        return state;
    }

    internal static int bjk(std.oj* self, int _Mode)
    {
        // Same mapping as bji, for the narrow stream buffer.
        int state = (_Mode & 1) != 0 ? 0 : 4;
        if ((_Mode & 2) == 0)
        {
            state |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            state |= 8;
        }
        if ((_Mode & 4) != 0)
        {
            state |= 16;
        }
        return state;
    }

    internal static bool bjl(std.n* self, std.n* _Right)
    {
        // Equal when both hold the same first 32-bit word.
        return *(int*)self == *(int*)_Right;
    }

    internal static uint bjm(std.nv* self)
    {
        // Capacity in elements: (end of storage − first) / 48.
        return (uint)((*(int*)((byte*)self + 8) - *(int*)self) / 48);
    }

    internal static void bjn(std.ol* self, std.og* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static std.og* bjo(std.oo* self, uint _Count)
    {
        void* memory = null;
        // A count of 0 returns null without allocating. A count above the maximum, or a failed
        // @new, calls bys and then returns null. The limit keeps _Count * 48 from wrapping past 32
        // bits.
        if (_Count != 0u)
        {
            if (89478485u < _Count)
            {
                bys();
                return null;
            }
            memory = @new(_Count * 48u);
            if (memory == null)
            {
                bys();
                return null;
            }
        }
        return (std.og*)memory;
    }

    internal static uint bjp(std.oo* self)
    {
        return 89478485u;
    }

    internal static std.og* bjq(std.ol* self, uint _Count)
    {
        void* memory = null;
        // Same allocation rules as bjo.
        if (_Count != 0u)
        {
            if (89478485u < _Count)
            {
                bys();
                return null;
            }
            memory = @new(_Count * 48u);
            if (memory == null)
            {
                bys();
                return null;
            }
        }
        return (std.og*)memory;
    }

    internal static uint bjr(std.ol* _Al)
    {
        return 89478485u;
    }

    internal static uint bjs(std.ol* self)
    {
        return 89478485u;
    }

    internal static std.og* bjz(std.og* _Val)
    {
        return _Val;
    }

    internal static std.og* bka(std.og* _Arg)
    {
        return _Arg;
    }

    internal static void bkb(std.oo* self, std.og* _Ptr, std.og* value)
    {
        std.og* target = _Ptr;
        bool constructed = false;
        try
        {
            // Constructs a copy of value at _Ptr through bjx when _Ptr is non-null. If bjx throws,
            // the finally block passes the address to the two-argument delete before the exception
            // continues.
            if (_Ptr != null)
            {
                bjx(_Ptr, value);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Ptr);
            }
        }
    }
}
