/*
 * Declares the managed view of a COM automation component and its event source. Callers hold a
 * `_DDSPSCom` reference and invoke each operation by its dispatch id, passing strings as BSTRs and
 * integers by value, and receiving an int status or a BSTR string. The `_DDSPSComEvents` interface
 * and the matching delegate describe one outgoing notification, `PenOperation`, which carries
 * three integers. No state or logic lives in this code; ordering and meaning of calls are decided
 * by the component behind the interface.
 */
namespace ZensaVo
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// `ComImport` with this Guid makes the runtime treat the interface as the one the component
  /// already defines, so the Guid must match the identifier the component exposes.
  /// `InterfaceIsIDispatch` means every call goes through `IDispatch::Invoke` and is matched by
  /// `DispId`, not by vtable slot or method name. Renaming a member here is harmless, but changing
  /// a `DispId` routes the call to a different operation.
  /// </summary>
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("3C5FD599-6D85-49F6-A2B7-56671A1E93BA")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _DDSPSCom
  {
    
    /// <summary>
    /// Dispatch ids in this interface run from 1 through 55 with no gaps or repeats. Any member
    /// added here needs an id the component actually implements.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1)]
    void reset_sign_control();
    
    /// <summary>
    /// The four `add_*_data` methods at ids 2 through 5 share one shape: a single JSON text
    /// marshalled as a BSTR and an int result returned unchanged to the caller. The JSON is not
    /// parsed or checked on the managed side.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    int add_head_data([MarshalAs(UnmanagedType.BStr)] [In()] System.String strJsonData);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    int add_SignArray_data([MarshalAs(UnmanagedType.BStr)] [In()] System.String strJsonData);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(4)]
    int add_DataArray_data([MarshalAs(UnmanagedType.BStr)] [In()] System.String strJsonData);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(5)]
    int add_CachetArray_data([MarshalAs(UnmanagedType.BStr)] [In()] System.String strJsonData);
    
    /// <summary>
    /// Methods marked `[return: MarshalAs(UnmanagedType.BStr)]` receive a BSTR from the component,
    /// which the marshaller copies into a managed string. A null BSTR arrives as a null string, so
    /// callers should allow for null.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(6)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String get_business_string();
    
    /// <summary>
    /// `imgType` is passed as a plain int with no range check here. Values outside what the
    /// component accepts are handled, or rejected, entirely on the component side.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String get_sign_script([In()] int imgType);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String get_sign_fingerprint([In()] int imgType);
    
    /// <summary>
    /// `hash_file` takes a file name while `hash_data` takes the content itself as a string. Both
    /// pass `hashAlg` straight through as an int and return the result as a string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String hash_file([MarshalAs(UnmanagedType.BStr)] [In()] System.String hashFileName, [In()] int hashAlg);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String hash_data([MarshalAs(UnmanagedType.BStr)] [In()] System.String plainData, [In()] int hashAlg);
    
    /// <summary>
    /// Ids 11 to 14 take at most one int and return an int or nothing. Between them they cover
    /// timeout, device status, dialog closing and error retrieval.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(11)]
    int set_timeout([In()] int nTimeout);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(12)]
    int get_device_status();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(13)]
    void close_dialog();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(14)]
    int getLastError();
    
    /// <summary>
    /// Three separate BSTR arguments, marshalled in declaration order. Swapping `mimeType` and
    /// `bioType` at a call site compiles fine but sends the values to the wrong parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(15)]
    int add_EvidenceHash_data([MarshalAs(UnmanagedType.BStr)] [In()] System.String hash, [MarshalAs(UnmanagedType.BStr)] [In()] System.String mimeType, [MarshalAs(UnmanagedType.BStr)] [In()] System.String bioType);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(16)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String Base64Encode([MarshalAs(UnmanagedType.BStr)] [In()] System.String strData, [MarshalAs(UnmanagedType.BStr)] [In()] System.String strType);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(17)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String Base64Decode([MarshalAs(UnmanagedType.BStr)] [In()] System.String strBase64);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(18)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String read_file([MarshalAs(UnmanagedType.BStr)] [In()] System.String base64FileName);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(19)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String get_extend_screen_pos();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(20)]
    int connect_nontouch_screen();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(21)]
    int disconnect_nontouch_screen();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(22)]
    int save_file([MarshalAs(UnmanagedType.BStr)] [In()] System.String base64FileName, [MarshalAs(UnmanagedType.BStr)] [In()] System.String base64FileContent);
    
    /// <summary>
    /// `isUnit` and `channel` are ints rather than bools, so any integer value reaches the
    /// component unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(23)]
    int add_basic_info([MarshalAs(UnmanagedType.BStr)] [In()] System.String woNo, [In()] int isUnit, [In()] int channel);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(24)]
    int set_signer_info([MarshalAs(UnmanagedType.BStr)] [In()] System.String name, [MarshalAs(UnmanagedType.BStr)] [In()] System.String idNumber, [In()] int IDType);
    
    /// <summary>
    /// The keyword placement methods `set_script_sign_kw`, `set_unit_sign_kw` and `set_sign_kw` all
    /// take the same six positional arguments: the keyword string, then five ints in the order
    /// `kwIndex`, `XOffset`, `YOffset`, `width`, `height`. Because every argument after the string
    /// is an int, the compiler cannot catch arguments passed out of order.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(25)]
    int set_script_sign_kw([MarshalAs(UnmanagedType.BStr)] [In()] System.String kw, [In()] int kwIndex, [In()] int XOffset, [In()] int YOffset, [In()] int width, [In()] int height);
    
    /// <summary>
    /// The position methods at ids 26, 32 and 49 share one layout: four ints named `l`, `b`, `r`,
    /// `t`, then `pageNo`, passed in that order.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(26)]
    int set_script_sign_pos([In()] int l, [In()] int b, [In()] int r, [In()] int t, [In()] int pageNo);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(27)]
    int set_script_sign_rule([In()] int ruleNo);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(28)]
    int add_script_signature();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(29)]
    int cancel_script_sign();
    
    /// <summary>
    /// `type` is the only int here and comes first, ahead of three strings; `data` and `dataID` are
    /// both BSTRs and can be swapped without a compile error.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(30)]
    int add_pdf_generate_data([In()] int type, [MarshalAs(UnmanagedType.BStr)] [In()] System.String subtype, [MarshalAs(UnmanagedType.BStr)] [In()] System.String data, [MarshalAs(UnmanagedType.BStr)] [In()] System.String dataID);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(31)]
    int set_unit_sign_kw([MarshalAs(UnmanagedType.BStr)] [In()] System.String kw, [In()] int kwIndex, [In()] int XOffset, [In()] int YOffset, [In()] int width, [In()] int height);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(32)]
    int set_unit_sign_pos([In()] int l, [In()] int b, [In()] int r, [In()] int t, [In()] int pageNo);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(33)]
    int set_unit_sign_rule([In()] int ruleNo);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(34)]
    int add_unit_signature();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(35)]
    int set_dlg_pos([In()] int left, [In()] int top);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(36)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String get_script_data();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(37)]
    int set_server_appname([MarshalAs(UnmanagedType.BStr)] [In()] System.String appName);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(38)]
    int add_unit_sign_image([MarshalAs(UnmanagedType.BStr)] [In()] System.String unitImage);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(39)]
    int set_unit_sign_rule_string([MarshalAs(UnmanagedType.BStr)] [In()] System.String strSignRule);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(40)]
    int set_script_sign_rule_string([MarshalAs(UnmanagedType.BStr)] [In()] System.String strSignRule);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(41)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String get_version();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(42)]
    int connect_sign_device();
    
    /// <summary>
    /// Four ints passed in the order left, top, width, height. This differs from `set_dlg_pos` at
    /// id 35, which takes only left and top.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(43)]
    int as_move_to([In()] int dlg_left, [In()] int dlg_top, [In()] int dlg_width, [In()] int dlg_height);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(44)]
    int add_script_notation();
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(45)]
    int set_notation_content([MarshalAs(UnmanagedType.BStr)] [In()] System.String notation);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(46)]
    int set_megerimage_nummber([In()] int imageNum);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(47)]
    int setLineCountOnInit([In()] int lineCount);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(48)]
    int set_sign_kw([MarshalAs(UnmanagedType.BStr)] [In()] System.String kw, [In()] int kwIndex, [In()] int XOffset, [In()] int YOffset, [In()] int width, [In()] int height);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(49)]
    int set_sign_pos([In()] int l, [In()] int b, [In()] int r, [In()] int t, [In()] int pageNo);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(50)]
    int set_sign_rule_string([MarshalAs(UnmanagedType.BStr)] [In()] System.String strSignRule);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(51)]
    int add_additional_Evidencehash_data([MarshalAs(UnmanagedType.BStr)] [In()] System.String hash, [MarshalAs(UnmanagedType.BStr)] [In()] System.String mimeType, [MarshalAs(UnmanagedType.BStr)] [In()] System.String bioType);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(52)]
    int set_config([MarshalAs(UnmanagedType.BStr)] [In()] System.String strKey, [MarshalAs(UnmanagedType.BStr)] [In()] System.String strValue);
    
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(53)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String GetPDFAnyWriteSign([MarshalAs(UnmanagedType.BStr)] [In()] System.String strSigValue);
    
    /// <summary>
    /// Mixes string and int parameters: `strPic`, then `picType` as an int, then `strScriptJson`.
    /// The BSTR marshalling applies only to the two string arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(54)]
    int add_script_signature_from_out([MarshalAs(UnmanagedType.BStr)] [In()] System.String strPic, [In()] int picType, [MarshalAs(UnmanagedType.BStr)] [In()] System.String strScriptJson);
    
    /// <summary>
    /// Last dispatch id in the interface. It takes no arguments and returns a BSTR converted to a
    /// managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(55)]
    [return: MarshalAs(UnmanagedType.BStr)]
    System.String get_hwr_data();
  }

  /// <summary>
  /// The event source interface has its own Guid and its own dispatch id space, so `DispId(1)` here
  /// does not clash with `reset_sign_control`.
  /// </summary>
  [ComImport()]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("3AA8B007-44B5-4DF2-AB87-EDD4E21EF0E0")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  public interface _DDSPSComEvents
  {
    
    /// <summary>
    /// `PenOperation` is called by the component into the client, not by the client into the
    /// component. Its three ints arrive as `opType`, `xpos`, `ypos` in that order, and the delegate
    /// below must keep the same signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1)]
    void PenOperation([In()] int opType, [In()] int xpos, [In()] int ypos);
  }

  /// <summary>
  /// `ComVisible(false)` keeps this delegate type out of what COM sees. Its parameter list copies
  /// `PenOperation`, so handlers written against it receive the same three ints in the same order.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DDSPSComEvents_PenOperationEventHandler(int opType, int xpos, int ypos);
}
