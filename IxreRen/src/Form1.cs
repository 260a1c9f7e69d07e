/*
 * Hidden dialog that drives one signing request. The constructor takes the Base64 argument from
 * Program; when it is empty, it records an error and closes itself with exit code 1. On load the
 * form minimizes, decodes the argument, builds the client message and hands it to the signing
 * client. It then starts a ten second timer whose tick closes the form, which ends the dialog
 * Program is waiting on.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Security;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace IxreRen
{
    public partial class Form1 : MideVan.Windows.Forms.BaseFormStyle2
    {
        private HT_Command cmd;
        private HT_Data_Signature data;
        private Timer timer1;
        private string str错误信息文件 = string.Empty;
        bool is编制签章 = false;
        string str签章文件保存路径 = string.Empty;

        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private static string str签章参数信息 = string.Empty;

        #region 构造函数
        public Form1()
        {
            InitializeComponent();

            str签章参数信息 = Program.sparam;
            // Removes the error file left by an earlier run before this run may write its own.
            str错误信息文件 = System.IO.Path.Combine(Program.applicationPath, "错误信息文件.txt");
            if (System.IO.File.Exists(str错误信息文件))
                System.IO.File.Delete(str错误信息文件);

            if (string.IsNullOrEmpty(str签章参数信息))
            {
                HRLog.writeLog("签章参数信息为空");
                System.IO.File.AppendAllText(str错误信息文件, "签章参数信息为空");
                Program.intExitCode = 1;
                // Closing before the handle exists disposes the form; Program checks IsDisposed
                // and exits with the code set above.
                this.Close();
                return;
            }

            // Replaces the timer created in InitializeComponent; both are disposed with components.
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            // 10秒后自动关闭
            this.timer1.Interval = 10000; //10*1000=10秒
            this.timer1.Tick += new EventHandler(TimerTick);
        }
        #endregion

        #region 超时退出事件
        private void TimerTick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            this.Close();
        }
        #endregion

        /// <summary>
        /// Decodes the Base64 request to the JSON of a ConfigInfo, builds the client message and
        /// hands it to the signing client. The hand-off awaits on this form's thread, so Start
        /// returns at its first wait instead of blocking the form; failures are logged.
        /// </summary>
        private async void Start()
        {
            try
            {
                // A malformed Base64 argument throws FormatException from Base64Decode, and bad
                // JSON throws from the deserializer; both end in the log below.
                ConfigInfo config = JsonConvert.DeserializeObject<ConfigInfo>(Base64Decode(str签章参数信息));
                string msg = ClientParameterGeneration.CreateCAShareSignatureClientParameter(config);
                // Runs synchronously through the client launch and a one second sleep before its
                // first real wait; a WebSocket failure after all retries lands in the catch below.
                await CAShareDetectInstallTool.Start(msg);
            }
            catch (Exception ex)
            {
                HRLog.writeLog("签章启动失败，" + ex.Message);
            }
        }

        /// <summary>
        /// Base64解密
        /// </summary>
        /// <param name="str待解密的密文">需要解密的密文</param>
        /// <returns>返回原始明文</returns>
        public static string Base64Decode(string str待解密的密文)
        {
            return Base64Decode(Encoding.UTF8, str待解密的密文);
        }
        public static string Base64Decode(Encoding encode, string str待解密的密文)
        {
            string decode = str待解密的密文;
            // Invalid Base64 throws here, outside the try, so it reaches the caller; only a
            // failure while turning the bytes into text returns the input unchanged.
            byte[] bits = System.Convert.FromBase64String(str待解密的密文);
            try
            {
                decode = encode.GetString(bits);
                return decode;
            }
            catch
            {
                return decode;
            }
        }
        /// <summary>
        /// Builds cache\&lt;guid&gt;\&lt;guid&gt;.pdf under the temp folder when isTemp is set,
        /// else under the program folder, and creates the folder; e.g. guid abc gives
        /// ...\cache\abc\abc.pdf. With isDelete, an existing file at that path is removed first.
        /// </summary>
        public static string CreateTempFile(string guid, bool isDelete = true, bool isTemp = false)
        {
            string path = "";
            if (isTemp)
            {
                path = Path.Combine(Path.GetTempPath(), "cache\\" + guid);
            }
            else
            {
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache\\" + guid);
            }
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            string fileOutput = Path.Combine(path, guid + ".pdf");
            if (isDelete)
            {
                if (File.Exists(fileOutput))
                    File.Delete(fileOutput);
            }
            return fileOutput;
        }


        #region 窗体默认生成代码(Code)
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btn签章完成_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(241, 149);
            this.Form模式 = MideVan.Windows.Forms.BaseFormStyle2.FormMode.模式2;
            this.Name = "Form1";
            this.Text = "扫码签章";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(Form1_Load);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            Start();

            // The timer starts only after Start returns at its first wait, and it closes the form
            // ten seconds later whether or not the send has finished.
            timer1.Start();
        }
    }
}
