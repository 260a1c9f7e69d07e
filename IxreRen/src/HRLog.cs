/*
 * Appends timestamped lines to a log file under HRQZLogs in the program folder. Writes are
 * serialized by one lock. Every hundredth write checks the current file; past 20 MB it clears the
 * cached name, so the next write starts a new file named by the current second. Creating a file
 * sometimes also deletes .txt logs older than 30 days.
 */
using System;
using System.IO;

namespace IxreRen
{
    public class HRLog
    {
        private static object objLockForLog = new object();
        private static int iCheckCount = 100;
        private static string logPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HRQZLogs\\");
        private static string logFile = string.Empty;
        /// <summary>
        /// Starts at 0, so the first log file created triggers the cleanup; it is then reset to 50,
        /// so cleanup runs again on the 51st new file after that.
        /// </summary>
        private static int Int清理日志文件间隔 = 0;

        private static string GetLogFile
        {
            get
            {
                if (logFile.Length == 0)
                {
                    if (Directory.Exists(logPath) == false)
                    {
                        Directory.CreateDirectory(logPath);
                    }
                    logFile = Path.Combine(logPath, "log-" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".txt");

                    Int清理日志文件间隔--;
                    if (Int清理日志文件间隔 < 0)
                    {
                        Int清理日志文件间隔 = 50;
                        DirectoryInfo ObjDirectory = new DirectoryInfo(logPath);
                        DateTime time = DateTime.Now.AddDays(-30);
                        FileInfo[] files = ObjDirectory.GetFiles("*.txt");
                        foreach (FileInfo file in files)
                        {
                            if (file.LastWriteTime < time)
                            {
                                try
                                {
                                    file.Delete();
                                }
                                catch
                                { }
                            }
                        }
                    }
                }
                return logFile;
            }
        }

        private static void CheckLogFileSize()
        {
            iCheckCount--;
            // The first size check comes on the 100th write, then every 100 writes; 1024*1024*20
            // is 20,971,520 bytes.
            if (iCheckCount > 0)
            {
                return;
            }
            iCheckCount = 100;
            FileInfo file = new FileInfo(GetLogFile);
            if (file.Exists)
            {
                if (file.Length > 1024 * 1024 * 20)//20M
                {
                    logFile = string.Empty;
                }
            }
        }

        /// <summary>
        /// 日志写入
        /// </summary>
        /// <param name="info"></param>
        public static void writeLog(string info)
        {
            // Any failure, including a locked or unwritable file, is swallowed, so writeLog does
            // not throw to its caller.
            try
            {
                string strInfo = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff") + " " + info + Environment.NewLine;

                lock (objLockForLog)
                {
                    CheckLogFileSize();//检查日志文件大小
                    File.AppendAllText(GetLogFile, strInfo);
                }
            }
            catch
            { }
        }
    }
}
