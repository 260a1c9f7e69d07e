/*
 * Hosts an ActiveX PDF control inside Windows Forms by deriving from AxHost, exposing each COM
 * method as a managed method and relaying the control's three COM events as .NET events.
 * AttachInterfaces stores the live COM interface in the ocx field. Every wrapper method checks
 * that field and throws InvalidActiveXStateException while it is null; otherwise it forwards its
 * arguments and result unchanged. CreateSink builds an AxMINETIAPdfSealEventMulticaster and
 * connects it to the control's event connection point. COM then calls the multicaster, which wraps
 * the int result in an event-argument object and calls the matching internal Raise method on the
 * host, and DetachSink breaks that connection.
 */
namespace AxNorvaRix
{
    /// <summary>
    /// In the Windows Forms designer PdfSignedEvent is the default event, so it is the handler stub
    /// generated when the control is double-clicked.
    /// </summary>
    [System.ComponentModel.DefaultEvent("PdfSignedEvent")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{d238c53c-a0a5-4c6a-903b-2477084ffed0}")]
    public class AxMINETIAPdfSeal : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed COM interface obtained in AttachInterfaces; it is null after construction and
        /// stays null if the cast there throws, in which case every wrapper method throws.
        /// </summary>
        private NorvaRix._DBJCAPdfSeal ocx;
        /// <summary>
        /// Sink object that COM calls back on; created in CreateSink and kept referenced here
        /// alongside the cookie for as long as the connection exists.
        /// </summary>
        private AxMINETIAPdfSealEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the advise connection made in CreateSink, used by DetachSink to disconnect;
        /// it stays null if CreateSink failed before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// These three events are raised only through the internal Raise methods below, which the
        /// multicaster calls when the COM object fires its callbacks.
        /// </summary>
        public event _DBJCAPdfSealEvents_PdfSignedEventEventHandler PdfSignedEvent;
        public event _DBJCAPdfSealEvents_PdfRemovedEventEventHandler PdfRemovedEvent;
        public event _DBJCAPdfSealEvents_PdfVerifyEventEventHandler PdfVerifyEvent;

        /// <summary>
        /// Hands the CLSID to AxHost, which creates the COM object from it; nothing else is set up
        /// here, so ocx remains null until AttachInterfaces runs.
        /// </summary>
        public AxMINETIAPdfSeal() : base("d238c53c-a0a5-4c6a-903b-2477084ffed0")
        {
        }

        /// <summary>
        /// Pattern shared by every wrapper below: if ocx is null the call fails with
        /// InvalidActiveXStateException carrying this method's name and MethodInvoke; otherwise the
        /// arguments go to the COM object unchanged and its int result comes back uninterpreted.
        /// For example, calling this before AttachInterfaces has set ocx throws rather than
        /// returning a status code.
        /// </summary>
        public virtual int Pdf_SubmitServer(string url)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SubmitServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SubmitServer(url);
        }

