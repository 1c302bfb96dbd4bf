/*
 * Encodes a family of small protobuf messages (Bbox, Polygon, SSID, ASEG, Language, Locale, Place)
 * in the protobuf wire format, and sizes, swaps, allocates and validates them. Each message has a
 * presence bitmask in _has_bits_. Encoders write only the fields whose bit is set, in field-number
 * order, and add any retained unknown fields last. Each size routine stores its total in
 * _cached_size_ before returning it. The ToArray encoders write raw bytes through a pointer and
 * return the position just past what they wrote, with no end-of-buffer check, so the caller must
 * supply room for at least the computed size. Default-instance getters fill their static slots on
 * demand by calling cwd.
 */
using System;
using CSM.Proto.Common;
using google.protobuf;
using google.protobuf.@internal;
using google.protobuf.io;

internal partial class Module1{
  /// <summary>
  /// Looks at the first two 32-bit words of the unknown-field storage. The set counts as non-empty
  /// only when fields_ is non-null and those two words differ, so a null or never-filled store
  /// costs nothing to encode or size.
  /// </summary>
  private static unsafe bool HasUnknownFields( UnknownFieldSet* unknown_fields ) 
  {
    std.cx* fields = unknown_fields->fields_ ;
    return fields!=null && *((Int32*)fields)!=*(((Int32*)fields)+1) ;
  }

