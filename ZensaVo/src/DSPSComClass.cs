/*
 * Declares a managed proxy for a native COM signing component, so .NET code can create it and call
 * it like an ordinary object. Every method is an extern stub with no managed body, and the runtime
 * forwards each call to the matching member of the COM object. Strings cross the boundary as BSTRs
 * and integers as plain 32-bit values, with no checks on this side. The class holds no fields, so
 * any state that links one call to a later one lives inside the single native instance behind each
 * proxy. Callers who need that state must keep reusing the same proxy. The class also exposes a
 * pen event that the native side raises through a COM connection point.
 */
namespace ZensaVo {
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// FCanCreate marks the coclass as creatable, and the Guid is the CLSID that activation uses when
  /// managed code writes new DSPSComClass(). ClassInterfaceType.None means no class interface is
  /// generated, so members are reached through the listed interfaces. If the CLSID is not
  /// registered on the machine, construction throws a COMException before any method can run.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [Guid("AE1F34E2-6389-4AB4-B298-B7BB3CF68010")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(_DDSPSComEvents))]
  [ComImport]
  public class DSPSComClass : _DDSPSCom, DSPSCom, _DDSPSComEvents_Event {
    /// <summary>
    /// InternalCall with extern means the runtime, not managed code, supplies the body. The DispId
    /// identifies the member for IDispatch-based callers, so ids 1 through 55 must stay unique and
    /// equal to those of the native component.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
    public extern virtual void reset_sign_control();
    /// <summary>
    /// The string is copied into a newly allocated BSTR for the call and freed afterwards, and a
    /// null string is passed as a null BSTR. Because of PreserveSig, the int result is returned
    /// exactly as the native method produced it.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
    public extern virtual int add_head_data(
      [MarshalAs(UnmanagedType.BStr)] string strJsonData);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
    public extern virtual int add_SignArray_data(
      [MarshalAs(UnmanagedType.BStr)] string strJsonData);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
    public extern virtual int add_DataArray_data(
      [MarshalAs(UnmanagedType.BStr)] string strJsonData);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
    public extern virtual int add_CachetArray_data(
      [MarshalAs(UnmanagedType.BStr)] string strJsonData);
    /// <summary>
    /// The returned BSTR is converted to a managed string and released by the marshaler, and a null
    /// BSTR comes back as null.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_business_string();
    /// <summary>
    /// imgType goes to the native side unvalidated, so any range checking happens inside the COM
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_sign_script(
      int imgType);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_sign_fingerprint(
      int imgType);
    /// <summary>
    /// Arguments are positional, so the file-name string must come first and the int second,
    /// matching the native signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string hash_file(
      [MarshalAs(UnmanagedType.BStr)] string hashFileName, 
      int hashAlg);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string hash_data(
      [MarshalAs(UnmanagedType.BStr)] string plainData, 
      int hashAlg);
    /// <summary>
    /// The native instance keeps any timeout between calls, so it affects later calls only on this
    /// same proxy.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
    public extern virtual int set_timeout(
      int nTimeout);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
    public extern virtual int get_device_status();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
    public extern virtual void close_dialog();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
    public extern virtual int getLastError();
    /// <summary>
    /// Each of the three strings is marshaled as a separate BSTR, and all three must be given in
    /// this order.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
    public extern virtual int add_EvidenceHash_data(
      [MarshalAs(UnmanagedType.BStr)] string hash, 
      [MarshalAs(UnmanagedType.BStr)] string mimeType, 
      [MarshalAs(UnmanagedType.BStr)] string bioType);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string Base64Encode(
      [MarshalAs(UnmanagedType.BStr)] string strData, 
      [MarshalAs(UnmanagedType.BStr)] string strType);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string Base64Decode(
      [MarshalAs(UnmanagedType.BStr)] string strBase64);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string read_file(
      [MarshalAs(UnmanagedType.BStr)] string base64FileName);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_extend_screen_pos();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
    public extern virtual int connect_nontouch_screen();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
    public extern virtual int disconnect_nontouch_screen();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
    public extern virtual int save_file(
      [MarshalAs(UnmanagedType.BStr)] string base64FileName, 
      [MarshalAs(UnmanagedType.BStr)] string base64FileContent);
    /// <summary>
    /// The leading BSTR is followed by two ints, and nothing here checks the values of those ints.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
    public extern virtual int add_basic_info(
      [MarshalAs(UnmanagedType.BStr)] string woNo, 
      int isUnit, 
      int channel);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
    public extern virtual int set_signer_info(
      [MarshalAs(UnmanagedType.BStr)] string name, 
      [MarshalAs(UnmanagedType.BStr)] string idNumber, 
      int IDType);
    /// <summary>
    /// All six ints share one type, so swapping two of them still compiles and is only noticed at
    /// run time.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
    public extern virtual int set_script_sign_kw(
      [MarshalAs(UnmanagedType.BStr)] string kw, 
      int kwIndex, 
      int XOffset, 
      int YOffset, 
      int width, 
      int height);
    /// <summary>
    /// The rectangle is taken in the order l, b, r, t and then pageNo, unlike the left-then-top
    /// order of set_dlg_pos and as_move_to. Callers must keep the order declared here.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
    public extern virtual int set_script_sign_pos(
      int l, 
      int b, 
      int r, 
      int t, 
      int pageNo);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
    public extern virtual int set_script_sign_rule(
      int ruleNo);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
    public extern virtual int add_script_signature();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
    public extern virtual int cancel_script_sign();
    /// <summary>
    /// The int comes first and the three strings after it, so reordering the arguments breaks the
    /// call silently.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
    public extern virtual int add_pdf_generate_data(
      int type, 
      [MarshalAs(UnmanagedType.BStr)] string subtype, 
      [MarshalAs(UnmanagedType.BStr)] string data, 
      [MarshalAs(UnmanagedType.BStr)] string dataID);
    /// <summary>
    /// Its signature matches set_script_sign_kw and set_sign_kw, and only the DispId tells these
    /// three members apart at the COM level.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
    public extern virtual int set_unit_sign_kw(
      [MarshalAs(UnmanagedType.BStr)] string kw, 
      int kwIndex, 
      int XOffset, 
      int YOffset, 
      int width, 
      int height);
    /// <summary>
    /// Uses the same l, b, r, t, pageNo ordering as set_script_sign_pos.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
    public extern virtual int set_unit_sign_pos(
      int l, 
      int b, 
      int r, 
      int t, 
      int pageNo);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(33)]
    public extern virtual int set_unit_sign_rule(
      int ruleNo);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(34)]
    public extern virtual int add_unit_signature();
    /// <summary>
    /// Takes only a left and a top, whereas as_move_to also takes a width and a height.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(35)]
    public extern virtual int set_dlg_pos(
      int left, 
      int top);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_script_data();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
    public extern virtual int set_server_appname(
      [MarshalAs(UnmanagedType.BStr)] string appName);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
    public extern virtual int add_unit_sign_image(
      [MarshalAs(UnmanagedType.BStr)] string unitImage);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
    public extern virtual int set_unit_sign_rule_string(
      [MarshalAs(UnmanagedType.BStr)] string strSignRule);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
    public extern virtual int set_script_sign_rule_string(
      [MarshalAs(UnmanagedType.BStr)] string strSignRule);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_version();
    /// <summary>
    /// Returns the native int unchanged, so success and failure are told apart only by how the
    /// caller reads that value.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
    public extern virtual int connect_sign_device();
    /// <summary>
    /// The four ints are passed in order as left, top, width, height.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
    public extern virtual int as_move_to(
      int dlg_left, 
      int dlg_top, 
      int dlg_width, 
      int dlg_height);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
    public extern virtual int add_script_notation();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
    public extern virtual int set_notation_content(
      [MarshalAs(UnmanagedType.BStr)] string notation);
    /// <summary>
    /// The member name is kept exactly as the COM side spells it, because renaming it would no
    /// longer match the native member it binds to.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
    public extern virtual int set_megerimage_nummber(
      int imageNum);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
    public extern virtual int setLineCountOnInit(
      int lineCount);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(48)]
    public extern virtual int set_sign_kw(
      [MarshalAs(UnmanagedType.BStr)] string kw, 
      int kwIndex, 
      int XOffset, 
      int YOffset, 
      int width, 
      int height);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
    public extern virtual int set_sign_pos(
      int l, 
      int b, 
      int r, 
      int t, 
      int pageNo);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
    public extern virtual int set_sign_rule_string(
      [MarshalAs(UnmanagedType.BStr)] string strSignRule);
    /// <summary>
    /// Has the same three-string shape as add_EvidenceHash_data but a different DispId, so the two
    /// calls reach different native members.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
    public extern virtual int add_additional_Evidencehash_data(
      [MarshalAs(UnmanagedType.BStr)] string hash, 
      [MarshalAs(UnmanagedType.BStr)] string mimeType, 
      [MarshalAs(UnmanagedType.BStr)] string bioType);
    /// <summary>
    /// Both the key and the value are BSTRs, and no check is made here on which keys are accepted.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
    public extern virtual int set_config(
      [MarshalAs(UnmanagedType.BStr)] string strKey, 
      [MarshalAs(UnmanagedType.BStr)] string strValue);
    /// <summary>
    /// One string goes in and one string comes out, and both copies are allocated and freed by the
    /// marshaler around the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string GetPDFAnyWriteSign(
      [MarshalAs(UnmanagedType.BStr)] string strSigValue);
    /// <summary>
    /// Mixes a BSTR, an int and another BSTR, so the argument order must match the native signature
    /// exactly.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
    public extern virtual int add_script_signature_from_out(
      [MarshalAs(UnmanagedType.BStr)] string strPic, 
      int picType, 
      [MarshalAs(UnmanagedType.BStr)] string strScriptJson);
    /// <summary>
    /// Returns the native BSTR as a managed string, and a null BSTR comes back as null.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public extern virtual string get_hwr_data();
    /// <summary>
    /// Adding or removing a handler is done by the runtime through _DDSPSComEvents_Event, which
    /// advises or unadvises the COM connection point. The handler then runs whenever the native
    /// object raises PenOperation, and it keeps firing until it is removed or the proxy is
    /// released.
    /// </summary>
    public extern virtual event _DDSPSComEvents_PenOperationEventHandler PenOperation;
  }
}
