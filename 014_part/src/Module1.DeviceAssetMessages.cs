/*
 * Low-level helpers for protobuf-style message objects handled through raw pointers and fixed
 * 32-bit word offsets. Most of them read or set presence bits, fetch field pointers, or serialize
 * and measure the DeviceAssetRequest, DeviceAssetResponse and DeviceAssetInfoRequest/Response
 * messages. The rest are small pointer utilities: swaps, min/max pickers, range fills and byte
 * copies. The request and response helpers share one layout. Word 1 points to unknown-field
 * storage, word 2 holds presence bits, word 3 caches the computed size, and later words hold field
 * pointers or values. Default instances such as ast, asu, atg and ath are filled in by dyq, which
 * is why several helpers call it first when one of them is still null.
 */
using System.Runtime.InteropServices;
internal partial class Module1
{
   /// <summary>
   /// Swaps the two floats through a temporary.
   /// </summary>
   internal static unsafe void dry(float* _Left, float* _Right)
    {
        float _Tmp = *_Left;

        *_Left = *_Right;
        *_Right = _Tmp;
    }

   /// <summary>
   /// Forwards unchanged to dux and returns its success flag.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dsc(int tag_size, uint tag, google.protobuf.io.CodedInputStream* input, google.protobuf.cg* value)
    {
        uint _Dummy = 0;

        return dux(tag_size, tag, input, value);
    }

   /// <summary>
   /// Forwards unchanged to duy and returns its success flag.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dse(int tag_size, uint tag, google.protobuf.io.CodedInputStream* input, google.protobuf.cg* value)
    {
        uint _Dummy = 0;

        return duy(tag_size, tag, input, value);
    }

   /// <summary>
   /// Forwards unchanged to duz and returns its success flag.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dsg(int tag_size, uint tag, google.protobuf.io.CodedInputStream* input, google.protobuf.ce* value)
    {
        uint _Dummy = 0;

        return duz(tag_size, tag, input, value);
    }

   /// <summary>
   /// Forwards unchanged to drf and returns its success flag.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dsh(int tag_size, uint tag, google.protobuf.io.CodedInputStream* input, google.protobuf.ck* value)
    {
        uint _Dummy = 0;

        return drf(tag_size, tag, input, value);
    }

   /// <summary>
   /// Writes a length-delimited sub-message, then hands off to ddf for the body and returns the
   /// advanced output pointer.
   /// </summary>
   internal static unsafe byte* dsi(int field_number, CSM.Proto.Common.Location* value, byte* target)
    {
        // Shifting the field number left by 3 and or-ing in 2 builds the protobuf tag for wire
        // type 2 (length-delimited); for field 1 the value is 10.
        target = ctp((uint)(field_number << 3) | (uint)2, target);

       // The length prefix comes from the fourth int of the Location object, so that word must
       // already hold the body size before this call.
       uint _Arg = (uint)(*((int *)value+3));

       // A value below 128 fits in a single varint byte and is stored directly; for example 40
       // becomes one byte. Larger values, such as 300, go to fcu.
       if (_Arg < 128)
        {
            *(((sbyte*)target)) = (sbyte)_Arg;
            ++target;
        }
        else
        {
            target = fcu(_Arg, target);
        }

        return ddf(value, target);
    }

   /// <summary>
   /// Returns the body size from ddg plus the bytes its length prefix takes, without the tag.
   /// </summary>
   internal static unsafe int dsj(CSM.Proto.Common.Location* value)
    {
      int total_size = ddg(value);

       // A body of 127 bytes costs 128 in total, since one prefix byte suffices. From 128 upward,
       // fcv supplies the prefix length.
       return (uint)total_size <= 127 ? total_size + 1 : total_size + fcv((uint)total_size);
    }

   /// <summary>
   /// Swaps two Location pointers; the objects themselves are not touched.
   /// </summary>
   internal static unsafe void dsl(CSM.Proto.Common.Location** _Left, CSM.Proto.Common.Location** _Right)
    {
        CSM.Proto.Common.Location* _Tmp = *_Left;

        *_Left = *_Right;
        *_Right = _Tmp;
    }

   /// <summary>
   /// Swaps two bools by copying their raw bytes, so whatever byte value each one holds moves
   /// across unchanged.
   /// </summary>
   internal static unsafe void dsq(bool* _Left, bool* _Right)
    {
       bool _Tmp = *((byte *)_Left) != 0;

        *((byte*)_Left) = *((byte*)_Right);
        *_Right = _Tmp;
    }

