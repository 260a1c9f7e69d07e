/* This file contains wrapper class for the ActiveX container control  */


using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ZensaVo;

namespace AxZensaVo
{
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDCDSComEventMulticaster : ZensaVo._DDCDSComEvents
    {
        /// <summary>
        /// Back-reference to the host control; its RaiseOnPenOperation is the only route from a COM
        /// callback to the .NET subscribers, and it is also passed as the sender.
        /// </summary>
        AxDCDSCom parent;
        /// <summary>
        /// Takes the owning AxDCDSCom so that callbacks arriving on this sink can be forwarded to
        /// that specific instance; CreateSink builds one of these per control.
        /// </summary>
        public AxDCDSComEventMulticaster(AxDCDSCom parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Entry point the ActiveX control invokes through the connection point; the three integers
        /// arrive exactly as the control sends them and are not checked or changed here.
        /// </summary>
        public virtual void PenOperation(int opType, int xpos, int ypos)
        {
            // The raw arguments are packed into a single event-args object so that handlers
            // receive the usual (sender, e) pair instead of three loose integers.
            _DDCDSComEvents_PenOperationEvent e = new _DDCDSComEvents_PenOperationEvent(opType,xpos,ypos);
            parent.RaiseOnPenOperation(parent, e);
        }
    }


    /// <summary>
    /// Makes PenOperation the event the Windows Forms designer wires up by default, for example
    /// when the control is double-clicked on a form.
    /// </summary>
    [DefaultEvent("PenOperation")]
    [AxHost.ClsidAttribute("{d3c5bdc4-ce65-48d8-8de0-c3db1df84962}")]
    [DesignTimeVisible(true)]
    public class AxDCDSCom : AxHost
    {
        /// <summary>
        /// Typed COM interface to the hosted control; it stays null until AttachInterfaces
        /// succeeds, and every wrapper method below checks it before calling through.
        /// </summary>
        private _DDCDSCom ocx = null;
        /// <summary>
        /// Sink object handed to the connection point; it is stored next to the cookie so both are
        /// held for as long as events are connected.
        /// </summary>
        private AxDCDSComEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Handle to the event connection made in CreateSink; DetachSink calls Disconnect on it so
        /// the control stops calling into the sink.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie = null;

        /// <summary>
        /// Raised from RaiseOnPenOperation each time the control fires its pen callback;
        /// subscribers get the wrapper as sender and the packed coordinates as arguments.
        /// </summary>
        public event _DDCDSComEvents_PenOperationEventHandler PenOperation;

        /// <summary>
        /// The CLSID string passed to AxHost is what it uses to create the COM object; it is the
        /// same value as the ClsidAttribute on the class, and the two should be kept in step if
        /// either changes.
        /// </summary>
        public AxDCDSCom() : base("d3c5bdc4-ce65-48d8-8de0-c3db1df84962")
        {
        }


        //Call When ActiveX control is created 
        override protected void CreateSink()
        {
            // Any exception while connecting is caught and discarded, so a failure here leaves the
            // control working for method calls but with no PenOperation events.
            try
            {
                eventMulticaster = new AxDCDSComEventMulticaster(this);
                // Registers eventMulticaster as a sink for the _DDCDSComEvents interface on ocx,
                // so it relies on ocx having already been set by AttachInterfaces.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ZensaVo._DDCDSComEvents));
            }
            catch (Exception)
            {
            }
        }
        //Call When ActiveX control is released 
        override protected void DetachSink()
        {
            // Exceptions from Disconnect are caught and dropped, so releasing the control goes on
            // even if the event connection cannot be torn down.
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        //Get Reference to ActiveX Component 
        override protected void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object; the cast to _DDCDSCom throws if the
                // object does not implement that interface, and the catch then leaves ocx null, so
                // every later wrapper call throws InvalidActiveXStateException.
                ocx = (ZensaVo._DDCDSCom)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal so only the multicaster in this assembly can fire the event; the sender it
        /// receives is the control itself.
        /// </summary>
        internal void RaiseOnPenOperation(object sender, _DDCDSComEvents_PenOperationEvent e)
        {
            // An event with no subscribers is null, so the check avoids a NullReferenceException
            // when pen callbacks arrive before anyone has attached a handler.
            if (PenOperation != null)
                PenOperation(sender, e);
        }

        /// <summary>
        /// Each public method below follows one pattern: if ocx is null, throw
        /// InvalidActiveXStateException carrying the method name and MethodInvoke; otherwise
        /// forward the arguments unchanged and return the control's result as is. All of them are
        /// virtual so a subclass can intercept a call.
        /// </summary>
        public virtual int connect_sign_device()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("connect_sign_device", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.connect_sign_device();
        }

        /// <summary>
        /// The integer result comes straight from the control; no status code is interpreted or
        /// turned into an exception here.
        /// </summary>
        public virtual int disconnect_sign_device()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("disconnect_sign_device", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.disconnect_sign_device();
        }

        /// <summary>
        /// Key and value strings are forwarded without any check, so null or empty strings reach
        /// the control as given.
        /// </summary>
        public virtual int set_config(string strKey, string strValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("set_config", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.set_config(strKey, strValue);
        }

        /// <summary>
        /// The JSON text is passed through as a plain string; it is not parsed or validated on the
        /// .NET side.
        /// </summary>
        public virtual string get_evidence_data(string jsonParam)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_evidence_data", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_evidence_data(jsonParam);
        }

        public virtual string get_sign_data_value(string jsonhash, string plainData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_sign_data_value", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_sign_data_value(jsonhash, plainData);
        }

        /// <summary>
        /// Forwards the second argument unchanged; no file access or Base64 conversion happens in
        /// this wrapper.
        /// </summary>
        public virtual string get_sign_file_value(string jsonhash, string base64FileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_sign_file_value", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_sign_file_value(jsonhash, base64FileName);
        }

        public virtual string get_cert_id_number(string sigValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_cert_id_number", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_cert_id_number(sigValue);
        }

        /// <summary>
        /// Count that pairs with get_sign_remark: callers take indexes from this result, because
        /// get_sign_remark forwards its index without a range check.
        /// </summary>
        public virtual int get_count_remark(string sigValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_count_remark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_count_remark(sigValue);
        }

        /// <summary>
        /// The four rectangle values go to the control unchecked, so negative or zero sizes are
        /// left to the control to handle.
        /// </summary>
        public virtual int as_move_to(int dlg_left, int dlg_top, int dlg_width, int dlg_height)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("as_move_to", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.as_move_to(dlg_left, dlg_top, dlg_width, dlg_height);
        }

        public virtual string add_script_notation()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("add_script_notation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.add_script_notation();
        }

        public virtual int set_notation_content(string notation)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("set_notation_content", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.set_notation_content(notation);
        }

        /// <summary>
        /// The image count is forwarded unchecked; zero or negative values are passed through as
        /// given.
        /// </summary>
        public virtual int set_megerimage_number(int imageNum)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("set_megerimage_number", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.set_megerimage_number(imageNum);
        }

        public virtual int set_line_count(int lineCount)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("set_line_count", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.set_line_count(lineCount);
        }

        /// <summary>
        /// The signature operation runs entirely inside the control; this wrapper only relays the
        /// two strings and returns the result string.
        /// </summary>
        public virtual string sign_data(string jsonParam, string plainData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("sign_data", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.sign_data(jsonParam, plainData);
        }

        /// <summary>
        /// imgType is an integer code understood by the control; the wrapper neither validates nor
        /// maps it.
        /// </summary>
        public virtual string get_sign_script(string sigValue, int imgType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_sign_script", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_sign_script(sigValue, imgType);
        }

        public virtual string get_sign_fingerprint(string sigValue, int imgType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_sign_fingerprint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_sign_fingerprint(sigValue, imgType);
        }

        public virtual string get_ts_value(string sigValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_ts_value", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_ts_value(sigValue);
        }

        public virtual string get_sign_cert(string sigValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_sign_cert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_sign_cert(sigValue);
        }

        public virtual int verify_sign_value(string sigValue, string plainData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("verify_sign_value", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.verify_sign_value(sigValue, plainData);
        }

        /// <summary>
        /// Returns whatever error value the control currently holds; no method in this wrapper sets
        /// or clears it, so it reflects the control's own calls.
        /// </summary>
        public virtual int getLastError()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("getLastError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.getLastError();
        }

        public virtual string get_sign_time(string sigValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_sign_time", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_sign_time(sigValue);
        }

        /// <summary>
        /// Encoding is done by the control, not by System.Convert, so its result follows the
        /// control's handling of strType.
        /// </summary>
        public virtual string Base64Encode(string strData, string strType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Base64Encode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.Base64Encode(strData, strType);
        }

        /// <summary>
        /// Decoding is likewise delegated to the control rather than done with .NET Base64 helpers.
        /// </summary>
        public virtual string Base64Decode(string strBase64)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Base64Decode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.Base64Decode(strBase64);
        }

        public virtual string get_cert_signer(string sigValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_cert_signer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_cert_signer(sigValue);
        }

        public virtual string get_ts_plaindata(string sigValue, string plainData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_ts_plaindata", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_ts_plaindata(sigValue, plainData);
        }

        /// <summary>
        /// hashAlg is forwarded as a raw integer, so an unsupported value is reported, or not, only
        /// by the control.
        /// </summary>
        public virtual string hash_data(string plainData, int hashAlg)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("hash_data", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.hash_data(plainData, hashAlg);
        }

        /// <summary>
        /// Same shape as hash_data, but it goes to the control's separate hash_file entry point.
        /// </summary>
        public virtual string hash_file(string plainData, int hashAlg)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("hash_file", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.hash_file(plainData, hashAlg);
        }

        public virtual string sign_file(string jsonParam, string base64FileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("sign_file", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.sign_file(jsonParam, base64FileName);
        }

        public virtual int verify_file(string sigValue, string base64FileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("verify_file", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.verify_file(sigValue, base64FileName);
        }

        public virtual string verify_timestamp(string tsValue, string tsPlainData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("verify_timestamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.verify_timestamp(tsValue, tsPlainData);
        }

        public virtual string get_ts_plain_file(string sigValue, string base64FileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_ts_plain_file", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_ts_plain_file(sigValue, base64FileName);
        }

        /// <summary>
        /// Pairs with get_index_signature: the count obtained here bounds the indexes a caller
        /// should pass, since the wrapper does no range checking.
        /// </summary>
        public virtual int get_count_signature(string sigData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_count_signature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_count_signature(sigData);
        }

        /// <summary>
        /// The index goes to the control unchecked; an out-of-range value is handled only by the
        /// control's own logic.
        /// </summary>
        public virtual string get_index_signature(string sigData, int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_index_signature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_index_signature(sigData, index);
        }

        /// <summary>
        /// Both integers are forwarded unchanged; index should come from get_count_remark for the
        /// same signature value.
        /// </summary>
        public virtual string get_sign_remark(string signValue, int imageType, int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_sign_remark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_sign_remark(signValue, imageType, index);
        }

        public virtual int set_script_type(int imgType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("set_script_type", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.set_script_type(imgType);
        }

        /// <summary>
        /// Image data and target width go to the control unchanged; any resizing and format
        /// conversion happen there.
        /// </summary>
        public virtual string resize_image(string strImageData, int lImageWidth, int imageFormat)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("resize_image", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.resize_image(strImageData, lImageWidth, imageFormat);
        }

        public virtual string get_extend_screen_pos()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_extend_screen_pos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_extend_screen_pos();
        }

        public virtual int get_device_status()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_device_status", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_device_status();
        }

        /// <summary>
        /// Forwards only a position; it passes no size, unlike as_move_to.
        /// </summary>
        public virtual int set_dlg_pos(int left, int top)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("set_dlg_pos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.set_dlg_pos(left, top);
        }

        /// <summary>
        /// Indexes here should come from get_count_sign_photo for the same sigValue; the wrapper
        /// does not check them.
        /// </summary>
        public virtual string get_sign_photo(string sigValue, int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_sign_photo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_sign_photo(sigValue, index);
        }

        public virtual int get_count_sign_photo(string sigValue)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_count_sign_photo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_count_sign_photo(sigValue);
        }

        public virtual string get_version()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_version", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_version();
        }

        /// <summary>
        /// A separate COM entry point from sign_data; the wrapper itself does not Base64-convert
        /// plainData.
        /// </summary>
        public virtual string sign_data_base64(string jsonParam, string plainData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("sign_data_base64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.sign_data_base64(jsonParam, plainData);
        }

        public virtual string get_ts_plaindata_base64(string sigValue, string plainData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_ts_plaindata_base64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.get_ts_plaindata_base64(sigValue, plainData);
        }

        /// <summary>
        /// Variant of verify_sign_value that uses the control's base64 entry point; the integer
        /// result is returned without interpretation.
        /// </summary>
        public virtual int verify_sign_value_base64(string sigValue, string plainData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("verify_sign_value_base64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.verify_sign_value_base64(sigValue, plainData);
        }
    }
}
