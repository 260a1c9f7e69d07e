/*
 * Exposes a native COM component to managed code as a class with no managed logic. Creating an
 * instance with new asks COM to activate the class registered under the Guid below. Each extern
 * member is bound by the runtime at call time, and the call is forwarded to the native object.
 * Strings cross the boundary as BSTRs, and numbers cross as plain ints and floats. Notifications
 * from the native side arrive through the three events once a handler subscribes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NorvaRix
{
    /// <summary>
    /// The Guid is the class identifier COM activates when this class is instantiated, so it must
    /// match the registered component exactly or construction fails. ClassInterfaceType.None stops
    /// the runtime from generating its own class interface, leaving only the listed interfaces.
    /// ComSourceInterfaces names the interface whose methods the native side calls to raise the
    /// events declared at the bottom.
    /// </summary>
    [Guid("D238C53C-A0A5-4C6A-903B-2477084FFED0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces(typeof(_DBJCAPdfSealEvents))]
    [ComImport]
    public class MINETIAPdfSealClass : _DBJCAPdfSeal, MINETIAPdfSeal, _DBJCAPdfSealEvents_Event
    {
        /// <summary>
        /// Every method here has the same pattern. InternalCall hands the call to the runtime's COM
        /// interop layer, so no managed body exists to edit. PreserveSig means the declared return
        /// is taken as the native method's own return value, so a failure shows up in the returned
        /// int and is not turned into an exception. DispId is the dispatch number used for
        /// late-bound calls, and it must agree with the component's type information.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Hide_ToolBar();
        /// <summary>
        /// The int result comes straight from the native side. Its meaning is fixed by the
        /// component, not by anything in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int Show_ToolBar();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int Pdf_Open();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int Pdf_Save();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int Pdf_ZoomIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int Pdf_ZoomOut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int Pdf_PageUp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int Pdf_PageDown();
        /// <summary>
        /// The page number is passed through unchanged. Nothing on the managed side checks it
        /// against Pdf_GetPageCount, so an out-of-range value reaches native code as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int Pdf_PageOn(int pagenum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int Pdf_OnSize();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Sign();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Verify();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int Pdf_Open_path([MarshalAs(UnmanagedType.BStr)] string pdfpath);
        /// <summary>
        /// The width and height go to native code exactly as given. Zero or negative values are not
        /// filtered here.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Reload_page(int winW, int winH);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_GetPageCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int Pdf_GetPageNum();
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy. A
        /// null BSTR comes back as a null string, so callers should expect null as well as empty
        /// text.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetFileName();
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetFilePath();
        /// <summary>
        /// The returned int is whatever the native object reports at the moment of the call. This
        /// class caches nothing between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern int GetFileChange();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int Pdf_Save_Path([MarshalAs(UnmanagedType.BStr)] string savePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int Pdf_BatchSign();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int Pdf_Go_SignPos();
        /// <summary>
        /// With PreserveSig and a void return, this call gives the caller no status at all. Any
        /// outcome has to be read through another member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void Pdf_Show_Outline(int bShow);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetFileBase64();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int Pdf_RemoveSign();
        /// <summary>
        /// The name list goes across as a single BSTR, and state goes across as a plain int. Any
        /// parsing of the list happens in native code.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_EnableToolBtn([MarshalAs(UnmanagedType.BStr)] string toolBtnNames, int state);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int Pdf_GetSealCount();
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_ShowStateBar(int bShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern int Pdf_IsOpen();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int Pdf_Close();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(31)]
        public virtual extern string Pdf_SearchText([MarshalAs(UnmanagedType.BStr)] string searchText);
        /// <summary>
        /// This method returns nothing, so the page and y values give no feedback here on whether
        /// they were accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void Pdf_Go_Position(int pageno, int y);
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_SubmitServer([MarshalAs(UnmanagedType.BStr)] string url);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_GetUserCert();
        /// <summary>
        /// All three strings are marshaled by position as separate BSTRs, so swapping arguments
        /// still compiles and reaches native code in the wrong slots. A null managed string is
        /// passed as a null BSTR.
        /// </summary>
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string Pdf_GetEncPdfData([MarshalAs(UnmanagedType.BStr)] string symmetricKey, [MarshalAs(UnmanagedType.BStr)] string certID, [MarshalAs(UnmanagedType.BStr)] string docID);
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_SetEncPdfData([MarshalAs(UnmanagedType.BStr)] string encPdfData);
        /// <summary>
        /// The string is handed over unchanged as a BSTR. Nothing here checks its content before
        /// the call.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_SetThresholdKey([MarshalAs(UnmanagedType.BStr)] string JsonThresholdKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_HashData(int hashAlg, [MarshalAs(UnmanagedType.BStr)] string sInData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern int FileGetSealCount([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileCheckEnc([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64);
        /// <summary>
        /// The page numbers and the coordinate type go across as 32-bit ints, and the two positions
        /// as 4-byte floats. No range or ordering check, such as the start page being at most the
        /// end page, is done on the managed side.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int FileBatchSealByCoordinate([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType);
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_ShowByLevel([MarshalAs(UnmanagedType.BStr)] string setJsonData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FileGetEncPdfData([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string symmetricKey, [MarshalAs(UnmanagedType.BStr)] string certID, [MarshalAs(UnmanagedType.BStr)] string docID);
        /// <summary>
        /// This is a separate dispatch call with no arguments. It only reads whatever the native
        /// object exposes when it is invoked.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastOperationtInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Pdf_SetEncPdfPath([MarshalAs(UnmanagedType.BStr)] string encPdfPath);
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_PagingSign();
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MINETIA_PDF_GetVersion();
        /// <summary>
        /// showSaveDialog is an int, not a bool, because the dispatch signature declares an
        /// integer. The returned BSTR is converted and freed by the marshaler like the other string
        /// results.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string MINETIA_PDF_GetLog(int showSaveDialog, [MarshalAs(UnmanagedType.BStr)] string outZipName);
        /// <summary>
        /// This has ten positional arguments, with several adjacent floats and ints of the same
        /// type. An argument out of order compiles without warning and is marshaled into the wrong
        /// native slot.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Pdf_Sign_Api([MarshalAs(UnmanagedType.BStr)] string inputFileName, [MarshalAs(UnmanagedType.BStr)] string outputFileName, int useConf, int lPageNo, float fPdfXPos, float fPdfYPos, float sigWidth, float sigHeight, [MarshalAs(UnmanagedType.BStr)] string certID, int lCoordinateType);
        /// <summary>
        /// This returns the native int directly, in line with PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int MINETIA_PDF_GetLastError();
        /// <summary>
        /// Both strings are passed as BSTRs. The four ints for pages, direction and mode go through
        /// unchanged, with no checking here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int FilePrintPDF([MarshalAs(UnmanagedType.BStr)] string inputFileNameBase64, [MarshalAs(UnmanagedType.BStr)] string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern int OnLoadPdfPath([MarshalAs(UnmanagedType.BStr)] string pdfpath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHandWrittenInfo();
        /// <summary>
        /// Colour, width and type are plain ints handed to native code. Any encoding of them is
        /// defined by the component, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern int SetPenAttributes(int color, int width, int type);
        /// <summary>
        /// The skin number and the text are passed as given. The text is not validated before the
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern int SetShowSkin(int skin, [MarshalAs(UnmanagedType.BStr)] string json);

        /// <summary>
        /// These events have no managed body. Adding a handler makes the runtime subscribe to the
        /// source interface named in ComSourceInterfaces, and the handler runs when the native
        /// object fires the matching callback.
        /// </summary>
        public virtual extern event _DBJCAPdfSealEvents_PdfSignedEventEventHandler PdfSignedEvent;

        /// <summary>
        /// Removing the last handler unsubscribes from the native source in the same way that
        /// adding the first one subscribed.
        /// </summary>
        public virtual extern event _DBJCAPdfSealEvents_PdfRemovedEventEventHandler PdfRemovedEvent;

        /// <summary>
        /// This is wired the same way as the other two events, through the declared source
        /// interface.
        /// </summary>
        public virtual extern event _DBJCAPdfSealEvents_PdfVerifyEventEventHandler PdfVerifyEvent;
    }
}