        /// <summary>
        /// String results such as this one are returned exactly as the COM object produces them;
        /// the wrapper does not check them for null or empty.
        /// </summary>
        public virtual string Pdf_GetUserCert()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetUserCert();
        }

        /// <summary>
        /// The three strings are forwarded in this exact order, and since all are plain strings, a
        /// call site that swaps certID and docID compiles and is not caught here.
        /// </summary>
        public virtual string Pdf_GetEncPdfData(string symmetricKey, string certID, string docID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetEncPdfData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetEncPdfData(symmetricKey, certID, docID);
        }

        public virtual string Pdf_SetEncPdfData(string encPdfData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetEncPdfData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SetEncPdfData(encPdfData);
        }

        /// <summary>
        /// The JSON text is passed as an opaque string with no parsing or validation in managed
        /// code, so malformed input can only show up through the int result.
        /// </summary>
        public virtual int Pdf_SetThresholdKey(string jsonThresholdKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetThresholdKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SetThresholdKey(jsonThresholdKey);
        }

        /// <summary>
        /// hashAlg is forwarded as a raw int; which values are accepted is decided by the COM
        /// object, not checked in this wrapper.
        /// </summary>
        public virtual string Pdf_HashData(int hashAlg, string sInData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_HashData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_HashData(hashAlg, sInData);
        }

        /// <summary>
        /// The file name argument is forwarded as given; any encoding it needs must already be
        /// applied by the caller, since the wrapper does not transform it.
        /// </summary>
        public virtual int FileGetSealCount(string inputFileNameBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetSealCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetSealCount(inputFileNameBase64);
        }

        public virtual int FileCheckEnc(string inputFileNameBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileCheckEnc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileCheckEnc(inputFileNameBase64);
        }

        /// <summary>
        /// All eight arguments, including the page range and float coordinates, pass through
        /// unchecked; for example lStartPage 5 with lEndPage 2 reaches the control exactly as
        /// given.
        /// </summary>
        public virtual int FileBatchSealByCoordinate(string inputFileNameBase64, string outputFileNameBase64, int lStartPage, int lEndPage, int lPageNo, float fPdfXPos, float fPdfYPos, int lCoordinateType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileBatchSealByCoordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileBatchSealByCoordinate(inputFileNameBase64, outputFileNameBase64, lStartPage, lEndPage, lPageNo, fPdfXPos, fPdfYPos, lCoordinateType);
        }

        public virtual int Pdf_ShowByLevel(string setJsonData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ShowByLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_ShowByLevel(setJsonData);
        }

        /// <summary>
        /// Same forwarding as Pdf_GetEncPdfData with an extra leading file name argument; the
        /// returned string is passed back untouched.
        /// </summary>
        public virtual string FileGetEncPdfData(string inputFileNameBase64, string symmetricKey, string certID, string docID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileGetEncPdfData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileGetEncPdfData(inputFileNameBase64, symmetricKey, certID, docID);
        }

        public virtual string GetLastOperationtInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastOperationtInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastOperationtInfo();
        }

        public virtual string Pdf_SetEncPdfPath(string encPdfPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SetEncPdfPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SetEncPdfPath(encPdfPath);
        }

        public virtual int Pdf_PagingSign()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PagingSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_PagingSign();
        }

        public virtual string MINETIA_PDF_GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MINETIA_PDF_GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MINETIA_PDF_GetVersion();
        }

        /// <summary>
        /// showSaveDialog is an int rather than a bool to match the COM signature, and it is
        /// forwarded unchanged together with outZipName.
        /// </summary>
        public virtual string MINETIA_PDF_GetLog(int showSaveDialog, string outZipName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MINETIA_PDF_GetLog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MINETIA_PDF_GetLog(showSaveDialog, outZipName);
        }

        /// <summary>
        /// Ten arguments are forwarded positionally, so this parameter list must keep the COM
        /// interface's order exactly; reordering here without the interface would silently swap
        /// values of the same type.
        /// </summary>
        public virtual int Pdf_Sign_Api(string inputFileName, string outputFileName, int useConf, int lPageNo, float fPdfXPos, float fPdfYPos, float sigWidth, float sigHeight, string certID, int lCoordinateType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Sign_Api", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Sign_Api(inputFileName, outputFileName, useConf, lPageNo, fPdfXPos, fPdfYPos, sigWidth, sigHeight, certID, lCoordinateType);
        }

        public virtual int MINETIA_PDF_GetLastError()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MINETIA_PDF_GetLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MINETIA_PDF_GetLastError();
        }

        /// <summary>
        /// Page range, direction and mode are raw ints passed straight to the control; nothing here
        /// checks startPage against endPage or the page count.
        /// </summary>
        public virtual int FilePrintPDF(string inputFileNameBase64, string printDeviceNameBase64, int startPage, int endPage, int printDirection, int printMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FilePrintPDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FilePrintPDF(inputFileNameBase64, printDeviceNameBase64, startPage, endPage, printDirection, printMode);
        }

        public virtual int OnLoadPdfPath(string pdfpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OnLoadPdfPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OnLoadPdfPath(pdfpath);
        }

        public virtual string GetHandWrittenInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHandWrittenInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHandWrittenInfo();
        }

        /// <summary>
        /// color, width and type are forwarded as plain ints, so any packing of the color value
        /// must be done by the caller.
        /// </summary>
        public virtual int SetPenAttributes(int color, int width, int type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPenAttributes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPenAttributes(color, width, type);
        }

        /// <summary>
        /// skin and the JSON string are forwarded together in one call; the wrapper does not
        /// inspect either.
        /// </summary>
        public virtual int SetShowSkin(int skin, string json)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetShowSkin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetShowSkin(skin, json);
        }

        public virtual int Hide_ToolBar()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Hide_ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Hide_ToolBar();
        }

        public virtual int Show_ToolBar()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Show_ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Show_ToolBar();
        }

        public virtual int Pdf_Open()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Open();
        }

        public virtual int Pdf_Save()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Save();
        }

        public virtual int Pdf_ZoomIn()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ZoomIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_ZoomIn();
        }

        public virtual int Pdf_ZoomOut()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_ZoomOut();
        }

        public virtual int Pdf_PageUp()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PageUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_PageUp();
        }

        public virtual int Pdf_PageDown()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PageDown", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_PageDown();
        }

        /// <summary>
        /// pagenum is not range-checked against Pdf_GetPageCount here, so an out-of-range page
        /// reaches the control and its int result is the only feedback.
        /// </summary>
        public virtual int Pdf_PageOn(int pagenum)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_PageOn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_PageOn(pagenum);
        }

        public virtual int Pdf_OnSize()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_OnSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_OnSize();
        }

        public virtual int Pdf_Sign()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Sign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Sign();
        }

        public virtual int Pdf_Verify()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Verify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Verify();
        }

        /// <summary>
        /// pdfpath is forwarded as given; no file existence or path check happens in managed code.
        /// </summary>
        public virtual int Pdf_Open_path(string pdfpath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Open_path", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Open_path(pdfpath);
        }

        /// <summary>
        /// winW and winH are forwarded as supplied; this wrapper does not read the hosting
        /// control's current size to fill them in.
        /// </summary>
        public virtual int Pdf_Reload_page(int winW, int winH)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Reload_page", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Reload_page(winW, winH);
        }

        public virtual int Pdf_GetPageCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetPageCount();
        }

        public virtual int Pdf_GetPageNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetPageNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetPageNum();
        }

        public virtual string Pdf_GetFileName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetFileName();
        }

        public virtual string Pdf_GetFilePath()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetFilePath();
        }

        public virtual int GetFileChange()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileChange();
        }

        /// <summary>
        /// savePath is forwarded unchanged, with no directory or overwrite check on the managed
        /// side.
        /// </summary>
        public virtual int Pdf_Save_Path(string savePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Save_Path", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Save_Path(savePath);
        }

        public virtual int Pdf_BatchSign()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_BatchSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_BatchSign();
        }

        public virtual int Pdf_Go_SignPos()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Go_SignPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Go_SignPos();
        }

        /// <summary>
        /// Unlike most wrappers this returns nothing, so callers get no status from the COM call;
        /// bShow is an int flag forwarded as is.
        /// </summary>
        public virtual void Pdf_Show_Outline(int bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Show_Outline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Show_Outline(bShow);
        }

        public virtual string Pdf_GetFileBase64()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetFileBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetFileBase64();
        }

        public virtual int Pdf_RemoveSign()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_RemoveSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_RemoveSign();
        }

        public virtual int Pdf_EnableToolBtn(string toolBtnNames, int state)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_EnableToolBtn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_EnableToolBtn(toolBtnNames, state);
        }

        public virtual int Pdf_GetSealCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_GetSealCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_GetSealCount();
        }

        public virtual int Pdf_ShowStateBar(int bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_ShowStateBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_ShowStateBar(bShow);
        }

        /// <summary>
        /// The COM int is returned as is rather than converted to bool, so callers compare it
        /// against whatever values the control uses.
        /// </summary>
        public virtual int Pdf_IsOpen()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_IsOpen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_IsOpen();
        }

        public virtual int Pdf_Close()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_Close();
        }

        /// <summary>
        /// searchText is forwarded unchanged and the string result is returned without parsing.
        /// </summary>
        public virtual string Pdf_SearchText(string searchText)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_SearchText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Pdf_SearchText(searchText);
        }

        /// <summary>
        /// Another void wrapper: pageno and y are forwarded without range checks, and no result is
        /// available to confirm the move.
        /// </summary>
        public virtual void Pdf_Go_Position(int pageno, int y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pdf_Go_Position", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pdf_Go_Position(pageno, y);
        }

        /// <summary>
        /// Relies on ocx already having been set by AttachInterfaces, because the connection point
        /// is looked up on this.ocx. Any exception, for example from a null ocx or from an object
        /// lacking the event interface, is swallowed, leaving the events unconnected so the three
        /// public events never fire.
        /// </summary>
        protected override void CreateSink()
        {
            // Create the event manager object.
            try
            {
                this.eventMulticaster = new AxMINETIAPdfSealEventMulticaster(this);
                // Advises the multicaster on the connection point for the _DBJCAPdfSealEvents
                // interface; from here on COM delivers events by calling the multicaster's
                // methods.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(NorvaRix._DBJCAPdfSealEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Breaks the advise connection so COM stops calling the multicaster. If CreateSink failed,
        /// cookie is null, and that exception is caught along with any thrown by Disconnect, so
        /// nothing propagates out of this method.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast to the typed interface performs a
        /// COM interface query. If that throws, the exception is swallowed and ocx stays null,
        /// which turns every later wrapper call into InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((NorvaRix._DBJCAPdfSeal)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster; with no subscribers the null check drops the callback without
        /// error.
        /// </summary>
        internal void RaiseOnPdfSignedEvent(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e)
        {
            if ((this.PdfSignedEvent != null))
            {
                this.PdfSignedEvent(sender, e);
            }
        }

        /// <summary>
        /// Same relay as RaiseOnPdfSignedEvent; being internal, it can be called from outside this
        /// class only by code in the same assembly, such as the multicaster.
        /// </summary>
        internal void RaiseOnPdfRemovedEvent(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e)
        {
            if ((this.PdfRemovedEvent != null))
            {
                this.PdfRemovedEvent(sender, e);
            }
        }

        /// <summary>
        /// Example: COM calls PdfVerifyEvent(1) on the multicaster, which builds an args object
        /// with verifyResult 1 and calls this method with the host as sender, so each handler reads
        /// e.verifyResult == 1.
        /// </summary>
        internal void RaiseOnPdfVerifyEvent(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e)
        {
            if ((this.PdfVerifyEvent != null))
            {
                this.PdfVerifyEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Event data holding the single int passed by the COM callback. The field is public and
    /// writable, and every handler of one event receives the same instance, so a handler that
    /// changes it affects handlers invoked after it.
    /// </summary>
    public class _DBJCAPdfSealEvents_PdfSignedEventEvent
    {
        public int signResult;
        public _DBJCAPdfSealEvents_PdfSignedEventEvent(int signResult)
        {
            this.signResult = signResult;
        }
    }

    /// <summary>
    /// Carries the int from the removed callback in a public writable field, shared by all handlers
    /// of one raise.
    /// </summary>
    public class _DBJCAPdfSealEvents_PdfRemovedEventEvent
    {
        public int removeResult;
        public _DBJCAPdfSealEvents_PdfRemovedEventEvent(int removeResult)
        {
            this.removeResult = removeResult;
        }
    }

    /// <summary>
    /// Carries the int from the verify callback; a new instance is built for each callback, so
    /// values never carry over between raises.
    /// </summary>
    public class _DBJCAPdfSealEvents_PdfVerifyEventEvent
    {
        public int verifyResult;
        public _DBJCAPdfSealEvents_PdfVerifyEventEvent(int verifyResult)
        {
            this.verifyResult = verifyResult;
        }
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMINETIAPdfSealEventMulticaster : NorvaRix._DBJCAPdfSealEvents
    {
        /// <summary>
        /// Host whose Raise methods receive every callback; it is set once in the constructor and
        /// never reassigned.
        /// </summary>
        private AxMINETIAPdfSeal parent;
        public AxMINETIAPdfSealEventMulticaster(AxMINETIAPdfSeal parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Invoked by COM through the connection point when the control fires this event;
        /// signResult is copied into a fresh args object for each call.
        /// </summary>
        public virtual void PdfSignedEvent(int signResult)
        {
            _DBJCAPdfSealEvents_PdfSignedEventEvent e = new _DBJCAPdfSealEvents_PdfSignedEventEvent(signResult);
            // The sender is the hosting AxMINETIAPdfSeal, not the COM object, so handlers can cast
            // the sender to the wrapper type.
            this.parent.RaiseOnPdfSignedEvent(parent, e);
        }

        /// <summary>
        /// Same pattern as PdfSignedEvent: one new args object per callback, with the host passed
        /// as sender.
        /// </summary>
        public virtual void PdfRemovedEvent(int removeResult)
        {
            _DBJCAPdfSealEvents_PdfRemovedEventEvent e = new _DBJCAPdfSealEvents_PdfRemovedEventEvent(removeResult);
            this.parent.RaiseOnPdfRemovedEvent(parent, e);
        }

        /// <summary>
        /// Forwards the verify callback; if no handler is subscribed on the host, the Raise method
        /// discards it.
        /// </summary>
        public virtual void PdfVerifyEvent(int verifyResult)
        {
            _DBJCAPdfSealEvents_PdfVerifyEventEvent e = new _DBJCAPdfSealEvents_PdfVerifyEventEvent(verifyResult);
            this.parent.RaiseOnPdfVerifyEvent(parent, e);
        }
    }

    /// <summary>
    /// Handler signature for PdfSignedEvent; sender is the AxMINETIAPdfSeal host, as set in the
    /// multicaster.
    /// </summary>
    public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfSignedEventEvent e);

    /// <summary>
    /// Handler signature for PdfRemovedEvent; e.removeResult holds the int from the COM callback.
    /// </summary>
    public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfRemovedEventEvent e);

    /// <summary>
    /// Handler signature for PdfVerifyEvent; e.verifyResult holds the int from the COM callback.
    /// </summary>
    public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(object sender, _DBJCAPdfSealEvents_PdfVerifyEventEvent e);
}