   /// <summary>
   /// Same sequence as dsi, but for Place: the tag, then the length taken from the fourth int, then
   /// dcl writes the body.
   /// </summary>
   internal static unsafe byte* dta(int field_number, CSM.Proto.Common.Place* value, byte* target)
    {
        target = ctp((uint)(field_number << 3) | (uint)2, target);

       uint _Arg = (uint)(*((int *)value+3));

       if (_Arg < 128)
        {
            *(((sbyte*)target)) = (sbyte)_Arg;
            ++target;
        }
        else
        {
            target = fcu(_Arg, target);
        }

        return dcl(value, target);
    }

   /// <summary>
   /// Body size from dcm plus its length-prefix bytes; for example 50 gives 51.
   /// </summary>
   internal static unsafe int dtb(CSM.Proto.Common.Place* value)
    {
      int total_size = dcm(value);

       return (uint)total_size <= 127 ? total_size + 1 : total_size + fcv((uint)total_size);
    }

   /// <summary>
   /// Swaps two Place pointers.
   /// </summary>
   internal static unsafe void dtd(CSM.Proto.Common.Place** _Left, CSM.Proto.Common.Place** _Right)
    {
        CSM.Proto.Common.Place* _Tmp = *_Left;

        *_Left = *_Right;
        *_Right = _Tmp;
    }

   /// <summary>
   /// Returns false for any pair of arguments; the pointers are never read.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dte(std.ib* _Left, std.ib* _Right)
    {
        return false;
    }

   /// <summary>
   /// Returns its argument unchanged; the same holds for the other single-argument pointer helpers
   /// below.
   /// </summary>
   internal static unsafe int* dti(int* _Arg)
    {
        return _Arg;
    }

   internal static unsafe long* dtj(long* _Arg)
    {
        return _Arg;
    }

   internal static unsafe std.cx** dtr(std.cx** _Arg)
    {
        return _Arg;
    }

   /// <summary>
   /// Reads the int at word offset 2 of the object.
   /// </summary>
   internal static unsafe int dtz(google.protobuf.cg* this_arg)
    {
        return (int)(*(((int *)this_arg+2)));
    }

   /// <summary>
   /// Copies size 8-byte elements, so size 5 moves 40 bytes. memmove keeps overlapping ranges
   /// correct.
   /// </summary>
   internal static unsafe void dua(google.protobuf.cg* this_arg, long* to, long* from, int size)
    {
        memmove(to, from, (uint)((size << 3 >> 3) << 3));
    }

   internal static unsafe int dud(google.protobuf.ce* this_arg)
    {
        return (int)(*(((int *)this_arg+2)));
    }

   internal static unsafe int dui(google.protobuf.ck* this_arg)
    {
        return (int)(*(((int *)this_arg+2)));
    }

   /// <summary>
   /// Reinterprets the object's first word as the address of a float array and returns it.
   /// </summary>
   internal static unsafe float* duk(google.protobuf.ck* this_arg)
    {
       google.protobuf.ck* _Myptr = this_arg;

       return (float *)(*((int **)_Myptr));
    }

   internal static unsafe uint* dum(uint* _Arg)
    {
        return _Arg;
    }

   /// <summary>
   /// Fills a pair-like object: four bytes of the uint at offset 0 and one byte of the bool at
   /// offset 4. The pair is returned for chaining.
   /// </summary>
   internal static unsafe std.ks* dun(std.ks* _Pr, uint* _Val1, bool* _Val2)
    {
        *((int *)_Pr) = *((int *)_Val1);
        *((( byte*)_Pr)+4) = *((byte *)_Val2);

        return _Pr;
    }

   internal static unsafe bool* duo(bool* _Arg)
    {
        return _Arg;
    }

   /// <summary>
   /// Identical to dun: stores the uint at offset 0 and the bool byte at offset 4.
   /// </summary>
   internal static unsafe std.ks* dup(std.ks* _Pr, uint* _Val1, bool* _Val2)
    {
        *((int *)_Pr) = *((int *)_Val1);
        *((( byte*)_Pr)+4) = *((byte *)_Val2);

        return _Pr;
    }

   /// <summary>
   /// Returns the pointer whose value is smaller. On a tie, _Left wins because the test is &lt;=.
   /// </summary>
   internal static unsafe int* duq(int* _Left, int* _Right)
    {
       int* _Pick;

        if (*_Left <= *_Right)
        {
            _Pick = _Left;
        }
        else
        {
            _Pick = _Right;
        }

       unsafe
        {
            return _Pick;
        }
    }

