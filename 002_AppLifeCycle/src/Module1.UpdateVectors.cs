/*
 * Provides fixed-offset helpers over native memory in which pointers are stored as 32-bit words:
 * growable arrays kept as three words (first element, one past the last, end of capacity), strings
 * with a 16-byte inline buffer, single-owner product pointers and counted handles. Allocation
 * checks a per-type count limit before calling @new. Construction copies into a raw slot and hands
 * the slot to @delete if the copy throws. Tidy destroys every element, frees the block and zeroes
 * the three words. The observer callbacks pass update notifications on to managed handlers on
 * AppLifeCycle.Updates or the shared SoftwareUpdateManager_t instance.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
/// <summary>
/// Walks [_First, _Last) in 48-byte steps and calls bkt with 0 on each element. The loop test runs
/// first, so an empty range does nothing; _Al is not used.
/// </summary>
internal static unsafe void DestroyRange(std.og* _First, std.og* _Last, std.oo* _Al)
{
for ( ; (nint) _First != (nint) _Last; _First = (std.og*)((nint) _First + 48))
  Module1.bkt(_First, 0U);
}

internal static unsafe std.og* Allocate(uint _Count, std.og* hint)
{
  void* memory = null;
  // 89478485 is the largest count whose byte size, count times 48, still fits in 32 bits. @new
  // runs only after that check passes, so it never gets a wrapped size; a count above the limit,
  // or a null from @new, leads to bys and a null result.
  if (_Count != 0U && (_Count > 89478485U || (memory = @new(_Count * 48U)) == null))
  {
    Module1.bys();
    return null;
  }
  return (std.og*) memory;
}

internal static unsafe void ConstructElement(std.ol* _Al, std.og* _Ptr, std.og* _Val)
{
  std.og* ptr = _Ptr;
  bool flag = false;
  try
  {
    if (_Ptr == null)
    {
      flag = true;
      return;
    }
    Module1.bjx(_Ptr, _Val);
    flag = true;
  }
  finally
  {
    if (!flag)
      @delete((void*) ptr, (void*) _Ptr);
  }
}

/// <summary>
/// Returns a default tag; UninitializedCopy and UninitializedMove pass it to bkr as their last
/// argument.
/// </summary>
internal static unsafe std._Nonscalar_ptr_iterator_tag GetIteratorCategory(std.og* first, std.og* dest) => default(std._Nonscalar_ptr_iterator_tag);

/// <summary>
/// Same walk as the three-argument overload, but the empty-range test runs once up front and a
/// do-while then checks only for the end.
/// </summary>
internal static unsafe void DestroyRange(std.og* _First, std.og* _Last, std.oo* _Al, std._Nonscalar_ptr_iterator_tag category)
{
  if ((nint) _First == (nint) _Last)
    return;
  do
  {
    Module1.bkt(_First, 0U);
    _First = (std.og*)((nint) _First + 48);
  }
  while ((nint) _First != (nint) _Last);
}

/// <summary>
/// Copy and move both forward the same arguments to bkr, so an og range is moved exactly as it is
/// copied; the result is what bkr returns.
/// </summary>
internal static unsafe std.og* UninitializedCopy(std.og* _First, std.og* _Last, std.og* _Dest, std.oo* _Al) => Module1.bkr(_First, _Last, _Dest, _Al, 0, Module1.GetIteratorCategory(_First, _Dest));

internal static unsafe void ConstructElementCopy(std.ol* _Al, std.og* _Ptr, std.og* _Val)
{
  std.og* ptr = _Ptr;
  bool flag = false;
  try
  {
    if (_Ptr == null)
    {
      flag = true;
      return;
    }
    Module1.bjx(_Ptr, _Val);
    flag = true;
  }
  finally
  {
    if (!flag)
      @delete((void*) ptr, (void*) _Ptr);
  }
}

/// <summary>
/// The allocator is ignored; one element is destroyed by bkt with 0, as in the other DestroyElement
/// and DestroyAllocatedElement overloads.
/// </summary>
internal static unsafe void DestroyElement(std.oo* _Al, std.og* _Ptr) => Module1.bkt(_Ptr, 0U);

/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe std.og* Forward(std.og* _Src) => _Src;

internal static unsafe std.og* UninitializedMove(std.og* _First, std.og* _Last, std.og* _Dest, std.oo* _Al) => Module1.bkr(_First, _Last, _Dest, _Al, 0, Module1.GetIteratorCategory(_First, _Dest));

/// <summary>
/// Writes _Src as a 32-bit value into the first word of _Dest and returns _Dest.
/// </summary>
internal static unsafe std.og** StorePointer(std.og** _Dest, std.og* _Src)
{
  *(int*) _Dest = (int) _Src;
  return _Dest;
}

internal static unsafe void DestroyElement(std.ol* _Al, std.og* _Ptr) => Module1.bkt(_Ptr, 0U);

/// <summary>
/// Returns null whatever element is passed.
/// </summary>
internal static unsafe std.og* NullElement(std.og* element) => null;

internal static unsafe void DestroyAllocatedElement(std.ol* _Al, std.og* _Ptr) => Module1.bkt(_Ptr, 0U);

/// <summary>
/// Subtracts the 32-bit values held in the first word of each iterator; e.g. values 1005 and 1000
/// give 5.
/// </summary>
internal static unsafe int IteratorDistance(std.n* _Left, std.n* _Right) => *(int*) _Left - *(int*) _Right;

/// <summary>
/// Empty body, so any pair of iterators passes.
/// </summary>
internal static unsafe void CheckIterators(std.n* _Left, std.n* _Right)
{
}

/// <summary>
/// Compares the two narrow characters by value; both are widened the same way, so only equal bytes
/// match.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CharEqual(sbyte* _Left, sbyte* _Right) => (int) *_Left == (int) *_Right;

/// <summary>
/// Maps the end-of-file value -1 to 0 and returns any other value unchanged, so the result is never
/// -1; e.g. -1 gives 0 and 65 gives 65.
/// </summary>
internal static unsafe int NotEof(int* _Meta)
{
  int num1 = *_Meta;
  int num2;
  num2 = num1 != -1 ? num1 : 0;
  return num2;
}

/// <summary>
/// Fills 24 bytes: the 64-bit offset at 0, a zero 64-bit value at 8 and a zero int at 16. Returns
/// _This.
/// </summary>
internal static unsafe std.it* ConstructStreamPosition(std.it* _This, long _Off)
{
  *(long*) _This = _Off;
  *(long*) ((nint) _This + 8) = 0L;
  *(int*) ((nint) _This + 16) = 0;
  return _This;
}

/// <summary>
/// Compares two wide characters as 16-bit code units.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CharEqual(char* _Left, char* _Right) => (int) *(ushort*) _Left == (int) *(ushort*) _Right;

/// <summary>
/// Wide counterpart of the int overload: 0xFFFF, the value WideEof returns, becomes 0 and every
/// other unit is returned as is.
/// </summary>
internal static unsafe ushort NotEof(ushort* _Meta)
{
  int num;
  if ((int) *(ushort*) _Meta != 65535 /*0xFFFF*/)
  {
    num = (int) *(ushort*) _Meta;
  }
  else
  {
    num = 0;
  }
  return (ushort) num;
}

