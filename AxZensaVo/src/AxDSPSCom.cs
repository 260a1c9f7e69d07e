using System;
using System.Windows.Forms;
using System.ComponentModel;
using AxHost = System.Windows.Forms.AxHost;
namespace AxZensaVo
{
	/// <summary>
	///This class represents the wrapper control class for the DSPSCom control.
	///</summary>
	[AxHost.ClsidAttribute("{ae1f34e2-6389-4ab4-b298-b7bb3cf68010}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("PenOperation")]
	public class AxDSPSCom : AxHost
	{
		
		/// <summary>
		/// This holds the typed interface of the hosted control. It is assigned only in
		/// AttachInterfaces, and each public method checks it first.
		/// </summary>
		private ZensaVo._DDSPSCom ocx;
		
		private AxDSPSComEventMulticaster eventMulticaster;

		/// <summary>
		/// The cookie keeps the event connection alive. DetachSink disconnects it, and it stays
		/// null if CreateSink failed.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		///Raised when a pen operation happens in the control.
		///</summary>
		public event _DDSPSComEvents_PenOperationEventHandler PenOperation;
		
		/// <summary>
		/// This CLSID string must match the ClsidAttribute on the class. AxHost uses it to create
		/// the ActiveX instance, and ocx is only available after that instance is created and
		/// attached.
		/// </summary>
		public AxDSPSCom() : 
				base("ae1f34e2-6389-4ab4-b298-b7bb3cf68010")
		{
		}
		
		// <summary>
		/// The method for method DSPSCom.set_unit_sign_rule
		/// </summary>
		public virtual int set_unit_sign_rule(int ruleNo)
		{
			// ocx is null until AttachInterfaces has run, that is, until the control's handle and
			// ActiveX instance exist. Calling before the control is sited, or after the cast
			// failed, always throws here.
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_unit_sign_rule", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The integer result of the control is passed through unchanged. This wrapper does not
			// interpret it, so callers check it themselves, and getLastError can be queried
			// afterwards.
			return ocx.set_unit_sign_rule(ruleNo);
		}
		
		// <summary>
		/// The method for method DSPSCom.add_unit_signature
		/// </summary>
		public virtual int add_unit_signature()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_unit_signature", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_unit_signature();
		}
		
		// <summary>
		/// The method for method DSPSCom.set_dlg_pos
		/// </summary>
		public virtual int set_dlg_pos(int left, int top)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_dlg_pos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_dlg_pos(left, top);
		}
		
		// <summary>
		/// The method for property DSPSCom.script_data
		/// </summary>
		public virtual string get_script_data()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_script_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Property reads go through the same null check as methods but are exposed as get_
			// methods rather than .NET properties. Each call reads the live value from the
			// control.
			return this.ocx.get_script_data();
		}
		
		// <summary>
		/// The method for method DSPSCom.set_server_appname
		/// </summary>
		public virtual int set_server_appname(string appName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_server_appname", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_server_appname(appName);
		}
		
