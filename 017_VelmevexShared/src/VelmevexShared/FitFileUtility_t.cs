/*
 * Owns a native FIT manager wrapper that is created in the constructor and disposed only through
 * Dispose, since the class has no finalizer.
 */
using System;
using Native;
using fit;
using std;

namespace VelmevexShared
{
    public class FitFileUtility_t : IDisposable
   {
      private readonly NativeFitManagerWrapper_t mFitManager;

      public FitFileUtility_t()
      {
         mFitManager = new NativeFitManagerWrapper_t();
      }

      #region IDisposable Support
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            mFitManager.Dispose();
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