/// <summary>
/// Equality of two 16-bit values.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IntTypeEqual(ushort* _Left, ushort* _Right) => (int) *(ushort*) _Left == (int) *(ushort*) _Right;

/// <summary>
/// Widens the character to its 16-bit value without change.
/// </summary>
internal static unsafe ushort ToIntType(char* _Ch) => (ushort) *(char*) _Ch;

/// <summary>
/// Wide end-of-file marker; NotEof(ushort*) turns this value into 0.
/// </summary>
internal static ushort WideEof() => 65535 /*0xFFFF*/;

/// <summary>
/// Reinterprets the 16-bit value as a character with no range check.
/// </summary>
[return: MarshalAs(UnmanagedType.U2)]
internal static unsafe char ToCharType(ushort* _Meta) => (char) *(ushort*) _Meta;

/// <summary>
/// Equality of two int values.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IntTypeEqual(int* _Left, int* _Right) => (int) *(int*) _Left == (int) *(int*) _Right;

/// <summary>
/// The sbyte goes through byte first, so negative characters land in 128..255 instead of staying
/// negative, which keeps them apart from Eof's -1; e.g. (sbyte)-1 gives 255.
/// </summary>
internal static unsafe int ToIntType(sbyte* _Ch) => (int) (byte) *(sbyte*) _Ch;

/// <summary>
/// Narrow end-of-file marker, the value NotEof(int*) turns into 0.
/// </summary>
internal static int Eof() => -1;

/// <summary>
/// Keeps only the low byte, so 255 and -1 both give (sbyte)-1.
/// </summary>
internal static unsafe sbyte ToCharType(int* _Meta) => (sbyte) *(int*) _Meta;

/// <summary>
/// Reads the byte at offset 4 of the sentry, and any nonzero value counts as true. The overload
/// below reads the same offset.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SentryOk(std.im.sentry* sentry) => *(byte*) ((nint) sentry + 4) != 0;

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool SentryOk(std.hw.sentry* sentry) => *(byte*) ((nint) sentry + 4) != 0;

/// <summary>
/// Zeroes size (offset 16) and capacity (offset 20), calls atp on _This with false and 0, then
/// takes _Right's contents through MoveAssignString.
/// </summary>
internal static unsafe std.bd* MoveConstructString(std.bd* _This, std.bd* _Right)
{
  *(int*) ((nint) _This + 16) = 0;
  *(int*) ((nint) _This + 20) = 0;
  Module1.atp(_This, false, 0U);
  Module1.MoveAssignString(_This, _Right);
  return _This;
}

internal static unsafe std.bd* Forward(std.bd* _Arg) => _Arg;

/// <summary>
/// Strings keep size at offset 16 and capacity at offset 20. A capacity below 16 means the
/// characters sit in the first 16 bytes of the object; otherwise the first word points to separate
/// storage, as StringBegin shows.
/// </summary>
internal static unsafe void MoveAssignString(std.bd* _This, std.bd* _Right)
{
  // Inline case: copies size plus one bytes so the terminator comes along; e.g. size 5 copies 6
  // bytes.
  if ((uint) *(int*) ((nint) _Right + 20) < 16U)
  {
    uint length = (uint) (*(int*) ((nint) _Right + 16) + 1);
    if (length != 0U)
      Module1.memmove((void*) _This, (void*) _Right, length);
  }
  else
  {
    // Pointer case: copies _Right's pointer word into _This and then zeroes _Right's word, so
    // afterwards only _This refers to the buffer. @delete in the finally block runs only if the
    // copy throws.
    sbyte** buffer = (sbyte**) _This;
    bool flag = false;
    try
    {
      if (_This != null)
        *(int*) _This = *(int*) _Right;
      flag = true;
    }
    finally
    {
      if (!flag)
        @delete((void*) buffer, (void*) _This);
    }
    *(int*) _Right = 0;
  }
  *(int*) ((nint) _This + 16) = *(int*) ((nint) _Right + 16);
  *(int*) ((nint) _This + 20) = *(int*) ((nint) _Right + 20);
  // Size and capacity are copied whichever branch ran; atp with false and 0 is then applied to
  // _Right.
  Module1.atp(_Right, false, 0U);
}

