/*
 * Reads and writes fields of native message objects by fixed byte offsets from the object pointer
 * h. Each message type keeps a word of presence bits at offset 8. A Has method tests one bit, a
 * SetHas method ORs it in, and a value setter ORs the same bit before storing, so no code here
 * ever clears a bit. Value and pointer getters read their slot without looking at that bit.
 * Repeated fields are a list structure at one offset with its element count 4 bytes later, and
 * element or data access is handed to helpers such as dqi, dqq, dqy, dtn, dto, dtt and dtu.
 * Nothing here checks h or an index, so callers must pass a live object and keep each index below
 * its count.
 */
using System.Runtime.InteropServices;
using CSM.Proto.Common;

internal unsafe partial class Module1
{
    /// <summary>
    /// Sets bit 1 (mask 2) of the presence word and leaves the other bits and the pointer slot at
    /// 20 untouched; a word of 1 becomes 1 | 2 = 3.
    /// </summary>
    internal static void PersonSetHasSecondField(Person* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    /// <summary>
    /// Returns the pointer stored at offset 20 whether or not the bit set by
    /// PersonSetHasSecondField is on.
    /// </summary>
    internal static std.ca* PersonSecondField(Person* h)
    {
        return *(std.ca**)((byte*)h + 20);
    }

    /// <summary>
    /// True only when bit 0 is set; a word of 6 (binary 110) gives 6 &amp; 1 = 0, so this is false
    /// even though other fields are marked.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DeltaTrackLogHasStartTime(DeltaTrackLog* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    /// <summary>
    /// Only marks the start time present; no start time value is written by this method.
    /// </summary>
    internal static void DeltaTrackLogSetHasStartTime(DeltaTrackLog* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    /// <summary>
    /// Falls back to the pointer stored 16 bytes into apy when this message's own slot at 16 is
    /// null.
    /// </summary>
    internal static Location* DeltaTrackLogStartPoint(DeltaTrackLog* h)
    {
        Location* startPoint = *(Location**)((byte*)h + 16);
        // Only the slot is tested here, not bit 1 of the presence word, so a set bit with a null
        // slot still takes the fallback.
        if (startPoint != null)
        {
            return startPoint;
        }
        return *(Location**)((byte*)apy + 16);
    }

    /// <summary>
    /// Shifts right once and masks, so a word of 3 gives (3 &gt;&gt; 1) &amp; 1 = 1, true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DeltaTrackLogHasStartPoint(DeltaTrackLog* h)
    {
        return (*(int*)((byte*)h + 8) >> 1 & 1) != 0;
    }

    /// <summary>
    /// ORs in mask 2 but does not put a Location into the slot at 16, so DeltaTrackLogStartPoint
    /// may still take its fallback afterwards.
    /// </summary>
    internal static void DeltaTrackLogSetHasStartPoint(DeltaTrackLog* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    /// <summary>
    /// Sid sits at 304, just past the last repeated field (the list at 288 plus its 16 bytes). It
    /// is read without checking bit 20, so an unset Sid returns whatever those 4 bytes hold.
    /// </summary>
    internal static uint DeltaTrackLogSid(DeltaTrackLog* h)
    {
        return *(uint*)((byte*)h + 304);
    }

    /// <summary>
    /// The OR keeps every other bit, so calling this on a word of 3 leaves 3 | 1048576 = 1048579
    /// before the value is stored.
    /// </summary>
    internal static void DeltaTrackLogSetSid(DeltaTrackLog* h, uint value)
    {
        // Sid follows the start time, the start point and the 18 repeated fields, so its presence
        // bit is bit 20 (mask 1048576).
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1048576;
        *(uint*)((byte*)h + 304) = value;
    }

    /// <summary>
    /// The Timestamp list structure is at 20, and its element count is the int 4 bytes later at 24.
    /// </summary>
    internal static int DeltaTrackLogTimestampCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 24);
    }

    /// <summary>
    /// Passes the list at 20 and the index to dqi and dereferences the returned pointer; the index
    /// is not compared with DeltaTrackLogTimestampCount, so callers must keep 0 &lt;= index &lt;
    /// count.
    /// </summary>
    internal static long DeltaTrackLogTimestamp(DeltaTrackLog* h, int index)
    {
        return *dqi((google.protobuf.cg*)((byte*)h + 20), index);
    }

    /// <summary>
    /// Returns an address inside h rather than a copy, so changes made through it change this
    /// message.
    /// </summary>
    internal static google.protobuf.cg* DeltaTrackLogTimestampList(DeltaTrackLog* h)
    {
        return (google.protobuf.cg*)((byte*)h + 20);
    }

    /// <summary>
    /// Latitude repeats the Timestamp layout 16 bytes further on: list at 36, count at 40.
    /// </summary>
    internal static int DeltaTrackLogLatitudeCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 40);
    }

    /// <summary>
    /// Read as a long through dqi, like Timestamp.
    /// </summary>
    internal static long DeltaTrackLogLatitude(DeltaTrackLog* h, int index)
    {
        return *dqi((google.protobuf.cg*)((byte*)h + 36), index);
    }

    internal static google.protobuf.cg* DeltaTrackLogLatitudeList(DeltaTrackLog* h)
    {
        return (google.protobuf.cg*)((byte*)h + 36);
    }

    /// <summary>
    /// Count for the list at 52, which unlike the lists around it is a pointer list
    /// (RepeatedPtrFieldBase).
    /// </summary>
    internal static int DeltaTrackLogLongitudeCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 56);
    }

    /// <summary>
    /// Because the list at 52 holds pointers, element access goes through dtn and yields a std.ca
    /// pointer, not a number.
    /// </summary>
    internal static std.ca* DeltaTrackLogLongitude(DeltaTrackLog* h, int index)
    {
        return dtn((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 52), index);
    }

    /// <summary>
    /// Returns what dto yields for the pointer list, not the list's own address as the numeric List
    /// methods do.
    /// </summary>
    internal static std.ca* DeltaTrackLogLongitudeList(DeltaTrackLog* h)
    {
        return dto((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 52));
    }

    /// <summary>
    /// Speed: list at 68, count at 72, elements read as long through dqi.
    /// </summary>
    internal static int DeltaTrackLogSpeedCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 72);
    }

    internal static long DeltaTrackLogSpeed(DeltaTrackLog* h, int index)
    {
        return *dqi((google.protobuf.cg*)((byte*)h + 68), index);
    }

    internal static google.protobuf.cg* DeltaTrackLogSpeedList(DeltaTrackLog* h)
    {
        return (google.protobuf.cg*)((byte*)h + 68);
    }

    /// <summary>
    /// Count for the ce list at 84.
    /// </summary>
    internal static int DeltaTrackLogFixCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 88);
    }

    /// <summary>
    /// Each element is read as an int and cast to LocationFixType; a stored number outside the
    /// enum's named values comes back unchanged as that number.
    /// </summary>
    internal static LocationFixType DeltaTrackLogFix(DeltaTrackLog* h, int index)
    {
        return (LocationFixType)(*dqq((google.protobuf.ce*)((byte*)h + 84), index));
    }

    internal static google.protobuf.ce* DeltaTrackLogFixList(DeltaTrackLog* h)
    {
        return (google.protobuf.ce*)((byte*)h + 84);
    }

    /// <summary>
    /// From here the lists start at 96 and step by 16 (96, 112, 128, up to 288), each with its
    /// count 4 bytes after it.
    /// </summary>
    internal static int DeltaTrackLogBearingX10Count(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 100);
    }

    /// <summary>
    /// ce elements are read through dqq as int, the same way as MetersMsl, Power, Cadence,
    /// ElevationDeviantPoints and FixTypeChanged.
    /// </summary>
    internal static int DeltaTrackLogBearingX10(DeltaTrackLog* h, int index)
    {
        return *dqq((google.protobuf.ce*)((byte*)h + 96), index);
    }

    internal static google.protobuf.ce* DeltaTrackLogBearingX10List(DeltaTrackLog* h)
    {
        return (google.protobuf.ce*)((byte*)h + 96);
    }

    /// <summary>
    /// MetersMsl: list at 112, count at 116.
    /// </summary>
    internal static int DeltaTrackLogMetersMslCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 116);
    }

    internal static int DeltaTrackLogMetersMsl(DeltaTrackLog* h, int index)
    {
        return *dqq((google.protobuf.ce*)((byte*)h + 112), index);
    }

    internal static google.protobuf.ce* DeltaTrackLogMetersMslList(DeltaTrackLog* h)
    {
        return (google.protobuf.ce*)((byte*)h + 112);
    }

    /// <summary>
    /// SlopeAngle is a ck list whose elements are floats, yet its count at 132 is an int like every
    /// other count.
    /// </summary>
    internal static int DeltaTrackLogSlopeAngleCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 132);
    }

    /// <summary>
    /// dqy is used for the float lists, here and for AvgHeartRate.
    /// </summary>
    internal static float DeltaTrackLogSlopeAngle(DeltaTrackLog* h, int index)
    {
        return *dqy((google.protobuf.ck*)((byte*)h + 128), index);
    }

    internal static google.protobuf.ck* DeltaTrackLogSlopeAngleList(DeltaTrackLog* h)
    {
        return (google.protobuf.ck*)((byte*)h + 128);
    }

    /// <summary>
    /// Power: list at 144, count at 148.
    /// </summary>
    internal static int DeltaTrackLogPowerCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 148);
    }

    internal static int DeltaTrackLogPower(DeltaTrackLog* h, int index)
    {
        return *dqq((google.protobuf.ce*)((byte*)h + 144), index);
    }

    internal static google.protobuf.ce* DeltaTrackLogPowerList(DeltaTrackLog* h)
    {
        return (google.protobuf.ce*)((byte*)h + 144);
    }

    /// <summary>
    /// AvgHeartRate: list at 160, count at 164, float elements like SlopeAngle.
    /// </summary>
    internal static int DeltaTrackLogAvgHeartRateCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 164);
    }

    internal static float DeltaTrackLogAvgHeartRate(DeltaTrackLog* h, int index)
    {
        return *dqy((google.protobuf.ck*)((byte*)h + 160), index);
    }

    internal static google.protobuf.ck* DeltaTrackLogAvgHeartRateList(DeltaTrackLog* h)
    {
        return (google.protobuf.ck*)((byte*)h + 160);
    }

    /// <summary>
    /// Cadence: list at 176, count at 180, int elements.
    /// </summary>
    internal static int DeltaTrackLogCadenceCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 180);
    }

    internal static int DeltaTrackLogCadence(DeltaTrackLog* h, int index)
    {
        return *dqq((google.protobuf.ce*)((byte*)h + 176), index);
    }

    internal static google.protobuf.ce* DeltaTrackLogCadenceList(DeltaTrackLog* h)
    {
        return (google.protobuf.ce*)((byte*)h + 176);
    }

    /// <summary>
    /// VelocityAndPerformanceStep is a pointer list at 192, handled through dtn and dto like
    /// Longitude, with its count at 196.
    /// </summary>
    internal static int DeltaTrackLogVelocityAndPerformanceStepCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 196);
    }

    internal static std.ca* DeltaTrackLogVelocityAndPerformanceStep(DeltaTrackLog* h, int index)
    {
        return dtn((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 192), index);
    }

    internal static std.ca* DeltaTrackLogVelocityAndPerformanceStepList(DeltaTrackLog* h)
    {
        return dto((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 192));
    }

    /// <summary>
    /// ElevationDeviantPoints holds ints (list 208, count 212), while the Distance, HeadToHead and
    /// BearingToHead deviant point lists after it hold pointers.
    /// </summary>
    internal static int DeltaTrackLogElevationDeviantPointsCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 212);
    }

    internal static int DeltaTrackLogElevationDeviantPoint(DeltaTrackLog* h, int index)
    {
        return *dqq((google.protobuf.ce*)((byte*)h + 208), index);
    }

    internal static google.protobuf.ce* DeltaTrackLogElevationDeviantPointsList(DeltaTrackLog* h)
    {
        return (google.protobuf.ce*)((byte*)h + 208);
    }

    /// <summary>
    /// Pointer list at 224, count at 228.
    /// </summary>
    internal static int DeltaTrackLogDistanceDeviantPointsCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 228);
    }

    internal static std.ca* DeltaTrackLogDistanceDeviantPoint(DeltaTrackLog* h, int index)
    {
        return dtn((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 224), index);
    }

    internal static std.ca* DeltaTrackLogDistanceDeviantPointsList(DeltaTrackLog* h)
    {
        return dto((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 224));
    }

    /// <summary>
    /// Pointer list at 240, count at 244.
    /// </summary>
    internal static int DeltaTrackLogHeadToHeadDeviantPointsCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 244);
    }

    internal static std.ca* DeltaTrackLogHeadToHeadDeviantPoint(DeltaTrackLog* h, int index)
    {
        return dtn((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 240), index);
    }

    internal static std.ca* DeltaTrackLogHeadToHeadDeviantPointsList(DeltaTrackLog* h)
    {
        return dto((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 240));
    }

    /// <summary>
    /// Pointer list at 256, count at 260.
    /// </summary>
    internal static int DeltaTrackLogBearingToHeadDeviantPointsCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 260);
    }

    internal static std.ca* DeltaTrackLogBearingToHeadDeviantPoint(DeltaTrackLog* h, int index)
    {
        return dtn((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 256), index);
    }

    internal static std.ca* DeltaTrackLogBearingToHeadDeviantPointsList(DeltaTrackLog* h)
    {
        return dto((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 256));
    }

    /// <summary>
    /// FixTypeChanged is a ce list at 272 with its count at 276.
    /// </summary>
    internal static int DeltaTrackLogFixTypeChangedCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 276);
    }

    /// <summary>
    /// Unlike DeltaTrackLogFix, elements here come back as a raw int with no cast to
    /// LocationFixType.
    /// </summary>
    internal static int DeltaTrackLogFixTypeChanged(DeltaTrackLog* h, int index)
    {
        return *dqq((google.protobuf.ce*)((byte*)h + 272), index);
    }

    internal static google.protobuf.ce* DeltaTrackLogFixTypeChangedList(DeltaTrackLog* h)
    {
        return (google.protobuf.ce*)((byte*)h + 272);
    }

    /// <summary>
    /// TimeDeviantPoints is the last repeated field: list at 288, count at 292, long elements
    /// through dqi; its 16 bytes end at 303, just before Sid.
    /// </summary>
    internal static int DeltaTrackLogTimeDeviantPointsCount(DeltaTrackLog* h)
    {
        return *(int*)((byte*)h + 292);
    }

    internal static long DeltaTrackLogTimeDeviantPoint(DeltaTrackLog* h, int index)
    {
        return *dqi((google.protobuf.cg*)((byte*)h + 288), index);
    }

    internal static google.protobuf.cg* DeltaTrackLogTimeDeviantPointsList(DeltaTrackLog* h)
    {
        return (google.protobuf.cg*)((byte*)h + 288);
    }

    /// <summary>
    /// RequestRecordData has two int fields: ResponseIndex at 16 under bit 0, and Size at 20 under
    /// bit 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool RequestRecordDataHasResponseIndex(RequestRecordData* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    internal static void RequestRecordDataSetHasResponseIndex(RequestRecordData* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    /// <summary>
    /// Read without checking bit 0, so an index that was never set returns the stored int as it is.
    /// </summary>
    internal static int RequestRecordDataResponseIndex(RequestRecordData* h)
    {
        return *(int*)((byte*)h + 16);
    }

    /// <summary>
    /// Marks bit 0, then writes; a second call just overwrites the int and the bit stays set.
    /// </summary>
    internal static void RequestRecordDataSetResponseIndex(RequestRecordData* h, int value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
        *(int*)((byte*)h + 16) = value;
    }

    /// <summary>
    /// A presence word of 2 gives (2 &gt;&gt; 1) &amp; 1 = 1, so Size counts as present even with
    /// bit 0 clear.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool RequestRecordDataHasSize(RequestRecordData* h)
    {
        return (*(int*)((byte*)h + 8) >> 1 & 1) != 0;
    }

    internal static void RequestRecordDataSetHasSize(RequestRecordData* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    internal static int RequestRecordDataSize(RequestRecordData* h)
    {
        return *(int*)((byte*)h + 20);
    }

    /// <summary>
    /// Sets mask 2 only, so the ResponseIndex bit keeps whatever state it had.
    /// </summary>
    internal static void RequestRecordDataSetSize(RequestRecordData* h, int value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
        *(int*)((byte*)h + 20) = value;
    }

    /// <summary>
    /// Same shape as RequestRecordData: Response is an int at 16 under bit 0, and NetSpeedKbps is
    /// an int at 20 under bit 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ResponseRecordDataHasResponse(ResponseRecordData* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    internal static void ResponseRecordDataSetHasResponse(ResponseRecordData* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    internal static int ResponseRecordDataResponse(ResponseRecordData* h)
    {
        return *(int*)((byte*)h + 16);
    }

    /// <summary>
    /// Marks bit 0 before storing the response value at 16.
    /// </summary>
    internal static void ResponseRecordDataSetResponse(ResponseRecordData* h, int value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
        *(int*)((byte*)h + 16) = value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ResponseRecordDataHasNetSpeedKbps(ResponseRecordData* h)
    {
        return (*(int*)((byte*)h + 8) >> 1 & 1) != 0;
    }

    internal static void ResponseRecordDataSetHasNetSpeedKbps(ResponseRecordData* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    internal static int ResponseRecordDataNetSpeedKbps(ResponseRecordData* h)
    {
        return *(int*)((byte*)h + 20);
    }

    /// <summary>
    /// Marks bit 1, leaving bit 0 alone, and stores the speed at 20.
    /// </summary>
    internal static void ResponseRecordDataSetNetSpeedKbps(ResponseRecordData* h, int value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
        *(int*)((byte*)h + 20) = value;
    }

    /// <summary>
    /// Review uses bits 0 to 6, one per field, in offset order: pointers at 16 and 20, a ulong at
    /// 24, pointers at 32, 36 and 40, and a float at 44.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReviewHasSpeeds(Review* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    /// <summary>
    /// Only sets mask 1; the Speeds pointer is neither allocated nor changed.
    /// </summary>
    internal static void ReviewSetHasSpeeds(Review* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    /// <summary>
    /// The pointer slots at 16 and 20 are only 4 bytes apart, so this layout relies on 4-byte
    /// pointers.
    /// </summary>
    internal static std.ca* ReviewSpeeds(Review* h)
    {
        return *(std.ca**)((byte*)h + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReviewHasTimes(Review* h)
    {
        return (*(int*)((byte*)h + 8) >> 1 & 1) != 0;
    }

    internal static void ReviewSetHasTimes(Review* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    internal static std.ca* ReviewTimes(Review* h)
    {
        return *(std.ca**)((byte*)h + 20);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReviewHasTotalSeconds(Review* h)
    {
        return (*(int*)((byte*)h + 8) >> 2 & 1) != 0;
    }

    internal static void ReviewSetHasTotalSeconds(Review* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 4;
    }

    /// <summary>
    /// TotalSeconds is the one 8-byte value in Review, filling bytes 24 through 31, which is why
    /// ClientPoints starts at 32.
    /// </summary>
    internal static ulong ReviewTotalSeconds(Review* h)
    {
        return *(ulong*)((byte*)h + 24);
    }

    /// <summary>
    /// Mask 4 is bit 2; a word of 3 becomes 7 after this call.
    /// </summary>
    internal static void ReviewSetTotalSeconds(Review* h, ulong value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 4;
        *(ulong*)((byte*)h + 24) = value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReviewHasClientPoints(Review* h)
    {
        return (*(int*)((byte*)h + 8) >> 3 & 1) != 0;
    }

    internal static void ReviewSetHasClientPoints(Review* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 8;
    }

    internal static std.ca* ReviewClientPoints(Review* h)
    {
        return *(std.ca**)((byte*)h + 32);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReviewHasTimeResults(Review* h)
    {
        // Shifts by 4 to test bit 4, matching mask 16 in the setter below.
        return (*(int*)((byte*)h + 8) >> 4 & 1) != 0;
    }

    internal static void ReviewSetHasTimeResults(Review* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 16;
    }

    internal static std.ca* ReviewTimeResults(Review* h)
    {
        return *(std.ca**)((byte*)h + 36);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReviewHasEffortDistanceSummaries(Review* h)
    {
        return (*(int*)((byte*)h + 8) >> 5 & 1) != 0;
    }

    internal static void ReviewSetHasEffortDistanceSummaries(Review* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 32;
    }

    internal static std.ca* ReviewEffortDistanceSummaries(Review* h)
    {
        return *(std.ca**)((byte*)h + 40);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReviewHasStepDistance(Review* h)
    {
        // StepDistance uses bit 6 (mask 64), the highest Review bit here.
        return (*(int*)((byte*)h + 8) >> 6 & 1) != 0;
    }

    internal static void ReviewSetHasStepDistance(Review* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 64;
    }

    internal static float ReviewStepDistance(Review* h)
    {
        return *(float*)((byte*)h + 44);
    }

    /// <summary>
    /// Sets bit 6, then stores the float at 44.
    /// </summary>
    internal static void ReviewSetStepDistance(Review* h, float value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 64;
        *(float*)((byte*)h + 44) = value;
    }

    /// <summary>
    /// Currency's bit numbers do not follow offset order: ValueInMeters (bit 0) is at 20 while
    /// Description (bit 1) is at 16, so take bit and offset from the layout, not from neighbouring
    /// fields.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CurrencyHasValueInMeters(Currency* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    internal static void CurrencySetHasValueInMeters(Currency* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    internal static float CurrencyValueInMeters(Currency* h)
    {
        return *(float*)((byte*)h + 20);
    }

    internal static void CurrencySetValueInMeters(Currency* h, float value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
        *(float*)((byte*)h + 20) = value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CurrencyHasDescription(Currency* h)
    {
        return (*(int*)((byte*)h + 8) >> 1 & 1) != 0;
    }

    internal static void CurrencySetHasDescription(Currency* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    /// <summary>
    /// Reads the pointer at 16 regardless of bit 1.
    /// </summary>
    internal static std.ca* CurrencyDescription(Currency* h)
    {
        return *(std.ca**)((byte*)h + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CurrencyHasIsSupported(Currency* h)
    {
        return (*(int*)((byte*)h + 8) >> 2 & 1) != 0;
    }

    internal static void CurrencySetHasIsSupported(Currency* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 4;
    }

    /// <summary>
    /// IsSupported is a single byte at 24; any nonzero byte reads as true, and the U1 marshaling
    /// keeps the returned bool one byte wide.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CurrencyIsSupported(Currency* h)
    {
        return *((byte*)h + 24) != 0;
    }

    /// <summary>
    /// The parameter is also marshaled as one byte, and the store writes one byte at 24 after
    /// setting bit 2.
    /// </summary>
    internal static void CurrencySetIsSupported(Currency* h, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 4;
        *(bool*)((byte*)h + 24) = value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CurrencyHasCurrentValue(Currency* h)
    {
        return (*(int*)((byte*)h + 8) >> 3 & 1) != 0;
    }

    internal static void CurrencySetHasCurrentValue(Currency* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 8;
    }

    /// <summary>
    /// CurrentValue (bit 3) is an unsigned int at 28, just after the byte at 24 and its padding.
    /// </summary>
    internal static uint CurrencyCurrentValue(Currency* h)
    {
        return *(uint*)((byte*)h + 28);
    }

    internal static void CurrencySetCurrentValue(Currency* h, uint value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 8;
        *(uint*)((byte*)h + 28) = value;
    }

    /// <summary>
    /// RouteLine pairs one pointer field at 16 under bit 0 with a repeated ScPoint field whose list
    /// is at 20 and count at 24.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool RouteLineHasFirstField(RouteLine* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    internal static void RouteLineSetHasFirstField(RouteLine* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    internal static std.ca* RouteLineFirstField(RouteLine* h)
    {
        return *(std.ca**)((byte*)h + 16);
    }

    internal static int RouteLinePointsCount(RouteLine* h)
    {
        return *(int*)((byte*)h + 24);
    }

    /// <summary>
    /// Gets the element through dtt, typed ScPoint*; the index must be below RouteLinePointsCount.
    /// </summary>
    internal static ScPoint* RouteLinePoint(RouteLine* h, int index)
    {
        return dtt((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 20), index);
    }

    /// <summary>
    /// Returns what dtu gives for the list at 20, while RouteLinePoints below returns the list's
    /// own address typed as el*.
    /// </summary>
    internal static ScPoint* RouteLinePointsData(RouteLine* h)
    {
        return dtu((google.protobuf.@internal.RepeatedPtrFieldBase*)((byte*)h + 20));
    }

    internal static google.protobuf.el* RouteLinePoints(RouteLine* h)
    {
        return (google.protobuf.el*)((byte*)h + 20);
    }

    /// <summary>
    /// TimePeriod keeps TotalSeconds as an unsigned int at 16 under bit 0, and Term as an int at 20
    /// under bit 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TimePeriodHasTotalSeconds(TimePeriod* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    internal static void TimePeriodSetHasTotalSeconds(TimePeriod* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    internal static uint TimePeriodTotalSeconds(TimePeriod* h)
    {
        return *(uint*)((byte*)h + 16);
    }

    /// <summary>
    /// Marks bit 0, then stores the seconds at 16.
    /// </summary>
    internal static void TimePeriodSetTotalSeconds(TimePeriod* h, uint value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
        *(uint*)((byte*)h + 16) = value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TimePeriodHasTerm(TimePeriod* h)
    {
        return (*(int*)((byte*)h + 8) >> 1 & 1) != 0;
    }

    internal static void TimePeriodSetHasTerm(TimePeriod* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    /// <summary>
    /// The int at 20 is cast straight to TimePeriod_Term, so a stored number with no named value
    /// comes back as an unnamed enum value.
    /// </summary>
    internal static TimePeriod_Term TimePeriodTerm(TimePeriod* h)
    {
        return (TimePeriod_Term)(*(int*)((byte*)h + 20));
    }

    /// <summary>
    /// Units stores two enums as ints: SpeedUnits at 16 under bit 0, and TemperatureUnits at 20
    /// under bit 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UnitsHasSpeedUnits(Units* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    internal static void UnitsSetHasSpeedUnits(Units* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    /// <summary>
    /// Read regardless of bit 0, so without UnitsSetHasSpeedUnits the result is whatever int the
    /// slot holds, cast to SpeedUnits.
    /// </summary>
    internal static SpeedUnits UnitsSpeedUnits(Units* h)
    {
        return (SpeedUnits)(*(int*)((byte*)h + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool UnitsHasTemperatureUnits(Units* h)
    {
        return (*(int*)((byte*)h + 8) >> 1 & 1) != 0;
    }

    internal static void UnitsSetHasTemperatureUnits(Units* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    /// <summary>
    /// Read the same way from 20, regardless of bit 1.
    /// </summary>
    internal static TemperatureUnits UnitsTemperatureUnits(Units* h)
    {
        return (TemperatureUnits)(*(int*)((byte*)h + 20));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MobileDeviceIdentityHasAddr(MobileDeviceIdentity* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    /// <summary>
    /// Only marks Addr present; the pointer at 16 is not changed.
    /// </summary>
    internal static void MobileDeviceIdentitySetHasAddr(MobileDeviceIdentity* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    internal static std.ca* MobileDeviceIdentityAddr(MobileDeviceIdentity* h)
    {
        // Addr uses bit 0 and is a pointer slot at 16, while VelmevexId uses bit 1 and is an unsigned
        // int at 20.
        return *(std.ca**)((byte*)h + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MobileDeviceIdentityHasVelmevexId(MobileDeviceIdentity* h)
    {
        return (*(int*)((byte*)h + 8) >> 1 & 1) != 0;
    }

    internal static void MobileDeviceIdentitySetHasVelmevexId(MobileDeviceIdentity* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    internal static uint MobileDeviceIdentityVelmevexId(MobileDeviceIdentity* h)
    {
        return *(uint*)((byte*)h + 20);
    }

    /// <summary>
    /// Sets bit 1 and stores at 20; the Addr bit 0 is kept as it was.
    /// </summary>
    internal static void MobileDeviceIdentitySetVelmevexId(MobileDeviceIdentity* h, uint value)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
        *(uint*)((byte*)h + 20) = value;
    }

    /// <summary>
    /// MobileUserAccountIdentity has a single pointer field at 16 under bit 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MobileUserAccountIdentityHasAccountId(MobileUserAccountIdentity* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    internal static void MobileUserAccountIdentitySetHasAccountId(MobileUserAccountIdentity* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    internal static std.ca* MobileUserAccountIdentityAccountId(MobileUserAccountIdentity* h)
    {
        // Reads the slot whether or not bit 0 is set.
        return *(std.ca**)((byte*)h + 16);
    }

    /// <summary>
    /// DeviceIdentifier has four pointer fields at 16, 20, 24 and 28 under bits 0 to 3 in offset
    /// order; each SetHas only marks presence, and each getter reads its slot regardless of the
    /// bit.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DeviceIdentifierHasVelmevexSerial(DeviceIdentifier* h)
    {
        return (*(int*)((byte*)h + 8) & 1) != 0;
    }

    internal static void DeviceIdentifierSetHasVelmevexSerial(DeviceIdentifier* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 1;
    }

    internal static std.ca* DeviceIdentifierVelmevexSerial(DeviceIdentifier* h)
    {
        return *(std.ca**)((byte*)h + 16);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DeviceIdentifierHasSerial(DeviceIdentifier* h)
    {
        return (*(int*)((byte*)h + 8) >> 1 & 1) != 0;
    }

    internal static void DeviceIdentifierSetHasSerial(DeviceIdentifier* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 2;
    }

    internal static std.ca* DeviceIdentifierSerial(DeviceIdentifier* h)
    {
        // Bit 1 goes with the slot at 20.
        return *(std.ca**)((byte*)h + 20);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DeviceIdentifierHasBluetoothMac(DeviceIdentifier* h)
    {
        return (*(int*)((byte*)h + 8) >> 2 & 1) != 0;
    }

    internal static void DeviceIdentifierSetHasBluetoothMac(DeviceIdentifier* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 4;
    }

    internal static std.ca* DeviceIdentifierBluetoothMac(DeviceIdentifier* h)
    {
        return *(std.ca**)((byte*)h + 24);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DeviceIdentifierHasWifiMac(DeviceIdentifier* h)
    {
        // Bit 3 (mask 8) is the last DeviceIdentifier bit; a word of 15 means all four fields are
        // marked.
        return (*(int*)((byte*)h + 8) >> 3 & 1) != 0;
    }

    internal static void DeviceIdentifierSetHasWifiMac(DeviceIdentifier* h)
    {
        *(int*)((byte*)h + 8) = *(int*)((byte*)h + 8) | 8;
    }

    internal static std.ca* DeviceIdentifierWifiMac(DeviceIdentifier* h)
    {
        // Reads the slot at 28, the last of the four 4-byte pointer slots.
        return *(std.ca**)((byte*)h + 28);
    }
}
