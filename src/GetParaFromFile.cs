/*
 * Static getters that read runtime settings from small text files under the application's startup
 * folder in the "ini" subfolder; nothing is cached, so every call re-reads its file and picks up
 * edits without a restart. Older getters read the whole file with loadText and treat null or empty
 * as missing, while newer ones take only the first entry from loadFileInfo and treat an empty list
 * as missing. When a file is missing, a getter returns a built-in default, returns the raw result,
 * or throws, depending on whether the caller can run without that setting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DllFile;
namespace DllGetPara
{
    public class GetParaFromFile
    {
        /// <summary>
        /// 切割文件数量
        /// </summary>
        public static int getSplitFileSum()
        {
            // The path mixes the startup folder with forward slashes, which Windows path APIs
            // accept alongside backslashes.
            string file = Application.StartupPath + "/ini/splitFileCount.txt";
            string content = DllFile.DllFile.loadText(file);
            if (content == null || content.Length == 0)
            {
                // With no setting the split count is 4; a file holding text that is not an integer
                // makes Convert.ToInt32 throw FormatException instead of falling back.
                return 4;
            }
            return Convert.ToInt32(content);
        }
        /// <summary>
        /// 是否显示调试图像，如果是装机必备等常规训练，训练这个选项，加快速度
        /// </summary>
        public static bool getShowDebugGraph()
        {
            string file = Application.StartupPath + "/ini/ShowDebugGraph.txt";
            string content = DllFile.DllFile.loadText(file);
            if (content == null || content.Length == 0)
            {
                return false;
            }
            else if (content.ToLower() == "true") {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取网格基于一定规则，便于分析，先碎行，后碎列，统一文件名后，输出文件名
        /// </summary>
        public static string getGridAnalysisDir()
        {
            string file = Application.StartupPath + "/ini/GridAnaLysisDir.txt";
            string content = DllFile.DllFile.loadText(file);
            if (content == null || content.Length == 0)
            {
                // The fallback is the same folder that getCmdDir uses, so with neither file
                // present both getters return the same path.
                content = Application.StartupPath + "/cmd/";
            }
            // A configured value is returned as written, so whether it ends in a separator depends
            // on the file, while the default always ends in "/".
            return content;
        }
        /// <summary>
        /// ocr webservice地址 http://127.0.0.1:8080/GridAnalysisService.asmx
        /// </summary>
        public static string getOcrWebserviceAddress()
        {
            string file = Application.StartupPath + "/ini/OcrWebserviceAddress.txt";
            string content = DllFile.DllFile.loadText(file);
            if (content == null || content.Length == 0)
            {
                // The default address keeps its trailing slash, so callers can append a service
                // path directly.
                content = "http://127.0.0.1:12380/";
            }
            return content;
        }
        /// <summary>
        /// 获取保存主要参数的文件夹
        /// </summary>
        public static string getCmdDir()
        {
            string file = Application.StartupPath + "/ini/cmdDir.txt";
            string content = DllFile.DllFile.loadText(file);
            if (content == null || content.Length == 0)
            {
                content = Application.StartupPath +  "/cmd/";
            }
            return content;
        }
        /// <summary>
        /// 获取结果文件夹
        /// </summary>
        public static string getResultDir() {
            string file = Application.StartupPath + "/ini/resultDir.txt";
            string content = DllFile.DllFile.loadText(file);
            if (content == null || content.Length == 0)
            {
                // This folder is only named here, not created; callers must create it before
                // writing.
                content = Application.StartupPath + "/result/";
            }
            return content;
        }
        /// <summary>
        /// 腾讯ocr获取目录
        /// </summary>
        public static string getTecentOcrDir()
        {
            string file = Application.StartupPath + "/ini/tecentOcrDir.txt";
            string content = DllFile.DllFile.loadText(file);
            // No fallback applies: whatever loadText returned, possibly null or empty, reaches the
            // caller, who must check it.
            return content;
        }
        // 每一次都刷新词典!!!
        public static bool everyTimeRefreshDict() {
            // The setting is fixed in code and reads no file, so callers always refresh the
            // dictionary.
            return true;
        }
        public static string getTempDir() {
            // Unlike getDebugDir, this does not create the folder.
            return Application.StartupPath + "/temp/";
        }
        public static string getTfServiceEnglishBaseDir() {
            String file = Application.StartupPath + "/ini/tfServiceEnglishBaseDir.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            // Only the first entry counts; any later entries in the file are ignored.
            if (fileInfo.Count > 0)
            {
                return fileInfo[0];
            }
            else
            {
                return "G:\\studytensorflow\\tensorflow-english-ocr-64\\";
            }
        }
        public static bool getLittleTraingingFile() {
            string file = Application.StartupPath + "/ini/littleTraingFile.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                string value = fileInfo[0];
                // Only the exact text "1" enables the small training file set; "true", "yes" or an
                // empty entry all give false.
                if (value.ToLower() == "1")
                {
                    return true;
                }
                else {
                    return false;
                }
            }
            else {
                return false;
            }
        }
        /// <summary>
        /// Returns one of three states: 1 when the first entry is "1", 2 when the file has some
        /// other first entry, and 0 when it has none, so callers can tell "not configured" apart
        /// from "configured off".
        /// </summary>
        public static int usingBaiDuOcr() {
            string file = Application.StartupPath + "/ini/usingBaiduOcr.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                string value = fileInfo[0];
                if (value.ToLower() == "1")
                {
                    return 1;
                }
                else {
                    return 2;
                }
            }
            else {
                return 0;
            }
        }
        public static string getSocketServerIp() {
            string file = Application.StartupPath + "/ini/socketServerIp.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                return fileInfo[0];
            }
            else {
                Console.WriteLine("not found socketServerIp,default =127.0.0.1 ,filename=" + file);
                // The default packs host and port into one comma-separated string, so a configured
                // file is expected to follow the same "host,port" form for callers to split.
                return "127.0.0.1,12346";
            }
           
        }
       
        public static int getTrainingFontId()
        {
            String file = Application.StartupPath + "/ini/trainingFontId.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                // The first entry must parse as an integer; otherwise Convert.ToInt32 throws
                // rather than falling back to 101.
                return Convert.ToInt32(fileInfo[0]);
            }
            else
            {
                Console.WriteLine("not found trainingFontId,default =101 ,filename=" + file);
                return 101;
            }
           
        }
        public static int getTrainingFontIdMix()
        {
            String file = Application.StartupPath + "/ini/trainingFontIdMix.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                // Reads its own file but shares the fallback value 101 with getTrainingFontId, so
                // with neither file present both return the same font id.
                return Convert.ToInt32(fileInfo[0]);
            }
            else
            {
                Console.WriteLine("not found trainingFontId,default =101 ,filename=" + file);
                return 101;
            }

        }
        public static string getPythonTwoExecFilePath() {
            string file = Application.StartupPath + "/ini/python2ExecFilePath.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                return fileInfo[0];
            }
            else {
                // The bare name "python2.exe" is returned as the fallback, not a full path.
                return "python2.exe";
            }
           
        }
        public static string getPythonExecFilePath() {
            string file = Application.StartupPath + "/ini/pythonExecFilePath.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                return fileInfo[0];
            }
            else {
                // Unlike the Python 2 getter, there is no fallback here; a missing or empty file
                // raises a plain Exception naming the expected file path.
                throw new Exception("not found " + file);
            }

        }
        /// <summary>
        /// 获取tf mix目录
        /// </summary>
        public static string getTfOcrBaseDirMix() {
            string file = Application.StartupPath + "/ini/tfOcrBaseDirMix.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
               return fileInfo[0];
            }
            else {
                // Each tf directory getter below has no default and throws with the path of the
                // missing file, so misconfiguration shows up at first use.
                throw new Exception("not found " + file);
            }

        }
        /// <summary>
        /// 获取tf 目录
        /// </summary>
        public static string getTfOcrBaseDir() {
            string file = Application.StartupPath + "/ini/tfOcrBaseDir.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                return fileInfo[0];
            }
            else
            {
                throw new Exception("not found " + file);
            }
        }
        public static string getTfOcrWordBaseDir() {
            string file = Application.StartupPath + "/ini/tfOcrWordBaseDir.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                return fileInfo[0];
            }
            else
            {
                throw new Exception("not found " + file);
            }
        }
        public static string getPureEnglishTfOcrBaseDir() {
            string file = Application.StartupPath + "/ini/PureEnglishTfOcrBaseDir.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                return fileInfo[0];
            }
            else
            {
                throw new Exception("not found " + file);
            }
        }
        public static string getByOcrWebServiceUrl() {
            string file = Application.StartupPath + "/ini/ByOcrWebService.txt";
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(file);
            if (fileInfo.Count > 0)
            {
                return fileInfo[0];
            }
            else
            {
                // The message separates "not found" from the path with a colon, unlike the other
                // throwing getters.
                throw new Exception("not found :" + file);
            }
        }
      
        public static string getDebugDir() {
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(Application.StartupPath + "/ini/debugDir.txt");
            if (fileInfo.Count > 0)
            {
                return fileInfo[0];
            }
            else {
                String temp = Application.StartupPath + "/temp/";
                // The fallback folder is created before it is returned so callers can write debug
                // output straight away; a configured folder is returned without being created.
                DllFile.DllFile.mkDir(temp);
                return temp;
            }

        }
        public static bool getDebugCallTecentAI() {
            List<string> fileInfo = DllFile.DllFile.loadFileInfo(Application.StartupPath + "/ini/debugTecentAI.txt");
            if (fileInfo.Count > 0)
            {
                string value = fileInfo[0];
                // This check is case-sensitive, unlike getShowDebugGraph, so only lowercase "true"
                // enables calling the debug path and "True" gives false.
                if (value == "true")
                {
                    return true;
                }
                else {
                    return false;
                }
            }
            else {
                return false;
            }
           
        }
    }
}