   /// <summary>
   /// Returns the pointer to the smaller value. _Right is chosen only when it is strictly less, so
   /// a tie keeps _Left.
   /// </summary>
   internal static unsafe long* dur(long* _Left, long* _Right)
    {
       long* _Pick;

        if (*_Right < *_Left)
        {
            _Pick = _Right;
        }
        else
        {
            _Pick = _Left;
        }

       unsafe
        {
            return _Pick;
        }
    }

   internal static unsafe uint* dus(uint* _Arg)
    {
        return _Arg;
    }

   internal static unsafe CSM.Proto.Common.ScPoint** dut(CSM.Proto.Common.ScPoint** _Arg)
    {
        return _Arg;
    }

   internal static unsafe std.ca** duu(std.ca** _Arg)
    {
        return _Arg;
    }

   internal static unsafe ulong* duv(ulong* _Arg)
    {
        return _Arg;
    }

   internal static unsafe float* duw(float* _Arg)
    {
        return _Arg;
    }

   internal static unsafe CSM.Proto.Common.Location** dva(CSM.Proto.Common.Location** _Arg)
    {
        return _Arg;
    }

   internal static unsafe bool* dvb(bool* _Arg)
    {
        return _Arg;
    }

   internal static unsafe CSM.Proto.Common.Place** dvc(CSM.Proto.Common.Place** _Arg)
    {
        return _Arg;
    }

   /// <summary>
   /// Returns true for any pair of arguments.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dvd(std.ib* _Left, std.ib* _Right)
    {
        return true;
    }

   /// <summary>
   /// Returns true whatever the arguments.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dve(std.ig* this_arg, std.ig* _Right)
    {
        return true;
    }

   /// <summary>
   /// Allocates 24 bytes and constructs a ScPoint in them with cwo. If cwo throws, the finally
   /// block frees the memory. A null allocation yields a null result.
   /// </summary>
   internal static unsafe CSM.Proto.Common.ScPoint* dvf()
    {
       CSM.Proto.Common.ScPoint* _Tmp = (CSM.Proto.Common.ScPoint *)@new(24u);
       CSM.Proto.Common.ScPoint* _Result = null;
       bool _Success = false;

       try
       {
            if (_Tmp != null)
                _Result = cwo(_Tmp);

           _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Tmp);
        }

