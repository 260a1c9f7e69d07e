/*
 * Declares the managed view of a COM dispatch interface with 55 methods, each tied to a fixed
 * DispId, so that calls from managed code go through IDispatch to the native component instead of
 * through a vtable. No method has a managed body. The runtime supplies each call and marshals
 * arguments and results as the attributes state: strings as BSTR, integers as 32-bit I4, and
 * positions and sizes as 32-bit R4 floats. Dispatch ignores the order in which members are
 * declared here. Each DispId, parameter order and marshalled type must still match the native
 * component.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NorvaRix
{
    /// <summary>
    /// Because of ComImport with this Guid, casting a COM object to this interface queries the
    /// object for this identifier. InterfaceIsIDispatch turns every call into a late-bound Invoke
    /// keyed by DispId.
    /// </summary>
    [ComImport]
    [Guid("FCC0E52B-9683-4BCA-BBEB-2CB2BFCDFCF9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DBJCAPdfSeal
    {
        /// <summary>
        /// DispId 1 is the number passed to Invoke. Renaming the method does not change which
        /// native member runs, but changing the number sends the call to a different member. The I4
        /// result comes back as a plain 32-bit int, and its meaning is set by the native side.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Hide_ToolBar();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Show_ToolBar();

        /// <summary>
        /// Takes no arguments, unlike DispId 13, which passes a path. Choosing the wrong
        /// overload-like member therefore changes the native entry point, not just the argument
        /// list.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Open();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Save();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_ZoomIn();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_ZoomOut();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_PageUp();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_PageDown();

        /// <summary>
        /// The page number is passed as a raw 32-bit int with no managed range check. Zero,
        /// negative or too-large values reach the native code unchanged.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_PageOn([In][MarshalAs(UnmanagedType.I4)] int pagenum);

        /// <summary>
        /// Has the same empty argument list as DispId 14, which takes explicit width and height
        /// instead.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_OnSize();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Sign();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Verify();

        /// <summary>
        /// The managed string becomes a BSTR for the length of the call and is released afterwards.
        /// A null string is passed as a null BSTR rather than an empty one.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Open_path([In][MarshalAs(UnmanagedType.BStr)] string pdfpath);

        /// <summary>
        /// winW comes before winH. Both are I4, so swapped arguments still compile and are only
        /// noticed in the native result.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Reload_page([In][MarshalAs(UnmanagedType.I4)] int winW, [In][MarshalAs(UnmanagedType.I4)] int winH);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_GetPageCount();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_GetPageNum();

        /// <summary>
        /// The returned BSTR is copied into a managed string and the native buffer is freed by the
        /// marshaller. A null BSTR arrives as null, so callers should check before using it.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetFileName();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetFilePath();

        /// <summary>
        /// Returns an I4 like the other query members. Nothing here turns the value into a bool, so
        /// callers compare the raw number.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int GetFileChange();

        /// <summary>
        /// Differs from DispId 4 only by the explicit BSTR target, which follows the same null and
        /// lifetime rules as the other string arguments.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Save_Path([In][MarshalAs(UnmanagedType.BStr)] string savePath);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_BatchSign();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Go_SignPos();

        /// <summary>
        /// Declared void, so the caller gets no status code back. The flag is an int rather than a
        /// bool and is passed as given.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Pdf_Show_Outline([In][MarshalAs(UnmanagedType.I4)] int bShow);

        /// <summary>
        /// The result is returned as one managed string. Its size is limited only by what the
        /// native side produces, and the whole value is copied into managed memory at once.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetFileBase64();

        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_RemoveSign();

        /// <summary>
        /// Both arguments go across in one call. The format of the names string is defined only by
        /// the native component, and state is passed as an unchecked int.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_EnableToolBtn([In][MarshalAs(UnmanagedType.BStr)] string toolBtnNames, [In][MarshalAs(UnmanagedType.I4)] int state);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_GetSealCount();

        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_ShowStateBar([In][MarshalAs(UnmanagedType.I4)] int bShow);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_IsOpen();

        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Close();

        /// <summary>
        /// The search text goes out as a BSTR and the result comes back as a BSTR. The returned
        /// string's layout is not defined in managed code.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_SearchText([In][MarshalAs(UnmanagedType.BStr)] string searchText);

        /// <summary>
        /// Void, like DispId 23, so there is no return status. pageno and y are both I4, so
        /// swapping them compiles silently.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Pdf_Go_Position([In][MarshalAs(UnmanagedType.I4)] int pageno, [In][MarshalAs(UnmanagedType.I4)] int y);

        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_SubmitServer([In][MarshalAs(UnmanagedType.BStr)] string url);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetUserCert();

        /// <summary>
        /// Three BSTR arguments are sent in the order symmetricKey, certID, docID. All three are
        /// strings, so the compiler cannot catch a swapped order.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_GetEncPdfData([In][MarshalAs(UnmanagedType.BStr)] string symmetricKey, [In][MarshalAs(UnmanagedType.BStr)] string certID, [In][MarshalAs(UnmanagedType.BStr)] string docID);

        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_SetEncPdfData([In][MarshalAs(UnmanagedType.BStr)] string encPdfData);

        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_SetThresholdKey([In][MarshalAs(UnmanagedType.BStr)] string JsonThresholdKey);

        /// <summary>
        /// hashAlg is a plain int, and the set of accepted values lives only in the native
        /// component. sInData is sent as a BSTR.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_HashData([In][MarshalAs(UnmanagedType.I4)] int hashAlg, [In][MarshalAs(UnmanagedType.BStr)] string sInData);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int FileGetSealCount([In][MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);

        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int FileCheckEnc([In][MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);

        /// <summary>
        /// Takes eight arguments in a fixed order. The two positions are 32-bit R4 floats, so a
        /// double must be cast down and keeps only about seven significant digits. The page and
        /// type values are I4.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int FileBatchSealByCoordinate([In][MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [In][MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, [In][MarshalAs(UnmanagedType.I4)] int lStartPage, [In][MarshalAs(UnmanagedType.I4)] int lEndPage, [In][MarshalAs(UnmanagedType.I4)] int lPageNo, [In][MarshalAs(UnmanagedType.R4)] float fPdfXPos, [In][MarshalAs(UnmanagedType.R4)] float fPdfYPos, [In][MarshalAs(UnmanagedType.I4)] int lCoordinateType);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_ShowByLevel([In][MarshalAs(UnmanagedType.BStr)] string setJsonData);

        /// <summary>
        /// Takes the same three trailing strings as DispId 35, with an extra leading file string,
        /// so the argument positions shift by one relative to that member.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FileGetEncPdfData([In][MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [In][MarshalAs(UnmanagedType.BStr)] string symmetricKey, [In][MarshalAs(UnmanagedType.BStr)] string certID, [In][MarshalAs(UnmanagedType.BStr)] string docID);

        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastOperationtInfo();

        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Pdf_SetEncPdfPath([In][MarshalAs(UnmanagedType.BStr)] string encPdfPath);

        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_PagingSign();

        /// <summary>
        /// Takes no arguments and returns a BSTR, which arrives as a managed string or null.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MINETIA_PDF_GetVersion();

        /// <summary>
        /// The first argument is an int flag and the second a BSTR name, sent in that order.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MINETIA_PDF_GetLog([In][MarshalAs(UnmanagedType.I4)] int showSaveDialog, [In][MarshalAs(UnmanagedType.BStr)] string outZipName);

        /// <summary>
        /// Takes ten arguments of mixed types. A string sits between the float size values and the
        /// final int, so their order must match the native declaration exactly. Width and height
        /// are R4, like the positions.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int Pdf_Sign_Api([In][MarshalAs(UnmanagedType.BStr)] string inputFileName, [In][MarshalAs(UnmanagedType.BStr)] string outputFileName, [In][MarshalAs(UnmanagedType.I4)] int useConf, [In][MarshalAs(UnmanagedType.I4)] int lPageNo, [In][MarshalAs(UnmanagedType.R4)] float fPdfXPos, [In][MarshalAs(UnmanagedType.R4)] float fPdfYPos, [In][MarshalAs(UnmanagedType.R4)] float sigWidth, [In][MarshalAs(UnmanagedType.R4)] float sigHeight, [In][MarshalAs(UnmanagedType.BStr)] string certID, [In][MarshalAs(UnmanagedType.I4)] int lCoordinateType);

        /// <summary>
        /// Takes no arguments and returns a 32-bit int.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int MINETIA_PDF_GetLastError();

        /// <summary>
        /// Sends two BSTR strings, then four I4 values: start, end, direction and mode. The four
        /// ints are interchangeable to the compiler.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int FilePrintPDF([In][MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [In][MarshalAs(UnmanagedType.BStr)] string printDeviceNameBase64, [In][MarshalAs(UnmanagedType.I4)] int startPage, [In][MarshalAs(UnmanagedType.I4)] int endPage, [In][MarshalAs(UnmanagedType.I4)] int printDirection, [In][MarshalAs(UnmanagedType.I4)] int printMode);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int OnLoadPdfPath([In][MarshalAs(UnmanagedType.BStr)] string pdfpath);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHandWrittenInfo();

        /// <summary>
        /// color, width and type are each an I4 and go across in that order. Any int is accepted on
        /// the managed side.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetPenAttributes([In][MarshalAs(UnmanagedType.I4)] int color, [In][MarshalAs(UnmanagedType.I4)] int width, [In][MarshalAs(UnmanagedType.I4)] int type);

        /// <summary>
        /// Has the highest DispId declared here. A new member needs a number the native component
        /// assigns to it, not simply the next free value.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        int SetShowSkin([In][MarshalAs(UnmanagedType.I4)] int skin, [In][MarshalAs(UnmanagedType.BStr)] string json);
    }
}
