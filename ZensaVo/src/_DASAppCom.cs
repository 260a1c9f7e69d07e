/*
 * Declares _DASAppCom, a late-bound COM interface that lets managed code call an unmanaged COM
 * object which implements every member. The interface holds no state and has no managed
 * implementation. A caller casts a COM object to this type, and each call goes through
 * IDispatch::Invoke under the member's DispId. Strings cross the boundary as BSTRs and numbers as
 * 32-bit ints. The 103 members use DispIds 1 to 103, each once, so those numbers, not the order of
 * declaration, decide which member runs. Any order of calls or meaning of the int results is up to
 * the COM object, not this file.
 */
namespace ZensaVo
{
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// ComImport marks the interface as defined in COM, so the runtime never looks for a managed
	/// body for it. An object only satisfies a cast to this type if the unmanaged object answers
	/// for the GUID below. TypeLibType 4096 is TypeLibTypeFlags.FDispatchable, meaning the members
	/// can be reached through IDispatch.
	/// </summary>
	[System.Runtime.InteropServices.ComImportAttribute()]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
	[System.Runtime.InteropServices.GuidAttribute("2EC0F17F-DC52-400E-80B9-824090CCA0D2")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
	public interface _DASAppCom
	{
		/// <summary>
		/// Every member carries PreserveSig, so the declared int or string comes back as the call's
		/// result. AS_InitSign takes a single int passed by value.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_InitSign(int signType);
		
		/// <summary>
		/// Invoke passes arguments by position, so ParamType must stay first and the BSTR Param
		/// second. Reordering this declaration without the COM side matching would send the string
		/// into the int slot.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetBusinessParam(int ParamType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param);
		
		/// <summary>
		/// The three arguments are all BSTRs, in the order name, IDType, ID. Because their types
		/// are the same, the compiler cannot catch a caller that swaps them.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetSignerInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IDType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
		
		/// <summary>
		/// dataJson is sent to the COM object as raw text. Nothing on this side parses or checks
		/// it, so malformed input is only noticed, if at all, by the object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetSignEvidenceData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataJson);
		
		/// <summary>
		/// Takes no arguments. Any data it works on has to be set on the COM object by earlier
		/// calls, since nothing is passed here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_AddSignEvidenceData();
		
		/// <summary>
		/// The returned BSTR becomes a managed string, and the marshaller frees the native copy. A
		/// null BSTR arrives as null, so callers should test for null before using the string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetSignGUID();
		
		/// <summary>
		/// Takes content as a BSTR followed by the int mergeNum. The allowed range of mergeNum is
		/// not expressed in the signature.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_AddMulWord([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string content, int mergeNum);
		
		/// <summary>
		/// Takes an int selector, dataType, and returns a BSTR. Which values of dataType are
		/// accepted is decided by the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetSignEvidenceData(int dataType);
		
		/// <summary>
		/// Takes the same single BSTR SignGUID as AS_ReusedSign at DispId 10. The name matches the
		/// string AS_GetSignGUID returns, but the interface itself does not tie the two together.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_DeleteSign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SignGUID);
		
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_ReusedSign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SignGUID);
		
		/// <summary>
		/// nTimeout is a plain int with no unit stated in the declaration. Zero or negative values
		/// are passed through unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetTimeout(int nTimeout);
		
		/// <summary>
		/// Takes two ints, left then top. Compare AS_MoveTo at DispId 38, which also takes a width
		/// and a height.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetDlgPos(int left, int top);
		
		/// <summary>
		/// Takes three BSTRs, in the order hash, mimeType, bioType. AS_AddEvidenceBase64 at DispId
		/// 73 has the same shape but passes the evidence itself as its first argument.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_AddEvidenceHash([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string evidenceDataHash, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bioType);
		
		/// <summary>
		/// Takes no arguments and returns a BSTR. Its result has the type AS_GetSignPackage expects
		/// for businessString.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetBusinessString();
		
		/// <summary>
		/// Passes businessString in and gets a BSTR back. The name matches AS_GetSignatureCount and
		/// AS_GetIndexSignature, which take a string called signPackage.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetSignPackage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string businessString);
		
		/// <summary>
		/// The int type comes first, then two BSTRs in the order data, dataID. Both strings are the
		/// same type, so swapping them still compiles.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetPdfGenerateData(int type, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string data, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataID);
		
		/// <summary>
		/// Takes one BSTR followed by five ints in the order kwIndex, XOffset, YOffset, width,
		/// height. Five ints in a row are easy to misorder, and Invoke matches them by position
		/// only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetPosKW([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string kw, int kwIndex, int XOffset, int YOffset, int width, int height);
		
		/// <summary>
		/// The order is left, bottom, right, top, then pageNo. Unlike AS_MoveTo, bottom comes
		/// before right and top comes last, so a caller thinking in left/top/right/bottom order
		/// would swap values without any compile error.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetPosXY(int left, int bottom, int right, int top, int pageNo);
		
		/// <summary>
		/// ruleNo is declared as a BSTR, not an int. A numeric rule has to be turned into text
		/// before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetPosRule([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ruleNo);
		
		/// <summary>
		/// Takes two BSTRs, in the order imageBase, appName.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_AddUnitSign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string imageBase, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string appName);
		
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetSignPlain([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string plainBase);
		
		/// <summary>
		/// Returns an int for the string signPackage it is given. AS_GetIndexSignature at DispId 23
		/// takes the same string plus an index, but whether the index starts at zero is not stated
		/// here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_GetSignatureCount([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string signPackage);
		
		/// <summary>
		/// Passes the signPackage BSTR and an int index, and returns a BSTR. An index outside the
		/// range the object accepts is passed through unchanged, and the result then depends on the
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetIndexSignature([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string signPackage, int index);
		
		/// <summary>
		/// Takes two BSTRs in the order signValue, plainBase64. AS_VerifyTimeStamp at DispId 25 has
		/// the same shape, so a caller can accidentally route arguments to the wrong one by DispId
		/// alone.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_VerifySign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string signValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string plainBase64);
		
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_VerifyTimeStamp([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string tsValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string tsPlainData);
		
		/// <summary>
		/// Adds an int dataType after the same two BSTRs AS_VerifySign takes, and returns a BSTR
		/// instead of an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetDataFromSignValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string signValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string plainBase64, int dataType);
		
		/// <summary>
		/// Takes no arguments. AS_DisConnectDev at DispId 28 has the same empty signature and also
		/// returns an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_ConnectDev();
		
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_DisConnectDev();
		
		/// <summary>
		/// Takes no arguments. Anything it reports has to come back packed into the single string
		/// it returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetExtendScreenPos();
		
		/// <summary>
		/// Takes one BSTR and returns a BSTR. The parameter name says the file name is
		/// Base64-encoded, so a plain path would be passed unchanged and read as such by the
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_ReadFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string base64FileName);
		
		/// <summary>
		/// Takes two BSTRs, the name first and the content second. Both are the same type, so
		/// swapping them compiles.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SaveFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string base64FileName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string base64FileContent);
		
		/// <summary>
		/// hashAlg is a bare int selector. AS_HashData at DispId 33 takes the same selector, so one
		/// set of values presumably serves both calls, but only the object defines them.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_HashFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hashFileName, int hashAlg);
		
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_HashData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string plainData, int hashAlg);
		
		/// <summary>
		/// strType is passed as free text, not as an enum. An unrecognised value is only caught, if
		/// at all, by the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_Base64Encode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strType);
		
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_Base64Decode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64);
		
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetVersion();
		
		/// <summary>
		/// Takes no arguments and returns an int. AS_GetErrMsg at DispId 58 is the member shown
		/// here that takes an int and returns a string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_GetLastError();
		
		/// <summary>
		/// The arguments are origin plus size: dlg_left, dlg_top, dlg_width, dlg_height.
		/// AS_SetPosXY, by contrast, takes four edges.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_MoveTo(int dlg_left, int dlg_top, int dlg_width, int dlg_height);
		
		/// <summary>
		/// Sends a generic key/value pair, both as BSTRs. The set of valid keys is not fixed by
		/// this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetConfig([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue);
		
		/// <summary>
		/// Only a target width, lImageWidth, is passed, with no height. imageFormat is an int
		/// selector, and the image travels in and out as BSTR text.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_ResizeImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageData, int lImageWidth, int imageFormat);
		
		/// <summary>
		/// Takes no arguments. Whatever it captures comes back as a single BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_TakePhoto();
		
		/// <summary>
		/// Takes fileDataBase64 as a BSTR, then the int fileType. AS_EndShowFile at DispId 43 takes
		/// nothing and returns an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_ShowFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileDataBase64, int fileType);
		
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_EndShowFile();
		
		/// <summary>
		/// Takes two Base64 BSTRs, HTML first and script second, and returns a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_ShowHtml([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string htmlSrcBase64, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string jsSrcBase64);
		
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetIDCardInfo();
		
		/// <summary>
		/// Takes width then height, as ints, with no origin. Compare AS_SetDlgPos at DispId 12,
		/// which takes only the origin.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetDlgSize(int width, int height);
		
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_OpenIDCardDlg();
		
		/// <summary>
		/// The order is mainIP, mainPort, spareIP, sparePort, TimeOut. Addresses are BSTRs and
		/// ports are plain ints, so this side does not reject a port outside 0 to 65535.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetServerIP([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string mainIP, int mainPort, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string spareIP, int sparePort, int TimeOut);
		
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_PdfSign();
		
		/// <summary>
		/// Takes a single int RecognizeNum. AS_GetHWRResult at DispId 51 takes no arguments and
		/// returns an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetHWRModel(int RecognizeNum);
		
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_GetHWRResult();
		
		/// <summary>
		/// Finds its target by the title string. The int order is left, top, width, height, the
		/// same as AS_MoveTo.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_MoveByTitle([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string title, int left, int top, int width, int height);
		
		/// <summary>
		/// Takes title, then an int monitorId. Whether the monitor numbering starts at 0 or 1 is
		/// not fixed by the signature.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_MoveToMonitorByTitle([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string title, int monitorId);
		
		/// <summary>
		/// Takes two ints. IsTS is an int rather than a bool, so any nonzero value reaches the
		/// object unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetSignAlg(int SignAlg, int IsTS);
		
		/// <summary>
		/// Color travels as a single int, in the same slot order as type and width. How the colour
		/// is packed into it is not defined here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetPenAttr(int type, int Color, int width);
		
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetEvidenceCollectionModel(int type);
		
		/// <summary>
		/// Passes BusinessData in and returns a BSTR. This is one of several members in the
		/// interface that do their work in one call and return a string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_Sign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string BusinessData);
		
		/// <summary>
		/// Turns an int errorNo into a BSTR. The codes it accepts are defined by the COM object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetErrMsg(int errorNo);
		
		/// <summary>
		/// Takes the same signValue and dataType as AS_GetDataFromSignValue at DispId 26, but
		/// without the plainBase64 argument.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetInfoFromSignValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string signValue, int dataType);
		
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_CloseDlg();
		
		/// <summary>
		/// Takes posJson as a BSTR and an int index. The index range is not declared.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetPdfSignPos([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string posJson, int index);
		
		/// <summary>
		/// Takes two BSTRs, data then docName, and returns an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_MultSign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string data, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string docName);
		
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_IdentityVerification();
		
		/// <summary>
		/// Like AS_DevPreviewPC at DispId 65 and AS_StopDevOperate at DispId 66, it takes no
		/// arguments and returns an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_PCPreviewDev();
		
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_DevPreviewPC();
		
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_StopDevOperate();
		
		/// <summary>
		/// Takes nine arguments: filePath, fileType, TimeOut, then three button pairs, each an int
		/// followed by its BSTR label. Since Invoke matches by position, a pair out of order puts a
		/// label next to the wrong flag.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_DocPush([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath, int fileType, int TimeOut, int leftBtn, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string leftBtnTxt, int midBtn, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string midBtnTxt, int rightBtn, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string rightBtnTxt);
		
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_GetPushButton();
		
		/// <summary>
		/// Passes a single BSTR Param. AS_CloseWindowCopy at DispId 70 takes nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(69)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_OpenWindowCopy([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Param);
		
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_CloseWindowCopy();
		
		/// <summary>
		/// Takes three BSTRs: name, number, photoPath. AS_StartEvaluator at DispId 72 takes the
		/// same three and adds an int TimeOut.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_TellerInfoDisplay([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string number, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string photoPath);
		
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_StartEvaluator([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string number, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string photoPath, int TimeOut);
		
		[System.Runtime.InteropServices.DispIdAttribute(73)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_AddEvidenceBase64([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string EvidenceBase64, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string mimeType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bioType);
		
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_UpdateAD();
		
		/// <summary>
		/// Takes two int selectors, in the order dataType, imgFormat.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetImageFormat(int dataType, int imgFormat);
		
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_OpenURL([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string url);
		
		/// <summary>
		/// isHidenum is an int flag, not a bool. AS_Keyboard at DispId 79 takes the same three
		/// arguments plus boardType.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_DigitKeyboard([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, int numlen, int isHidenum);
		
		/// <summary>
		/// Takes no arguments and returns an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_GetDeviceStatus();
		
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_Keyboard([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, int numlen, int isHidenum, int boardType);
		
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_PdfHandWritten([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);
		
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetMulWordDlgTitle([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string titleInfo);
		
		[System.Runtime.InteropServices.DispIdAttribute(82)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_GetSignDevType();
		
		[System.Runtime.InteropServices.DispIdAttribute(83)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetSignPackageByDevCert();
		
		/// <summary>
		/// Takes the same four edges, in the same order, as AS_SetPosXY. The page argument,
		/// however, is a BSTR pageNos rather than an int, so several pages have to be put into one
		/// string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(84)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetPosXYMP(int left, int bottom, int right, int top, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pageNos);
		
		[System.Runtime.InteropServices.DispIdAttribute(85)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_CustomIdentityVerification([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string transID);
		
		/// <summary>
		/// Takes two ints, type then mode, and returns a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(86)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_FPHandWritenCollect(int type, int mode);
		
		/// <summary>
		/// Takes a hash as a BSTR and returns a BSTR. AS_VerifySignHashValue at DispId 88 takes
		/// that hash back together with a signature string and a certificate string.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(87)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_SignHashData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataHash);
		
		[System.Runtime.InteropServices.DispIdAttribute(88)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_VerifySignHashValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataHash, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string signValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pubKeyCert);
		
		/// <summary>
		/// Takes url first, then filePath, both as BSTRs. Swapping them still compiles.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(89)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_FileDownLoad([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string url, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);
		
		[System.Runtime.InteropServices.DispIdAttribute(90)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_FileDelete([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filePath);
		
		/// <summary>
		/// Like AS_RelationShip at DispId 92, it takes no arguments and returns a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(91)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_ExportDeviceCert();
		
		[System.Runtime.InteropServices.DispIdAttribute(92)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_RelationShip();
		
		[System.Runtime.InteropServices.DispIdAttribute(93)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetTimeWaterMark([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string time_watermark_rule);
		
		/// <summary>
		/// Like several members from DispId 94 on, it takes a single BSTR named json. The text is
		/// not parsed on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(94)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_QRCodeRecognition([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string json);
		
		[System.Runtime.InteropServices.DispIdAttribute(95)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_StartEvaluatorEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string json);
		
		[System.Runtime.InteropServices.DispIdAttribute(96)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetModifiedSignerInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string json);
		
		[System.Runtime.InteropServices.DispIdAttribute(97)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_SetSignDialogTitle([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string title);
		
		/// <summary>
		/// Takes json as a BSTR and returns a BSTR. AS_PDFSignByClickLocation at DispId 101 takes
		/// the same kind of input but returns an int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(98)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_PDFSignByDevice([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string json);
		
		[System.Runtime.InteropServices.DispIdAttribute(99)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_GetSignDevInfo();
		
		[System.Runtime.InteropServices.DispIdAttribute(100)]
		[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		string AS_RequestPdfSign([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string json);
		
		[System.Runtime.InteropServices.DispIdAttribute(101)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_PDFSignByClickLocation([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string json);
		
		/// <summary>
		/// ip travels as a BSTR and port as a plain int, so no range check happens before the call.
		/// AS_TcpDisConnectDevice at DispId 103 takes no arguments.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(102)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_TcpConnectDevice([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ip, int port);
		
		[System.Runtime.InteropServices.DispIdAttribute(103)]
		[System.Runtime.InteropServices.PreserveSigAttribute()]
		int AS_TcpDisConnectDevice();
	}
}
