using System;
using System.Collections.Generic;
using System.Threading;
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
		private ManagedOverlayDataProvider_t(Units_t aUnits, ManagedTelemetryOverlayData_t aProjectTelemetryData, IList<ManagedClipTelemetryOverlayData_t> aClipTelemetryDatas)
		{
			mUnits = aUnits;
			mProjectTelemetryData = aProjectTelemetryData;
			mClipTelemetryDatas = aClipTelemetryDatas;
			mValueDataMap = new PseudoMap<UInt32, ValueDataMap_t>();
		}

		/// <summary>
		/// The provider of a movie of the given clips, with one clip provider per clip metadata in
		/// their order and the project telemetry of them all, ending at aMovieEndTime. The polyline
		/// strategy gives the route of each clip with telemetry. A cancelled token stops it with
		/// OperationCanceledException before the next clip. The native providers are made when
		/// the native side first asks for them.
		/// </summary>
		public static ManagedOverlayDataProvider_t DataProvider(
			Units_t aUnits,
			List<ManagedClipMetadata_t> aClipMetadatas,
			TimeSpan aMovieEndTime,
			Func<Telemetry_t, DateTime, DateTime, TimeSpan, Double, Polyline_t> aPolylineStrategy,
			CancellationToken aCancellationToken)
		{
			List<ManagedClipTelemetryOverlayData_t> clipTelemetryDatas = new List<ManagedClipTelemetryOverlayData_t>();
			foreach (ManagedClipMetadata_t clipMetadata in aClipMetadatas)
			{
				aCancellationToken.ThrowIfCancellationRequested();
				clipTelemetryDatas.Add(new ManagedClipTelemetryOverlayData_t(clipMetadata, aUnits));
			}

			return new ManagedOverlayDataProvider_t(aUnits, new ManagedTelemetryOverlayData_t(aClipMetadatas, aMovieEndTime, aPolylineStrategy, aUnits), clipTelemetryDatas);
		}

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

		public virtual unsafe DataRecord* DataAt(DataRecord* aDataRecord, TimeSpan aVideoTime)
		{
			return Module1.DataProviderDataAt(Native(), aDataRecord, aVideoTime.TotalSeconds);
		}

		public virtual unsafe double? ElevationAt(TimeSpan aVideoTime)
		{
			double elevation;
			return Module1.DataProviderElevationAt(Native(), aVideoTime.TotalSeconds, &elevation) ? elevation : (double?)null;
		}

		/// <summary>
		/// Latitude and longitude, or null where there is no position.
		/// </summary>
		public virtual unsafe Tuple<double, double> PositionAt(TimeSpan aVideoTime)
		{
			double latitude;
			double longitude;
			return Module1.DataProviderPositionAt(Native(), aVideoTime.TotalSeconds, &latitude, &longitude) ? Tuple.Create(latitude, longitude) : null;
		}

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
