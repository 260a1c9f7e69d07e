/*
 * Error code and message pairs, plus a way to carry them through exceptions. ThrowErrMsg packs a
 * pair into an exception message, using a type-name prefix and "||" separators. GetErrorMsg
 * unpacks such a message back into a pair. Both methods write the static LastError, which is
 * shared by every caller.
 */
using System;

namespace TGSignVerfiySDK
{
    struct ErrorMsgData
    {
        public int errorCode;
        public string errorMsg;
        public ErrorMsgData(int errCode, string errMsg)
        {
            errorCode = errCode;
            errorMsg = errMsg;
        }
    }

    class TGErrorMsg
    {
        /// <summary>
        /// The prefix is the struct's full type name plus a colon. GetErrorMsg accepts a message
        /// only when this prefix is at index 0.
        /// </summary>
        private static string errMsgHead = typeof(ErrorMsgData) + ":";
        private static string strSplit = "||";

        public static string KEY_ERROR_CODE = "errorCode";
        public static string KEY_ERROR_MSG = "errorMsg";

        public static void ThrowErrMsg(ErrorMsgData errMsg)
        {
            // For code 23007 the message becomes the prefix, then "||23007||", then the text.
            string strErr = errMsgHead + strSplit + errMsg.errorCode + strSplit + errMsg.errorMsg;
            LastError = errMsg;
            throw new Exception(strErr);
        }

        public static ErrorMsgData GetErrorMsg(Exception ex)
        {
            // Assigning the struct copies it, so the field writes below change only LastError and
            // never the readonly TG_UNKONW_EXCEPTION.
            LastError = TG_UNKONW_EXCEPTION;
            try
            {
                string strErr = ex.Message;
                if (strErr.IndexOf(errMsgHead) == 0)
                {

                    // Each '|' counts as a separator, and RemoveEmptyEntries drops the empty piece
                    // between the two of a pair. So "prefix||23007||text" yields [prefix, "23007",
                    // text].
                    string[] err = strErr.Split(strSplit.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (err.Length >= 3)
                    {
                        LastError.errorCode = Convert.ToInt32(err[1]);
                        LastError.errorMsg = err[2];
                    }

                }
            }
            catch (Exception e)
            {
                // A code that is not numeric makes ToInt32 throw; LastError then keeps the
                // unknown-exception pair.
                Console.WriteLine(e.Message);
                Console.WriteLine(e.StackTrace);
            }
            

            return LastError;
        }

        public static readonly ErrorMsgData TG_OK = new ErrorMsgData(0, "成功");

        /// <summary>
        /// Mutable static shared by both methods; it starts as TG_OK.
        /// </summary>
        public static ErrorMsgData LastError = TG_OK;

        public static readonly ErrorMsgData TG_INVALID_VALUE = new ErrorMsgData(10001, "参数值无效");
        public static readonly ErrorMsgData TG_PARAM_IS_EMPTY = new ErrorMsgData(10005, "接口参数为空");


        public static readonly ErrorMsgData SIGN_V_SIGNATURE_FAILUR = new ErrorMsgData(23007, "签名值验证不通过");
        public static readonly ErrorMsgData SIGN_V_SIGNCERT_ERROR = new ErrorMsgData(23008, "签名证书验证不通过");
        public static readonly ErrorMsgData SIGN_V_ORGINAL_DIGEST_ERROR = new ErrorMsgData(23009, "原文杂凑值验证失败");
        public static readonly ErrorMsgData SIGN_V_NOTIN_CERTVALID = new ErrorMsgData(23010, "签章时间不在证书有效期内");
        public static readonly ErrorMsgData SIGN_V_DATAFORMAT_ERROR = new ErrorMsgData(23013, "签名数据格式错误");

        public static readonly ErrorMsgData TG_UNKONW_EXCEPTION = new ErrorMsgData(99999, "TGSignVerfiySDK未知异常");
    }
}
