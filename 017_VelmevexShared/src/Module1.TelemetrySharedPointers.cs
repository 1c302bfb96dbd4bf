/*
 * Helpers that read and write native object layouts as raw 32-bit words. The main layouts are
 * two-word owner pairs (word 0 holds an object pointer, word 4 a _Ref_count_base pointer),
 * one-word list and tree iterators, and tree nodes with links at offsets 0, 4 and 8, flag bytes at
 * 12 and 13 and a value at 16. There are also small value types such as route preference flags,
 * positions and time spans. Pair helpers move, swap, release and reset ownership by exchanging or
 * zeroing those two words, and before a pair's control word is overwritten the old one is passed
 * to cof when nonzero. Node allocators share one count bound and call gjq when it is exceeded or
 * allocation fails, and epy frees a tree's nodes in the order it walks them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Frees the block whose address is stored in word 0 of the container; word 0 is not cleared, so
  /// the container must not be used or freed again afterwards.
  /// </summary>
  internal static unsafe void enz(std.xd* instance)
  {
    delete((void*)*(int*)instance);
  }

  internal static unsafe std.acp* eob(std.acq* instance)
  {
    return (std.acp*)instance;
  }

  internal static unsafe std.acd* eod(std.acr* instance)
  {
    return (std.acd*)instance;
  }

  /// <summary>
  /// Returns the LapsData_t pointer in word 0 of the pair without touching ownership, so the
  /// pointer is valid only while the pair still holds its reference.
  /// </summary>
  internal static unsafe telemetry.LapsData_t* eoe(std.acs* instance)
  {
    return (telemetry.LapsData_t*)*(int*)instance;
  }

  /// <summary>
  /// Releases the pair's hold by passing the word at offset 4 to cof; an empty pair has zero there
  /// and nothing is called. Neither word is cleared, so this is only for a pair that is about to
  /// stop existing.
  /// </summary>
  internal static unsafe void eof(std.acs* instance)
  {
    uint refCount = (uint)*(int*)((byte*)instance + 4);
    if (refCount != 0u)
    {
      cof(refCount);
    }
  }

  /// <summary>
  /// Zeroes both words before calling eqp, so eqp sees an empty container; its result becomes word
  /// 0 while word 4 (the count read by eoh) stays zero.
  /// </summary>
  internal static unsafe std.wv* eog(std.wv* instance, std.xh* _Parg, std.xi* _Al)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    *(int*)instance = (int)eqp((std.xj*)instance);
    return instance;
  }

  /// <summary>
  /// Reads the count kept in word 4, which the constructors above set to zero.
  /// </summary>
  internal static unsafe uint eoh(std.wv* instance)
  {
    return (uint)*(int*)((byte*)instance + 4);
  }

  internal static unsafe std.xi* eoj(std.xi* instance)
  {
    return instance;
  }

  internal static unsafe void eok(std.xj* instance)
  {
    delete((void*)*(int*)instance);
  }

  /// <summary>
  /// Hands the owned pointer to the caller and clears word 0, so the holder no longer frees it; the
  /// caller takes over its lifetime.
  /// </summary>
  internal static unsafe telemetry.TelemetryIntf_t* eol(std.act* instance)
  {
    int pointer = *(int*)instance;
    *(int*)instance = 0;
    return (telemetry.TelemetryIntf_t*)pointer;
  }

  internal static unsafe telemetry.TelemetryIntf_t* eom(std.ve* instance)
  {
    return (telemetry.TelemetryIntf_t*)*(int*)instance;
  }

  /// <summary>
  /// Same release step as eof, for the Telemetry_t pair: a nonzero word at offset 4 goes to cof,
  /// and an empty pair does nothing.
  /// </summary>
  internal static unsafe void eon(std.acu* instance)
  {
    uint refCount = (uint)*(int*)((byte*)instance + 4);
    if (refCount != 0u)
    {
      cof(refCount);
    }
  }

  /// <summary>
  /// Tests only the first byte of the object; any nonzero value counts as true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool eop(@base.containers.acv* instance)
  {
    return *(byte*)instance != 0;
  }

  internal static unsafe void eor(std.zn* instance)
  {
    epd(instance);
  }

  internal static unsafe void eos(std.acw* instance)
  {
    delete((void*)*(int*)instance);
  }

  /// <summary>
  /// The first link of an acy node sits at offset 0, so the node address is reused as the address
  /// of that link.
  /// </summary>
  internal static unsafe std.acy** eot(std.acy* _Pnode)
  {
    return (std.acy**)_Pnode;
  }

  /// <summary>
  /// Builds a one-word iterator that holds just the node pointer; the list argument is not stored.
  /// </summary>
  internal static unsafe std.acl* eou(std.acl* instance, std.acy* _Pnode, std.acx* _Plist)
  {
    *(int*)instance = (int)_Pnode;
    return instance;
  }

  /// <summary>
  /// Follows the node pointer in word 0 to the payload, which starts 8 bytes into an acy node after
  /// its two links at offsets 0 and 4 (see eot and eps).
  /// </summary>
  internal static unsafe telemetry.Type_t* eov(std.acm* instance)
  {
    return (telemetry.Type_t*)(*(int*)instance + 8);
  }

  /// <summary>
  /// Two iterators are equal only when they hold the same node address; their lists are not
  /// compared.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool eox(std.acm* instance, std.acm* _Right)
  {
    return *(int*)instance == *(int*)_Right;
  }

  /// <summary>
  /// Copies word 0 of the container into the result iterator.
  /// </summary>
  internal static unsafe std.xt* eoz(std.wv* instance, std.xt* result)
  {
    *(int*)result = *(int*)instance;
    return result;
  }

  /// <summary>
  /// Same construction as eog: zero both words, then store eqp's result in word 0.
  /// </summary>
  internal static unsafe std.xa* epb(std.xa* instance, std.xh* tag, std.xi* _Al)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    *(int*)instance = (int)eqp((std.xj*)instance);
    return instance;
  }

  internal static unsafe void epc(std.xj* instance, std.xu* _Pnode)
  {
    delete((void*)_Pnode);
  }

  internal static unsafe void epe(std.acw* instance, std.acy* _Pnode)
  {
    delete((void*)_Pnode);
  }

  /// <summary>
  /// Returns the payload address of an acy node, 8 bytes past its start, matching eov.
  /// </summary>
  internal static unsafe telemetry.Type_t* epf(std.acy* _Pnode)
  {
    return (telemetry.Type_t*)((byte*)_Pnode + 8);
  }

  /// <summary>
  /// Like eou, stores only the node pointer; the list pointer is dropped.
  /// </summary>
  internal static unsafe std.acm* epg(std.acm* instance, std.acy* _Pnode, std.acx* _Plist)
  {
    *(int*)instance = (int)_Pnode;
    return instance;
  }

  /// <summary>
  /// Returns word 0 itself as the address of the first link field in that node.
  /// </summary>
  internal static unsafe std.xu** epi(std.wv* instance)
  {
    return (std.xu**)*(int*)instance;
  }

  /// <summary>
  /// Same zero-then-eqp construction as eog and epb.
  /// </summary>
  internal static unsafe std.xd* epj(std.xd* instance, std.xi* _Al)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    *(int*)instance = (int)eqp((std.xj*)instance);
    return instance;
  }

  internal static unsafe std.ye* epk(std.xj* instance, std.ye* result)
  {
    return result;
  }

  internal static unsafe void epl(std.ye* instance, std.xu* _Ptr, uint _Count)
  {
    delete((void*)_Ptr);
  }

  /// <summary>
  /// The three link fields of an xu node lie at offsets 0, 4 and 8; epm, epn and epo return their
  /// addresses. epy walks the ones at 0 and 8.
  /// </summary>
  internal static unsafe std.xu** epm(std.xu* _Pnode)
  {
    return (std.xu**)_Pnode;
  }

  internal static unsafe std.xu** epn(std.xu* _Pnode)
  {
    return (std.xu**)((byte*)_Pnode + 4);
  }

  internal static unsafe std.xu** epo(std.xu* _Pnode)
  {
    return (std.xu**)((byte*)_Pnode + 8);
  }

  internal static unsafe void epp(std.aco* instance, std.acy* _Pnode)
  {
    delete((void*)_Pnode);
  }

  internal static unsafe std.acz* epq(std.acw* instance, std.acz* result)
  {
    return result;
  }

  internal static unsafe void epr(std.acz* instance, std.acy* _Ptr, uint _Count)
  {
    delete((void*)_Ptr);
  }

  /// <summary>
  /// Second link of an acy node, just before the payload at offset 8.
  /// </summary>
  internal static unsafe std.acy** eps(std.acy* _Pnode)
  {
    return (std.acy**)((byte*)_Pnode + 4);
  }

  internal static unsafe std.ada* ept(std.ada* instance, std.acy* _Pnode, std.acx* _Plist)
  {
    *(int*)instance = (int)_Pnode;
    return instance;
  }

  internal static unsafe std.xt* epu(std.xt* instance, std.xu* _Pnode, std.yf* _Plist)
  {
    *(int*)instance = (int)_Pnode;
    return instance;
  }

  /// <summary>
  /// Iterator equality compares only the stored node pointers; epx below is its exact negation.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool epw(std.wl* instance, std.wl* _Right)
  {
    return *(int*)instance == *(int*)_Right;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool epx(std.wl* instance, std.wl* _Right)
  {
    return *(int*)instance != *(int*)_Right;
  }

  /// <summary>
  /// Recursively frees a subtree of xu nodes. For each node whose byte at offset 13 is zero, it
  /// first recurses into the link at offset 8, then follows the link at offset 0. Before deleting
  /// the node it passes the value at offset 16 to eur. A node with a nonzero byte at 13 stops the
  /// walk and is never freed. Recursion depth grows with the offset-8 chain, and the offset-0 chain
  /// is handled by the loop.
  /// </summary>
  internal static unsafe void epy(std.wv* instance, std.xu* _Rootnode)
  {
    std.xu* node = _Rootnode;
    // If the starting node already has its offset-13 byte set, nothing is freed.
    if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
    {
      do
      {
        epy(instance, (std.xu*)*(int*)((byte*)node + 8));
        // The offset-0 link is read before the node is deleted, because the node's memory is gone
        // afterwards.
        node = (std.xu*)*(int*)node;
        // Example: for a root whose offset-8 child is a single node, the recursion frees that
        // child first. The root's value is then handed to eur and the root deleted, and the loop
        // moves to the root's offset-0 link.
        eur((std.yj*)((byte*)_Rootnode + 16), 0u);
        delete((void*)_Rootnode);
        _Rootnode = node;
      } while (*(sbyte*)((byte*)node + 13) == 0);
    }
  }

  /// <summary>
  /// Dereferences word 0 and returns the address of the field at offset 8 in that node; eqb below
  /// does the same for offset 4.
  /// </summary>
  internal static unsafe std.xu** eqa(std.wv* instance)
  {
    return (std.xu**)(*(int*)instance + 8);
  }

  internal static unsafe std.xu** eqb(std.wv* instance)
  {
    return (std.xu**)(*(int*)instance + 4);
  }

  /// <summary>
  /// Order matters: the words are zeroed before eqp runs, and eqp's result then overwrites word 0.
  /// </summary>
  internal static unsafe std.xj* eqd(std.xj* instance, std.xi* allocator)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    *(int*)instance = (int)eqp(instance);
    return instance;
  }

  internal static unsafe std.ye* eqe(std.ye* instance)
  {
    return instance;
  }

  internal static unsafe void eqf(std.yi* instance, std.xu* _Ptr, uint count)
  {
    delete((void*)_Ptr);
  }

  /// <summary>
  /// Offsets 12 and 13 hold single-byte flags in an xu node; epy treats a nonzero byte at 13 as the
  /// end of a walk.
  /// </summary>
  internal static unsafe sbyte* eqg(std.xu* _Pnode)
  {
    return (sbyte*)((byte*)_Pnode + 12);
  }

  internal static unsafe sbyte* eqh(std.xu* _Pnode)
  {
    return (sbyte*)((byte*)_Pnode + 13);
  }

  /// <summary>
  /// The node value starts at offset 16, after the three links and two flag bytes, and is what eur
  /// receives in epy.
  /// </summary>
  internal static unsafe std.yj* eqi(std.xu* _Pnode)
  {
    return (std.yj*)((byte*)_Pnode + 16);
  }

  internal static unsafe std.acz* eql(std.acz* instance)
  {
    return instance;
  }

  internal static unsafe void eqm(std.adb* instance, std.acy* _Ptr, uint count)
  {
    delete((void*)_Ptr);
  }

  internal static unsafe std.wl* eqn(std.wl* instance, std.xu* _Pnode, std.yf* _Plist)
  {
    *(int*)instance = (int)_Pnode;
    return instance;
  }

  /// <summary>
  /// Constructs the iterator in place through equ and returns the same address.
  /// </summary>
  internal static unsafe std.wl* epv(std.wl* instance)
  {
    equ((std.ym*)instance);
    return instance;
  }

  internal static unsafe std.xu* eqo(std.ym* instance)
  {
    return (std.xu*)*(int*)instance;
  }

  internal static unsafe std.yi* eqq(std.yi* instance)
  {
    return instance;
  }

  /// <summary>
  /// Empty two-word state: both words zeroed, no allocation.
  /// </summary>
  internal static unsafe std.yf* eqr(std.yf* instance)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    return instance;
  }

  internal static unsafe std.adb* eqs(std.adb* instance)
  {
    return instance;
  }

  internal static unsafe std.ym* eqt(std.ym* instance, std.xu* _Pnode, std.yf* _Plist)
  {
    *(int*)instance = (int)_Pnode;
    return instance;
  }

  /// <summary>
  /// Allocates room for _Count xu nodes of 40 bytes each. Zero returns null without allocating or
  /// calling gjq.
  /// </summary>
  internal static unsafe std.xu* eqv(std.ye* instance, uint _Count)
  {
    if (_Count == 0u)
    {
      return null;
    }
    // The bound keeps the byte count within 32 bits: 107374182 × 40 = 4294967280 fits in a uint,
    // but 107374183 × 40 = 4294967320 would wrap.
    if (_Count <= 107374182u)
    {
      void* memory = @new(_Count * 40u);
      if (memory != null)
      {
        return (std.xu*)memory;
      }
    }
    // Reached when the count is too large or @new returned null; gjq is called before the null
    // return.
    gjq();
    return null;
  }

  internal static unsafe std.xu* eqw(std.yi* instance, uint _Count)
  {
    if (_Count == 0u)
    {
      return null;
    }
    if (_Count <= 107374182u)
    {
      void* memory = @new(_Count * 40u);
      if (memory != null)
      {
        return (std.xu*)memory;
      }
    }
    gjq();
    return null;
  }

  /// <summary>
  /// Rounds half away from zero: 2.5 becomes 3, −2.5 becomes −3 and 2.4 becomes 2. The ±0.5 shift
  /// is needed because the int cast truncates toward zero.
  /// </summary>
  internal static unsafe int eqx(double* aValue)
  {
    double value = *aValue;
    int rounded;
    if (value >= 0d)
    {
      rounded = (int)(value + 0.5);
    }
    else
    {
      rounded = (int)(value - 0.5);
    }
    return rounded;
  }

  /// <summary>
  /// Moves the Lap_t pointer from _Right into this holder and clears _Right, so only the new holder
  /// owns it.
  /// </summary>
  internal static unsafe std.ace* eqz(std.ace* instance, std.acg* _Right)
  {
    telemetry.Lap_t* lap = (telemetry.Lap_t*)*(int*)_Right;
    *(int*)_Right = 0;
    *(int*)instance = (int)lap;
    return instance;
  }

  /// <summary>
  /// Starts empty, then esx takes ownership of _Px; the zeroing must come first so esx never sees
  /// garbage words.
  /// </summary>
  internal static unsafe std.ve* era(std.ve* instance, telemetry.TelemetryIntf_t* _Px)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    esx(instance, _Px);
    return instance;
  }

  /// <summary>
  /// Move construction: both words are taken from _Right, then _Right is zeroed so its later
  /// release does nothing.
  /// </summary>
  internal static unsafe std.ve* erc(std.ve* instance, std.acj* _Right)
  {
    *(int*)instance = *(int*)_Right;
    *(int*)((byte*)instance + 4) = *(int*)((byte*)_Right + 4);
    *(int*)_Right = 0;
    *(int*)((byte*)_Right + 4) = 0;
    return instance;
  }

  internal static unsafe std.xu** erf(std.xu** _Val)
  {
    return _Val;
  }

  internal static unsafe void erg(std.ye* instance, std.xu** _Ptr)
  {
  }

  internal static unsafe std.acy** erh(std.acy** _Val)
  {
    return _Val;
  }

  internal static unsafe void eri(std.acz* instance, std.acy** _Ptr)
  {
  }

  internal static unsafe std.yj* erj(std.yj* _Val)
  {
    return _Val;
  }

  internal static unsafe void erk(std.ye* instance, std.yj* _Ptr)
  {
    eur(_Ptr, 0u);
  }

  internal static unsafe telemetry.Type_t* erl(telemetry.Type_t* _Val)
  {
    return _Val;
  }

  internal static unsafe void erm(std.acz* instance, telemetry.Type_t* _Ptr)
  {
  }

  /// <summary>
  /// Copies one node pointer into the slot at _Ptr; a null slot is skipped.
  /// </summary>
  internal static unsafe void ern(std.ye* instance, std.xu** _Ptr, std.xu** value)
  {
    std.xu** original = _Ptr;
    bool constructed = false;
    // The flag is set only after the write, so the finally block frees the slot only when the
    // write throws. It passes the slot address twice to the two-argument delete before the
    // exception continues.
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)value;
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete((void*)original, (void*)_Ptr);
      }
    }
  }

  /// <summary>
  /// Standalone copy of the eqv allocation rule, with the hint ignored.
  /// </summary>
  internal static unsafe std.xu* ero(uint _Count, std.xu* hint)
  {
    if (_Count == 0u)
    {
      return null;
    }
    if (_Count <= 107374182u)
    {
      void* memory = @new(_Count * 40u);
      if (memory != null)
      {
        return (std.xu*)memory;
      }
    }
    gjq();
    return null;
  }

  /// <summary>
  /// Copy assignment for DataFindings_t: both 32-bit words are copied from other.
  /// </summary>
  [SpecialName]
  internal static unsafe telemetry.TelemetryIntf_t.DataFindings_t* erq(telemetry.TelemetryIntf_t.DataFindings_t* instance, telemetry.TelemetryIntf_t.DataFindings_t* other)
  {
    *(int*)instance = *(int*)other;
    *(int*)((byte*)instance + 4) = *(int*)((byte*)other + 4);
    return instance;
  }

  /// <summary>
  /// One-word copy assignment; ery below treats a nonzero word as holding a value.
  /// </summary>
  [SpecialName]
  internal static unsafe @base.containers.vh* erv(@base.containers.vh* instance, @base.containers.vh* rhs)
  {
    *(int*)instance = *(int*)rhs;
    return instance;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ery(@base.containers.vh* instance)
  {
    return *(int*)instance != 0;
  }

  /// <summary>
  /// One-word copy assignment, same shape as erv.
  /// </summary>
  [SpecialName]
  internal static unsafe @base.containers.vm* ell(@base.containers.vm* instance, @base.containers.vm* rhs)
  {
    *(int*)instance = *(int*)rhs;
    return instance;
  }

  internal static unsafe std.acg* erz(std.acg* instance, telemetry.Lap_t* _Ptr)
  {
    *(int*)instance = (int)_Ptr;
    return instance;
  }

  /// <summary>
  /// Takes the Lap_t pointer out of the holder and zeroes it; from then on the caller is
  /// responsible for it.
  /// </summary>
  internal static unsafe telemetry.Lap_t* esa(std.acg* instance)
  {
    int pointer = *(int*)instance;
    *(int*)instance = 0;
    return (telemetry.Lap_t*)pointer;
  }

  /// <summary>
  /// Default state of the pair: both the object pointer and the control pointer are zero.
  /// </summary>
  internal static unsafe std.ach* esb(std.ach* instance)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    return instance;
  }

  /// <summary>
  /// Reuses esl's move logic through a cast, so _Right ends up empty instead of sharing its
  /// reference.
  /// </summary>
  internal static unsafe std.ach* esb(std.ach* instance, std.ach* _Right)
  {
    esl((std.acs*)instance, (std.acs*)_Right);
    return instance;
  }

  /// <summary>
  /// Empty Telemetry_t pair, both words zero.
  /// </summary>
  internal static unsafe std.acj* esd(std.acj* instance)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    return instance;
  }

  /// <summary>
  /// Delegates to esm, which moves the contents out of _Right rather than copying them.
  /// </summary>
  internal static unsafe std.acj* esd(std.acj* instance, std.acj* _Right)
  {
    esm((std.acu*)instance, (std.acu*)_Right);
    return instance;
  }

  /// <summary>
  /// Clears the first byte; eop reads that same byte on acv.
  /// </summary>
  internal static unsafe @base.containers.ack* ese(@base.containers.ack* instance)
  {
    *(sbyte*)instance = 0;
    return instance;
  }

  /// <summary>
  /// Telemetry_t lives 16 bytes into the ade block, after data stored ahead of it.
  /// </summary>
  internal static unsafe telemetry.Telemetry_t* esf(std.ade* instance)
  {
    return (telemetry.Telemetry_t*)((byte*)instance + 16);
  }

  internal static unsafe @base.containers.acv* esi(@base.containers.acv* instance)
  {
    *(sbyte*)instance = 0;
    return instance;
  }

  internal static unsafe std.acr* esj(std.acr* instance, telemetry.Lap_t* _Ptr)
  {
    *(int*)instance = (int)_Ptr;
    return instance;
  }

  /// <summary>
  /// Swaps two pairs: the control words at offset 4 first, then the object pointers at offset 0. No
  /// reference count is touched because ownership only changes places.
  /// </summary>
  internal static unsafe void esk(std.ach* instance, std.ach* _Other)
  {
    std._Ref_count_base* oldRep = (std._Ref_count_base*)*(int*)((byte*)instance + 4);
    *(int*)((byte*)instance + 4) = *(int*)((byte*)_Other + 4);
    *(int*)((byte*)_Other + 4) = (int)oldRep;
    telemetry.LapsData_t* oldPtr = (telemetry.LapsData_t*)*(int*)instance;
    *(int*)instance = *(int*)_Other;
    *(int*)_Other = (int)oldPtr;
  }

  internal static unsafe std.acs* esl(std.acs* instance)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    return instance;
  }

  /// <summary>
  /// Move construction: this pair starts empty and then swaps with _Right, leaving _Right with the
  /// zeros. If both addresses are the same, the pair simply ends up empty.
  /// </summary>
  internal static unsafe std.acs* esl(std.acs* instance, std.acs* _Right)
  {
    *(int*)instance = 0;
    std.acs* repSlot = (std.acs*)((byte*)instance + 4);
    *(int*)repSlot = 0;
    // Guards against swapping a pair with itself.
    if (instance != _Right)
    {
      std._Ref_count_base** rep = (std._Ref_count_base**)repSlot;
      std._Ref_count_base* oldRep = (std._Ref_count_base*)*(int*)rep;
      *(int*)rep = *(int*)((byte*)_Right + 4);
      *(int*)((byte*)_Right + 4) = (int)oldRep;
      telemetry.LapsData_t* oldPtr = (telemetry.LapsData_t*)*(int*)instance;
      *(int*)instance = *(int*)_Right;
      *(int*)_Right = (int)oldPtr;
    }
    return instance;
  }

  internal static unsafe std.acu* esm(std.acu* instance)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    return instance;
  }

  /// <summary>
  /// Same move-by-swap as esl, for Telemetry_t pairs: the target is zeroed, then exchanged with a
  /// distinct _Right.
  /// </summary>
  internal static unsafe std.acu* esm(std.acu* instance, std.acu* _Right)
  {
    *(int*)instance = 0;
    std.acu* repSlot = (std.acu*)((byte*)instance + 4);
    *(int*)repSlot = 0;
    if (instance != _Right)
    {
      std._Ref_count_base** rep = (std._Ref_count_base**)repSlot;
      std._Ref_count_base* oldRep = (std._Ref_count_base*)*(int*)rep;
      *(int*)rep = *(int*)((byte*)_Right + 4);
      *(int*)((byte*)_Right + 4) = (int)oldRep;
      telemetry.Telemetry_t* oldPtr = (telemetry.Telemetry_t*)*(int*)instance;
      *(int*)instance = *(int*)_Right;
      *(int*)_Right = (int)oldPtr;
    }
    return instance;
  }

  internal static unsafe std.acd* eso(std.acd* instance)
  {
    return instance;
  }

  /// <summary>
  /// Swap that does nothing when both arguments are the same pair; esq below swaps without that
  /// check.
  /// </summary>
  internal static unsafe void esp(std.acs* instance, std.acs* _Right)
  {
    if (instance != _Right)
    {
      std._Ref_count_base* oldRep = (std._Ref_count_base*)*(int*)((byte*)instance + 4);
      *(int*)((byte*)instance + 4) = *(int*)((byte*)_Right + 4);
      *(int*)((byte*)_Right + 4) = (int)oldRep;
      telemetry.LapsData_t* oldPtr = (telemetry.LapsData_t*)*(int*)instance;
      *(int*)instance = *(int*)_Right;
      *(int*)_Right = (int)oldPtr;
    }
  }

  internal static unsafe void esq(std.acs* instance, std.acs* _Right)
  {
    std._Ref_count_base* oldRep = (std._Ref_count_base*)*(int*)((byte*)instance + 4);
    *(int*)((byte*)instance + 4) = *(int*)((byte*)_Right + 4);
    *(int*)((byte*)_Right + 4) = (int)oldRep;
    telemetry.LapsData_t* oldPtr = (telemetry.LapsData_t*)*(int*)instance;
    *(int*)instance = *(int*)_Right;
    *(int*)_Right = (int)oldPtr;
  }

  /// <summary>
  /// Self-checking swap for Telemetry_t pairs; ess is the same exchange without the check.
  /// </summary>
  internal static unsafe void esr(std.acu* instance, std.acu* _Right)
  {
    if (instance != _Right)
    {
      std._Ref_count_base* oldRep = (std._Ref_count_base*)*(int*)((byte*)instance + 4);
      *(int*)((byte*)instance + 4) = *(int*)((byte*)_Right + 4);
      *(int*)((byte*)_Right + 4) = (int)oldRep;
      telemetry.Telemetry_t* oldPtr = (telemetry.Telemetry_t*)*(int*)instance;
      *(int*)instance = *(int*)_Right;
      *(int*)_Right = (int)oldPtr;
    }
  }

  internal static unsafe void ess(std.acu* instance, std.acu* _Right)
  {
    std._Ref_count_base* oldRep = (std._Ref_count_base*)*(int*)((byte*)instance + 4);
    *(int*)((byte*)instance + 4) = *(int*)((byte*)_Right + 4);
    *(int*)((byte*)_Right + 4) = (int)oldRep;
    telemetry.Telemetry_t* oldPtr = (telemetry.Telemetry_t*)*(int*)instance;
    *(int*)instance = *(int*)_Right;
    *(int*)_Right = (int)oldPtr;
  }

  internal static unsafe telemetry.Lap_t* est(telemetry.Lap_t* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.acd* esu(std.acd* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.acq* esv(std.acq* instance, telemetry.Lap_t* _Ptr, std.acd _Dt)
  {
    *(int*)instance = (int)_Ptr;
    return instance;
  }

  internal static unsafe std.ach* esw(std.ach* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Resets the pair to a new pointer and control block: the old control word is passed to cof when
  /// nonzero, and only then are both words overwritten. The caller must already have accounted for
  /// _Rx's reference.
  /// </summary>
  internal static unsafe void esz(std.acj* instance, telemetry.Telemetry_t* _Px, std._Ref_count_base* _Rx)
  {
    uint refCount = (uint)*(int*)((byte*)instance + 4);
    if (refCount != 0u)
    {
      cof(refCount);
    }
    *(int*)((byte*)instance + 4) = (int)_Rx;
    *(int*)instance = (int)_Px;
  }

  internal static unsafe std.acj* eta(std.acj* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Moves a Telemetry_t pair into vy and zeroes the source, as erc does for ve.
  /// </summary>
  internal static unsafe std.vy* etb(std.vy* instance, std.acu* _Right)
  {
    *(int*)instance = *(int*)_Right;
    *(int*)((byte*)instance + 4) = *(int*)((byte*)_Right + 4);
    *(int*)_Right = 0;
    *(int*)((byte*)_Right + 4) = 0;
    return instance;
  }

  internal static unsafe void etg(std.yi* _Al, std.xu** _Ptr)
  {
  }

  internal static unsafe void eth(std.adb* _Al, std.acy** _Ptr)
  {
  }

  internal static unsafe void eti(std.yi* _Al, std.yj* _Ptr)
  {
    eur(_Ptr, 0u);
  }

  internal static unsafe void etj(std.adb* _Al, telemetry.Type_t* _Ptr)
  {
  }

  internal static unsafe std.xu** etk(std.xu** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Same guarded in-place pointer copy as ern, reached through the allocator type.
  /// </summary>
  internal static unsafe void etl(std.yi* _Al, std.xu** _Ptr, std.xu** value)
  {
    std.xu** original = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)value;
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete((void*)original, (void*)_Ptr);
      }
    }
  }

  internal static unsafe std.ach* etm(std.ach* _Arg)
  {
    return _Arg;
  }

  internal static unsafe @base.location.Position_t* etn(@base.location.Position_t* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.acs* etp(std.acs* _Arg)
  {
    return _Arg;
  }

  internal static unsafe std.acu* etq(std.acu* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Plain exchange of two LapsData_t pointers through a temporary; ets does the same for
  /// Telemetry_t.
  /// </summary>
  internal static unsafe void etr(telemetry.LapsData_t** _Left, telemetry.LapsData_t** _Right)
  {
    telemetry.LapsData_t* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
  }

  internal static unsafe void ets(telemetry.Telemetry_t** _Left, telemetry.Telemetry_t** _Right)
  {
    telemetry.Telemetry_t* temp = *_Left;
    *_Left = *_Right;
    *_Right = temp;
  }

  /// <summary>
  /// Same reset order as esz: release the old control word through cof when nonzero, then store the
  /// new control pointer and the new object pointer.
  /// </summary>
  internal static unsafe void etv(std.acs* instance, telemetry.LapsData_t* _Other_ptr, std._Ref_count_base* _Other_rep)
  {
    uint refCount = (uint)*(int*)((byte*)instance + 4);
    if (refCount != 0u)
    {
      cof(refCount);
    }
    *(int*)((byte*)instance + 4) = (int)_Other_rep;
    *(int*)instance = (int)_Other_ptr;
  }

  internal static unsafe void etw(std.acu* instance, telemetry.Telemetry_t* _Other_ptr, std._Ref_count_base* _Other_rep)
  {
    uint refCount = (uint)*(int*)((byte*)instance + 4);
    if (refCount != 0u)
    {
      cof(refCount);
    }
    *(int*)((byte*)instance + 4) = (int)_Other_rep;
    *(int*)instance = (int)_Other_ptr;
  }

  internal static unsafe std.acp* euc(std.acp* instance, std.acd* deleter)
  {
    return instance;
  }

  /// <summary>
  /// Reset for the TelemetryIntf_t pair: a nonzero old control word is handed to cof before the new
  /// pair is written.
  /// </summary>
  internal static unsafe void eud(std.ve* instance, telemetry.TelemetryIntf_t* _Px, std._Ref_count_base* _Rx)
  {
    uint refCount = (uint)*(int*)((byte*)instance + 4);
    if (refCount != 0u)
    {
      cof(refCount);
    }
    *(int*)((byte*)instance + 4) = (int)_Rx;
    *(int*)instance = (int)_Px;
  }

  internal static unsafe @base.location.Position_t* eue(@base.location.Position_t* _Arg)
  {
    return _Arg;
  }

  internal static unsafe @base.location.Position_t* euf(@base.location.Position_t* _Arg)
  {
    return _Arg;
  }

  internal static unsafe sbyte** euh(sbyte** _Arg)
  {
    return _Arg;
  }

  internal static unsafe uint* eui(uint* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Builds an empty pair, then evk fills it from _Other using the dynamic tag; the zeroing ensures
  /// evk starts from an empty pair.
  /// </summary>
  internal static unsafe std.ach* euj(std.ach* instance, std.oa* _Other, std._Dynamic_tag* _Tag)
  {
    *(int*)instance = 0;
    *(int*)((byte*)instance + 4) = 0;
    evk((std.acs*)instance, (std.pn*)_Other, _Tag);
    return instance;
  }

  internal static unsafe void euk(std.yi* instance, std.xu** _Ptr)
  {
  }

  internal static unsafe void eul(std.adb* instance, std.acy** _Ptr)
  {
  }

  internal static unsafe void eum(std.yi* instance, std.yj* _Ptr)
  {
    eur(_Ptr, 0u);
  }

  internal static unsafe void eun(std.adb* instance, telemetry.Type_t* _Ptr)
  {
  }

  /// <summary>
  /// Third copy of the guarded pointer construction used by ern and etl.
  /// </summary>
  internal static unsafe void euo(std.yi* instance, std.xu** _Ptr, std.xu** value)
  {
    std.xu** original = _Ptr;
    bool constructed = false;
    try
    {
      if (_Ptr != null)
      {
        *(int*)_Ptr = *(int*)value;
      }
      constructed = true;
    }
    finally
    {
      if (!constructed)
      {
        delete((void*)original, (void*)_Ptr);
      }
    }
  }

  internal static unsafe telemetry.LapsData_t** eup(telemetry.LapsData_t** _Arg)
  {
    return _Arg;
  }

  internal static unsafe telemetry.Telemetry_t** euq(telemetry.Telemetry_t** _Arg)
  {
    return _Arg;
  }

  internal static unsafe void euw(std.yy* instance)
  {
    gna((std._Container_base12*)instance);
  }

  /// <summary>
  /// Decrements the counter at offset 16. When it reaches zero, the field at offset 12 is cleared.
  /// Example: 1 drops to 0 and clears offset 12, while 3 drops to 2 and leaves it.
  /// </summary>
  internal static unsafe void eux(std.yw* instance)
  {
    *(int*)((byte*)instance + 16) = *(int*)((byte*)instance + 16) - 1;
    if (*(int*)((byte*)instance + 16) == 0)
    {
      *(int*)((byte*)instance + 12) = 0;
    }
  }

  /// <summary>
  /// Calls gmz on the container base first, then frees the buffer in word 0 and nulls it. Without
  /// the null, a later call would delete the same block again.
  /// </summary>
  internal static unsafe void euy(std.yx* instance)
  {
    gmz((std._Container_base12*)instance);
    delete((void*)*(int*)instance);
    *(int*)instance = 0;
  }

  internal static unsafe std.yz* euz(std.yx* instance, std.yz* result)
  {
    return result;
  }

  internal static unsafe void eva(std.yz* instance, telemetry.TelemetryIntf_t.DataRecord_t* _Ptr, uint _Count)
  {
    delete((void*)_Ptr);
  }

  internal static unsafe void evb(std.zd* instance, telemetry.TelemetryIntf_t.DataRecord_t** _Ptr, uint _Count)
  {
    delete((void*)_Ptr);
  }

  internal static unsafe void evc(std.ze* instance, telemetry.TelemetryIntf_t.DataRecord_t* _Ptr, uint count)
  {
    delete((void*)_Ptr);
  }

  internal static unsafe std.yz* evd(std.yz* instance)
  {
    return instance;
  }

  internal static unsafe void eve(std.zf* instance, telemetry.TelemetryIntf_t.DataRecord_t** _Ptr, uint count)
  {
    delete((void*)_Ptr);
  }

  internal static unsafe std.zg* evf(std.zg* instance)
  {
    return instance;
  }

  internal static unsafe void evg(std.zg* instance, std._Container_proxy* _Ptr, uint _Count)
  {
    delete((void*)_Ptr);
  }

  internal static unsafe std.ze* evh(std.ze* instance)
  {
    return instance;
  }

  internal static unsafe std.zh* evi(std.zh* instance)
  {
    return instance;
  }

  internal static unsafe void evj(std.zh* instance, std._Container_proxy* _Ptr, uint count)
  {
    delete((void*)_Ptr);
  }

  internal static unsafe std.zd* evl(std.zd* instance, std.yz* _Right)
  {
    return instance;
  }

  internal static unsafe void evm(std.yz* instance, telemetry.TelemetryIntf_t.DataRecord_t** _Ptr)
  {
  }

  internal static unsafe void evn(std.yz* instance, telemetry.TelemetryIntf_t.DataRecord_t* _Ptr)
  {
  }

  internal static unsafe void evo(std.zg* instance, std._Container_proxy* _Ptr)
  {
  }

  /// <summary>
  /// Releases the held reference through cof when the control word is nonzero, then zeroes both
  /// words, so the pair is empty and a second call does nothing.
  /// </summary>
  internal static unsafe void evp(std.acs* instance)
  {
    uint refCount = (uint)*(int*)((byte*)instance + 4);
    if (refCount != 0u)
    {
      cof(refCount);
    }
    *(int*)((byte*)instance + 4) = 0;
    *(int*)instance = 0;
  }

  internal static unsafe std.zf* evq(std.zf* instance, std.ze* allocator)
  {
    return instance;
  }

  internal static unsafe void evr(std.ze* _Al, telemetry.TelemetryIntf_t.DataRecord_t** _Ptr)
  {
  }

  internal static unsafe void evs(std.ze* _Al, telemetry.TelemetryIntf_t.DataRecord_t* _Ptr)
  {
  }

  internal static unsafe void evt(std.zh* _Al, std._Container_proxy* _Ptr)
  {
  }

  internal static unsafe void evu(std.ze* instance, telemetry.TelemetryIntf_t.DataRecord_t** _Ptr)
  {
  }

  internal static unsafe void evv(std.ze* instance, telemetry.TelemetryIntf_t.DataRecord_t* _Ptr)
  {
  }

  internal static unsafe void evw(std.zh* instance, std._Container_proxy* _Ptr)
  {
  }

  /// <summary>
  /// Tears down the exception base via gjz.
  /// </summary>
  internal static unsafe void evz(@base.containers.bad_optional_access* instance)
  {
    gjz((std.exception*)instance);
  }

  internal static unsafe void ewa(exif.DataReaderIntf_t* instance)
  {
  }

  internal static unsafe void ewb(exif.DataReader_t* instance)
  {
  }

  /// <summary>
  /// Always reports false, whatever the object holds.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ewd(@base.containers.Extension_t* instance)
  {
    return false;
  }

  internal static unsafe std.v* ewk(gdb.Name_t* instance)
  {
    return (std.v*)instance;
  }

  /// <summary>
  /// The Name_t part of a RouteId_t starts 4 bytes in.
  /// </summary>
  internal static unsafe gdb.Name_t* ewm(gdb.RouteId_t* instance)
  {
    return (gdb.Name_t*)((byte*)instance + 4);
  }

  internal static unsafe int* ews(geo.Semicircle_t* instance)
  {
    return (int*)instance;
  }

  /// <summary>
  /// Recomputes bwl from bwn by a fixed scale factor; callers must run it after changing bwn for
  /// bwl to stay in step.
  /// </summary>
  internal static void ewt()
  {
    bwl = bwn * 2.3283064365386963e-10;
  }

  /// <summary>
  /// A Position_t holds two Semicircle_t values, the first at offset 0 and the second at offset 4.
  /// </summary>
  internal static unsafe geo.Semicircle_t* ewu(geo.Position_t* instance)
  {
    return (geo.Semicircle_t*)instance;
  }

  internal static unsafe geo.Semicircle_t* ewv(geo.Position_t* instance)
  {
    return (geo.Semicircle_t*)((byte*)instance + 4);
  }

  /// <summary>
  /// Stores the seconds as a double at offset 0; ewx does the same for glo.TimeSpan_t.
  /// </summary>
  internal static unsafe @base.chrono.TimeSpan_t* eww(@base.chrono.TimeSpan_t* instance, double aSeconds)
  {
    *(double*)instance = aSeconds;
    return instance;
  }

  internal static unsafe glo.TimeSpan_t* ewx(glo.TimeSpan_t* instance, double aSeconds)
  {
    *(double*)instance = aSeconds;
    return instance;
  }

  /// <summary>
  /// Assignment is delegated to faf, which works on the std.of layout of both objects.
  /// </summary>
  [SpecialName]
  internal static unsafe gdb.ExtFeatureId_t* ewy(gdb.ExtFeatureId_t* instance, gdb.ExtFeatureId_t* other)
  {
    faf((std.of*)instance, (std.of*)other);
    return instance;
  }

  /// <summary>
  /// Route preference flags are single bytes at offsets 4 to 7, in the order toll roads, unpaved
  /// roads, U-turns and carpool lanes. Each getter treats any nonzero byte as true.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool exb(gdb.RoutePreferences_t* instance)
  {
    return *(byte*)((byte*)instance + 4) != 0;
  }

  /// <summary>
  /// Stores the flag at offset 4 as one byte, the same byte the getter reads.
  /// </summary>
  internal static unsafe void exb(gdb.RoutePreferences_t* instance, [MarshalAs(UnmanagedType.U1)] bool aAvoidTollRoads)
  {
    *(bool*)((byte*)instance + 4) = aAvoidTollRoads;
  }

  /// <summary>
  /// Reads the byte at offset 5, next to the toll-road flag.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool exc(gdb.RoutePreferences_t* instance)
  {
    return *(byte*)((byte*)instance + 5) != 0;
  }

  internal static unsafe void exc(gdb.RoutePreferences_t* instance, [MarshalAs(UnmanagedType.U1)] bool aAvoidUnpavedRoads)
  {
    *(bool*)((byte*)instance + 5) = aAvoidUnpavedRoads;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool exd(gdb.RoutePreferences_t* instance)
  {
    return *(byte*)((byte*)instance + 6) != 0;
  }

  /// <summary>
  /// Writes the U-turn flag to offset 6.
  /// </summary>
  internal static unsafe void exd(gdb.RoutePreferences_t* instance, [MarshalAs(UnmanagedType.U1)] bool aAvoidUTurns)
  {
    *(bool*)((byte*)instance + 6) = aAvoidUTurns;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool exe(gdb.RoutePreferences_t* instance)
  {
    return *(byte*)((byte*)instance + 7) != 0;
  }

  /// <summary>
  /// Carpool-lane flag, the last of the four bytes, at offset 7.
  /// </summary>
  internal static unsafe void exe(gdb.RoutePreferences_t* instance, [MarshalAs(UnmanagedType.U1)] bool aAvoidCarpoolLanes)
  {
    *(bool*)((byte*)instance + 7) = aAvoidCarpoolLanes;
  }
}
