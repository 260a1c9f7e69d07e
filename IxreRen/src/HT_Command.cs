/*
 * Plain structs describing a JSON signing command for Newtonsoft.Json. HT_Command carries the
 * project and CA names, the command text, app credentials and an untyped Data payload.
 * HT_Data_Signature describes a signing job with its PDFs, page ranges and window options.
 * HT_Signature_Pages gives a page range with position and area, and HT_Signature_PdfList one PDF
 * entry. Fields marked NullValueHandling.Ignore are left out of the JSON while null; all others
 * are written, null included.
 */
using Newtonsoft.Json;

namespace IxreRen
{
    public struct HT_Command
    {
        public string ProjName;
        public string CaName;
        /// <summary>
        /// Only SignatureName is dropped when null; the other HT_Command fields are written as
        /// null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SignatureName;
        public string Command;
        public string AppId;
        public string AppSecret;
        /// <summary>
        /// Serialized by the runtime type of the value assigned, such as an HT_Data_Signature.
        /// </summary>
        public object Data;
        public string uuid;
        public string AuthId;
        public string AppData;
    }

    public struct HT_Data_Signature
    {
        public string GUID;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PdfUrl;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PdfFile;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OssUrl;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public HT_Signature_Pages[] Pages;
        /// <summary>
        /// Unlike the fields around it, PdfList has no Ignore setting, so an unset list is written
        /// as null.
        /// </summary>
        public HT_Signature_PdfList[] PdfList;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Title;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Thumbnail;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OnTop;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Subject;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReadMode;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FormTop;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FormLeft;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FormWidth;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FormHeight;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VirtualKeyNumber;
        /// <summary>
        /// UnAutoClose, ShowCancelSignature, HideNoSignature and UntiySignature are plain bool, so
        /// the Ignore setting never drops them; they are written even when false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool UnAutoClose;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PdfNumber;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SignAll;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SignMode;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CallbackUrl;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? CompressData;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SignNumber;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool ShowCancelSignature;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool HideNoSignature;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? HideScanSignature;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool UntiySignature;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int[] SignatureWay;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CloudPara;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ConfigInfo;
    }

    public struct HT_Signature_Pages
    {
        /// <summary>
        /// PageStart and PageEnd are int and cannot be null, so they are always written, 0 when
        /// unset; only Pos and Area can be left out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int PageStart;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int PageEnd;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Pos;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Area;
    }

    public struct HT_Signature_PdfList
    {
        public string Name;
        public string PdfUrl;
        public int SignNumber;
        /// <summary>
        /// Copying one of these structs copies the array reference, so both copies share the same
        /// page entries.
        /// </summary>
        public HT_Signature_Pages[] Pages;
        public string OssUrl;
        public string CallbackUrl;
    }
}