       return _Result;
    }

   /// <summary>
   /// Passes the arguments to cxd in the opposite order, destination first.
   /// </summary>
   internal static unsafe void dvi(CSM.Proto.Common.ScPoint* from_arg, CSM.Proto.Common.ScPoint* to_arg)
    {
        uint _Dummy = 0;

        cxd(to_arg, from_arg);
    }

   /// <summary>
   /// Casts an untyped element pointer; no check is made.
   /// </summary>
   internal static unsafe std.ca* dvl(void* element)
    {
        return (std.ca *)element;
    }

   internal static unsafe CSM.Proto.Common.ScPoint* dvm(void* element)
    {
        return (CSM.Proto.Common.ScPoint *)element;
    }

   /// <summary>
   /// Same byte count as dua: size multiplied by 8.
   /// </summary>
   internal static unsafe void dvn(google.protobuf.cg* this_arg, long* to, long* from, int size)
    {
        memmove(to, from, (uint)((size << 3 >> 3) << 3));
    }

   /// <summary>
   /// Returns the pointer to the larger value; on a tie, _Left wins because the test is &gt;=.
   /// </summary>
   internal static unsafe int* dvo(int* _Left, int* _Right)
    {
       int* _Pick;

        if (*_Left >= *_Right)
        {
            _Pick = _Left;
        }
        else
        {
            _Pick = _Right;
        }

       unsafe
        {
            return _Pick;
        }
    }

   /// <summary>
   /// Moves array_size 8-byte elements; 3 elements move 24 bytes.
   /// </summary>
   internal static unsafe void dvp(google.protobuf.@internal.ev* this_arg, long* to, long* from, int array_size)
    {
        memmove(to, from, (uint)((array_size << 3 >> 3) << 3));
    }

   /// <summary>
   /// Writes *_Val into every slot of [_First, _Last). An empty range writes nothing, because the
   /// loop is entered only when the ends differ.
   /// </summary>
   internal static unsafe void dvs(float* _First, float* _Last, float* _Val)
    {
       float* _Next = _First;

       if (_First != _Last )
       {
            do
            {
                *_Next = *_Val;

                _Next = _Next + 1;
            }
           while (_Next != _Last );
        }
    }

   internal static unsafe long* dvt(long* _Src)
    {
        return _Src;
    }

   /// <summary>
   /// Copies the range [_First, _Last) to _Dest and returns the end of the written region. Three
   /// longs are 24 bytes, so the result is _Dest + 3.
   /// </summary>
   internal static unsafe long* dvu(long* _First, long* _Last, long* _Dest)
    {
       // The pointer difference counts elements; multiplying by 8 turns it into bytes for memmove.
       uint _Count = (uint)((int)((_Last - _First) * 8));

        memmove(_Dest, _First, _Count);

        return (long* )((byte*)_Dest + _Count);
    }

   internal static unsafe float* dvv(float* _Src)
    {
        return _Src;
    }

   /// <summary>
   /// Same fill as dvs, but it advances _First itself instead of a copy.
   /// </summary>
   internal static unsafe void dvw(float* _First, float* _Last, float* _Val)
    {
       if (_First != _Last )
       {
           do
            {
               *_First = *_Val;
               _First = _First + 1;

            }
           while (_First != _Last );
        }
    }

   internal static unsafe long* dvx(long* _Src)
    {
        return _Src;
    }

   /// <summary>
   /// The iterator-tag argument is ignored; the copy and the returned end pointer match dvu.
   /// </summary>
   internal static unsafe long* dvy(long* _First, long* _Last, long* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
       uint _Count = (uint)((int)((_Last - _First) * 8));

        memmove(_Dest, _First, _Count);

        return (long* )((byte*)_Dest + _Count);
    }

   /// <summary>
   /// Stores _Src into *_Dest and returns _Dest.
   /// </summary>
   internal static unsafe long** dvz(long** _Dest, long* _Src)
    {
       *_Dest = _Src;

        return _Dest;
    }

   /// <summary>
   /// Returns a default tag value; neither pointer is read.
   /// </summary>
   internal static unsafe std._Scalar_ptr_iterator_tag dwa(long* this_arg, long* __unnamed001)
    {
       std._Scalar_ptr_iterator_tag _Res = default(std._Scalar_ptr_iterator_tag);

       return _Res;
    }

   /// <summary>
   /// Overload without the tag; same byte copy and returned end pointer as dvu.
   /// </summary>
   internal static unsafe long* dvy(long* _First, long* _Last, long* _Dest)
    {
       uint _Count = (uint)((int)((_Last - _First) * 8));

        memmove(_Dest, _First, _Count);

        return (long* )((byte*)_Dest + _Count);
    }

   /// <summary>
   /// Returns the address four bytes into the message, which is also where the serializers test
   /// word 1 before they write unknown fields.
   /// </summary>
   internal static unsafe google.protobuf.UnknownFieldSet* dwb(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg)
    {
        return ((google.protobuf.UnknownFieldSet *)((int)this_arg+4));
    }

   internal static unsafe google.protobuf.UnknownFieldSet* dwc(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg)
    {
        return ((google.protobuf.UnknownFieldSet *)((int)this_arg+4));
    }

   /// <summary>
   /// Reads word 3, the same slot that dzl fills with the computed size and dzd overwrites.
   /// </summary>
   internal static unsafe int dwd(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg)
    {
        return *(((int *)this_arg+3));
    }

   internal static unsafe google.protobuf.UnknownFieldSet* dwe(CSM.Proto.DeviceAsset.DeviceAssetResponse* this_arg)
    {
        return ((google.protobuf.UnknownFieldSet *)((int)this_arg+4));
    }

   internal static unsafe google.protobuf.UnknownFieldSet* dwf(CSM.Proto.DeviceAsset.DeviceAssetResponse* this_arg)
    {
        return ((google.protobuf.UnknownFieldSet *)((int)this_arg+4));
    }

   internal static unsafe int dwg(CSM.Proto.DeviceAsset.DeviceAssetResponse* this_arg)
    {
        return *(((int *)this_arg+3));
    }

   internal static unsafe google.protobuf.UnknownFieldSet* dwh(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return ((google.protobuf.UnknownFieldSet *)((int)this_arg+4));
    }

   internal static unsafe google.protobuf.UnknownFieldSet* dwi(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return ((google.protobuf.UnknownFieldSet *)((int)this_arg+4));
    }

   internal static unsafe int dwj(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return *(((int *)this_arg+3));
    }

   internal static unsafe google.protobuf.UnknownFieldSet* dwk(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        return ((google.protobuf.UnknownFieldSet *)((int)this_arg+4));
    }

   internal static unsafe google.protobuf.UnknownFieldSet* dwl(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        return ((google.protobuf.UnknownFieldSet *)((int)this_arg+4));
    }

   internal static unsafe int dwm(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        return *(((int *)this_arg+3));
    }

   /// <summary>
   /// Bit 0 of word 2 tells whether field 1, the nested info request, is present.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dwn(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg)
    {
        return (*(((int *)this_arg+2) )& 1u) != 0;
    }

   /// <summary>
   /// Returns the nested info-request pointer from word 4. If that is zero, it uses word 4 of the
   /// default instance ast instead, so callers never get null while ast is set up.
   /// </summary>
   internal static unsafe CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* dwo(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg)
    {
       uint _Ptrval = (uint)(*(((int *)this_arg+4)));
       uint _Local;

        if (_Ptrval != 0)
        {
            _Local = _Ptrval;
        }
        else
        {
            _Local = (uint)(*(((int *)ast+4)));
        }

       unsafe
        {
            return (CSM.Proto.DeviceAsset.DeviceAssetInfoRequest *)_Local;
        }
    }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dwp(CSM.Proto.DeviceAsset.DeviceAssetResponse* this_arg)
    {
        return (*(((int *)this_arg+2) )& 1u) != 0;
    }

   /// <summary>
   /// Sets bit 0 of word 2, marking field 1 present; no value is written.
   /// </summary>
   internal static unsafe void dwq(CSM.Proto.DeviceAsset.DeviceAssetResponse* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 1u);
    }

   /// <summary>
   /// Sets presence bit 1 of word 2.
   /// </summary>
   internal static unsafe void dws(CSM.Proto.DeviceAsset.DeviceAssetResponse* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 2u);
    }

   /// <summary>
   /// Each presence test below shifts word 2 to one bit, from 0 to 6, and reads it; the matching
   /// setters or 1 &lt;&lt; n into that word.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dwu(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return (*(((int *)this_arg+2) )& 1u) != 0;
    }

   /// <summary>
   /// Returns word 4 as a pointer.
   /// </summary>
   internal static unsafe std.ca* dwv(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return (std.ca *)(*(((int *)this_arg+4)));
    }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dwx(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return ((*(((int *)this_arg+2))) >> (int)1 & 1u) != 0;
    }

   internal static unsafe void dwy(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 2u);
    }

   /// <summary>
   /// Returns word 10 converted to AssetType; no range check is made.
   /// </summary>
   internal static unsafe CSM.Proto.DeviceAsset.AssetType dwz(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return (CSM.Proto.DeviceAsset.AssetType)(*(((int *)this_arg+10)));
    }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dxb(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return ((*(((int *)this_arg+2))) >> (int)2 & 1u) != 0;
    }

   /// <summary>
   /// Word 5 holds the field that bit 2 guards.
   /// </summary>
   internal static unsafe std.ca* dxc(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return (std.ca *)(*(((int *)this_arg+5)));
    }

   /// <summary>
   /// Marks bit 2 present, then gives the field its own object before copying value into it.
   /// </summary>
   internal static unsafe void bgt(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg, std.ca* value)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 4u);

       // When word 5 still points at the shared default ass, a fresh 24-byte object is built. This
       // keeps the shared instance unchanged by the copy below.
       if (*(((int *)this_arg+5)) == (int)(ass))
        {
            // The finally block frees _New if bwn throws, so a failed build leaks nothing; word 5
            // then receives null.
            std.ca* _New = (std.ca *)@new(24u);
            std.ca* _Str = null;
            bool _Success = false;

            try
            {
                if (_New != null)
                {
                    *(((int *)_New+4)) = 0;
                    *(((int *)_New+5)) = 0;
                    bwn(_New, false, 0u);
                    _Str = _New;
                }

                _Success = true;
            }
            finally
            {
                if (!_Success)
                    delete(_New);
            }

            *(((int *)this_arg+5)) = (int)(_Str);
        }

        // Copies from value into the field's object, with start 0 and count uint.MaxValue.
        bsk((std.ca *)(*(((int *)this_arg+5))), value, 0u, uint.MaxValue);
    }

   /// <summary>
   /// Marks bit 2 present and returns a writable field object. If word 5 still points at ass, it
   /// first builds a new object seeded with the contents of ass.
   /// </summary>
   internal static unsafe std.ca* dxd(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 4u);

       if (*(((int *)this_arg+5)) == (int)(ass))
        {
            std.ca* _New = (std.ca *)@new(24u);
            std.ca* _Str = null;
            bool _Success = false;

            try
            {
                if (_New != null)
                {
                    std.ca* _Default = ass;

                    *(((int *)_New+4)) = 0;
                    *(((int *)_New+5)) = 0;
                    bwn(_New, false, 0u);
                    // Seeds the new object from the default before it replaces the shared pointer.
                    bsk(_New, _Default, 0u, uint.MaxValue);
                    _Str = _New;
                }

                _Success = true;
            }
            finally
            {
                if (!_Success)
                    delete(_New);
            }

            *(((int *)this_arg+5)) = (int)(_Str);
        }

        return (std.ca *)(*(((int *)this_arg+5)));
    }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dxe(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return ((*(((int *)this_arg+2))) >> (int)3 & 1u) != 0;
    }

   internal static unsafe void dxf(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 8u);
    }

   /// <summary>
   /// Word 6 holds the field tied to bit 3; words 7, 8 and 9 follow for bits 4, 5 and 6.
   /// </summary>
   internal static unsafe std.ca* dxg(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return (std.ca *)(*(((int *)this_arg+6)));
    }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dxj(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return ((*(((int *)this_arg+2))) >> (int)4 & 1u) != 0;
    }

   internal static unsafe void dxk(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 16u);
    }

   internal static unsafe std.ca* dxl(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return (std.ca *)(*(((int *)this_arg+7)));
    }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dxo(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return ((*(((int *)this_arg+2))) >> (int)5 & 1u) != 0;
    }

   internal static unsafe void dxp(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 32u);
    }

   internal static unsafe std.ca* dxq(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return (std.ca *)(*(((int *)this_arg+8)));
    }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dxt(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return ((*(((int *)this_arg+2))) >> (int)6 & 1u) != 0;
    }

   internal static unsafe void dxu(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 64u);
    }

   internal static unsafe std.ca* dxv(CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* this_arg)
    {
        return (std.ca *)(*(((int *)this_arg+9)));
    }

   /// <summary>
   /// Sets bit 0 of the response's presence word without changing the byte at offset 24.
   /// </summary>
   internal static unsafe void dxy(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 1u);
    }

   /// <summary>
   /// Sets bit 0 and stores value as a single byte at offset 24: 1 for true, 0 for false.
   /// </summary>
   internal static unsafe void dxz(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 1u);
        *((( byte*)this_arg+24) )= value ? (byte)1 : (byte)0;
    }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dya(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        return ((*(((int *)this_arg+2))) >> (int)1 & 1u) != 0;
    }

   internal static unsafe void dyb(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 2u);
    }

   /// <summary>
   /// Word 4 holds the field that bit 1 guards; word 5 holds the one for bit 2.
   /// </summary>
   internal static unsafe std.ca* dyc(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        return (std.ca *)(*(((int *)this_arg+4)));
    }

   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dyf(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        return ((*(((int *)this_arg+2))) >> (int)2 & 1u) != 0;
    }

   internal static unsafe void dyg(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        *(((int *)this_arg+2)) = (int)((*(((int *)this_arg+2))) | 4u);
    }

   internal static unsafe std.ca* dyh(CSM.Proto.DeviceAsset.DeviceAssetInfoResponse* this_arg)
    {
        return (std.ca *)(*(((int *)this_arg+5)));
    }

   /// <summary>
   /// Writes the tag for field_number_arg with wire type 2, then lets fco write the payload,
   /// returning the advanced pointer.
   /// </summary>
   internal static unsafe byte* dyk(int field_number_arg, std.ca* value, byte* target)
    {
        target = ctp((uint)(field_number_arg << 3) | (uint)2, target);

        return fco(value, target);
    }

   /// <summary>
   /// Size of a length-delimited payload whose length is word 4 of value. A length of 5 gives 1 + 5
   /// = 6. A length of 300 gives fcv(300) + 300.
   /// </summary>
   internal static unsafe int dyl(std.ca* value)
    {
       uint _Val = (uint)(*(((int *)value+4)));

        return (_Val < 128 ? 1 : fcv(_Val)) + *(((int *)value+4));
    }

   /// <summary>
   /// Both dyr and dys only trigger dyq; dys also returns its argument.
   /// </summary>
   internal static void dyr()
    {
        dyq();
    }

   internal static unsafe CSM.Proto.DeviceAsset.StaticDescriptorInitializer_deviceAsset_2eproto* dys(CSM.Proto.DeviceAsset.StaticDescriptorInitializer_deviceAsset_2eproto* _Arg)
    {
        dyq();

        return _Arg;
    }

   /// <summary>
   /// True only for 0, 1 and 2.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool dyu(int value)
   {
        switch (value)
        {
            case (int)(0):
            case (int)(1):
            case (int)(2):
            {
               bool _Tmp2 = true;

               unsafe
                {
                    return _Tmp2;
                }
            }

            default:
            {
               bool _Tmp3 = false;

               unsafe
                {
                    return _Tmp3;
                }
            }
        }
    }

   /// <summary>
   /// True for every integer from 0 through 12 and false for anything else.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static bool dyw(int value)
   {
        switch (value)
        {
            case (int)(10):
            case (int)(2):
            case (int)(0):
            case (int)(1):
            case (int)(3):
            case (int)(4):
            case (int)(5):
            case (int)(6):
            case (int)(7):
            case (int)(8):
            case (int)(9):
            case (int)(11):
            case (int)(12):
            {
               bool _Tmp5 = true;

               unsafe
                {
                    return _Tmp5;
                }
            }

            default:
            {
               bool _Tmp6 = false;

               unsafe
                {
                    return _Tmp6;
                }
            }
        }
    }

   /// <summary>
   /// Sets word 4 to asu, first running dyq if asu is still null so a non-null value is stored.
   /// </summary>
   internal static unsafe void dyz(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg)
    {
        if (asu == null)
        {
            dyq();
        }

       *(((int *)this_arg+4)) = (int)(asu);
    }

   /// <summary>
   /// Overwrites the cached size in word 3.
   /// </summary>
   internal static unsafe void dzd(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg, int size)
    {
        *(((int *)this_arg+3)) = (int)(size);
    }

   /// <summary>
   /// Returns the default request, running dyq first if it has not been created yet.
   /// </summary>
   internal static unsafe CSM.Proto.DeviceAsset.DeviceAssetRequest* dzf()
    {
        if (ast == null)
        {
            dyq();
        }

        return ast;
    }

   /// <summary>
   /// Allocates 20 bytes and constructs a new request with dyx; this_arg is not used. If dyx
   /// throws, the memory is freed; a null allocation returns null.
   /// </summary>
   internal static unsafe CSM.Proto.DeviceAsset.DeviceAssetRequest* dzg(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg)
   {
       CSM.Proto.DeviceAsset.DeviceAssetRequest* _Tmp = (CSM.Proto.DeviceAsset.DeviceAssetRequest *)@new(20u);
       CSM.Proto.DeviceAsset.DeviceAssetRequest* _Result = null;
       bool _Success = false;

       try
       {
            if (_Tmp != null)
                _Result = dyx(_Tmp);

           _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Tmp);
        }

       return _Result;
   }

   /// <summary>
   /// Writes field 1 if its presence bit is set, then writes the unknown fields. The order matches
   /// dzk and the sizing in dzl.
   /// </summary>
   internal static unsafe void dzj(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg, google.protobuf.io.CodedOutputStream* output)
    {
        if ((*(((int *)this_arg+2) )& 1u) != 0)
        {
            CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* _Info;
           uint _Ptrval4 = (uint)(*(((int *)this_arg+4)));

            if (_Ptrval4 != 0)
            {
                _Info = (CSM.Proto.DeviceAsset.DeviceAssetInfoRequest *)_Ptrval4;
            }
            else
            {
                // An absent nested pointer falls back to the default instance's nested message, so
                // a present-but-unset field 1 still serializes.
                _Info = (CSM.Proto.DeviceAsset.DeviceAssetInfoRequest *)(*((int *)ast+4));
            }

            fel(1, (google.protobuf.MessageLite *)_Info, output);

        }

       // Unknown fields are written only when word 1 is non-zero and its first two words differ,
       // i.e. the storage is not empty.
       uint _First = (uint)(*(((int *)this_arg+1)));

       if (_First != 0 && *((int *)_First) != *((int *)_First+1))
       {
            fdv((google.protobuf.UnknownFieldSet *)((int)this_arg+4), output);
        }
    }

   /// <summary>
   /// Buffer-based counterpart of dzj. Each step returns the advanced write pointer, which is
   /// threaded through to the result.
   /// </summary>
   internal static unsafe byte* dzk(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg, byte* output)
    {
        if ((*(((int *)this_arg+2) )& 1u) != 0)
        {
            CSM.Proto.DeviceAsset.DeviceAssetInfoRequest* _Info;
           uint _Ptrval4 = (uint)(*(((int *)this_arg+4)));

            if (_Ptrval4 != 0)
            {
                _Info = (CSM.Proto.DeviceAsset.DeviceAssetInfoRequest *)_Ptrval4;
            }
            else
            {
                _Info = (CSM.Proto.DeviceAsset.DeviceAssetInfoRequest *)(*((int *)ast+4));
            }

            output = ecd(1, _Info, output);

        }

       uint _First = (uint)(*(((int *)this_arg+1)));

       if (_First != 0 && *((int *)_First) != *((int *)_First+1))
       {
            output = fdw((google.protobuf.UnknownFieldSet *)((int)this_arg+4), output);
        }

        return output;
    }

   /// <summary>
   /// Computes the encoded size and caches it in word 3 before returning it.
   /// </summary>
   internal static unsafe int dzl(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg)
    {
       int total_size = 0;
       uint _Bits = (uint)(*(((int *)this_arg+2)));

        if ((_Bits & 255u) != 0 && (_Bits & 1u) != 0)
        {
           uint _Ptrval2 = (uint)(*(((int *)this_arg+4)));
           uint _Local;

            if (_Ptrval2 != 0)
            {
                _Local = _Ptrval2;
            }
            else
            {
                _Local = (uint)(*(((int *)ast+4)));
            }

           // Size of the nested message body, taken from the real pointer or the default
           // instance's.
           int _Arg = eaz((CSM.Proto.DeviceAsset.DeviceAssetInfoRequest *)_Local);

           int _Arg2;

           if ((uint)_Arg < 128)
            {
                _Arg2 = 1;
            }
            else
            {
                _Arg2 = fcv((uint)_Arg);
            }

            // One tag byte for field 1, plus the prefix, plus the body. A 10-byte body gives 12; a
            // 200-byte body gives 201 + fcv(200).
            total_size = _Arg + _Arg2 + 1;
        }

       uint _First = (uint)(*(((int *)this_arg+1)));

       // Adds the unknown-field size only under the same non-empty test the serializers use, so
       // the size agrees with the bytes written.
       if (_First != 0 && *((int *)_First) != *((int *)_First+1))
       {
            total_size = (int)( fdx((google.protobuf.UnknownFieldSet *)((int)this_arg+4))) + total_size;
        }

        *(((int *)this_arg+3)) = (int)(total_size);

        return total_size;
    }

   /// <summary>
   /// Returns true without inspecting the message.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool dzo(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg)
    {
        return true;
    }

   /// <summary>
   /// Swaps the nested pointer, presence bits, unknown-field pointer and cached size between the
   /// two messages. Swapping a message with itself does nothing.
   /// </summary>
   internal static unsafe void dzp(CSM.Proto.DeviceAsset.DeviceAssetRequest* this_arg, CSM.Proto.DeviceAsset.DeviceAssetRequest* other)
    {
       if (other != this_arg)
        {
           uint _Tmp = (uint)(*(((int *)this_arg+4)));

            *(((int *)this_arg+4)) = (int)((*(((int *)other+4))));
            *(((int *)other+4)) = (int)(_Tmp);

           uint _Bits = (uint)(*(((int *)this_arg+2)));

            *(((int *)this_arg+2)) = (int)((*(((int *)other+2))));
            *(((int *)other+2)) = (int)(_Bits);

           std.cx* _Fields = (std.cx *)(*(((int *)this_arg+1)));

            *(((int *)this_arg+1)) = (int)(*(((int *)other+1)));
            *(((int *)other+1)) = (int)(_Fields);

           int _Size = *(((int *)this_arg+3));

            *(((int *)this_arg+3)) = (int)(*(((int *)other+3)));
            *(((int *)other+3)) = (int)(_Size);
        }
    }

   /// <summary>
   /// Response analogue of dyz: makes sure ath exists, then stores it in word 4.
   /// </summary>
   internal static unsafe void dzt(CSM.Proto.DeviceAsset.DeviceAssetResponse* this_arg)
    {
        if (ath == null)
        {
            dyq();
        }

       *(((int *)this_arg+4)) = (int)(ath);
    }

   /// <summary>
   /// Overwrites the response's cached size in word 3.
   /// </summary>
   internal static unsafe void dzx(CSM.Proto.DeviceAsset.DeviceAssetResponse* this_arg, int size)
    {
        *(((int *)this_arg+3)) = (int)(size);
    }

   /// <summary>
   /// Returns the default response, creating the defaults through dyq if needed.
   /// </summary>
   internal static unsafe CSM.Proto.DeviceAsset.DeviceAssetResponse* dzz()
    {
        if (atg == null)
        {
            dyq();
        }

        return atg;
    }

   /// <summary>
   /// Allocates 24 bytes and constructs a response with dzr, ignoring this_arg. The memory is freed
   /// if construction throws.
   /// </summary>
   internal static unsafe CSM.Proto.DeviceAsset.DeviceAssetResponse* eaa(CSM.Proto.DeviceAsset.DeviceAssetResponse* this_arg)
    {
       CSM.Proto.DeviceAsset.DeviceAssetResponse* _Tmp = (CSM.Proto.DeviceAsset.DeviceAssetResponse *)@new(24u);
       CSM.Proto.DeviceAsset.DeviceAssetResponse* _Result = null;
       bool _Success = false;

       try
       {
            if (_Tmp != null)
                _Result = dzr(_Tmp);

           _Success = true;
        }
        finally
        {
            if (!_Success)
                delete(_Tmp);
        }

       return _Result;
    }
}