/// <summary>
/// Picks where the characters start: the stored pointer when capacity is 16 or more, otherwise the
/// address of the object itself. That address goes into result as a 32-bit value.
/// </summary>
internal static unsafe std.cq* StringBegin(std.bd* _This, std.cq* result)
{
  int num;
  if (16U <= (uint) *(int*) ((nint) _This + 20))
  {
    num = *(int*) _This;
  }
  else
  {
    num = (int) _This;
  }
  *(int*) result = num;
  return result;
}

/// <summary>
/// Stores the raw character pointer in the first word; _Pstring is not used here or in the next
/// overload.
/// </summary>
internal static unsafe std.n* ConstructIterator(std.n* _This, sbyte* _Parg, std._Container_base0* _Pstring)
{
  *(int*) _This = (int) _Parg;
  return _This;
}

internal static unsafe std.cq* ConstructIterator(std.cq* _This, sbyte* _Parg, std._Container_base0* _Pstring)
{
  *(int*) _This = (int) _Parg;
  return _This;
}

/// <summary>
/// Uses the same start as StringBegin and adds the size at offset 16; e.g. an inline string at
/// 0x2000 with size 5 ends at 0x2005.
/// </summary>
internal static unsafe std.cq* StringEnd(std.bd* _This, std.cq* result)
{
  int num;
  if (16U <= (uint) *(int*) ((nint) _This + 20))
  {
    num = *(int*) _This;
  }
  else
  {
    num = (int) _This;
  }
  *(int*) result = *(int*) ((nint) _This + 16) + num;
  return result;
}

/// <summary>
/// Always true, so any two allocators of this type compare equal.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool AllocatorsEqual(std.ce* _Left, std.ce* _Right) => true;

/// <summary>
/// Always reports equal, and IteratorsDiffer below always reports no difference.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IteratorsEqual(std.cf* _Left, std.cf* _Right) => true;

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IteratorsDiffer(std.cf* _Left, std.cf* _Right) => false;

/// <summary>
/// Empty body; the iterator is not recorded.
/// </summary>
internal static unsafe void AdoptIterator(std.ci* _This, std.cf* iterator)
{
}

/// <summary>
/// Returns the address of the field at byte offset 4 of the metadata block without reading or
/// copying it; the other metadata getters do the same at offsets 84, 52, 60 and 204.
/// </summary>
internal static unsafe std.u* GetMetaDataText4(@base.system.AppMetaData_t* _This) => (std.u*) ((nint) _This + 4);

internal static unsafe std.u* GetMetaDataText84(@base.system.AppMetaData_t* _This) => (std.u*) ((nint) _This + 84);

/// <summary>
/// Returns aBig unchanged; aFilename and aLineNumber are not used.
/// </summary>
internal static unsafe uint Narrow(uint aBig, sbyte* aFilename, ushort aLineNumber) => aBig;

/// <summary>
/// Hands the object to bmm as clip data.
/// </summary>
internal static unsafe void DestroyClipText(win.OClipText_t* _This) => Module1.bmm((win.OClipData_t*) _This);

/// <summary>
/// Forwards all three arguments to cdq.
/// </summary>
internal static unsafe void SetRegistryString(win.RegKey_t* _This, std.u* aName, std.u* aString) => Module1.cdq(_This, aName, aString);

/// <summary>
/// Self-assignment does nothing. Otherwise the 32-bit value in rhs decides: 0 calls bcj on _This,
/// and any other value goes to bbv. Returns _This so assignments can chain.
/// </summary>
internal static unsafe glo.lg* AssignHandle(glo.lg* _This, glo.lg* rhs)
{
  if ((nint) _This != (nint) rhs)
  {
    uint handle = (uint) *(int*) rhs;
    if ((int) handle == 0)
    {
      Module1.bcj(_This);
    }
    else
    {
      Module1.bbv(_This, handle);
    }
  }
  return _This;
}

/// <summary>
/// A non-zero reference is counted once more for the copy, which ReleaseReference gives back; an
/// empty reference takes none.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe glo.le* CopyReference(glo.le* _This, glo.le* other)
{
  // The value is stored before the zero test, so an empty source still overwrites whatever _This
  // held.
  int num = *(int*) other;
  *(int*) _This = num;
  if (num != 0)
    Module1.IncrementReference((uint) num);
  return _This;
}

/// <summary>
/// A zero value returns at once; any other value is passed to cdd.
/// </summary>
internal static unsafe void ReleaseReference(glo.le* _This)
{
  uint num = (uint) *(int*) _This;
  if (num == 0U)
    return;
  Module1.cdd(num);
}

/// <summary>
/// Same steps as AssignHandle, without returning _This.
/// </summary>
internal static unsafe void AssignHandleInPlace(glo.lg* _This, glo.lg* rhs)
{
  if ((nint) _This == (nint) rhs)
    return;
  uint handle = (uint) *(int*) rhs;
  if (handle == 0U)
  {
    Module1.bcj(_This);
  }
  else
  {
    Module1.bbv(_This, handle);
  }
}

