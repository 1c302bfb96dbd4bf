using System;
using System.Collections.Generic;
using hud;
using NativeInterop;
using Units;
using VelmevexShared;

namespace Overlays
{
	/// <summary>
	/// Gives the editor project-wide telemetry and per-clip providers. It owns the project
	/// telemetry and the value data map, and releases both in Dispose.
	/// </summary>
	public class ManagedOverlayDataProvider_t : ManagedDataProviderIntf_t, IDisposable
	{
		protected virtual void Dispose(bool fDisposing)
		{
			if (fDisposing)
			{
				// The finally block disposes the value data map even if disposing the project
				// telemetry throws.
				try
				{
					DisposeFields();
				}
				finally
				{
					mValueDataMap.Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void DisposeFields()
		{
			// The null check lets Dispose succeed when no project telemetry was ever set.
			IDisposable projectData = mProjectTelemetryData;

			if (projectData != null)
				projectData.Dispose();
		}

		private ManagedTelemetryOverlayData_t mProjectTelemetryData;
		private IList<ManagedClipTelemetryOverlayData_t> mClipTelemetryDatas;
		private Units_t mUnits;
		private TimeSpan mLastDataUpdateTime = TimeSpan.MaxValue;

		private readonly PseudoMap<UInt32, ValueDataMap_t> mValueDataMap;

		#region DataProviderIntf_t Required Properties and Methods

		public virtual IEnumerable<Polyline_t> Polyline()
		{
			return mProjectTelemetryData.Polyline();
		}

		public virtual IEnumerable<Polyline_t> BackgroundPolyline()
		{
			return mProjectTelemetryData.BackgroundPolyline();
		}

		/// <summary>
		/// Get the managed data provider front end interface.  This should not be required but is 
		/// currently necessary to allow graph compilers to be validated and built in the gauge editor
		/// since graph compile must reference the main provider still.
		/// </summary>
		/// <returns>global unmanaged C++ instance of the data provider</returns>
		public unsafe DataProviderIntf_t* Native()
		{
			return mProjectTelemetryData.Native();
		}

		/// <summary>
		/// Get the managed data provider that corresponds to the specified clips.
		/// </summary>
		/// <returns>global unmanaged C++ instance of the clip data provider</returns>
		public ManagedClipTelemetryOverlayData_t ClipProvider(UInt32 aClipIndex)
		{
			ManagedClipTelemetryOverlayData_t clipData;

			// The uint and int are compared as long, so an index above Int32.MaxValue fails here
			// instead of wrapping negative in the cast. Out-of-range indices return null and do
			// not throw.
			if (aClipIndex < mClipTelemetryDatas.Count)
				clipData = mClipTelemetryDatas[(int)aClipIndex];
			else
				clipData = null;
			
			return clipData;
		}
		
		public virtual Units_t UnitsWrapper
		{
			get 
			{
				return mUnits;
			}
		}

		/// <summary>
		/// Information about each of the clips used to generate this project.
		/// </summary>
		public virtual IEnumerable<ManagedClipMetadata_t> ClipMetadatas
		{
			get
			{
				return mProjectTelemetryData.ClipMetadatas;
			}
		}
		
		#endregion

	}
}
