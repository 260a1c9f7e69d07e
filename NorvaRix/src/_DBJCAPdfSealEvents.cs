/*
 * Declares the dispatch interface through which the native component raises three events, together
 * with three delegate types whose single int parameter mirrors one event each. DispIds 1 to 3 must
 * match the component's event source, because calls into a sink are dispatched by number.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorvaRix
{
    /// <summary>
    /// Uses a different Guid from the method interface. An event sink is matched to this
    /// identifier, not to the one the methods use.
    /// </summary>
    [ComImport]
    [Guid("798249C1-EBD8-4F27-A270-42240B85291C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DBJCAPdfSealEvents
    {
        /// <summary>
        /// Each event delivers one I4 result and returns nothing, so a handler cannot pass a status
        /// back to the native caller.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PdfSignedEvent([In][MarshalAs(UnmanagedType.I4)] int signResult);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PdfRemovedEvent([In][MarshalAs(UnmanagedType.I4)] int removeResult);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PdfVerifyEvent([In][MarshalAs(UnmanagedType.I4)] int verifyResult);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM. Its int parameter matches PdfRemovedEvent,
    /// DispId 2.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(int removeResult);

    /// <summary>
    /// Matches PdfSignedEvent, DispId 1, with the same single int argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(int signResult);

    /// <summary>
    /// Matches PdfVerifyEvent, DispId 3.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(int verifyResult);
}
