/*
 * Gives managed code access to a COM class: every method is an extern stub with no managed body,
 * so the runtime forwards each call to the COM object activated for the CLSID in the Guid
 * attribute. String arguments and results cross the boundary as BSTRs, and int arguments go by
 * value. The class declares no fields, so any state that carries from one call to the next lives
 * in the COM object, not here. The runtime matches members to the server by their DispId values,
 * and the PenOperation event is wired through the listed COM event source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace ZensaVo
{
    /// <summary>
    /// ComImport with this Guid makes `new DCDSComClass()` ask COM to activate the class with that
    /// CLSID, so the server must be registered on the machine or construction throws a
    /// COMException. ClassInterfaceType.None means no class interface is generated, so callers
    /// reach members through the implemented interfaces, and FCanCreate marks the class as
    /// creatable. The ComSourceInterfaces string is a null-separated list ended by a double null,
    /// naming _DDCDSComEvents as the event source.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D3C5BDC4-CE65-48D8-8DE0-C3DB1DF84962")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ZensaVo._DDCDSComEvents\0\0")]
    public class DCDSComClass : _DDCDSCom, DCDSCom, _DDCDSComEvents_Event
    {
        /// <summary>
        /// Both strings go to the COM method as BSTRs, and the returned BSTR is turned into a
        /// managed string. The DispId must keep matching the server's id for this member, because
        /// late-bound callers find the method by that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string sign_data([MarshalAs(UnmanagedType.BStr)] string jsonParam, [MarshalAs(UnmanagedType.BStr)] string plainData);

        /// <summary>
        /// imgType is passed as a plain 32-bit int, and nothing here checks its range, so the
        /// meaning of each value is settled entirely on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sign_script([MarshalAs(UnmanagedType.BStr)] string sigValue, int imgType);

        /// <summary>
        /// Has the same parameter list as get_sign_script and differs only by name and DispId 3, so
        /// swapping the two DispIds would silently send late-bound calls to the other method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sign_fingerprint([MarshalAs(UnmanagedType.BStr)] string sigValue, int imgType);

        /// <summary>
        /// A null managed string is marshalled as a null BSTR, so how a null sigValue is handled is
        /// decided by the COM server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ts_value([MarshalAs(UnmanagedType.BStr)] string sigValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sign_cert([MarshalAs(UnmanagedType.BStr)] string sigValue);

        /// <summary>
        /// Returns the COM method's int unchanged, and this class adds no check or mapping of the
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int verify_sign_value([MarshalAs(UnmanagedType.BStr)] string sigValue, [MarshalAs(UnmanagedType.BStr)] string plainData);

        /// <summary>
        /// Takes no arguments, so whatever it reports comes from the COM side rather than from
        /// anything held by this managed class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int getLastError();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sign_time([MarshalAs(UnmanagedType.BStr)] string sigValue);

        /// <summary>
        /// BSTRs carry UTF-16 text, so any conversion that strType selects happens inside the
        /// server after marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Base64Encode([MarshalAs(UnmanagedType.BStr)] string strData, [MarshalAs(UnmanagedType.BStr)] string strType);

        /// <summary>
        /// The decoded result comes back as a BSTR, so callers receive a managed string rather than
        /// a byte array.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Base64Decode([MarshalAs(UnmanagedType.BStr)] string strBase64);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_cert_signer([MarshalAs(UnmanagedType.BStr)] string sigValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ts_plaindata([MarshalAs(UnmanagedType.BStr)] string sigValue, [MarshalAs(UnmanagedType.BStr)] string plainData);

        /// <summary>
        /// DispIds jump from 12 to 18 here. They must keep matching the server's type library, so
        /// closing the gap by renumbering would break dispatch for these members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string hash_data([MarshalAs(UnmanagedType.BStr)] string plainData, int hashAlg);

        /// <summary>
        /// Has the same parameter shape as hash_data. The string is handed to the server unchanged,
        /// so how plainData is read is left to the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string hash_file([MarshalAs(UnmanagedType.BStr)] string plainData, int hashAlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string sign_file([MarshalAs(UnmanagedType.BStr)] string jsonParam, [MarshalAs(UnmanagedType.BStr)] string base64FileName);

        /// <summary>
        /// Returns an int, like verify_sign_value, but under its own DispId 21 with base64FileName
        /// as the second BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int verify_file([MarshalAs(UnmanagedType.BStr)] string sigValue, [MarshalAs(UnmanagedType.BStr)] string base64FileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string verify_timestamp([MarshalAs(UnmanagedType.BStr)] string tsValue, [MarshalAs(UnmanagedType.BStr)] string tsPlainData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ts_plain_file([MarshalAs(UnmanagedType.BStr)] string sigValue, [MarshalAs(UnmanagedType.BStr)] string base64FileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int get_count_signature([MarshalAs(UnmanagedType.BStr)] string sigData);

        /// <summary>
        /// index crosses as a 32-bit int with no managed range check, so negative or too-large
        /// values reach the server as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_index_signature([MarshalAs(UnmanagedType.BStr)] string sigData, int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sign_remark([MarshalAs(UnmanagedType.BStr)] string signValue, int imageType, int index);

        /// <summary>
        /// This class keeps no field for the value set here, so any effect on later calls lives
        /// inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int set_script_type(int imgType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string resize_image([MarshalAs(UnmanagedType.BStr)] string strImageData, int lImageWidth, int imageFormat);

        /// <summary>
        /// Takes no arguments and returns a BSTR, and the layout of that string is defined by the
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_extend_screen_pos();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int get_device_status();

        /// <summary>
        /// left and top go by value, and negative values reach the server unchanged because nothing
        /// here checks them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern int set_dlg_pos(int left, int top);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sign_photo([MarshalAs(UnmanagedType.BStr)] string sigValue, int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern int get_count_sign_photo([MarshalAs(UnmanagedType.BStr)] string sigValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_version();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string sign_data_base64([MarshalAs(UnmanagedType.BStr)] string jsonParam, [MarshalAs(UnmanagedType.BStr)] string plainData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ts_plaindata_base64([MarshalAs(UnmanagedType.BStr)] string sigValue, [MarshalAs(UnmanagedType.BStr)] string plainData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern int verify_sign_value_base64([MarshalAs(UnmanagedType.BStr)] string sigValue, [MarshalAs(UnmanagedType.BStr)] string plainData);

        /// <summary>
        /// Nothing in this class records whether the call succeeded, so callers that need that must
        /// keep the returned int themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern int connect_sign_device();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern int disconnect_sign_device();

        /// <summary>
        /// Key and value are both free-form BSTRs, and no validation happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int set_config([MarshalAs(UnmanagedType.BStr)] string strKey, [MarshalAs(UnmanagedType.BStr)] string strValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_evidence_data([MarshalAs(UnmanagedType.BStr)] string jsonParam);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sign_data_value([MarshalAs(UnmanagedType.BStr)] string jsonhash, [MarshalAs(UnmanagedType.BStr)] string plainData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_sign_file_value([MarshalAs(UnmanagedType.BStr)] string jsonhash, [MarshalAs(UnmanagedType.BStr)] string base64FileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_cert_id_number([MarshalAs(UnmanagedType.BStr)] string sigValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern int get_count_remark([MarshalAs(UnmanagedType.BStr)] string sigValue);

        /// <summary>
        /// All four ints are forwarded as given, with no check that the width and height are
        /// positive.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern int as_move_to(int dlg_left, int dlg_top, int dlg_width, int dlg_height);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string add_script_notation();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern int set_notation_content([MarshalAs(UnmanagedType.BStr)] string notation);

        /// <summary>
        /// Takes and returns a single int, and the value is not stored on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern int set_megerimage_number(int imageNum);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int set_line_count(int lineCount);

        /// <summary>
        /// Adding or removing a handler goes through the event support the runtime provides for the
        /// _DDCDSComEvents source interface, which subscribes to the server through COM connection
        /// points. Handlers run when the COM object raises PenOperation.
        /// </summary>
        public virtual extern event _DDCDSComEvents_PenOperationEventHandler PenOperation;
    }
}