		// <summary>
		/// The method for method DSPSCom.add_unit_sign_image
		/// </summary>
		public virtual int add_unit_sign_image(string unitImage)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_unit_sign_image", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_unit_sign_image(unitImage);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_unit_sign_rule_string
		/// </summary>
		public virtual int set_unit_sign_rule_string(string strSignRule)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_unit_sign_rule_string", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_unit_sign_rule_string(strSignRule);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_script_sign_rule_string
		/// </summary>
		public virtual int set_script_sign_rule_string(string strSignRule)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_script_sign_rule_string", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_script_sign_rule_string(strSignRule);
		}
		
		// <summary>
		/// The method for property DSPSCom.version
		/// </summary>
		public virtual string get_version()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_version", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.get_version();
		}
		
		// <summary>
		/// The method for method DSPSCom.connect_sign_device
		/// </summary>
		public virtual int connect_sign_device()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("connect_sign_device", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.connect_sign_device();
		}
		
		// <summary>
		/// The method for method DSPSCom.as_move_to
		/// </summary>
		public virtual int as_move_to(int dlg_left, int dlg_top, int dlg_width, int dlg_height)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("as_move_to", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.as_move_to(dlg_left, dlg_top, dlg_width, dlg_height);
		}
		
		// <summary>
		/// The method for method DSPSCom.add_script_notation
		/// </summary>
		public virtual int add_script_notation()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_script_notation", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_script_notation();
		}
		
		// <summary>
		/// The method for method DSPSCom.set_notation_content
		/// </summary>
		public virtual int set_notation_content(string notation)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_notation_content", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_notation_content(notation);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_megerimage_nummber
		/// </summary>
		public virtual int set_megerimage_nummber(int imageNum)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_megerimage_nummber", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_megerimage_nummber(imageNum);
		}
		
		// <summary>
		/// The method for method DSPSCom.setLineCountOnInit
		/// </summary>
		public virtual int setLineCountOnInit(int lineCount)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("setLineCountOnInit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.setLineCountOnInit(lineCount);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_sign_kw
		/// </summary>
		public virtual int set_sign_kw(string kw, int kwIndex, int xOffset, int yOffset, int width, int height)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_sign_kw", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// All six values are forwarded as given. No range or null checks are made on this
			// side, so kw and the offsets are validated, if at all, by the control.
			return ocx.set_sign_kw(kw, kwIndex, xOffset, yOffset, width, height);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_sign_pos
		/// </summary>
		public virtual int set_sign_pos(int l, int b, int r, int t, int pageNo)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_sign_pos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The arguments go to the control in the order left, bottom, right, top, then page
			// number. Callers that build a rectangle as left, top, right, bottom must reorder the
			// values before passing them.
			return ocx.set_sign_pos(l, b, r, t, pageNo);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_sign_rule_string
		/// </summary>
		public virtual int set_sign_rule_string(string strSignRule)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_sign_rule_string", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_sign_rule_string(strSignRule);
		}
		
		// <summary>
		/// The method for method DSPSCom.add_additional_Evidencehash_data
		/// </summary>
		public virtual int add_additional_Evidencehash_data(string hash, string mimeType, string bioType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_additional_Evidencehash_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_additional_Evidencehash_data(hash, mimeType, bioType);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_config
		/// </summary>
		public virtual int set_config(string strKey, string strValue)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_config", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_config(strKey, strValue);
		}
		
		// <summary>
		/// The method for method DSPSCom.GetPDFAnyWriteSign
		/// </summary>
		public virtual string GetPDFAnyWriteSign(string strSigValue)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetPDFAnyWriteSign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetPDFAnyWriteSign(strSigValue);
		}

		// <summary>
		/// The method for method DSPSCom.add_script_signature_from_out
		/// </summary>
		public virtual int add_script_signature_from_out(string strPic, int picType, string strScriptJson)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_script_signature_from_out", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_script_signature_from_out(strPic, picType, strScriptJson);
		}
		
		// <summary>
		/// The method for property DSPSCom.hwr_data
		/// </summary>
		public virtual string get_hwr_data()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_hwr_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.get_hwr_data();
		}
		
		// <summary>
		/// The method for method DSPSCom.reset_sign_control
		/// </summary>
		public virtual void reset_sign_control()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("reset_sign_control", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This call returns nothing, so a failure inside the control can only be seen through
			// getLastError or an exception from the COM call.
			ocx.reset_sign_control();
		}
		
		// <summary>
		/// The method for method DSPSCom.add_head_data
		/// </summary>
		public virtual int add_head_data(string strJsonData)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_head_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_head_data(strJsonData);
		}
		
		// <summary>
		/// The method for method DSPSCom.add_SignArray_data
		/// </summary>
		public virtual int add_SignArray_data(string strJsonData)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_SignArray_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_SignArray_data(strJsonData);
		}
		
		// <summary>
		/// The method for method DSPSCom.add_DataArray_data
		/// </summary>
		public virtual int add_DataArray_data(string strJsonData)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_DataArray_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_DataArray_data(strJsonData);
		}
		
		// <summary>
		/// The method for method DSPSCom.add_CachetArray_data
		/// </summary>
		public virtual int add_CachetArray_data(string strJsonData)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_CachetArray_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_CachetArray_data(strJsonData);
		}
		
		// <summary>
		/// The method for property DSPSCom.business_string
		/// </summary>
		public virtual string get_business_string()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_business_string", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.get_business_string();
		}
		
		// <summary>
		/// The method for method DSPSCom.get_sign_script
		/// </summary>
		public virtual string get_sign_script(int imgType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_sign_script", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_sign_script(imgType);
		}
		
		// <summary>
		/// The method for method DSPSCom.get_sign_fingerprint
		/// </summary>
		public virtual string get_sign_fingerprint(int imgType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_sign_fingerprint", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_sign_fingerprint(imgType);
		}
		
		// <summary>
		/// The method for method DSPSCom.hash_file
		/// </summary>
		public virtual string hash_file(string hashFileName, int hashAlg)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("hash_file", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// hashAlg is forwarded as a raw integer. The set of accepted values is defined by the
			// control, not by this wrapper.
			return ocx.hash_file(hashFileName, hashAlg);
		}
		
		// <summary>
		/// The method for method DSPSCom.hash_data
		/// </summary>
		public virtual string hash_data(string plainData, int hashAlg)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("hash_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The string is handed to the control as a COM string. Any text-to-bytes encoding used
			// for hashing is decided by the control.
			return ocx.hash_data(plainData, hashAlg);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_timeout
		/// </summary>
		public virtual int set_timeout(int nTimeout)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_timeout", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_timeout(nTimeout);
		}
		
		// <summary>
		/// The method for property DSPSCom.device_status
		/// </summary>
		public virtual int get_device_status()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_device_status", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.get_device_status();
		}
		
		// <summary>
		/// The method for method DSPSCom.close_dialog
		/// </summary>
		public virtual void close_dialog()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("close_dialog", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Like reset_sign_control, this call has no return value, so only getLastError reports
			// how it went.
			ocx.close_dialog();
		}
		
		// <summary>
		/// The method for method DSPSCom.getLastError
		/// </summary>
		public virtual int getLastError()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("getLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This reads the control's own error state. It is meaningful only right after another
			// call on the same instance, since later calls may change it.
			return ocx.getLastError();
		}
		
		// <summary>
		/// The method for method DSPSCom.add_EvidenceHash_data
		/// </summary>
		public virtual int add_EvidenceHash_data(string hash, string mimeType, string bioType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_EvidenceHash_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_EvidenceHash_data(hash, mimeType, bioType);
		}
		
		// <summary>
		/// The method for method DSPSCom.Base64Encode
		/// </summary>
		public virtual string Base64Encode(string strData, string strType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Base64Encode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// strType is forwarded unchanged. How strData is read according to that type is
			// decided by the control.
			return ocx.Base64Encode(strData, strType);
		}
		
		// <summary>
		/// The method for method DSPSCom.Base64Decode
		/// </summary>
		public virtual string Base64Decode(string strBase64)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Base64Decode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Base64Decode(strBase64);
		}
		
		// <summary>
		/// The method for method DSPSCom.read_file
		/// </summary>
		public virtual string read_file(string base64FileName)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("read_file", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Despite the parameter name, the value is passed straight through. This wrapper does
			// no Base64 handling of its own.
			return ocx.read_file(base64FileName);
		}
		
		// <summary>
		/// The method for property DSPSCom.extend_screen_pos
		/// </summary>
		public virtual string get_extend_screen_pos()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_extend_screen_pos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.get_extend_screen_pos();
		}
		
		// <summary>
		/// The method for method DSPSCom.connect_nontouch_screen
		/// </summary>
		public virtual int connect_nontouch_screen()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("connect_nontouch_screen", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.connect_nontouch_screen();
		}
		
		// <summary>
		/// The method for method DSPSCom.disconnect_nontouch_screen
		/// </summary>
		public virtual int disconnect_nontouch_screen()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("disconnect_nontouch_screen", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.disconnect_nontouch_screen();
		}
		
		// <summary>
		/// The method for method DSPSCom.save_file
		/// </summary>
		public virtual int save_file(string base64FileName, string base64FileContent)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("save_file", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Both strings are forwarded unchanged, and any decoding happens inside the control.
			// The result is the control's integer status.
			return ocx.save_file(base64FileName, base64FileContent);
		}
		
		// <summary>
		/// The method for method DSPSCom.add_basic_info
		/// </summary>
		public virtual int add_basic_info(string woNo, int isUnit, int channel)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_basic_info", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_basic_info(woNo, isUnit, channel);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_signer_info
		/// </summary>
		public virtual int set_signer_info(string name, string idNumber, int iDType)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_signer_info", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Signer name and ID number reach the control exactly as given. No trimming, null
			// check or format check is done on this side.
			return ocx.set_signer_info(name, idNumber, iDType);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_script_sign_kw
		/// </summary>
		public virtual int set_script_sign_kw(string kw, int kwIndex, int xOffset, int yOffset, int width, int height)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_script_sign_kw", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_script_sign_kw(kw, kwIndex, xOffset, yOffset, width, height);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_script_sign_pos
		/// </summary>
		public virtual int set_script_sign_pos(int l, int b, int r, int t, int pageNo)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_script_sign_pos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The argument order here is the same as set_sign_pos: left, bottom, right, top, page
			// number.
			return ocx.set_script_sign_pos(l, b, r, t, pageNo);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_script_sign_rule
		/// </summary>
		public virtual int set_script_sign_rule(int ruleNo)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_script_sign_rule", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_script_sign_rule(ruleNo);
		}
		
		// <summary>
		/// The method for method DSPSCom.add_script_signature
		/// </summary>
		public virtual int add_script_signature()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_script_signature", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_script_signature();
		}
		
		// <summary>
		/// The method for method DSPSCom.cancel_script_sign
		/// </summary>
		public virtual int cancel_script_sign()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("cancel_script_sign", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.cancel_script_sign();
		}
		
		// <summary>
		/// The method for method DSPSCom.add_pdf_generate_data
		/// </summary>
		public virtual int add_pdf_generate_data(int type, string subtype, string data, string dataID)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("add_pdf_generate_data", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.add_pdf_generate_data(type, subtype, data, dataID);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_unit_sign_kw
		/// </summary>
		public virtual int set_unit_sign_kw(string kw, int kwIndex, int xOffset, int yOffset, int width, int height)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_unit_sign_kw", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.set_unit_sign_kw(kw, kwIndex, xOffset, yOffset, width, height);
		}
		
		// <summary>
		/// The method for method DSPSCom.set_unit_sign_pos
		/// </summary>
		public virtual int set_unit_sign_pos(int l, int b, int r, int t, int pageNo)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_unit_sign_pos", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The argument order here is the same as set_sign_pos: left, bottom, right, top, page
			// number.
			return ocx.set_unit_sign_pos(l, b, r, t, pageNo);
		}
		
		/// <summary>
		///Attaches this control object to an instance of the underlying activeX control (helper method).
		///</summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// The cast succeeds only if the created object implements _DDSPSCom. If GetOcx
				// throws or the cast fails, the exception is dropped and ocx stays null. Every
				// wrapper method then throws InvalidActiveXStateException instead of calling into
				// the control.
				ocx = ((ZensaVo._DDSPSCom) (this.GetOcx()));
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		///Creates a connection point between the incoming event mechanism from the ActiveX control and this object by implementing the corresponding _DDSPSComEvents interface.
		///</summary>   
		protected override void CreateSink()
		{
			try
			{
				// A new multicaster is built each time the sink is created, and it keeps a
				// reference back to this control so it can raise the event here.
				this.eventMulticaster = new AxDSPSComEventMulticaster(this);
				// The multicaster must exist before the cookie is built, because the connection
				// point registers that object as the sink for _DDSPSComEvents. If ocx is still
				// null, or the advise call fails, the exception is dropped and no PenOperation
				// events reach this control.
				cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ZensaVo._DDSPSComEvents));
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		///Disconnects the connection point created in CreateSink() between the incoming event mechanism from the ActiveX control and this object.
		///</summary>   
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink never got as far as assigning the cookie, cookie is null here and
				// the resulting exception is dropped. Detaching therefore never throws out of this
				// method.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}
		
		// Delegates to public events
		internal void RaiseOnPenOperation(object sender, _DDSPSComEvents_PenOperationEvent e)
		{
			// The event is raised only when at least one handler is attached. Pen operations that
			// arrive with no subscribers are discarded, not queued.
			if (PenOperation != null)
			{
				// The sender passed in is the wrapper control that the multicaster holds, not the
				// underlying COM object, so handlers can cast it to AxDSPSCom.
				PenOperation(sender, e);
			}
		}
	}
	
	/// <summary>
	///This class contains the incoming event args used for  delegate declaration.
	///</summary>
	public class _DDSPSComEvents_PenOperationEvent
	{
		/// <summary>
		/// These fields are shared by every handler of a single raise, and any handler can change
		/// them before the next handler runs.
		/// </summary>
		public int opType;
		
		public int xpos;
		
		public int ypos;
		
		/// <summary>
		/// The values are copied exactly as the control reported them. No scaling or conversion
		/// between coordinate systems is applied.
		/// </summary>
		public _DDSPSComEvents_PenOperationEvent(int opType, int xpos, int ypos)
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
	public class AxDSPSComEventMulticaster : ZensaVo._DDSPSComEvents
	{
		
		/// <summary>
		/// The parent is fixed at construction. The control raises PenOperation through this
		/// reference, and the reference keeps the control reachable for as long as the sink itself
		/// is held.
		/// </summary>
		private AxDSPSCom parent;
		
		public AxDSPSComEventMulticaster(AxDSPSCom parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// This method name must match the member of the _DDSPSComEvents interface, because the COM
		/// connection point calls it through that interface.
		/// </summary>
		public virtual void PenOperation(int opType, int xpos, int ypos)
		{
			// A new argument object is created for every callback, so values from one pen
			// operation are never overwritten by the next.
			_DDSPSComEvents_PenOperationEvent e = new _DDSPSComEvents_PenOperationEvent(opType, xpos, ypos);
			// The event is raised synchronously on whatever thread delivered the COM callback.
			// Handlers run before control returns to the ActiveX control.
			parent.RaiseOnPenOperation(parent, e);
		}
	}
}
