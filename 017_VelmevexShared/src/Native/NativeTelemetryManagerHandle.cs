/*
 * Keeps its own heap copy of a native shared pointer to a telemetry manager, laid out as two
 * 32-bit words with the control block in the second. Reset with an argument drops the old copy,
 * allocates an 8-byte block, zeroes it and copies the given shared pointer into it. Reset without
 * one releases the control block reference and frees the block. MakeManager builds a manager into
 * a local shared pointer and copies it into a new handle. Dispose and the finalizer both end in
 * the plain Reset.
 */
using System;

namespace Native
{
   internal partial class NativeTelemetryManagerHandle : IDisposable
   {
      private unsafe std.TelemetryManagerSharedPtr* mPtr;

      public unsafe NativeTelemetryManagerHandle()
      {
         mPtr = null;
      }

      public unsafe void Reset(std.TelemetryManagerSharedPtr* aSharedPointer)
      {
         // Only the first 4-byte word of each shared pointer is compared; on a match the existing
         // copy is kept and no extra reference is taken.
         if (mPtr != null && *(int*)mPtr == *(int*)aSharedPointer)
            return;

         Reset();

         // The block is zeroed first, so the copy starts from an empty shared pointer; if New
         // returns null, mPtr becomes null.
         var copy = (std.TelemetryManagerSharedPtr*)NativeHelpers.New(8u);
         if (copy != null)
         {
            *(int*)copy = 0;
            *((int*)copy + 1) = 0;
            NativeHelpers.CopySharedPointer(copy, aSharedPointer);
         }
         mPtr = copy;
      }

      public unsafe void Reset()
      {
         var current = mPtr;
         if (current != null)
         {
            uint controlBlock = *((uint*)current + 1);
            // A zero control block means an empty shared pointer, so there is no reference to
            // release, but the block itself is still freed.
            if (controlBlock != 0u)
            {
               NativeHelpers.ReleaseReference(controlBlock);
            }
            NativeHelpers.Delete(current);
            mPtr = null;
         }
      }

      /// <summary>
      /// A handle on a new native telemetry manager, LRU or preloaded.
      /// </summary>
      public static unsafe NativeTelemetryManagerHandle MakeManager(bool aPreloaded)
      {
         var lHandle = new NativeTelemetryManagerHandle();
         std.TelemetryManagerSharedPtr lManager;
         Module1.MakeTelemetryManager(&lManager, aPreloaded);
         lHandle.Reset(&lManager);
         // The handle holds its own copy; the reference of the local one is dropped.
         NativeHelpers.ReleaseReference(*((uint*)&lManager + 1));
         return lHandle;
      }

      private void DisposeHandle()
      {
         Reset();
      }

      private void FinalizeHandle()
      {
         Reset();
      }

      ~NativeTelemetryManagerHandle()
      {
         Dispose(false);
      }

      public unsafe int PublicPointer()
      {
         // The block address is returned as a 32-bit int, and it is zero while no copy is held.
         return (int)mPtr;
      }

      #region IDisposable Support
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            DisposeHandle();
         }
         else
         {
            FinalizeHandle();
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
      #endregion
   }
}
