/*
 * Exposes a native COM component to managed code as a class that can be created with new.
 * Constructing it asks the runtime to instantiate the COM object registered under the class GUID,
 * and each method call is forwarded to that object, tagged with the dispatch identifier declared
 * beside it. The class declares no fields, so every value a caller gets back comes from the COM
 * object. Each method returns its native result unchanged, either an int status or a BSTR copied
 * into a managed string, so a failure status arrives as a return value rather than as an
 * exception. The AS_PenOperation event is connected through the source interface named on the
 * class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZensaVo
{
	/// <summary>
	/// ComImport with this GUID makes construction create the registered COM class; if no class is
	/// registered under it, construction throws a COMException. FCanCreate marks the coclass as
	/// creatable. ComSourceInterfaces names the events interface as a double-null-terminated list,
	/// which the runtime uses to connect AS_PenOperation. ClassInterfaceType.None means no class
	/// interface is generated, so the members are reached through the interfaces this class
	/// implements.
	/// </summary>
	[ComImport, Guid("BA878047-4D57-40FA-BB43-C20BA6AB4175"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("ZensaVo._DASAppComEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class ASAppComClass : _DASAppCom, ASAppCom, _DASAppComEvents_Event
	{
		/// <summary>
		/// PreserveSig keeps the native signature as written, so this int is handed back exactly as
		/// the component returned it, with no HRESULT-to-exception translation. InternalCall with
		/// extern means the body is supplied by the runtime's COM forwarding rather than by managed
		/// code. DispId 1 starts a run that goes up by one per method through 103; each number must
		/// match the component's type library or late-bound calls reach the wrong member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern int AS_InitSign(int signType);

		/// <summary>
		/// The managed string is marshalled as a BSTR for the duration of the call; a null string
		/// is passed as a null BSTR, and the int ParamType goes by value with no range check on
		/// this side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern int AS_SetBusinessParam(int ParamType, [MarshalAs(UnmanagedType.BStr)] string Param);

		/// <summary>
		/// All three strings are marshalled as separate BSTRs in the declared order, so swapping
		/// name, IDType and ID here would silently pass the wrong values.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern int AS_SetSignerInfo([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string IDType, [MarshalAs(UnmanagedType.BStr)] string ID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern int AS_SetSignEvidenceData([MarshalAs(UnmanagedType.BStr)] string dataJson);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		public virtual extern int AS_AddSignEvidenceData();

		/// <summary>
		/// For string results the marshaler copies the returned BSTR into a managed string and
		/// frees the native one; a null BSTR comes back as null, so callers should check for null
		/// as well as for empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetSignGUID();

		/// <summary>
		/// mergeNum is passed as a plain int alongside the BSTR content; nothing on the managed
		/// side constrains its value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
		public virtual extern int AS_AddMulWord([MarshalAs(UnmanagedType.BStr)] string content, int mergeNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetSignEvidenceData(int dataType);

		/// <summary>
		/// SignGUID has the same string type that AS_GetSignGUID returns, so a value obtained there
		/// can be passed here without conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
		public virtual extern int AS_DeleteSign([MarshalAs(UnmanagedType.BStr)] string SignGUID);

		/// <summary>
		/// Takes the same kind of SignGUID string as AS_DeleteSign and likewise reports its outcome
		/// only through the returned int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
		public virtual extern int AS_ReusedSign([MarshalAs(UnmanagedType.BStr)] string SignGUID);

		/// <summary>
		/// nTimeout is forwarded as given; zero or negative values are not filtered here, so their
		/// meaning is decided by the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
		public virtual extern int AS_SetTimeout(int nTimeout);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
		public virtual extern int AS_SetDlgPos(int left, int top);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		public virtual extern int AS_AddEvidenceHash([MarshalAs(UnmanagedType.BStr)] string evidenceDataHash, [MarshalAs(UnmanagedType.BStr)] string mimeType, [MarshalAs(UnmanagedType.BStr)] string bioType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetBusinessString();

		/// <summary>
		/// Accepts a string of the same type AS_GetBusinessString returns; the result is a new
		/// managed string copied from the returned BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetSignPackage([MarshalAs(UnmanagedType.BStr)] string businessString);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
		public virtual extern int AS_SetPdfGenerateData(int type, [MarshalAs(UnmanagedType.BStr)] string data, [MarshalAs(UnmanagedType.BStr)] string dataID);

		/// <summary>
		/// Six parameters are marshalled in order: one BSTR followed by five ints. The offsets and
		/// size are raw ints with no unit conversion on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		public virtual extern int AS_SetPosKW([MarshalAs(UnmanagedType.BStr)] string kw, int kwIndex, int XOffset, int YOffset, int width, int height);

		/// <summary>
		/// The coordinates are given in left, bottom, right, top order, not left, top, right,
		/// bottom, so callers must follow this order exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
		public virtual extern int AS_SetPosXY(int left, int bottom, int right, int top, int pageNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
		public virtual extern int AS_SetPosRule([MarshalAs(UnmanagedType.BStr)] string ruleNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		public virtual extern int AS_AddUnitSign([MarshalAs(UnmanagedType.BStr)] string imageBase, [MarshalAs(UnmanagedType.BStr)] string appName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
		public virtual extern int AS_SetSignPlain([MarshalAs(UnmanagedType.BStr)] string plainBase);

		/// <summary>
		/// Returns an int from a package string; together with AS_GetIndexSignature's index
		/// parameter it gives a count and an index over the same kind of signPackage string, with
		/// no bounds check on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
		public virtual extern int AS_GetSignatureCount([MarshalAs(UnmanagedType.BStr)] string signPackage);

		/// <summary>
		/// index is forwarded unchecked, so an index outside the range reported by
		/// AS_GetSignatureCount is handled, or not, by the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetIndexSignature([MarshalAs(UnmanagedType.BStr)] string signPackage, int index);

		/// <summary>
		/// Both arguments are passed as BSTRs and the outcome is an int status rather than a
		/// boolean, so callers compare it against the component's codes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
		public virtual extern int AS_VerifySign([MarshalAs(UnmanagedType.BStr)] string signValue, [MarshalAs(UnmanagedType.BStr)] string plainBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
		public virtual extern int AS_VerifyTimeStamp([MarshalAs(UnmanagedType.BStr)] string tsValue, [MarshalAs(UnmanagedType.BStr)] string tsPlainData);

		/// <summary>
		/// dataType selects among values inside the component; the managed layer passes it through
		/// without validation.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetDataFromSignValue([MarshalAs(UnmanagedType.BStr)] string signValue, [MarshalAs(UnmanagedType.BStr)] string plainBase64, int dataType);

		/// <summary>
		/// Takes no arguments, so the int status is the only way to learn whether the call
		/// succeeded.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
		public virtual extern int AS_ConnectDev();

		/// <summary>
		/// Parameterless like AS_ConnectDev; both return raw int statuses under PreserveSig.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
		public virtual extern int AS_DisConnectDev();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetExtendScreenPos();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_ReadFile([MarshalAs(UnmanagedType.BStr)] string base64FileName);

		/// <summary>
		/// Two BSTRs are sent; the string content is marshalled in full on each call, so large
		/// content costs a full BSTR allocation per call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
		public virtual extern int AS_SaveFile([MarshalAs(UnmanagedType.BStr)] string base64FileName, [MarshalAs(UnmanagedType.BStr)] string base64FileContent);

		/// <summary>
		/// hashAlg is an int code chosen by the caller; the managed declaration puts no limit on
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_HashFile([MarshalAs(UnmanagedType.BStr)] string hashFileName, int hashAlg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_HashData([MarshalAs(UnmanagedType.BStr)] string plainData, int hashAlg);

		/// <summary>
		/// Both the data and the type selector are strings here, unlike AS_HashData, whose
		/// algorithm selector is an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_Base64Encode([MarshalAs(UnmanagedType.BStr)] string strData, [MarshalAs(UnmanagedType.BStr)] string strType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_Base64Decode([MarshalAs(UnmanagedType.BStr)] string strBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetVersion();

		/// <summary>
		/// Because PreserveSig suppresses exceptions, this int is one way to read the component's
		/// error state; AS_GetErrMsg takes an int and returns a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
		public virtual extern int AS_GetLastError();

		/// <summary>
		/// Four ints, position then size, are forwarded by value in this order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
		public virtual extern int AS_MoveTo(int dlg_left, int dlg_top, int dlg_width, int dlg_height);

		/// <summary>
		/// Key and value are separate BSTRs; a null for either is passed as a null BSTR rather than
		/// rejected here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
		public virtual extern int AS_SetConfig([MarshalAs(UnmanagedType.BStr)] string strKey, [MarshalAs(UnmanagedType.BStr)] string strValue);

		/// <summary>
		/// lImageWidth and imageFormat are both ints forwarded without checks; the image data
		/// travels in and out as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_ResizeImage([MarshalAs(UnmanagedType.BStr)] string strImageData, int lImageWidth, int imageFormat);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_TakePhoto();

		/// <summary>
		/// fileType is an int code and fileDataBase64 a BSTR; AS_EndShowFile takes no arguments and
		/// returns its own int status.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
		public virtual extern int AS_ShowFile([MarshalAs(UnmanagedType.BStr)] string fileDataBase64, int fileType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
		public virtual extern int AS_EndShowFile();

		/// <summary>
		/// Two BSTR inputs produce one BSTR result, copied into a managed string after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_ShowHtml([MarshalAs(UnmanagedType.BStr)] string htmlSrcBase64, [MarshalAs(UnmanagedType.BStr)] string jsSrcBase64);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetIDCardInfo();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
		public virtual extern int AS_SetDlgSize(int width, int height);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_OpenIDCardDlg();

		/// <summary>
		/// The main and spare endpoints are each a string plus an int port, followed by TimeOut;
		/// the port values are not range-checked before forwarding.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
		public virtual extern int AS_SetServerIP([MarshalAs(UnmanagedType.BStr)] string mainIP, int mainPort, [MarshalAs(UnmanagedType.BStr)] string spareIP, int sparePort, int TimeOut);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_PdfSign();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
		public virtual extern int AS_SetHWRModel(int RecognizeNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
		public virtual extern int AS_GetHWRResult();

		/// <summary>
		/// The window is identified by a title string, followed by four ints for position and size.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
		public virtual extern int AS_MoveByTitle([MarshalAs(UnmanagedType.BStr)] string title, int left, int top, int width, int height);

		/// <summary>
		/// monitorId is an int passed through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
		public virtual extern int AS_MoveToMonitorByTitle([MarshalAs(UnmanagedType.BStr)] string title, int monitorId);

		/// <summary>
		/// Both arguments are ints, IsTS included, so any value can be sent; the component decides
		/// how to read it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
		public virtual extern int AS_SetSignAlg(int SignAlg, int IsTS);

		/// <summary>
		/// Color is forwarded as an int, so any packing of colour components into it must match
		/// what the component expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
		public virtual extern int AS_SetPenAttr(int type, int Color, int width);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(56)]
		public virtual extern int AS_SetEvidenceCollectionModel(int type);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_Sign([MarshalAs(UnmanagedType.BStr)] string BusinessData);

		/// <summary>
		/// errorNo is an int; the returned BSTR is copied into a new managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetErrMsg(int errorNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetInfoFromSignValue([MarshalAs(UnmanagedType.BStr)] string signValue, int dataType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
		public virtual extern int AS_CloseDlg();

		/// <summary>
		/// posJson is sent as a BSTR string and is not parsed on the managed side; index is an int
		/// forwarded as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
		public virtual extern int AS_SetPdfSignPos([MarshalAs(UnmanagedType.BStr)] string posJson, int index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
		public virtual extern int AS_MultSign([MarshalAs(UnmanagedType.BStr)] string data, [MarshalAs(UnmanagedType.BStr)] string docName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_IdentityVerification();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
		public virtual extern int AS_PCPreviewDev();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
		public virtual extern int AS_DevPreviewPC();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
		public virtual extern int AS_StopDevOperate();

		/// <summary>
		/// Nine arguments are marshalled strictly in declared order, with each button's int and
		/// text interleaved; putting a text in the wrong place would send it to the wrong button.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(67)]
		public virtual extern int AS_DocPush([MarshalAs(UnmanagedType.BStr)] string filePath, int fileType, int TimeOut, int leftBtn, [MarshalAs(UnmanagedType.BStr)] string leftBtnTxt, int midBtn, [MarshalAs(UnmanagedType.BStr)] string midBtnTxt, int rightBtn, [MarshalAs(UnmanagedType.BStr)] string rightBtnTxt);

		/// <summary>
		/// Parameterless; returns an int taken straight from the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
		public virtual extern int AS_GetPushButton();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(69)]
		public virtual extern int AS_OpenWindowCopy([MarshalAs(UnmanagedType.BStr)] string Param);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
		public virtual extern int AS_CloseWindowCopy();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(71)]
		public virtual extern int AS_TellerInfoDisplay([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string number, [MarshalAs(UnmanagedType.BStr)] string photoPath);

		/// <summary>
		/// Shares name, number and photoPath with AS_TellerInfoDisplay and adds an int TimeOut at
		/// the end.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(72)]
		public virtual extern int AS_StartEvaluator([MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string number, [MarshalAs(UnmanagedType.BStr)] string photoPath, int TimeOut);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(73)]
		public virtual extern int AS_AddEvidenceBase64([MarshalAs(UnmanagedType.BStr)] string EvidenceBase64, [MarshalAs(UnmanagedType.BStr)] string mimeType, [MarshalAs(UnmanagedType.BStr)] string bioType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
		public virtual extern int AS_UpdateAD();

		/// <summary>
		/// Two int codes are passed by value; no mapping between them is done here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
		public virtual extern int AS_SetImageFormat(int dataType, int imgFormat);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(76)]
		public virtual extern int AS_OpenURL([MarshalAs(UnmanagedType.BStr)] string url);

		/// <summary>
		/// numlen and isHidenum are ints, so a flag-like value is sent as a number, not a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_DigitKeyboard([MarshalAs(UnmanagedType.BStr)] string msg, int numlen, int isHidenum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78)]
		public virtual extern int AS_GetDeviceStatus();

		/// <summary>
		/// Has the same first three parameters as AS_DigitKeyboard, plus an int boardType at the
		/// end.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_Keyboard([MarshalAs(UnmanagedType.BStr)] string msg, int numlen, int isHidenum, int boardType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
		public virtual extern int AS_PdfHandWritten([MarshalAs(UnmanagedType.BStr)] string filePath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
		public virtual extern int AS_SetMulWordDlgTitle([MarshalAs(UnmanagedType.BStr)] string titleInfo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(82)]
		public virtual extern int AS_GetSignDevType();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(83)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetSignPackageByDevCert();

		/// <summary>
		/// Same coordinate order as AS_SetPosXY, but the last argument is a string of page numbers
		/// instead of a single int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(84)]
		public virtual extern int AS_SetPosXYMP(int left, int bottom, int right, int top, [MarshalAs(UnmanagedType.BStr)] string pageNos);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(85)]
		public virtual extern int AS_CustomIdentityVerification([MarshalAs(UnmanagedType.BStr)] string transID);

		/// <summary>
		/// Two int selectors go in, and one BSTR result comes back as a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(86)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_FPHandWritenCollect(int type, int mode);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(87)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_SignHashData([MarshalAs(UnmanagedType.BStr)] string dataHash);

		/// <summary>
		/// Three BSTRs in hash, signature, certificate order; the int result is returned unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(88)]
		public virtual extern int AS_VerifySignHashValue([MarshalAs(UnmanagedType.BStr)] string dataHash, [MarshalAs(UnmanagedType.BStr)] string signValue, [MarshalAs(UnmanagedType.BStr)] string pubKeyCert);

		/// <summary>
		/// url and filePath are both strings forwarded without checks on this side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(89)]
		public virtual extern int AS_FileDownLoad([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string filePath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
		public virtual extern int AS_FileDelete([MarshalAs(UnmanagedType.BStr)] string filePath);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(91)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_ExportDeviceCert();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(92)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_RelationShip();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(93)]
		public virtual extern int AS_SetTimeWaterMark([MarshalAs(UnmanagedType.BStr)] string time_watermark_rule);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(94)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_QRCodeRecognition([MarshalAs(UnmanagedType.BStr)] string json);

		/// <summary>
		/// Takes a single JSON string rather than the separate arguments of AS_StartEvaluator, and
		/// returns a string instead of an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(95)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_StartEvaluatorEx([MarshalAs(UnmanagedType.BStr)] string json);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(96)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetModifiedSignerInfo([MarshalAs(UnmanagedType.BStr)] string json);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(97)]
		public virtual extern int AS_SetSignDialogTitle([MarshalAs(UnmanagedType.BStr)] string title);

		/// <summary>
		/// The JSON text is forwarded as a BSTR without managed parsing, and the reply comes back
		/// as a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(98)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_PDFSignByDevice([MarshalAs(UnmanagedType.BStr)] string json);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(99)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_GetSignDevInfo();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(100)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AS_RequestPdfSign([MarshalAs(UnmanagedType.BStr)] string json);

		/// <summary>
		/// Takes JSON like AS_PDFSignByDevice but returns an int status instead of a string.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(101)]
		public virtual extern int AS_PDFSignByClickLocation([MarshalAs(UnmanagedType.BStr)] string json);

		/// <summary>
		/// The host string and int port are forwarded as given; invalid values are left to the
		/// component to reject.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(102)]
		public virtual extern int AS_TcpConnectDevice([MarshalAs(UnmanagedType.BStr)] string ip, int port);

		/// <summary>
		/// Parameterless; its int status is returned as the component produced it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(103)]
		public virtual extern int AS_TcpDisConnectDevice();

		/// <summary>
		/// Adding the first handler makes the runtime connect to the component's event source named
		/// in ComSourceInterfaces, and removing handlers disconnects it. Events are raised only
		/// while a handler is attached and this instance is alive.
		/// </summary>
		public virtual extern event _DASAppComEvents_AS_PenOperationEventHandler AS_PenOperation;
	}
}
