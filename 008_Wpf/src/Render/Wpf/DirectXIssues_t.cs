using System;
using System.Collections.Generic;
using System.Linq;

namespace Render.Wpf
{
  internal class DirectXIssues_t : IDisposable
  {
    public static DirectXIssues_t Instance
    {
      get
      {
        // Double-checked locking: the lock is taken only while no instance exists yet.
        if (mInstance == null)
        {
          lock (mSyncLock)
          {
            if (mInstance == null)
            {
              mInstance = new DirectXIssues_t();
            }
          }
        }
        return mInstance;
      }
    }

    /// <summary>
    /// Returns the live dictionary, not a copy.
    /// </summary>
    public IDictionary<TechnologyType_t, HashSet<int>> Get
    {
      get
      {
        return mIssues;
      }
    }

    /// <summary>
    /// The first code for a technology creates its set. Repeated codes are kept only once by the
    /// HashSet.
    /// </summary>
    public void Add(TechnologyType_t aTechnology, int aHResult)
    {
      if (!mIssues.ContainsKey(aTechnology))
      {
        HashSet<int> vCodes = new HashSet<int>();
        vCodes.Add(aHResult);
        mIssues.Add(aTechnology, vCodes);
      }
      else
      {
        mIssues[aTechnology].Add(aHResult);
      }
    }

    #region IDisposable

    public void Dispose()
    {
      this.Dispose(true);

      // This object will be cleaned up by the Dispose method.
      // Therefore, you should call GC.SupressFinalize to
      // take this object off the finalization queue
      // and prevent finalization code for this object
      // from executing a second time.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool aDisposing)
    {
    }

    #endregion // IDisposable

    private static readonly object mSyncLock = new object();
    private IDictionary<TechnologyType_t, HashSet<int>> mIssues =
      new Dictionary<TechnologyType_t, HashSet<int>>();
    private static DirectXIssues_t mInstance;
    private DirectXIssues_t()
    {
    }
  }
}
