/*
 * Hosts a COM ActiveX control, identified by its class ID, inside Windows Forms and exposes its
 * interface as ordinary .NET methods and one event. Each public method on AxASAppCom first checks
 * that the ocx interface pointer has been obtained. It then forwards its arguments unchanged to
 * the matching call on ZensaVo._DASAppCom and returns the control's result as is. AxHost drives
 * the lifecycle: AttachInterfaces fills ocx from GetOcx, CreateSink connects an
 * AxASAppComEventMulticaster to the control's _DASAppComEvents connection point, and DetachSink
 * disconnects it. Pen callbacks from COM arrive on the multicaster, which packs them into a
 * _DASAppComEvents_AS_PenOperationEvent and asks the parent to raise AS_PenOperation.
 */
namespace AxZensaVo
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// DefaultEvent makes AS_PenOperation the handler the Forms designer creates on a double-click.
	/// ClsidAttribute carries the same class ID string that the constructor passes to AxHost, so
	/// the two values must stay identical.
	/// </summary>
	[DefaultEvent("AS_PenOperation")]
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{ba878047-4d57-40fa-bb43-c20ba6ab4175}")]
	public class AxASAppCom : AxHost
	{
		/// <summary>
		/// Interface pointer to the hosted control. It is null until AttachInterfaces succeeds, and
		/// every wrapper below checks it before calling through, so a failed cast there makes all
		/// of them throw.
		/// </summary>
		private ZensaVo._DASAppCom ocx ;

		/// <summary>
		/// Keeps the sink object referenced by this control, so the COM connection set up in
		/// CreateSink keeps pointing at a live .NET object.
		/// </summary>
		private AxASAppComEventMulticaster eventMulticaster ;
		/// <summary>
		/// Connection returned when the sink is advised in CreateSink. DetachSink needs it to
		/// disconnect, and it stays null if advising threw.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// AxHost uses this class ID to create the COM control; it must match the ClsidAttribute
		/// value on the class.
		/// </summary>
		public AxASAppCom() : base("ba878047-4d57-40fa-bb43-c20ba6ab4175"){ }

		/// <summary>
		/// Raised only through RaiseOnAS_PenOperation, which the multicaster calls for each pen
		/// callback. The sender handlers receive is this hosting control, not the raw COM object.
		/// </summary>
		public event _DASAppComEvents_AS_PenOperationEventHandler AS_PenOperation;

		/// <summary>
		/// This is the pattern every wrapper shares: guard on ocx, then make one call on the COM
		/// interface with the arguments in the same order, and return its int or string untouched.
		/// No argument is checked here, so null or empty strings reach the control exactly as
		/// given.
		/// </summary>
		public virtual int AS_SetSignDialogTitle(string title)
		{
			if(ocx == null)
			{
				// Throwing AxHost's InvalidActiveXStateException with the member name and the
				// MethodInvoke kind gives callers a specific error, rather than a
				// NullReferenceException, when the method is used before the interface has been
				// attached.
				throw new AxHost.InvalidActiveXStateException("AS_SetSignDialogTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The return value is whatever the control reports. This layer adds no success test,
			// so callers must inspect the int themselves.
			return ocx.AS_SetSignDialogTitle(title);
		}

		/// <summary>
		/// Takes and returns strings. The text in json goes through as given, and the returned
		/// string is neither parsed nor checked here.
		/// </summary>
		public virtual string AS_PDFSignByDevice(string json)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_PDFSignByDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_PDFSignByDevice(json);
		}

		public virtual string AS_GetSignDevInfo()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetSignDevInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetSignDevInfo();
		}

		public virtual string AS_RequestPdfSign(string json)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_RequestPdfSign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_RequestPdfSign(json);
		}

		public virtual int AS_PDFSignByClickLocation(string json)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_PDFSignByClickLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_PDFSignByClickLocation(json);
		}

		/// <summary>
		/// ip and port are forwarded as given. This wrapper applies no range check to port, so any
		/// int, including values outside 0 to 65535, reaches the control unchanged.
		/// </summary>
		public virtual int AS_TcpConnectDevice(string ip, int port)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_TcpConnectDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_TcpConnectDevice(ip, port);
		}

		/// <summary>
		/// Takes no arguments and only relays the control's int result. The wrapper keeps no
		/// connection flag of its own, so it does not know whether AS_TcpConnectDevice ran first.
		/// </summary>
		public virtual int AS_TcpDisConnectDevice()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_TcpDisConnectDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_TcpDisConnectDevice();
		}

		public virtual int AS_DevPreviewPC()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_DevPreviewPC", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_DevPreviewPC();
		}

		public virtual int AS_StopDevOperate()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_StopDevOperate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_StopDevOperate();
		}

		/// <summary>
		/// Nine arguments are forwarded positionally. The button settings are plain int and string
		/// parameters, so swapping two of them still compiles and reaches the control unnoticed;
		/// keep call sites in this exact order.
		/// </summary>
		public virtual int AS_DocPush(string filePath, int fileType, int timeOut, int leftBtn, string leftBtnTxt, int midBtn, string midBtnTxt, int rightBtn, string rightBtnTxt)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_DocPush", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_DocPush(filePath, fileType, timeOut, leftBtn, leftBtnTxt, midBtn, midBtnTxt, rightBtn, rightBtnTxt);
		}

		/// <summary>
		/// Returns the control's int as is. Nothing here ties it to a prior AS_DocPush call or
		/// waits for one.
		/// </summary>
		public virtual int AS_GetPushButton()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetPushButton", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetPushButton();
		}

		public virtual int AS_OpenWindowCopy(string param)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_OpenWindowCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_OpenWindowCopy(param);
		}

		public virtual int AS_CloseWindowCopy()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_CloseWindowCopy", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_CloseWindowCopy();
		}

		/// <summary>
		/// name, number and photoPath are forwarded as three strings. AS_StartEvaluator below takes
		/// the same three in the same order, plus a timeOut int.
		/// </summary>
		public virtual int AS_TellerInfoDisplay(string name, string number, string photoPath)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_TellerInfoDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_TellerInfoDisplay(name, number, photoPath);
		}

		public virtual int AS_StartEvaluator(string name, string number, string photoPath, int timeOut)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_StartEvaluator", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_StartEvaluator(name, number, photoPath, timeOut);
		}

		public virtual int AS_AddEvidenceBase64(string evidenceBase64, string mimeType, string bioType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_AddEvidenceBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_AddEvidenceBase64(evidenceBase64, mimeType, bioType);
		}

		public virtual int AS_UpdateAD()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_UpdateAD", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_UpdateAD();
		}

		public virtual int AS_SetImageFormat(int dataType, int imgFormat)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetImageFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetImageFormat(dataType, imgFormat);
		}

		/// <summary>
		/// url is forwarded as text; no parsing or validation of it happens on the .NET side.
		/// </summary>
		public virtual int AS_OpenURL(string url)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_OpenURL", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_OpenURL(url);
		}

		/// <summary>
		/// numlen and isHidenum are plain ints, and any value passes through as given. The
		/// control's string result is returned directly.
		/// </summary>
		public virtual string AS_DigitKeyboard(string msg, int numlen, int isHidenum)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_DigitKeyboard", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_DigitKeyboard(msg, numlen, isHidenum);
		}

		public virtual int AS_GetDeviceStatus()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetDeviceStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetDeviceStatus();
		}

		/// <summary>
		/// Has the same three leading parameters as AS_DigitKeyboard, with boardType added as a
		/// fourth int, and likewise returns the control's string directly.
		/// </summary>
		public virtual string AS_Keyboard(string msg, int numlen, int isHidenum, int boardType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_Keyboard", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_Keyboard(msg, numlen, isHidenum, boardType);
		}

		public virtual int AS_PdfHandWritten(string filePath)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_PdfHandWritten", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_PdfHandWritten(filePath);
		}

		public virtual int AS_SetMulWordDlgTitle(string titleInfo)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetMulWordDlgTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetMulWordDlgTitle(titleInfo);
		}

		public virtual int AS_GetSignDevType()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetSignDevType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetSignDevType();
		}

		public virtual string AS_GetSignPackageByDevCert()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetSignPackageByDevCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetSignPackageByDevCert();
		}

		/// <summary>
		/// The rectangle edges go in left, bottom, right, top order, not left, top, right, bottom.
		/// pageNos is a string here, unlike AS_SetPosXY, which uses the same edge order with a
		/// single int pageNo.
		/// </summary>
		public virtual int AS_SetPosXYMP(int left, int bottom, int right, int top, string pageNos)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetPosXYMP", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetPosXYMP(left, bottom, right, top, pageNos);
		}

		public virtual int AS_CustomIdentityVerification(string transID)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_CustomIdentityVerification", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_CustomIdentityVerification(transID);
		}

		public virtual string AS_FPHandWritenCollect(int type, int mode)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_FPHandWritenCollect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_FPHandWritenCollect(type, mode);
		}

		public virtual string AS_SignHashData(string dataHash)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SignHashData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SignHashData(dataHash);
		}

		/// <summary>
		/// Three strings go in and one int comes out. This wrapper only relays the control's
		/// outcome code and does no checking of its own.
		/// </summary>
		public virtual int AS_VerifySignHashValue(string dataHash, string signValue, string pubKeyCert)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_VerifySignHashValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_VerifySignHashValue(dataHash, signValue, pubKeyCert);
		}

		/// <summary>
		/// url and filePath are forwarded in that order. The wrapper itself performs no download or
		/// file I/O; it only passes the two strings on.
		/// </summary>
		public virtual int AS_FileDownLoad(string url, string filePath)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_FileDownLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_FileDownLoad(url, filePath);
		}

		public virtual int AS_FileDelete(string filePath)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_FileDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_FileDelete(filePath);
		}

		public virtual string AS_ExportDeviceCert()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_ExportDeviceCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_ExportDeviceCert();
		}

		public virtual string AS_RelationShip()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_RelationShip", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_RelationShip();
		}

		public virtual int AS_SetTimeWaterMark(string time_watermark_rule)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetTimeWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetTimeWaterMark(time_watermark_rule);
		}

		public virtual string AS_QRCodeRecognition(string json)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_QRCodeRecognition", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_QRCodeRecognition(json);
		}

		public virtual string AS_StartEvaluatorEx(string json)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_StartEvaluatorEx", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_StartEvaluatorEx(json);
		}

		public virtual string AS_GetModifiedSignerInfo(string json)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetModifiedSignerInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetModifiedSignerInfo(json);
		}

		/// <summary>
		/// hashAlg is an int passed as is. AS_HashFile further down takes the same kind of int
		/// together with a file name instead of data.
		/// </summary>
		public virtual string AS_HashData(string plainData, int hashAlg)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_HashData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_HashData(plainData, hashAlg);
		}

		public virtual string AS_Base64Encode(string strData, string strType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_Base64Encode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_Base64Encode(strData, strType);
		}

		public virtual string AS_Base64Decode(string strBase64)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_Base64Decode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_Base64Decode(strBase64);
		}

		public virtual string AS_GetVersion()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetVersion();
		}

		/// <summary>
		/// Returns the control's own value. None of the wrappers in this class set or clear it.
		/// </summary>
		public virtual int AS_GetLastError()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetLastError();
		}

		/// <summary>
		/// Four ints are forwarded in left, top, width, height order. AS_MoveByTitle takes the same
		/// four after a title string.
		/// </summary>
		public virtual int AS_MoveTo(int dlg_left, int dlg_top, int dlg_width, int dlg_height)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_MoveTo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_MoveTo(dlg_left, dlg_top, dlg_width, dlg_height);
		}

		public virtual int AS_SetConfig(string strKey, string strValue)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetConfig", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetConfig(strKey, strValue);
		}

		public virtual string AS_ResizeImage(string strImageData, int lImageWidth, int imageFormat)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_ResizeImage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_ResizeImage(strImageData, lImageWidth, imageFormat);
		}

		public virtual string AS_TakePhoto()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_TakePhoto", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_TakePhoto();
		}

		/// <summary>
		/// fileDataBase64 and fileType are forwarded unchanged. AS_EndShowFile below takes no
		/// arguments, and this class keeps no record linking the two calls.
		/// </summary>
		public virtual int AS_ShowFile(string fileDataBase64, int fileType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_ShowFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_ShowFile(fileDataBase64, fileType);
		}

		public virtual int AS_EndShowFile()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_EndShowFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_EndShowFile();
		}

		public virtual string AS_ShowHtml(string htmlSrcBase64, string jsSrcBase64)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_ShowHtml", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_ShowHtml(htmlSrcBase64, jsSrcBase64);
		}

		public virtual string AS_GetIDCardInfo()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetIDCardInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetIDCardInfo();
		}

		public virtual int AS_SetDlgSize(int width, int height)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetDlgSize", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetDlgSize(width, height);
		}

		public virtual string AS_OpenIDCardDlg()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_OpenIDCardDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_OpenIDCardDlg();
		}

		/// <summary>
		/// Two address and port pairs plus a timeout are forwarded in this order: main IP, main
		/// port, spare IP, spare port, timeout. Mixing up the two int ports would not be caught at
		/// compile time.
		/// </summary>
		public virtual int AS_SetServerIP(string mainIP, int mainPort, string spareIP, int sparePort, int timeOut)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetServerIP", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetServerIP(mainIP, mainPort, spareIP, sparePort, timeOut);
		}

		public virtual string AS_PdfSign()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_PdfSign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_PdfSign();
		}

		public virtual int AS_SetHWRModel(int recognizeNum)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetHWRModel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetHWRModel(recognizeNum);
		}

		public virtual int AS_GetHWRResult()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetHWRResult", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetHWRResult();
		}

		/// <summary>
		/// Takes a title plus position and size. AS_MoveToMonitorByTitle below takes the same title
		/// with a monitorId instead of coordinates.
		/// </summary>
		public virtual int AS_MoveByTitle(string title, int left, int top, int width, int height)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_MoveByTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_MoveByTitle(title, left, top, width, height);
		}

		public virtual int AS_MoveToMonitorByTitle(string title, int monitorId)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_MoveToMonitorByTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_MoveToMonitorByTitle(title, monitorId);
		}

		public virtual int AS_SetSignAlg(int signAlg, int isTS)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetSignAlg", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetSignAlg(signAlg, isTS);
		}

		public virtual int AS_SetPenAttr(int type, int color, int width)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetPenAttr", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetPenAttr(type, color, width);
		}

		public virtual int AS_SetEvidenceCollectionModel(int type)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetEvidenceCollectionModel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetEvidenceCollectionModel(type);
		}

		public virtual string AS_Sign(string businessData)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_Sign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_Sign(businessData);
		}

		/// <summary>
		/// errorNo is forwarded as any int. The string returned comes straight from the control.
		/// </summary>
		public virtual string AS_GetErrMsg(int errorNo)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetErrMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetErrMsg(errorNo);
		}

		public virtual string AS_GetInfoFromSignValue(string signValue, int dataType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetInfoFromSignValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetInfoFromSignValue(signValue, dataType);
		}

		public virtual int AS_CloseDlg()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_CloseDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_CloseDlg();
		}

		/// <summary>
		/// posJson and index are forwarded unchanged. No bounds are enforced on index on this side.
		/// </summary>
		public virtual int AS_SetPdfSignPos(string posJson, int index)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetPdfSignPos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetPdfSignPos(posJson, index);
		}

		public virtual int AS_MultSign(string data, string docName)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_MultSign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_MultSign(data, docName);
		}

		public virtual string AS_IdentityVerification()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_IdentityVerification", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_IdentityVerification();
		}

		public virtual int AS_PCPreviewDev()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_PCPreviewDev", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_PCPreviewDev();
		}

		/// <summary>
		/// signType is passed straight to the control. This class keeps no state besides the
		/// interface and event plumbing, so any required order among the signing calls is enforced,
		/// if at all, by the control alone.
		/// </summary>
		public virtual int AS_InitSign(int signType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_InitSign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_InitSign(signType);
		}

		public virtual int AS_SetBusinessParam(int paramType, string param)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetBusinessParam", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetBusinessParam(paramType, param);
		}

		/// <summary>
		/// Three strings are forwarded positionally as name, iDType, iD. Since all three are
		/// strings, an argument swap compiles without complaint.
		/// </summary>
		public virtual int AS_SetSignerInfo(string name, string iDType, string iD)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetSignerInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetSignerInfo(name, iDType, iD);
		}

		public virtual int AS_SetSignEvidenceData(string dataJson)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetSignEvidenceData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetSignEvidenceData(dataJson);
		}

		public virtual int AS_AddSignEvidenceData()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_AddSignEvidenceData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_AddSignEvidenceData();
		}

		public virtual string AS_GetSignGUID()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetSignGUID", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetSignGUID();
		}

		public virtual int AS_AddMulWord(string content, int mergeNum)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_AddMulWord", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_AddMulWord(content, mergeNum);
		}

		public virtual string AS_GetSignEvidenceData(int dataType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetSignEvidenceData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetSignEvidenceData(dataType);
		}

		/// <summary>
		/// signGUID is passed as text; the wrapper neither parses nor checks its format.
		/// AS_ReusedSign below follows the same pattern.
		/// </summary>
		public virtual int AS_DeleteSign(string signGUID)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_DeleteSign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_DeleteSign(signGUID);
		}

		public virtual int AS_ReusedSign(string signGUID)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_ReusedSign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_ReusedSign(signGUID);
		}

		public virtual int AS_SetTimeout(int nTimeout)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetTimeout", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetTimeout(nTimeout);
		}

		public virtual int AS_SetDlgPos(int left, int top)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetDlgPos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetDlgPos(left, top);
		}

		public virtual int AS_AddEvidenceHash(string evidenceDataHash, string mimeType, string bioType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_AddEvidenceHash", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_AddEvidenceHash(evidenceDataHash, mimeType, bioType);
		}

		public virtual string AS_GetBusinessString()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetBusinessString", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetBusinessString();
		}

		public virtual string AS_GetSignPackage(string businessString)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetSignPackage", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetSignPackage(businessString);
		}

		public virtual int AS_SetPdfGenerateData(int type, string data, string dataID)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetPdfGenerateData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetPdfGenerateData(type, data, dataID);
		}

		/// <summary>
		/// Six arguments are forwarded positionally: kw, kwIndex, the two offsets, then width and
		/// height.
		/// </summary>
		public virtual int AS_SetPosKW(string kw, int kwIndex, int xOffset, int yOffset, int width, int height)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetPosKW", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetPosKW(kw, kwIndex, xOffset, yOffset, width, height);
		}

		/// <summary>
		/// Uses the same left, bottom, right, top edge order as AS_SetPosXYMP, but with one int
		/// page number.
		/// </summary>
		public virtual int AS_SetPosXY(int left, int bottom, int right, int top, int pageNo)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetPosXY", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetPosXY(left, bottom, right, top, pageNo);
		}

		public virtual int AS_SetPosRule(string ruleNo)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetPosRule", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetPosRule(ruleNo);
		}

		public virtual int AS_AddUnitSign(string imageBase, string appName)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_AddUnitSign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_AddUnitSign(imageBase, appName);
		}

		public virtual int AS_SetSignPlain(string plainBase)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SetSignPlain", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SetSignPlain(plainBase);
		}

		/// <summary>
		/// Returns an int count computed by the control. AS_GetIndexSignature takes an index
		/// alongside the same signPackage string, but the wrapper never compares that index with
		/// this count, so out-of-range handling is left to the control.
		/// </summary>
		public virtual int AS_GetSignatureCount(string signPackage)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetSignatureCount(signPackage);
		}

		public virtual string AS_GetIndexSignature(string signPackage, int index)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetIndexSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetIndexSignature(signPackage, index);
		}

		/// <summary>
		/// Both strings are forwarded, and the int verdict comes back unchanged.
		/// </summary>
		public virtual int AS_VerifySign(string signValue, string plainBase64)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_VerifySign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_VerifySign(signValue, plainBase64);
		}

		public virtual int AS_VerifyTimeStamp(string tsValue, string tsPlainData)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_VerifyTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_VerifyTimeStamp(tsValue, tsPlainData);
		}

		public virtual string AS_GetDataFromSignValue(string signValue, string plainBase64, int dataType)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetDataFromSignValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetDataFromSignValue(signValue, plainBase64, dataType);
		}

		public virtual int AS_ConnectDev()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_ConnectDev", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_ConnectDev();
		}

		public virtual int AS_DisConnectDev()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_DisConnectDev", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_DisConnectDev();
		}

		public virtual string AS_GetExtendScreenPos()
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_GetExtendScreenPos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_GetExtendScreenPos();
		}

		/// <summary>
		/// The file name string goes to the control. No .NET file access happens in this wrapper.
		/// </summary>
		public virtual string AS_ReadFile(string base64FileName)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_ReadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_ReadFile(base64FileName);
		}

		/// <summary>
		/// Forwards the name and content strings in that order. Because both are strings, reversing
		/// them still compiles.
		/// </summary>
		public virtual int AS_SaveFile(string base64FileName, string base64FileContent)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_SaveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_SaveFile(base64FileName, base64FileContent);
		}

		public virtual string AS_HashFile(string hashFileName, int hashAlg)
		{
			if(ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AS_HashFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.AS_HashFile(hashFileName, hashAlg);
		}

		/// <summary>
		/// AxHost calls this to hook up events. It uses ocx, so it depends on AttachInterfaces
		/// having set it. Any exception is swallowed, which leaves AS_PenOperation silent with no
		/// error reported.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				// The multicaster is created before the cookie because the cookie constructor
				// advises it as the sink straight away.
				eventMulticaster = new AxASAppComEventMulticaster(this);
				// Advises the sink on the control's connection point for _DASAppComEvents. If this
				// throws, eventMulticaster is set but cookie stays null.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ZensaVo._DASAppComEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If CreateSink never set cookie, Disconnect throws a NullReferenceException that the
		/// empty catch absorbs, so detaching does nothing in that case.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Casts the underlying COM object to the interface every wrapper uses. On failure ocx
		/// stays null, and each wrapper method then throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (ZensaVo._DASAppCom) GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Internal so the multicaster can trigger the event, which outside code can only subscribe
		/// to.
		/// </summary>
		internal void RaiseOnAS_PenOperation(object sender, _DASAppComEvents_AS_PenOperationEvent e)
		{
			 // With no subscribers, the callback is dropped. Otherwise the handlers run
			 // synchronously, before the multicaster's sink method returns to the control.
			 if (AS_PenOperation != null) AS_PenOperation(sender, e);
		}
	}

	/// <summary>
	///This class contains the incoming event args used for  delegate declaration.
	///</summary>
	public class _DASAppComEvents_AS_PenOperationEvent
	{
		/// <summary>
		/// These are public fields, not properties, filled once from the COM callback arguments.
		/// Handlers can overwrite them, but nothing in this code reads them afterwards.
		/// </summary>
		public int opType;
		
		public int xpos;
		
		public int ypos;
		
		/// <summary>
		/// For example, a callback with opType 2, xpos 150 and ypos 40 produces an object whose
		/// three fields hold exactly those values; no scaling or conversion is applied.
		/// </summary>
		public _DASAppComEvents_AS_PenOperationEvent(int opType, int xpos, int ypos)
		{
			this.opType = opType;
			this.xpos = xpos;
			this.ypos = ypos;
		}
	}
	
	/// <summary>
	///This class implements the Event interface for the control.
	///</summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxASAppComEventMulticaster : ZensaVo._DASAppComEvents
	{
		
		/// <summary>
		/// Back-reference to the hosting control, set once in the constructor. Because the class
		/// uses ClassInterfaceType.None, COM reaches this object only through _DASAppComEvents.
		/// </summary>
		private AxASAppCom parent;
		
		public AxASAppComEventMulticaster(AxASAppCom parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// The COM control calls this through its event interface. It builds the event object and
		/// raises it on the parent, passing the parent as sender.
		/// </summary>
		public virtual void AS_PenOperation(int opType, int xpos, int ypos)
		{
			_DASAppComEvents_AS_PenOperationEvent e = new _DASAppComEvents_AS_PenOperationEvent(opType, xpos, ypos);
			// Passing parent rather than this as sender means handlers see the AxASAppCom control,
			// matching what the other overload forwards.
			parent.RaiseOnAS_PenOperation(parent, e);
		}

		/// <summary>
		/// Called with an event object already built. It forwards straight to the parent,
		/// which raises AS_PenOperation only when there are handlers.
		/// </summary>
		public virtual void AS_PenOperation(object sender, _DASAppComEvents_AS_PenOperationEvent e)
		{ this.parent.RaiseOnAS_PenOperation(sender, e); }
	}
}