/// <summary>
/// Returns aBig unchanged, like Narrow.
/// </summary>
internal static unsafe uint NarrowAt(uint aBig, sbyte* aFilename, ushort aLineNumber) => aBig;

/// <summary>
/// Returns cep's result, marshalled as one byte.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CompareVersions(@base.system.Version_t* aLHS, @base.system.Version_t* aRHS) => Module1.cep(aLHS, aRHS);

internal static unsafe @base.system.Version_t* GetMetaDataVersion(@base.system.AppMetaData_t* _This) => (@base.system.Version_t*) ((nint) _This + 52);

internal static unsafe std.u* GetMetaDataText60(@base.system.AppMetaData_t* _This) => (std.u*) ((nint) _This + 60);

internal static unsafe std.u* GetMetaDataText204(@base.system.AppMetaData_t* _This) => (std.u*) ((nint) _This + 204);

/// <summary>
/// Calls ara with true and 0 on the field at offset 8.
/// </summary>
internal static unsafe void DestroyUnitRegion(upd.UnitRegion_t* _This) => Module1.ara((std.u*) ((nint) _This + 8), true, 0U);

/// <summary>
/// The region-update vector lives at offset 108 of the firmware update.
/// </summary>
internal static unsafe std.mp* GetRegionUpdates(upd.UnitFirmwareUpdate_t* _This) => (std.mp*) ((nint) _This + 108);

/// <summary>
/// The base observer's five callbacks all have empty bodies, so it ignores every notification.
/// </summary>
internal static unsafe void OnUpdateDownloaded(upd.SoftwareUpdateObserver_t* _This)
{
}

internal static unsafe void OnUpdateAvailable(
  upd.SoftwareUpdateObserver_t* _This,
  [MarshalAs(UnmanagedType.U1)] bool available)
{
}

internal static unsafe void OnNoUpdateAvailable(upd.SoftwareUpdateObserver_t* _This)
{
}

internal static unsafe void OnUpdateError(upd.SoftwareUpdateObserver_t* _This)
{
}

internal static unsafe void OnPreviouslyDownloadedUpdateIsNewest(upd.SoftwareUpdateObserver_t* _This)
{
}

/// <summary>
/// Raises the matching static handler on AppLifeCycle.Updates with a null sender and
/// EventArgs.Empty; nothing from the native object is passed on. The other app-observer callbacks
/// follow the same pattern.
/// </summary>
internal static unsafe void OnUpdateDownloaded(g.AppSoftwareUpdateObserver_t* _This) => AppLifeCycle.Updates.OnApplicationUpdateDownloaded((object) null, System.EventArgs.Empty);

internal static unsafe void OnUpdateAvailable(
  g.AppSoftwareUpdateObserver_t* _This,
  [MarshalAs(UnmanagedType.U1)] bool available)
{
  // The available flag is dropped, so the handler runs whether it is true or false.
  AppLifeCycle.Updates.OnApplicationUpdateAvailable((object) null, System.EventArgs.Empty);
}

internal static unsafe void OnNoUpdateAvailable(g.AppSoftwareUpdateObserver_t* _This) => AppLifeCycle.Updates.OnNoApplicationUpdateAvailable((object) null, System.EventArgs.Empty);

internal static unsafe void OnUpdateError(g.AppSoftwareUpdateObserver_t* _This) => AppLifeCycle.Updates.OnApplicationUpdateError((object) null, System.EventArgs.Empty);

internal static unsafe void OnPreviouslyDownloadedUpdateIsNewest(g.AppSoftwareUpdateObserver_t* _This) => AppLifeCycle.Updates.OnApplicationPreviouslyDownloadedUpdateIsNewest((object) null, System.EventArgs.Empty);

/// <summary>
/// A download notification from the device observer is ignored.
/// </summary>
internal static unsafe void OnUpdateDownloaded(g.DeviceSoftwareUpdateObserver_t* _This)
{
}

internal static unsafe void OnUpdateAvailable(
  g.DeviceSoftwareUpdateObserver_t* _This,
  [MarshalAs(UnmanagedType.U1)] bool available)
{
  // The flag is ignored here as well; the shared Instance is told an update is available.
  AppLifeCycle.SoftwareUpdateManager_t.Instance.OnDeviceSoftwareUpdateAvailable();
}

internal static unsafe void OnNoUpdateAvailable(g.DeviceSoftwareUpdateObserver_t* _This) => AppLifeCycle.SoftwareUpdateManager_t.Instance.OnDeviceSoftwareUpdateNotAvailable();

/// <summary>
/// An error reaches the manager exactly as a missing update does, through
/// OnDeviceSoftwareUpdateNotAvailable.
/// </summary>
internal static unsafe void OnUpdateError(g.DeviceSoftwareUpdateObserver_t* _This) => AppLifeCycle.SoftwareUpdateManager_t.Instance.OnDeviceSoftwareUpdateNotAvailable();

/// <summary>
/// Returns the shared Instance.
/// </summary>
internal static AppLifeCycle.SoftwareUpdateManager_t GetSoftwareUpdateManager() => AppLifeCycle.SoftwareUpdateManager_t.Instance;

/// <summary>
/// Reinterprets the qk as a ql, so both pointer kinds use one release path.
/// </summary>
internal static unsafe void DestroyProductPointer(glo.qk* _This) => Module1.DestroyProductPointer((std.ql*) _This);