  /// <summary>
  /// Bit 0 of _has_bits_ selects the each_ point, written as field 1, and bit 1 selects the all_
  /// point, written as field 2. Each write returns the advanced pointer, and that pointer is fed
  /// into the next write so the fields land back to back.
  /// </summary>
  internal static unsafe byte* SerializeBboxToArray( Bbox* h, byte* output ) 
  {
    if (((byte)(h->_has_bits_ & 1))!=0)
    {
      ScPoint* each = h->each_ ;
      // A present field whose pointer is still null is encoded from the matching field of aqa, so
      // the output never dereferences a missing sub-message.
      if (each==null) each=aqa->each_ ;
      output = drk( 1, each, output ) ;
    }
    if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
    {
      ScPoint* all = h->all_ ;
      if (all==null) all=aqa->all_ ;
      output = drk( 2, all, output ) ;
    }
    // Unknown fields go after all known fields, which preserves data carried over from a parse and
    // not understood by this message.
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      output = fdw( unknown_fields, output ) ;
    }
    return output ;
  }

  /// <summary>
  /// Each present point costs one tag byte, plus the bytes of its length prefix, plus the length
  /// that cxc reports. A length below 128 fits in a one-byte prefix. Longer lengths ask fcv for the
  /// prefix size.
  /// </summary>
  internal static unsafe Int32 ComputeBboxByteSize( Bbox* h ) 
  {
    Int32 size = 0 ;
    // Any set bit among the low eight means at least one known field may be present. If none is
    // set, both field checks are skipped and only unknown fields can add to the size.
    if ((h->_has_bits_ & 255)!=0)
    {
      if (((byte)(h->_has_bits_ & 1))!=0)
      {
        ScPoint* each = h->each_ ;
        if (each==null) each=aqa->each_ ;
        UInt32 length = ((UInt32)(cxc( each ))) ;
        Int32 length_size ;
        if (length<0x80U)
        length_size=((Int32)1) ;
        else
        length_size=((fcv( length ))) ;
        // A point of 5 bytes gives 1 + 1 + 5 = 7. The first present field assigns size instead of
        // adding to it, because size is still 0 here.
        size = length_size+((Int32)1)+((Int32)(length)) ;
      }
      if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
      {
        ScPoint* all = h->all_ ;
        if (all==null) all=aqa->all_ ;
        UInt32 length = ((UInt32)(cxc( all ))) ;
        Int32 length_size ;
        if (length<0x80U)
        length_size=((Int32)1) ;
        else
        length_size=((fcv( length ))) ;
        // If both fields are present with lengths 5 and 10, the total becomes 7 + (1 + 1 + 10) =
        // 19.
        size = length_size+((Int32)1)+((Int32)(length))+size ;
      }
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      size = fdx( unknown_fields ) +size ;
    }
    // The total is stored as well as returned, so later code can read the size without walking the
    // fields again.
    h->_cached_size_=(size) ;
    return size ;
  }

  /// <summary>
  /// Exchanges every member by pointer or value: sub-message pointers, presence bits, the
  /// unknown-field store and the cached size. No point data is copied. The cached size travels with
  /// the contents, so each object keeps a size that matches what it now holds. Swapping an object
  /// with itself is skipped.
  /// </summary>
  internal static unsafe void SwapBbox( Bbox* h, Bbox* other ) 
  {
    if (((bool)(other != h)))
    {
      {
        ScPoint* each = h->each_ ;
        h->each_=other->each_ ;
        other->each_=each ;
      }
      {
        ScPoint* all = h->all_ ;
        h->all_=other->all_ ;
        other->all_=all ;
      }
      {
        Int32 has_bits = h->_has_bits_ ;
        h->_has_bits_=other->_has_bits_ ;
        other->_has_bits_=has_bits ;
      }
      {
        std.cx* fields = h->_unknown_fields_.fields_ ;
        h->_unknown_fields_.fields_=other->_unknown_fields_.fields_ ;
        other->_unknown_fields_.fields_=fields ;
      }
      {
        Int32 cached_size = h->_cached_size_ ;
        h->_cached_size_=other->_cached_size_ ;
        other->_cached_size_=cached_size ;
      }
    }
  }

  internal static unsafe void PolygonSharedInit( Polygon* h ) 
  {
  }

  internal static unsafe void PolygonSharedRelease( Polygon* h ) 
  {
  }

  internal static unsafe void SetPolygonCachedSize( Polygon* h, Int32 size ) 
  {
    h->_cached_size_=size ;
  }

  /// <summary>
  /// A null aqc triggers cwd before the read. The same routine is called by each default-instance
  /// getter in this file and by PlaceSharedInit.
  /// </summary>
  internal static unsafe Polygon* GetPolygonDefaultInstance() 
  {
    if (((bool)(aqc==null))) cwd() ;
    return aqc ;
  }

  /// <summary>
  /// Allocates 32 bytes and constructs a Polygon in them through cyc. A null allocation yields a
  /// null result rather than a construction attempt.
  /// </summary>
  internal static unsafe Polygon* NewPolygon( Polygon* h ) 
  {
    Polygon* memory = ((Polygon*)(@new( 32U ))) ;
    bool constructed = false ;
    Polygon* result ;
    try
    {
      if (memory!=null)
      result=cyc( memory ) ;
      else
      result=null ;
      constructed=true ;
    }
    finally
    {
      // constructed is still false only if cyc threw, so the raw block is freed exactly in that
      // case and never after a successful construction.
      if (!constructed) delete( (void*)memory ) ;
    }
    return result ;
  }

  /// <summary>
  /// Streams every element of the repeated point_ list as field 1, in list order, and then the
  /// unknown fields. Polygon has no presence bits to test, because an empty list simply writes
  /// nothing.
  /// </summary>
  internal static unsafe void SerializePolygon( Polygon* h, CodedOutputStream* output ) 
  {
    for (Int32 i = 0 ; ((bool)(i<h->point_.current_size_)) ; i=i+1)
    {
      fel( 1, (MessageLite*)dtt( (RepeatedPtrFieldBase*)&h->point_, i ), output ) ;
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      fdv( unknown_fields, output ) ;
    }
  }

  /// <summary>
  /// Same order as the stream encoder, but each point is written straight into the buffer through
  /// drk, and the returned pointer is threaded from one element to the next.
  /// </summary>
  internal static unsafe byte* SerializePolygonToArray( Polygon* h, byte* output ) 
  {
    for (Int32 i = 0 ; ((bool)(i<h->point_.current_size_)) ; i=i+1)
    {
      ScPoint* point = (ScPoint*)dtt( (RepeatedPtrFieldBase*)&h->point_, i ) ;
      output = drk( 1, point, output ) ;
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      output = fdw( unknown_fields, output ) ;
    }
    return output ;
  }

  internal static unsafe Int32 ComputePolygonByteSize( Polygon* h ) 
  {
    // Starting at the element count reserves one tag byte per point before the loop adds each
    // point's prefix and payload.
    Int32 size = h->point_.current_size_ ;
    for (Int32 i = 0 ; ((bool)(i<h->point_.current_size_)) ; i=i+1)
    {
      UInt32 length = ((UInt32)(cxc( (ScPoint*)dtt( (RepeatedPtrFieldBase*)&h->point_, i ) ))) ;
      Int32 length_size ;
      if (length<0x80U)
      length_size=((Int32)1) ;
      else
      length_size=((fcv( length ))) ;
      // For two points of lengths 3 and 200, the total is 2 + (1 + 3) + (fcv(200) + 200). That
      // comes to 208 when fcv reports the standard two-byte varint for 200.
      size=((Int32)(length))+length_size+size ;
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      size=fdx( unknown_fields ) +size ;
    }
    h->_cached_size_=(size) ;
    return size ;
  }

  internal static unsafe bool IsPolygonInitialized( Polygon* h ) 
  {
    // The answer comes entirely from drp applied to the point list. Polygon itself has no required
    // scalar field to check.
    return drp( (el*)&h->point_ ) ;
  }

  internal static unsafe void SwapPolygon( Polygon* h, Polygon* other ) 
  {
    if (((bool)(other != h)))
    {
      // fdr exchanges the two repeated-field bases, and the remaining members are then swapped one
      // by one, the same way Bbox does it.
      fdr( (RepeatedPtrFieldBase*)&h->point_, (RepeatedPtrFieldBase*)&other->point_ ) ;
      {
        Int32 has_bits = h->_has_bits_ ;
        h->_has_bits_=other->_has_bits_ ;
        other->_has_bits_=has_bits ;
      }
      {
        std.cx* fields = h->_unknown_fields_.fields_ ;
        h->_unknown_fields_.fields_=other->_unknown_fields_.fields_ ;
        other->_unknown_fields_.fields_=fields ;
      }
      {
        Int32 cached_size = h->_cached_size_ ;
        h->_cached_size_=other->_cached_size_ ;
        other->_cached_size_=cached_size ;
      }
    }
  }

  internal static unsafe void SsidSharedInit( SSID* h ) 
  {
  }

  internal static unsafe void SsidSharedRelease( SSID* h ) 
  {
  }

  internal static unsafe void SetSsidCachedSize( SSID* h, Int32 size ) 
  {
    h->_cached_size_=size ;
  }

  internal static unsafe SSID* GetSsidDefaultInstance() 
  {
    if (((bool)(aps==null))) cwd() ;
    return aps ;
  }

  /// <summary>
  /// Follows the NewPolygon pattern with a 24-byte block and cyw as the constructor: the block is
  /// freed only when construction throws, and a failed allocation returns null.
  /// </summary>
  internal static unsafe SSID* NewSsid( SSID* h ) 
  {
    SSID* memory = ((SSID*)(@new( 0x18U ))) ;
    bool constructed = false ;
    SSID* result ;
    try
    {
      if (memory!=null)
      result=cyw( memory ) ;
      else
      result=null ;
      constructed=true ;
    }
    finally
    {
      if (!constructed) delete( (void*)memory ) ;
    }
    return result ;
  }

  /// <summary>
  /// field1_ and field2_ are streamed as numbered varint fields 1 and 2 only when their presence
  /// bits 0 and 1 are set. Unknown fields follow.
  /// </summary>
  internal static unsafe void SerializeSsid( SSID* h, CodedOutputStream* output ) 
  {
    if (((byte)(h->_has_bits_ & 1))!=0)
    {
      fed( 1, (UInt32)(h->field1_), output ) ;
    }
    if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
    {
      fed( 2, (UInt32)(h->field2_), output ) ;
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      fdv( unknown_fields, output ) ;
    }
  }

  internal static unsafe byte* SerializeSsidToArray( SSID* h, byte* output ) 
  {
    if (((byte)(h->_has_bits_ & 1))!=0)
    {
      UInt32 n = ((UInt32)(h->field1_)) ;
      // Tag 8 is field 1 with wire type 0 (1 << 3 | 0).
      output=ctp( 8U, output ) ;
      // A value under 128 is its own one-byte varint, so it is stored directly. Larger values go
      // through fcu, which returns the pointer past the bytes it wrote.
      if (n<((UInt32)128))
      {
        *((sbyte* )output)=((sbyte)(n)) ;
        output=(output+((Int32)1)) ;
      }
      else
      {
        output=fcu( n, output ) ;
      }
    }
    if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
    {
      UInt32 n = ((UInt32)(h->field2_)) ;
      // Tag 16 is field 2 with wire type 0 (2 << 3 | 0).
      output=ctp( 16U, output ) ;
      if (n<((UInt32)128))
      {
        *((sbyte* )output)=((sbyte)(n)) ;
        output=(output+((Int32)1)) ;
      }
      else
      {
        output=fcu( n, output ) ;
      }
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      output = fdw( unknown_fields, output ) ;
    }
    return output ;
  }

  internal static unsafe Int32 ComputeSsidByteSize( SSID* h ) 
  {
    Int32 size = 0 ;
    if ((h->_has_bits_ & 255)!=0)
    {
      if (((byte)(h->_has_bits_ & 1))!=0)
      {
        UInt32 field1 = ((UInt32)(h->field1_)) ;
        Int32 value_size ;
        if (field1<((UInt32)128))
        value_size=((Int32)1) ;
        else
        value_size=((fcv( field1 ))) ;
        // Each present field costs one tag byte plus its varint length. For field1 = 5 and field2
        // = 300, the total is (1 + 1) + (fcv(300) + 1), which is 5 with a two-byte varint for 300.
        size = value_size+((Int32)1) ;
      }
      if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
      {
        UInt32 field2 = ((UInt32)(h->field2_)) ;
        Int32 value_size ;
        if (field2<((UInt32)128))
        value_size=((Int32)1) ;
        else
        value_size=((fcv( field2 ))) ;
        size = value_size+size+((Int32)1) ;
      }
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      size = fdx( unknown_fields ) +size ;
    }
    h->_cached_size_=(size) ;
    return size ;
  }

  internal static unsafe bool IsSsidInitialized( SSID* h ) 
  {
    // Only field 1 is checked, so an SSID missing field1 is reported as uninitialized whatever
    // field2 holds.
    return ((byte)(h->_has_bits_ & 1))!=0 ;
  }

  internal static unsafe void SwapSsid( SSID* h, SSID* other ) 
  {
    // Fields and bookkeeping are exchanged member by member. The cached size moves with its
    // contents.
    if (((bool)(other != h)))
    {
      {
        UInt32 field1 = ((UInt32)(h->field1_)) ;
        h->field1_=other->field1_ ;
        other->field1_=field1 ;
      }
      {
        UInt32 field2 = ((UInt32)(h->field2_)) ;
        h->field2_=other->field2_ ;
        other->field2_=field2 ;
      }
      {
        Int32 has_bits = h->_has_bits_ ;
        h->_has_bits_=other->_has_bits_ ;
        other->_has_bits_=has_bits ;
      }
      {
        std.cx* fields = h->_unknown_fields_.fields_ ;
        h->_unknown_fields_.fields_=other->_unknown_fields_.fields_ ;
        other->_unknown_fields_.fields_=fields ;
      }
      {
        Int32 cached_size = h->_cached_size_ ;
        h->_cached_size_=other->_cached_size_ ;
        other->_cached_size_=cached_size ;
      }
    }
  }

  internal static unsafe void AsegSharedInit( ASEG* h ) 
  {
  }

  internal static unsafe void AsegSharedRelease( ASEG* h ) 
  {
  }

  internal static unsafe void SetAsegCachedSize( ASEG* h, Int32 size ) 
  {
    h->_cached_size_=size ;
  }

  /// <summary>
  /// A null aqb triggers cwd before the read, as in the other default-instance getters.
  /// </summary>
  internal static unsafe ASEG* GetAsegDefaultInstance() 
  {
    if (((bool)(aqb==null))) cwd() ;
    return aqb ;
  }

  /// <summary>
  /// The four numbered varint fields 1 through 4 are gated by presence bits 0 through 3 and
  /// streamed in ascending order, then the unknown fields.
  /// </summary>
  internal static unsafe void SerializeAseg( ASEG* h, CodedOutputStream* output ) 
  {
    if (((byte)(h->_has_bits_ & 1))!=0)
    {
      fed( 1, (UInt32)(h->field1_), output ) ;
    }
    if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
    {
      fed( 2, (UInt32)(h->field2_), output ) ;
    }
    if (((byte)(((uint)(h->_has_bits_) >>2) & 1))!=0)
    {
      fed( 3, (UInt32)(h->field3_), output ) ;
    }
    if (((byte)(((uint)(h->_has_bits_) >>3) & 1))!=0)
    {
      fed( 4, (UInt32)(h->field4_), output ) ;
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      fdv( unknown_fields, output ) ;
    }
  }

  /// <summary>
  /// The tags written are 8, 16, 24 and 32, which are fields 1 to 4 with wire type 0. Each value
  /// takes the same one-byte shortcut below 128 that SSID uses.
  /// </summary>
  internal static unsafe byte* SerializeAsegToArray( ASEG* h, byte* output ) 
  {
    if (((byte)(h->_has_bits_ & 1))!=0)
    {
      UInt32 n = ((UInt32)(h->field1_)) ;
      output=ctp( 8U, output ) ;
      if (n<((UInt32)128))
      {
        *((sbyte* )output)=((sbyte)(n)) ;
        output=(output+((Int32)1)) ;
      }
      else
      {
        output=fcu( n, output ) ;
      }
    }
    if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
    {
      UInt32 n = ((UInt32)(h->field2_)) ;
      output=ctp( 16U, output ) ;
      if (n<((UInt32)128))
      {
        *((sbyte* )output)=((sbyte)(n)) ;
        output=(output+((Int32)1)) ;
      }
      else
      {
        output=fcu( n, output ) ;
      }
    }
    if (((byte)(((uint)(h->_has_bits_) >>2) & 1))!=0)
    {
      UInt32 n = ((UInt32)(h->field3_)) ;
      output=ctp( 24U, output ) ;
      if (n<((UInt32)128))
      {
        *((sbyte* )output)=((sbyte)(n)) ;
        output=(output+((Int32)1)) ;
      }
      else
      {
        output=fcu( n, output ) ;
      }
    }
    if (((byte)(((uint)(h->_has_bits_) >>3) & 1))!=0)
    {
      UInt32 n = ((UInt32)(h->field4_)) ;
      output=ctp( 32U, output ) ;
      if (n<((UInt32)128))
      {
        *((sbyte* )output)=((sbyte)(n)) ;
        output=(output+((Int32)1)) ;
      }
      else
      {
        output=fcu( n, output ) ;
      }
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      output = fdw( unknown_fields, output ) ;
    }
    return output ;
  }

  internal static unsafe Int32 ComputeAsegByteSize( ASEG* h ) 
  {
    // With field1 = 1, field3 = 200 and the other two fields absent, the size is (1 + 1) +
    // (fcv(200) + 1), which is 5 with a two-byte varint for 200.
    Int32 size = 0 ;
    if ((h->_has_bits_ & 255)!=0)
    {
      if (((byte)(h->_has_bits_ & 1))!=0)
      {
        UInt32 field1 = ((UInt32)(h->field1_)) ;
        Int32 value_size ;
        if (field1<((UInt32)128))
        value_size=((Int32)1) ;
        else
        value_size=((fcv( field1 ))) ;
        size = value_size+((Int32)1) ;
      }
      if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
      {
        UInt32 field2 = ((UInt32)(h->field2_)) ;
        Int32 value_size ;
        if (field2<((UInt32)128))
        value_size=((Int32)1) ;
        else
        value_size=((fcv( field2 ))) ;
        size = value_size+size+((Int32)1) ;
      }
      if (((byte)(((uint)(h->_has_bits_) >>2) & 1))!=0)
      {
        UInt32 field3 = ((UInt32)(h->field3_)) ;
        Int32 value_size ;
        if (field3<((UInt32)128))
        value_size=((Int32)1) ;
        else
        value_size=((fcv( field3 ))) ;
        size = value_size+size+((Int32)1) ;
      }
      if (((byte)(((uint)(h->_has_bits_) >>3) & 1))!=0)
      {
        UInt32 field4 = ((UInt32)(h->field4_)) ;
        Int32 value_size ;
        if (field4<((UInt32)128))
        value_size=((Int32)1) ;
        else
        value_size=((fcv( field4 ))) ;
        size = value_size+size+((Int32)1) ;
      }
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      size = fdx( unknown_fields ) +size ;
    }
    h->_cached_size_=(size) ;
    return size ;
  }

  internal static unsafe bool IsAsegInitialized( ASEG* h ) 
  {
    // ASEG has no field whose absence makes it invalid, so every instance passes.
    return true ;
  }

  /// <summary>
  /// All four values, the presence bits, the unknown-field store and the cached size are exchanged.
  /// </summary>
  internal static unsafe void SwapAseg( ASEG* h, ASEG* other ) 
  {
    if (((bool)(other != h)))
    {
      {
        UInt32 field1 = ((UInt32)(h->field1_)) ;
        h->field1_=other->field1_ ;
        other->field1_=field1 ;
      }
      {
        UInt32 field2 = ((UInt32)(h->field2_)) ;
        h->field2_=other->field2_ ;
        other->field2_=field2 ;
      }
      {
        UInt32 field3 = ((UInt32)(h->field3_)) ;
        h->field3_=other->field3_ ;
        other->field3_=field3 ;
      }
      {
        UInt32 field4 = ((UInt32)(h->field4_)) ;
        h->field4_=other->field4_ ;
        other->field4_=field4 ;
      }
      {
        Int32 has_bits = h->_has_bits_ ;
        h->_has_bits_=other->_has_bits_ ;
        other->_has_bits_=has_bits ;
      }
      {
        std.cx* fields = h->_unknown_fields_.fields_ ;
        h->_unknown_fields_.fields_=other->_unknown_fields_.fields_ ;
        other->_unknown_fields_.fields_=fields ;
      }
      {
        Int32 cached_size = h->_cached_size_ ;
        h->_cached_size_=other->_cached_size_ ;
        other->_cached_size_=cached_size ;
      }
    }
  }

  internal static unsafe void LanguageSharedInit( Language* h ) 
  {
  }

  internal static unsafe void SetLanguageCachedSize( Language* h, Int32 size ) 
  {
    h->_cached_size_=size ;
  }

  internal static unsafe Language* GetLanguageDefaultInstance() 
  {
    if (((bool)(aqd==null))) cwd() ;
    return aqd ;
  }

  /// <summary>
  /// Each present string costs one tag byte, plus a length prefix sized from length_, plus length_
  /// bytes. A name of 4 bytes gives 4 + 1 + 1 = 6, and adding a val of 130 bytes gives 6 + 130 +
  /// fcv(130) + 1.
  /// </summary>
  internal static unsafe Int32 ComputeLanguageByteSize( Language* h ) 
  {
    Int32 size = 0 ;
    if ((h->_has_bits_ & 255)!=0)
    {
      if (((byte)(h->_has_bits_ & 1))!=0)
      {
        std.ca* name = h->name_ ;
        UInt32 length = ((UInt32)(name->length_)) ;
        Int32 length_size ;
        if (length<((UInt32)128))
        length_size=((Int32)1) ;
        else
        length_size=((fcv( length ))) ;
        size = name->length_+length_size+((Int32)1) ;
      }
      if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
      {
        std.ca* val = h->val_ ;
        UInt32 length_2 = ((UInt32)(val->length_)) ;
        Int32 length_size ;
        if (length_2<((UInt32)128))
        length_size=((Int32)1) ;
        else
        length_size=((fcv( length_2 ))) ;
        size = val->length_+length_size+size+((Int32)1) ;
      }
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      size = fdx( unknown_fields ) +size ;
    }
    h->_cached_size_=(size) ;
    return size ;
  }

  internal static unsafe bool IsLanguageInitialized( Language* h ) 
  {
    // A Language counts as complete only when name (bit 0) is present. val is optional.
    return ((byte)(h->_has_bits_ & 1))!=0 ;
  }

  /// <summary>
  /// Only the string pointers are exchanged, so no character data is copied in either direction.
  /// </summary>
  internal static unsafe void SwapLanguage( Language* h, Language* other ) 
  {
    if (((bool)(other != h)))
    {
      {
        std.ca* name = h->name_ ;
        h->name_=other->name_ ;
        other->name_=name ;
      }
      {
        std.ca* val = h->val_ ;
        h->val_=other->val_ ;
        other->val_=val ;
      }
      {
        Int32 has_bits = h->_has_bits_ ;
        h->_has_bits_=other->_has_bits_ ;
        other->_has_bits_=has_bits ;
      }
      {
        std.cx* fields = h->_unknown_fields_.fields_ ;
        h->_unknown_fields_.fields_=other->_unknown_fields_.fields_ ;
        other->_unknown_fields_.fields_=fields ;
      }
      {
        Int32 cached_size = h->_cached_size_ ;
        h->_cached_size_=other->_cached_size_ ;
        other->_cached_size_=cached_size ;
      }
    }
  }

  internal static unsafe void LocaleSharedInit( Locale* h ) 
  {
  }

  internal static unsafe void SetLocaleCachedSize( Locale* h, Int32 size ) 
  {
    h->_cached_size_=size ;
  }

  internal static unsafe Locale* GetLocaleDefaultInstance() 
  {
    if (((bool)(apv==null))) cwd() ;
    return apv ;
  }

  /// <summary>
  /// Uses the same layout and arithmetic as ComputeLanguageByteSize: name and val are
  /// length-prefixed strings gated by bits 0 and 1, and the result is cached in _cached_size_.
  /// </summary>
  internal static unsafe Int32 ComputeLocaleByteSize( Locale* h ) 
  {
    Int32 size = 0 ;
    if ((h->_has_bits_ & 255)!=0)
    {
      if (((byte)(h->_has_bits_ & 1))!=0)
      {
        std.ca* name = h->name_ ;
        UInt32 length = ((UInt32)(name->length_)) ;
        Int32 length_size ;
        if (length<((UInt32)128))
        length_size=((Int32)1) ;
        else
        length_size=((fcv( length ))) ;
        size = name->length_+length_size+((Int32)1) ;
      }
      if (((byte)(((uint)(h->_has_bits_) >>1) & 1))!=0)
      {
        std.ca* val = h->val_ ;
        UInt32 length_2 = ((UInt32)(val->length_)) ;
        Int32 length_size ;
        if (length_2<((UInt32)128))
        length_size=((Int32)1) ;
        else
        length_size=((fcv( length_2 ))) ;
        size = val->length_+length_size+size+((Int32)1) ;
      }
    }
    UnknownFieldSet* unknown_fields = &h->_unknown_fields_ ;
    if (HasUnknownFields( unknown_fields ))
    {
      size = fdx( unknown_fields ) +size ;
    }
    h->_cached_size_=(size) ;
    return size ;
  }

  /// <summary>
  /// As with Language, presence of the name field (bit 0) alone decides validity.
  /// </summary>
  internal static unsafe bool IsLocaleInitialized( Locale* h ) 
  {
    return ((byte)(h->_has_bits_ & 1))!=0 ;
  }

  /// <summary>
  /// String pointers, presence bits, the unknown-field store and the cached size are exchanged
  /// without copying string contents.
  /// </summary>
  internal static unsafe void SwapLocale( Locale* h, Locale* other ) 
  {
    if (((bool)(other != h)))
    {
      {
        std.ca* name = h->name_ ;
        h->name_=other->name_ ;
        other->name_=name ;
      }
      {
        std.ca* val = h->val_ ;
        h->val_=other->val_ ;
        other->val_=val ;
      }
      {
        Int32 has_bits = h->_has_bits_ ;
        h->_has_bits_=other->_has_bits_ ;
        other->_has_bits_=has_bits ;
      }
      {
        std.cx* fields = h->_unknown_fields_.fields_ ;
        h->_unknown_fields_.fields_=other->_unknown_fields_.fields_ ;
        other->_unknown_fields_.fields_=fields ;
      }
      {
        Int32 cached_size = h->_cached_size_ ;
        h->_cached_size_=other->_cached_size_ ;
        other->_cached_size_=cached_size ;
      }
    }
  }

  internal static unsafe void PlaceSharedInit( Place* h ) 
  {
    // cwd runs first when anm is still null, so loc_ never receives an unfilled pointer. Every
    // new Place shares anm, the default point, as its location until one is assigned.
    if (((bool)(anm==null))) cwd() ;
    h->loc_=anm ;
  }

  internal static unsafe void SetPlaceCachedSize( Place* h, Int32 size ) 
  {
    h->_cached_size_=size ;
  }

  /// <summary>
  /// A null ani triggers cwd before the read, as in the other default-instance getters.
  /// </summary>
  internal static unsafe Place* GetPlaceDefaultInstance() 
  {
    if (((bool)(ani==null))) cwd() ;
    return ani ;
  }
}
