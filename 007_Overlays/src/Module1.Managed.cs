/*
 * Gives managed code access to native overlay objects. Accessors return addresses of fields at
 * fixed byte offsets inside native structs, and writing through them edits the native object in
 * place. Conversions turn native wide strings, RGBA colours and circular swatch lists into managed
 * strings, WPF colours and ColorTag_t lists, and back. ToManagedString chains GetStringBuffer into
 * GetCharPointer, and AssignManagedString pins a string for AssignFromWideString. The extern
 * methods declare the native calls that create, edit, draw and delete docks, graph points, data
 * providers and sharing objects. The NativeInterop owners pair NewGraphPoints with
 * DeleteGraphPoints and a provider factory with DeleteDataProvider.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Overlays;
using NativeBlockA = std.NativeBlockA;
using NativeBlockB = std.NativeBlockB;
using WidgetDock_t = hud.WidgetDock_t;

/// <summary>
/// The Module1 members this part's managed classes call: those moved here unchanged from the
/// native files, the conversions between managed and native strings, colours and swatch lists, and
/// the native entry points.
/// </summary>
internal partial class Module1
{
    #region Moved from Module1.cs

    /// <summary>
    /// Reads the first word of a CharPointer as the char address. GetStringBuffer stores that
    /// address there, which is why ToManagedString calls the two in that order.
    /// </summary>
    internal static unsafe char* GetCharPointer(std.CharPointer* e) {
        return *(char**)e;
    }

    /// <summary>
    /// Finds where a StringRef keeps its chars, writes that address into h and returns h, so the
    /// call can nest inside GetCharPointer. If the int at offset 20 is 8 or more, the first word at
    /// e is a pointer to the chars. If it is smaller, the chars sit in place at e itself. With 3 at
    /// offset 20 the result is e; with 15 it is the address read from e.
    /// </summary>
    internal static unsafe std.CharPointer* GetStringBuffer(std.StringRef* e, std.CharPointer* h) {
        char* value;
        if (8u <= (uint)(*(int*)((nint)e + 20))) {
            value = *(char**)e;
        } else {
            value = (char*)e;
        }
        *(char**)h = value;
        return h;
    }

    /// <summary>
    /// Counts the chars of a zero-terminated wide string and hands them to native AssignWideChars,
    /// which writes them into e; the terminator is not counted. For "abc" the scan stops 6 bytes
    /// past _Ptr, and 6 / 2 gives 3.
    /// </summary>
    internal static unsafe std.StringRef* AssignFromWideString(std.StringRef* e, char* _Ptr) {
        char* ptr;
        uint len;
        // An empty string (first char zero) takes count 0 without scanning. The loop below steps
        // past the first char before it tests anything, so it could not handle this case.
        if (*(ushort*)_Ptr == 0) {
            len = 0u;
        } else {
            ptr = _Ptr;
            do {
                ptr++;
            } while (*(short*)ptr != 0);
            // The byte distance is halved because each char is 2 bytes. The checked conversion
            // throws OverflowException if the count does not fit in a uint.
            len = checked((uint)(unchecked((nint)ptr - (nint)_Ptr) / 2));
        }
        return AssignWideChars(e, _Ptr, len);
    }

    #endregion

    #region Moved from Module1.HandlesAndAllocators.cs

    /// <summary>
    /// Releases a NativeBlockA's share of its reference-count block and, when bit 0 of flags is
    /// set, frees the block itself with delete; other flag bits are ignored. It returns self either
    /// way, so flags 0 only drops the reference and flags 1 also frees the memory.
    /// </summary>
    internal unsafe static void* DisposeUa(NativeBlockA* self, uint flags)
    {
        // Offset 4 holds the reference-count block. Zero means nothing is shared, and DecrementReference is
        // called only when it is set.
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    /// <summary>
    /// Same steps as DisposeUa, for a NativeBlockB, which keeps its reference-count block at the
    /// same offset 4.
    /// </summary>
    internal unsafe static void* DisposeUb(NativeBlockB* self, uint flags)
    {
        uint num = (uint)(*(int*)((byte*)self + 4));
        if (num != 0U)
        {
            DecrementReference(num);
        }
        if ((flags & 1U) != 0U)
        {
            delete((void*)self);
        }
        return (void*)self;
    }

    #endregion

    #region Moved from Module1.TitleWidgets.cs

    /// <summary>
    /// Removes from aInstalledFonts, in place, each name that is a key of aWidgetFonts. List.Remove
    /// drops only the first match, so a name listed twice in aInstalledFonts keeps one copy.
    /// </summary>
    internal static void RemoveWidgetFonts(List<string> aInstalledFonts, Dictionary<string, Font_t> aWidgetFonts)
    {
        foreach (KeyValuePair<string, Font_t> aWidgetFont in aWidgetFonts)
        {
            if (aInstalledFonts.Contains(aWidgetFont.Key))
            {
                aInstalledFonts.Remove(aWidgetFont.Key);
            }
        }
    }

    /// <summary>
    /// Builds the font choices in three steps: a copy of aShareableFonts, then each installed
    /// family name that is not a widget font key, then the widget fonts' own Font_t values. The
    /// whole list is then sorted with Font_t's default ordering. With installed families B and C
    /// and widget fonts {C: x}, the result holds the shareable fonts, B and x, so C comes only from
    /// the widget entry.
    /// </summary>
    internal static List<Font_t> GetAvailableFonts(List<Font_t> aShareableFonts, Dictionary<string, Font_t> aWidgetFonts)
    {
        // This is a copy, so the adding and sorting below leave the caller's aShareableFonts list
        // unchanged.
        var list = new List<Font_t>((IEnumerable<Font_t>)aShareableFonts);
        InstalledFontCollection installedFontCollection = new InstalledFontCollection();
        List<string> list2 = new List<string>();
        foreach (var fontFamily in installedFontCollection.Families)
        {
            list2.Add(fontFamily.Name);
        }

        // Must run before the installed names are wrapped. That way a widget font replaces the
        // installed family of the same name rather than sitting beside it.
        Module1.RemoveWidgetFonts(list2, aWidgetFonts);
        foreach (var item in list2)
        {
            list.Add(new Font_t(item));
        }

        if (aWidgetFonts != null && aWidgetFonts.Count > 0)
        {
            foreach (KeyValuePair<string, Font_t> aWidgetFont in aWidgetFonts)
            {
                list.Add(aWidgetFont.Value);
            }
        }

        // Sorting comes last so that fonts from all three sources end up in one order.
        list.Sort();
        return list;
    }

    internal static unsafe double* GetDisplayStartTime(MovieTimeOpacityManipulation_t.DisplayTime_t* e) => (double*)e;

    internal static unsafe double* GetDisplayDuration(MovieTimeOpacityManipulation_t.DisplayTime_t* e) => (double*)((byte*)e + 8);

    internal static unsafe double* GetDisplayFade(MovieTimeOpacityManipulation_t.DisplayTime_t* e) => (double*)((byte*)e + 16);

    /// <summary>
    /// The title accessors follow the layout in TitleDescription_t's summary. The string accessors
    /// return StringRef addresses for ToManagedString and AssignManagedString, while font size and
    /// alignment are read as values.
    /// </summary>
    internal static unsafe std.StringRef* GetTitleText(TitleDescription_t* e) => (std.StringRef*)e;

    internal static unsafe std.StringRef* GetTitleFontName(TitleDescription_t* e) => (std.StringRef*)((byte*)e + 24);

    internal static unsafe float GetTitleFontSize(TitleDescription_t* e) => *(float*)((byte*)e + 48);

    internal static unsafe @base.graphics.Color_t* GetTitleColor(TitleDescription_t* e) => (@base.graphics.Color_t*)((byte*)e + 52);

    /// <summary>
    /// The int at 56 is cast straight to the enum, so a value outside its members passes through
    /// unchecked.
    /// </summary>
    internal static unsafe @base.graphics.HorizontalAlignment_t GetTitleAlignment(TitleDescription_t* e) => (@base.graphics.HorizontalAlignment_t)(*(int*)((byte*)e + 56));

    internal static unsafe MovieTimeOpacityManipulation_t.DisplayTime_t* GetTitleDisplayTime(TitleDescription_t* e) => (MovieTimeOpacityManipulation_t.DisplayTime_t*)((byte*)e + 64);

    /// <summary>
    /// The description starts at 144 inside a 232-byte TitleWidget_t. Since 144 + 88, the
    /// description's own size, is 232, it ends where the widget ends.
    /// </summary>
    internal static unsafe TitleDescription_t* GetTitleDescription(TitleWidget_t* e) => (TitleDescription_t*)((byte*)e + 144);

    /// <summary>
    /// The three dock colours sit 4 bytes apart, matching the 4 bytes that ToColor and AssignColor
    /// read and write at a Color_t address.
    /// </summary>
    internal static unsafe @base.graphics.Color_t* GetDockForegroundColor(WidgetDock_t* e) => (@base.graphics.Color_t*)((byte*)e + 40);

    internal static unsafe @base.graphics.Color_t* GetDockBorderColor(WidgetDock_t* e) => (@base.graphics.Color_t*)((byte*)e + 44);

    internal static unsafe @base.graphics.Color_t* GetDockBackgroundColor(WidgetDock_t* e) => (@base.graphics.Color_t*)((byte*)e + 48);

    /// <summary>
    /// The dock strings sit 24 bytes apart at 96, 120 and 144, the same spacing as the title's text
    /// at 0 and font name at 24.
    /// </summary>
    internal static unsafe std.StringRef* GetDockThumbnailPath(WidgetDock_t* e) => (std.StringRef*)((byte*)e + 96);

    internal static unsafe std.StringRef* GetDockName(WidgetDock_t* e) => (std.StringRef*)((byte*)e + 120);

    internal static unsafe std.StringRef* GetDockCategory(WidgetDock_t* e) => (std.StringRef*)((byte*)e + 144);


    /// <summary>
    /// The holder's first word is the widget pointer. GetSelectedTitleWidget fills a holder, and
    /// this method reads the pointer back out of it.
    /// </summary>
    internal static unsafe TitleWidget_t* GetHandleWidget(std.HandleHolder* e) => *(TitleWidget_t**)e;

    #endregion

    #region Moved from Module1.WidgetHandleLists.cs

    /// <summary>
    /// A swatch node's first word is its next pointer, so the node's own address is also the
    /// address of that link.
    /// </summary>
    internal static unsafe std.SwatchNode** GetNodeHandle(std.SwatchNode* _Pnode)
    {
        return (std.SwatchNode**)_Pnode;
    }

    /// <summary>
    /// The node's ColorSwatch_t value starts 8 bytes in.
    /// </summary>
    internal static unsafe hud.ColorSwatch_t* GetNodeValueFromNode(std.SwatchNode* _Pnode)
    {
        return (hud.ColorSwatch_t*)((byte*)_Pnode + 8);
    }

    #endregion

    #region Moved from gmock_dll.inl.cs

    /// <summary>
    /// Bundle fields are read at fixed offsets: an unsigned int at 4, and StringRef addresses at 8,
    /// 32 and 60 for ToManagedString.
    /// </summary>
    internal static unsafe uint GetBundleMetadataSize(hud.share.BundleMetadata_t* self) {
        return (uint)(*(int*)((nint)self + 4));
    }

    internal static unsafe std.StringRef* GetBundleMetadataNameField(hud.share.BundleMetadata_t* self) {
        return (std.StringRef*)((nint)self + 8);
    }

    internal static unsafe std.StringRef* GetBundleMetadataValueField(hud.share.BundleMetadata_t* self) {
        return (std.StringRef*)((nint)self + 32);
    }

    internal static unsafe std.StringRef* GetBundleMetadataTagField(hud.share.BundleMetadata_t* self) {
        return (std.StringRef*)((nint)self + 60);
    }

    /// <summary>
    /// The int at offset 88 of the gauge metadata is cast to the enum without a range check.
    /// </summary>
    internal static unsafe hud.share.GaugeMetadataIntf_t.SizeDescriptor_t GetGaugeSizeDescriptor(hud.share.GaugeMetadata_t* self) {
        return (hud.share.GaugeMetadataIntf_t.SizeDescriptor_t)(*(int*)((nint)self + 88));
    }

    /// <summary>
    /// Maps the three size values to localised UI text. eSmall reads from UiStrings, eMedium and
    /// eLarge from Resources, and any other value yields an empty string.
    /// </summary>
    internal static string GetSizeDescriptorText(Overlays.SizeDescriptor_t aDescriptor) {
        string result = string.Empty;
        switch (aDescriptor) {
        case Overlays.SizeDescriptor_t.eSmall:
            result = Common.Properties.UiStrings.IDS_CRL_277;
            break;
        case Overlays.SizeDescriptor_t.eMedium:
            result = Common.Properties.Resources.medium;
            break;
        default:
            if (aDescriptor != Overlays.SizeDescriptor_t.eLarge) {
                break;
            }

            result = Common.Properties.Resources.large;
            break;
        }

        return result;
    }

    #endregion

    #region Moved from OverlaysShareThisModule.netmodule.cs

    /// <summary>
    /// The int at offset 28 of the widget is read as a 32-bit address of another block, and the
    /// colour lies 160 bytes into that block. If that word held 0x1000, the colour would be at
    /// 0x10A0.
    /// </summary>
    internal unsafe static @base.graphics.Color_t* GetWidgetColorPrimary(hud.Widget_t* self)
    {
        return (@base.graphics.Color_t*)(*(int*)((byte*)self + 28) + 160);
    }

    /// <summary>
    /// The secondary and tertiary colours follow in the same block at 164 and 168, 4 bytes after
    /// each other.
    /// </summary>
    internal unsafe static @base.graphics.Color_t* GetWidgetColorSecondary(hud.Widget_t* self)
    {
        return (@base.graphics.Color_t*)(*(int*)((byte*)self + 28) + 164);
    }

    internal unsafe static @base.graphics.Color_t* GetWidgetColorTertiary(hud.Widget_t* self)
    {
        return (@base.graphics.Color_t*)(*(int*)((byte*)self + 28) + 168);
    }

    #endregion

    #region Conversions

    /// <summary>
    /// The text of a native wide string: the buffer GetStringBuffer finds, as many chars as the size
    /// at 16 gives.
    /// </summary>
    internal static unsafe string ToManagedString(std.StringRef* aString)
    {
        // GetStringBuffer writes the char address into this local, and GetCharPointer then reads
        // it back.
        std.CharPointer buffer;
        // The length comes from the size field, not from a terminator, so embedded zero chars are
        // kept in the result.
        return new string(GetCharPointer(GetStringBuffer(aString, &buffer)), 0, *(int*)((byte*)aString + 16));
    }

    /// <summary>
    /// Pins aValue so its chars cannot move while native code reads them; the pin ends when the
    /// fixed block exits. A .NET string's chars are followed by a zero char, which ends the scan in
    /// AssignFromWideString. A zero char inside aValue cuts the copy short at that point.
    /// </summary>
    internal static unsafe void AssignManagedString(std.StringRef* aTarget, string aValue)
    {
        fixed (char* text = aValue)
        {
            AssignFromWideString(aTarget, text);
        }
    }

    /// <summary>
    /// A native colour holds its bytes as R, G, B, A.
    /// </summary>
    internal static unsafe System.Windows.Media.Color ToColor(@base.graphics.Color_t* aColor)
    {
        // Color.FromArgb takes alpha first, so byte 3 leads. Bytes {10, 20, 30, 255} give A 255, R
        // 10, G 20, B 30.
        byte* rgba = (byte*)aColor;
        return System.Windows.Media.Color.FromArgb(rgba[3], rgba[0], rgba[1], rgba[2]);
    }

    internal static unsafe void AssignColor(@base.graphics.Color_t* aTarget, System.Windows.Media.Color aColor)
    {
        // Writes back in the same R, G, B, A order that ToColor reads, so a colour survives a
        // round trip unchanged.
        byte* rgba = (byte*)aTarget;
        rgba[0] = aColor.R;
        rgba[1] = aColor.G;
        rgba[2] = aColor.B;
        rgba[3] = aColor.A;
    }

    /// <summary>
    /// One colour tag per swatch of the list, in list order; the list's first word is its head
    /// node.
    /// </summary>
    internal static unsafe List<ColorTag_t> ToColorTagList(std.SwatchList* aSwatches)
    {
        List<ColorTag_t> result = new List<ColorTag_t>();
        // The head is a sentinel that holds no swatch. The walk starts at its next node and stops
        // on coming back to it, so an empty list, whose head links to itself, gives an empty
        // result.
        std.SwatchNode* head = *(std.SwatchNode**)aSwatches;
        for (std.SwatchNode* node = *GetNodeHandle(head); node != head; node = *GetNodeHandle(node))
        {
            // Each ColorTag_t is built from the address of the swatch inside the native node.
            result.Add(new ColorTag_t(GetNodeValueFromNode(node)));
        }
        return result;
    }

    #endregion

    #region Native entry points

    // Memory and strings

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateMemory(uint aSize);

    /// <summary>
    /// DisposeUa, DisposeUb and NativeColorSwatchPtr free their blocks through this;
    /// NativeColorSwatchPtr's block comes from AllocateMemory.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* aMemory);

    /// <summary>
    /// AssignFromWideString passes the char count without the terminating zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StringRef* AssignWideChars(std.StringRef* aString, char* aChars, uint aCount);

    // Colours

    /// <summary>
    /// The swatch lists of the two colour spaces.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.SwatchList* GetSrgbColorSpace();

    /// <summary>
    /// Both colour-space calls return the same SwatchList pointer type that ToColorTagList takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.SwatchList* GetDefaultColorSpace();

    // Widgets

    /// <summary>
    /// Applies the edits of a widget's components to the widget.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateWidgetData(hud.Widget_t* aWidget);

    // Docks

    /// <summary>
    /// Constructs an empty dock in aMemory.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe hud.WidgetDock_t* GetDockParent(hud.WidgetDock_t* aMemory);

    /// <summary>
    /// Removes the selected widgets.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetDock(hud.WidgetDock_t* aDock);

    /// <summary>
    /// Whether the dock has lap widgets.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsDockVisible(hud.WidgetDock_t* aDock);

    /// <summary>
    /// Paths go in as char*, so a managed string must be pinned with fixed for the length of the
    /// call, as AssignManagedString does.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe hud.WidgetDock_t* LoadWidgetDock(char* aFilePath);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe hud.WidgetDock_t* CopyWidgetDock(hud.WidgetDock_t* aDock);

    /// <summary>
    /// NativeWidgetDockPtr.Reset calls this for the dock it is replacing, unless the new pointer is
    /// the same dock.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteWidgetDock(hud.WidgetDock_t* aDock);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SaveWidgetDock(hud.WidgetDock_t* aDock, char* aFilePath);

    /// <summary>
    /// Width and height come back through the two pointers, so callers pass the addresses of
    /// doubles they own.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetDockFrameSize(hud.WidgetDock_t* aDock, double* aWidth, double* aHeight);

    /// <summary>
    /// Positions are fractions of the dock's frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddDockWidget(hud.WidgetDock_t* aDock, char* aWidgetFile, ValueDataType_t aValueDataType, double aX, double aY);

    /// <summary>
    /// MarshalAs U1 moves each bool as a single byte, both the return value and aAppendToSelection.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool SelectDockWidgetAt(hud.WidgetDock_t* aDock, double aX, double aY, [MarshalAs(UnmanagedType.U1)] bool aAppendToSelection);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SelectDockTitleWidget(hud.WidgetDock_t* aDock, TitleWidget_t* aTitleWidget, [MarshalAs(UnmanagedType.U1)] bool aAppendToSelection);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeselectDockWidgetAt(hud.WidgetDock_t* aDock, double aX, double aY);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeselectAllDockWidgets(hud.WidgetDock_t* aDock);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MoveSelectedDockWidgets(hud.WidgetDock_t* aDock, double aDeltaX, double aDeltaY);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WidgetSelectedState_t GetDockSelectedState(hud.WidgetDock_t* aDock);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetSelectedTitleWidgetCount(hud.WidgetDock_t* aDock);

    /// <summary>
    /// Copies the shared pointer of the selected title widget at aIndex into aResult.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetSelectedTitleWidget(hud.WidgetDock_t* aDock, uint aIndex, std.HandleHolder* aResult);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DrawWidgetDock(hud.WidgetDock_t* aDock, graphics.RenderIntf_t* aContext);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DrawWidgetDockThumbnail(hud.WidgetDock_t* aDock, graphics.RenderIntf_t* aContext, @base.graphics.Rect_t* aScaledFrame);

    /// <summary>
    /// The record the dock's widgets take their values from.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DataRecord* GetDockDataRecord(hud.WidgetDock_t* aDock);

    /// <summary>
    /// Takes a DataRecord*, the public fieldless type that GetDockDataRecord and DataProviderDataAt
    /// also return.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateWidgetDock(hud.WidgetDock_t* aDock, DataRecord* aDataRecord);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UnloadDockDrawCaches(hud.WidgetDock_t* aDock);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetDockValueDataTypeCount(hud.WidgetDock_t* aDock);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ValueDataType_t GetDockValueDataType(hud.WidgetDock_t* aDock, uint aIndex);

    /// <summary>
    /// The graph points a graph draws from, made from a movie-timed polyline.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe hud.GraphPointsIntf_t* NewGraphPoints(vrb.MovieTimedPolyline_t* aPolyline);

    /// <summary>
    /// NativeFactoryListPtr.Dispose calls this once for each pointer NewGraphPoints gave it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteGraphPoints(hud.GraphPointsIntf_t* aGraphPoints);

    // Data providers

    /// <summary>
    /// Times are ticks.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe vrb.SharedClipTelemetryInfo_t* NewSharedClipTelemetryInfo(telemetry.TelemetryIntf_t* aTelemetry, long aClipStartTime, long aClipEndTime, long aTelemetryStartTime, long aTelemetryEndTime, long aStatsStartTime);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteSharedClipTelemetryInfo(vrb.SharedClipTelemetryInfo_t* aInfo);

    /// <summary>
    /// Times are seconds of the movie; aTelemetry is null for a clip without telemetry.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Overlays.ClipMetadata_t* NewClipMetadata(double aStartTime, double aEndTime, double aPlaybackSpeed, float aRateAdjustment, [MarshalAs(UnmanagedType.U1)] bool aGForceFlipped, vrb.SharedClipTelemetryInfo_t* aTelemetry);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteClipMetadata(Overlays.ClipMetadata_t* aClipMetadata);

    /// <summary>
    /// The project's provider (an OverlayDataProviderDirect_t) over the clips, for a movie ending at aMovieEndTime seconds.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe hud.DataProviderIntf_t* NewProjectDataProvider(int aUnits, double aMovieEndTime, Overlays.ClipMetadata_t** aClips, int aClipCount);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe hud.DataProviderIntf_t* NewClipDataProvider(Overlays.ClipMetadata_t* aClip, int aUnits);

    /// <summary>
    /// DataProviderHandle.Dispose calls this for the provider its factory made, then clears its own
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteDataProvider(hud.DataProviderIntf_t* aProvider);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DataRecord* DataProviderDataAt(hud.DataProviderIntf_t* aProvider, DataRecord* aDataRecord, double aVideoTime);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DataProviderElevationAt(hud.DataProviderIntf_t* aProvider, double aVideoTime, double* aElevation);

    /// <summary>
    /// Latitude and longitude come back through the two pointers, and the bool result is marshalled
    /// as one byte.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DataProviderPositionAt(hud.DataProviderIntf_t* aProvider, double aVideoTime, double* aLatitude, double* aLongitude);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteValueDataMap(std.ValueDataMap* aValues);

    // Sharing

    /// <summary>
    /// The native sharing manager, reporting to the reporter that aReporter is a GCHandle of.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Overlays.NativeSharingManagerWrapper_t* MakeSharingManagerWrapper(IntPtr aReporter, uint* aRefCount);

    /// <summary>
    /// These five sharing calls take an untyped void* rather than a typed pointer, so the compiler
    /// cannot check what is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FindTemplates_Pv_v(void* aSharing);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FindGauges_Pv_v(void* aSharing);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FindGraphs_Pv_v(void* aSharing);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CancelTask_Pv_v(void* aSharing);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Shutdown_Pv_v(void* aSharing);

    #endregion
}