/// <summary>
/// Passes the session to cdx as a net.ServerSession_t.
/// </summary>
internal static unsafe void DestroyServerSession(upd.ServerSession_t* _This) => Module1.cdx((net.ServerSession_t*) _This);

internal static unsafe void DestroyVector(std.mp* _This) => Module1.Tidy(_This);

/// <summary>
/// Equal first (offset 0) and last (offset 4) words mean the vector holds no elements.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsEmpty(std.mp* _This) => *(int*) _This == *(int*) ((nint) _This + 4);

/// <summary>
/// Returns the first element without checking, so the result is only meaningful when IsEmpty is
/// false.
/// </summary>
internal static unsafe upd.UnitRegionUpdate_t* Front(std.mp* _This) => (upd.UnitRegionUpdate_t*) *(int*) _This;

/// <summary>
/// Stores aPtr in the first word; a later Reset or Destroy frees it.
/// </summary>
internal static unsafe glo.qk* ConstructProductPointer(glo.qk* _This, upd.UnitProduct_t* aPtr)
{
  *(int*) _This = (int) aPtr;
  return _This;
}

internal static unsafe void ResetProductPointer(glo.qk* _This, upd.UnitProduct_t* aPtr)
{
  upd.UnitProduct_t* ptr = (upd.UnitProduct_t*) *(int*) _This;
  if (aPtr != ptr && ptr != null)
  {
    Module1.bpp(ptr);
    @delete((void*) ptr);
  }
  *(int*) _This = (int) aPtr;
}

/// <summary>
/// Null does nothing; otherwise bpp runs and the memory is freed. The stored word is left as is.
/// </summary>
internal static unsafe void DestroyProductPointer(std.ql* _This)
{
  upd.UnitProduct_t* ptr = (upd.UnitProduct_t*) *(int*) _This;
  if (ptr == null)
    return;
  Module1.bpp(ptr);
  @delete((void*) ptr);
}

/// <summary>
/// Zeroes first, last and end, giving an empty vector with no storage.
/// </summary>
internal static unsafe std.qm* ConstructVectorValue(std.qm* _This)
{
  *(int*) _This = 0;
  *(int*) ((nint) _This + 4) = 0;
  *(int*) ((nint) _This + 8) = 0;
  return _This;
}

internal static unsafe void DestroyVector(std.qm* _This) => Module1.Tidy(_This);

internal static unsafe void PushBack(std.qm* _This, upd.UnitProduct_t* _Val)
{
  uint last = (uint) *(int*) ((nint) _This + 4);
  // This branch handles a _Val outside [first, last), the inverse of IsInside, so _Val stays
  // usable even if bqe moves the storage.
  if ((nuint) (nint) _Val >= last || (uint) *(int*) _This > (nuint) (nint) _Val)
  {
    if (*(int*) ((nint) _This + 8) == (int) last)
      Module1.bqe(_This, 1U);
    upd.UnitProduct_t* ptr1 = (upd.UnitProduct_t*) *(int*) ((nint) _This + 4);
    upd.UnitProduct_t* ptr2 = ptr1;
    bool flag = false;
    try
    {
      if (ptr1 != null)
        Module1.btj(ptr1, _Val);
      flag = true;
    }
    finally
    {
      if (!flag)
        @delete((void*) ptr2, (void*) ptr1);
    }
    *(int*) ((nint) _This + 4) = *(int*) ((nint) _This + 4) + 108;
  }
  else
  {
    // When _Val lies inside the vector, its index is taken before bqe can move the block, and the
    // source is rebuilt from the new first; e.g. _Val at first+216 gives index 2 and the source
    // new first+216.
    nint index = ((nint) _Val - *(int*) _This) / 108;
    if (*(int*) ((nint) _This + 8) == (int) last)
      Module1.bqe(_This, 1U);
    upd.UnitProduct_t* ptr3 = (upd.UnitProduct_t*) (index * 108 + *(int*) _This);
    upd.UnitProduct_t* ptr4 = (upd.UnitProduct_t*) *(int*) ((nint) _This + 4);
    upd.UnitProduct_t* ptr5 = ptr4;
    bool flag = false;
    try
    {
      if (ptr4 != null)
        Module1.btj(ptr4, ptr3);
      flag = true;
    }
    finally
    {
      if (!flag)
        @delete((void*) ptr5, (void*) ptr4);
    }
    *(int*) ((nint) _This + 4) = *(int*) ((nint) _This + 4) + 108;
  }
}

internal static unsafe void DestroyVector(std.qn* _This) => Module1.Tidy(_This);

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsEmpty(std.qn* _This) => *(int*) _This == *(int*) ((nint) _This + 4);

internal static unsafe upd.UnitFirmwareUpdate_t* Front(std.qn* _This) => (upd.UnitFirmwareUpdate_t*) *(int*) _This;

/// <summary>
/// Runs bpp on the product and frees the memory only when bit 0 of flags is set; _This is returned
/// either way.
/// </summary>
internal static unsafe void* DeletingDestructor(upd.UnitProduct_t* _This, uint flags)
{
  Module1.bpp(_This);
  if ((flags & 1U) != 0U)
    @delete((void*) _This);
  return (void*) _This;
}

/// <summary>
/// Hands the vector to bqo.
/// </summary>
internal static unsafe void DestroyVector(std.qo* _This) => Module1.bqo(_This);

/// <summary>
/// The begin iterator is the first word copied into result.
/// </summary>
internal static unsafe std.qp* Begin(std.mp* _This, std.qp* result)
{
  *(int*) result = *(int*) _This;
  return result;
}

internal static unsafe std.qi* Begin(std.mp* _This, std.qi* result)
{
  *(int*) result = *(int*) _This;
  return result;
}

internal static unsafe std.qi* End(std.mp* _This, std.qi* result)
{
  *(int*) result = *(int*) ((nint) _This + 4);
  return result;
}

/// <summary>
/// Element count is (last - first) / 100; e.g. 300 bytes apart gives 3.
/// </summary>
internal static unsafe uint Size(std.mp* _This) => (uint) ((*(int*) ((nint) _This + 4) - *(int*) _This) / 100);

/// <summary>
/// A vector whose first word is 0 returns at once. Otherwise cbw runs, each 100-byte element is
/// destroyed, the block is freed and all three words are zeroed, so a second Tidy does nothing.
/// </summary>
internal static unsafe void Tidy(std.mp* _This)
{
  if (*(int*) _This == 0)
    return;
  Module1.cbw((std._Container_base0*) _This);
  Module1.DestroyRange(_This, (upd.UnitRegionUpdate_t*) *(int*) _This, (upd.UnitRegionUpdate_t*) *(int*) ((nint) _This + 4));
  @delete((void*) *(int*) _This);
  *(int*) _This = 0;
  *(int*) ((nint) _This + 4) = 0;
  *(int*) ((nint) _This + 8) = 0;
}

/// <summary>
/// Returns _This unchanged, like the other allocator constructors in this file.
/// </summary>
internal static unsafe std.mv* ConstructAllocator(std.mv* _This) => _This;

internal static unsafe std.mw* ConstructVectorValue(std.mw* _This, std.mv* _Al)
{
  *(int*) _This = 0;
  *(int*) ((nint) _This + 4) = 0;
  *(int*) ((nint) _This + 8) = 0;
  return _This;
}

/// <summary>
/// Returns result untouched.
/// </summary>
internal static unsafe std.ne* GetAllocator(std.mw* _This, std.ne* result) => result;

internal static unsafe std.ne* SelectAllocatorOnCopy(std.ne* _This, std.ne* result) => result;

/// <summary>
/// Returns the owned pointer without giving up ownership.
/// </summary>
internal static unsafe upd.UnitProduct_t* GetProduct(glo.qk* _This) => (upd.UnitProduct_t*) *(int*) _This;

internal static unsafe std.ql* ConstructProductPointer(std.ql* _This, upd.UnitProduct_t* _Ptr)
{
  *(int*) _This = (int) _Ptr;
  return _This;
}

/// <summary>
/// Same rule as the qk overload: the old product is freed only if it is non-null and not _Ptr.
/// </summary>
internal static unsafe void ResetProductPointer(std.ql* _This, upd.UnitProduct_t* _Ptr)
{
  upd.UnitProduct_t* ptr = (upd.UnitProduct_t*) *(int*) _This;
  if (_Ptr != ptr && ptr != null)
  {
    Module1.bpp(ptr);
    @delete((void*) ptr);
  }
  *(int*) _This = (int) _Ptr;
}

/// <summary>
/// True when _Ptr is in [first, last); last itself counts as outside.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsInside(std.qm* _This, upd.UnitProduct_t* _Ptr)
{
  return (nuint) (nint) _Ptr < (uint) *(int*) ((nint) _This + 4) && (uint) *(int*) _This <= (nuint) (nint) _Ptr;
}

/// <summary>
/// Same steps as the region-update Tidy, with 108-byte UnitProduct_t elements destroyed by bpp.
/// </summary>
internal static unsafe void Tidy(std.qm* _This)
{
  if (*(int*) _This == 0)
    return;
  Module1.cbw((std._Container_base0*) _This);
  Module1.DestroyRange(_This, (upd.UnitProduct_t*) *(int*) _This, (upd.UnitProduct_t*) *(int*) ((nint) _This + 4));
  @delete((void*) *(int*) _This);
  *(int*) _This = 0;
  *(int*) ((nint) _This + 4) = 0;
  *(int*) ((nint) _This + 8) = 0;
}

/// <summary>
/// Empty body.
/// </summary>
internal static unsafe void OrphanRange(std.qm* _This, upd.UnitProduct_t* _First, upd.UnitProduct_t* _Last)
{
}

internal static unsafe std.qq* ConstructAllocator(std.qq* _This) => _This;

internal static unsafe std.qr* ConstructVectorValue(std.qr* _This, std.qq* _Al)
{
  *(int*) _This = 0;
  *(int*) ((nint) _This + 4) = 0;
  *(int*) ((nint) _This + 8) = 0;
  return _This;
}

internal static unsafe std.qs* GetAllocator(std.qr* _This, std.qs* result) => result;

internal static unsafe std.qv* Begin(std.qn* _This, std.qv* result)
{
  *(int*) result = *(int*) _This;
  return result;
}

/// <summary>
/// Same steps as the other Tidy overloads, with 120-byte UnitFirmwareUpdate_t elements destroyed by
/// boy.
/// </summary>
internal static unsafe void Tidy(std.qn* _This)
{
  if (*(int*) _This == 0)
    return;
  Module1.cbw((std._Container_base0*) _This);
  Module1.DestroyRange(_This, (upd.UnitFirmwareUpdate_t*) *(int*) _This, (upd.UnitFirmwareUpdate_t*) *(int*) ((nint) _This + 4));
  @delete((void*) *(int*) _This);
  *(int*) _This = 0;
  *(int*) ((nint) _This + 4) = 0;
  *(int*) ((nint) _This + 8) = 0;
}

internal static unsafe upd.UnitRegionUpdate_t* Dereference(std.qp* _This) => (upd.UnitRegionUpdate_t*) *(int*) _This;

internal static unsafe upd.UnitFirmwareUpdate_t* Dereference(std.qv* _This) => (upd.UnitFirmwareUpdate_t*) *(int*) _This;

/// <summary>
/// 42949672 is the largest count of 100-byte elements whose byte size fits in 32 bits.
/// </summary>
internal static unsafe uint MaxSize(std.mp* _This) => 42949672U;

/// <summary>
/// Runs bvm on each 100-byte element from _First up to _Last; _Al is not used.
/// </summary>
internal static unsafe void DestroyRange(std.mp* _Al, upd.UnitRegionUpdate_t* _First, upd.UnitRegionUpdate_t* _Last)
{
  if ((nint) _First == (nint) _Last)
    return;
  upd.UnitRegionUpdate_t* _This = _First;
  do
  {
    Module1.bvm(_This);
    _This = (upd.UnitRegionUpdate_t*)((nint) _This + 100);
  }
  while ((nint) _This != (nint) _Last);
}

internal static unsafe std.ne* ConstructAllocator(std.ne* _This) => _This;

internal static unsafe std.ne* ConstructAllocator(std.ne* _This, std.mv* _Right) => _This;

internal static unsafe upd.UnitRegionUpdate_t* Allocate(std.ne* _Al, uint _Count)
{
  void* memory = null;
  if (_Count != 0U && (_Count > 42949672U || (memory = @new(_Count * 100U)) == null))
  {
    Module1.bys();
    return null;
  }
  return (upd.UnitRegionUpdate_t*) memory;
}

internal static unsafe void Deallocate(std.ne* _Al, upd.UnitRegionUpdate_t* _Ptr, uint _Count)
{
  @delete((void*) _Ptr);
}

internal static unsafe std.mv* RebindAllocator(std.mv* _This, std.mv* _Al) => _This;

internal static unsafe std.nh* ConstructVectorValue(std.nh* _This)
{
  *(int*) _This = 0;
  *(int*) ((nint) _This + 4) = 0;
  *(int*) ((nint) _This + 8) = 0;
  return _This;
}

internal static unsafe upd.UnitProduct_t* GetProduct(std.ql* _This) => (upd.UnitProduct_t*) *(int*) _This;

/// <summary>
/// Free slots are (end - last) / 108; e.g. 216 bytes left gives 2.
/// </summary>
internal static unsafe uint UnusedCapacity(std.qm* _This) => (uint) ((*(int*) ((nint) _This + 8) - *(int*) ((nint) _This + 4)) / 108);

internal static unsafe uint Size(std.qm* _This) => (uint) ((*(int*) ((nint) _This + 4) - *(int*) _This) / 108);

/// <summary>
/// 39768215 is the largest count of 108-byte elements whose byte size fits in 32 bits.
/// </summary>
internal static unsafe uint MaxSize(std.qm* _This) => 39768215U;

/// <summary>
/// Runs bpp on each 108-byte product in order.
/// </summary>
internal static unsafe void DestroyRange(std.qm* _Al, upd.UnitProduct_t* _First, upd.UnitProduct_t* _Last)
{
  if ((nint) _First == (nint) _Last)
    return;
  upd.UnitProduct_t* _This = _First;
  do
  {
    Module1.bpp(_This);
    _This = (upd.UnitProduct_t*)((nint) _This + 108);
  }
  while ((nint) _This != (nint) _Last);
}

/// <summary>
/// Grows by half: capacity 10 gives 15, and capacity 1 gives 1 because half is 0. The result is
/// then raised to _Count if smaller, so _Count 2 gives 2. If old plus half would pass 39768215, the
/// growth becomes 0 and _Count is returned.
/// </summary>
internal static unsafe uint CalculateGrowth(std.qm* _This, uint _Count)
{
  uint oldCapacity = (uint) ((*(int*) ((nint) _This + 8) - *(int*) _This) / 108);
  uint half = oldCapacity >> 1;
  uint newCapacity = 39768215U - half < oldCapacity ? 0U : half + oldCapacity;
  return newCapacity >= _Count ? newCapacity : _Count;
}

internal static unsafe std.qs* ConstructAllocator(std.qs* _This) => _This;

internal static unsafe void Deallocate(std.qs* _Al, upd.UnitProduct_t* _Ptr, uint _Count)
{
  @delete((void*) _Ptr);
}

internal static unsafe std.qw* ConstructVectorValue(std.qw* _This)
{
  *(int*) _This = 0;
  *(int*) ((nint) _This + 4) = 0;
  *(int*) ((nint) _This + 8) = 0;
  return _This;
}

/// <summary>
/// Runs boy on each 120-byte firmware update.
/// </summary>
internal static unsafe void DestroyRange(std.qn* _Al, upd.UnitFirmwareUpdate_t* _First, upd.UnitFirmwareUpdate_t* _Last)
{
  if ((nint) _First == (nint) _Last)
    return;
  upd.UnitFirmwareUpdate_t* _This = _First;
  do
  {
    Module1.boy(_This);
    _This = (upd.UnitFirmwareUpdate_t*)((nint) _This + 120);
  }
  while ((nint) _This != (nint) _Last);
}

internal static unsafe std.qy* GetAllocator(std.qx* _This, std.qy* result) => result;

internal static unsafe void Deallocate(std.qy* _Al, upd.UnitFirmwareUpdate_t* _Ptr, uint _Count)
{
  @delete((void*) _Ptr);
}

/// <summary>
/// Stores the raw element pointer; _Pvector is not used by any of these iterator constructors.
/// </summary>
internal static unsafe std.qi* ConstructIterator(std.qi* _This, upd.UnitRegionUpdate_t* _Parg, std._Container_base0* _Pvector)
{
  *(int*) _This = (int) _Parg;
  return _This;
}

internal static unsafe upd.UnitRegionUpdate_t* Dereference(std.qi* _This) => (upd.UnitRegionUpdate_t*) *(int*) _This;

internal static unsafe std.qp* ConstructIterator(std.qp* _This, upd.UnitRegionUpdate_t* _Parg, std._Container_base0* _Pvector)
{
  *(int*) _This = (int) _Parg;
  return _This;
}

internal static unsafe std.qv* ConstructIterator(std.qv* _This, upd.UnitFirmwareUpdate_t* _Parg, std._Container_base0* _Pvector)
{
  *(int*) _This = (int) _Parg;
  return _This;
}

internal static unsafe upd.UnitFirmwareUpdate_t* Dereference(std.rb* _This) => (upd.UnitFirmwareUpdate_t*) *(int*) _This;

internal static unsafe std.rd* GetAllocator(std.rc* _This, std.rd* result) => result;

internal static unsafe void Deallocate(std.rd* _Al, upd.UnitRegion_t* _Ptr, uint _Count)
{
  @delete((void*) _Ptr);
}

/// <summary>
/// Returns the _Al argument, while the ne overload returns result.
/// </summary>
internal static unsafe std.mv* SelectAllocatorOnCopy(std.mv* _This, std.mv* _Al) => _Al;

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.mv* ConstructAllocator(std.mv* _This, std.mv* _Right) => _This;

internal static unsafe void Deallocate(std.mv* _Al, upd.UnitRegionUpdate_t* _Ptr, uint _Count)
{
  @delete((void*) _Ptr);
}

/// <summary>
/// Same count limit and null rules as the ne overload.
/// </summary>
internal static unsafe upd.UnitRegionUpdate_t* Allocate(std.mv* _Al, uint _Count)
{
  void* memory = null;
  if (_Count != 0U && (_Count > 42949672U || (memory = @new(_Count * 100U)) == null))
  {
    Module1.bys();
    return null;
  }
  return (upd.UnitRegionUpdate_t*) memory;
}

internal static unsafe uint MaxSize(std.ne* _This) => 42949672U;

/// <summary>
/// Capacity is (end - first) / 108, counting used and free slots.
/// </summary>
internal static unsafe uint Capacity(std.qm* _This) => (uint) ((*(int*) ((nint) _This + 8) - *(int*) _This) / 108);

internal static unsafe void Deallocate(std.qq* _Al, upd.UnitProduct_t* _Ptr, uint _Count)
{
  @delete((void*) _Ptr);
}

/// <summary>
/// 108-byte allocation, capped at 39768215 so count times 108 fits in 32 bits.
/// </summary>
internal static unsafe upd.UnitProduct_t* Allocate(std.qs* _Al, uint _Count)
{
  void* memory = null;
  if (_Count != 0U && (_Count > 39768215U || (memory = @new(_Count * 108U)) == null))
  {
    Module1.bys();
    return null;
  }
  return (upd.UnitProduct_t*) memory;
}

internal static unsafe uint MaxSize(std.qs* _This) => 39768215U;

internal static unsafe void Deallocate(std.rg* _Al, upd.UnitFirmwareUpdate_t* _Ptr, uint _Count)
{
  @delete((void*) _Ptr);
}

internal static unsafe std.qy* ConstructAllocator(std.qy* _This) => _This;

internal static unsafe std.rb* ConstructIterator(std.rb* _This, upd.UnitFirmwareUpdate_t* _Parg, std._Container_base0* _Pvector)
{
  *(int*) _This = (int) _Parg;
  return _This;
}

internal static unsafe void Deallocate(std.rh* _Al, upd.UnitRegion_t* _Ptr, uint _Count)
{
  @delete((void*) _Ptr);
}

internal static unsafe std.rd* ConstructAllocator(std.rd* _This) => _This;

internal static unsafe uint MaxSize(std.mv* _Al) => 42949672U;

internal static unsafe upd.UnitProduct_t* Allocate(std.qq* _Al, uint _Count)
{
  void* memory = null;
  if (_Count != 0U && (_Count > 39768215U || (memory = @new(_Count * 108U)) == null))
  {
    Module1.bys();
    return null;
  }
  return (upd.UnitProduct_t*) memory;
}

internal static unsafe uint MaxSize(std.qq* _Al) => 39768215U;

internal static unsafe std.rg* ConstructAllocator(std.rg* _This) => _This;

internal static unsafe std.rh* ConstructAllocator(std.rh* _This) => _This;

/// <summary>
/// Same limits as the MaxSize overloads for these types.
/// </summary>
internal static unsafe uint MaxCount(std.mv* _This) => 42949672U;

internal static unsafe uint MaxCount(std.qq* _This) => 39768215U;

/// <summary>
/// Returns its argument unchanged.
/// </summary>
internal static unsafe upd.UnitProduct_t* Forward(upd.UnitProduct_t* _Val) => _Val;
}
