/*
 * Holds the program's tunable settings as public static fields, so all code in the process shares
 * one copy and any assignment is seen everywhere at once. Init fills them from a key=value file,
 * by default para.ini in the ini folder beside the executable. Fields whose key is absent keep
 * their current value, so a second Init call overlays only the keys its file names. packupPara and
 * restorePara carry nine layout parameters as one '$'-separated string. The debugDir and
 * baidu_token properties compute their values on every read.
 */
using System;
using DllFile;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DllGetPara
{
    public class Para
    {
        /// <summary>
        /// Null until Init sees an ffMpegPath line; a bare ffMpegPath key with no '=' takes the
        /// fallback "ffMpeg" instead.
        /// </summary>
        static public string ffMpegPath;
        /// <summary>
        /// Both task URLs stay null unless the ini file gives them a value; a bare key with no '='
        /// also leaves them null.
        /// </summary>
        static public string writeBackTaskUrl;
        static public string getTaskUrl;
        /// <summary>
        /// Kept as text rather than a bool; Init copies whatever follows '=' without checking it.
        /// </summary>
        static public string getIsOldByRectList = "true";
        static public string agentId;
        /// <summary>
        /// The default holds until an os line replaces it with any text, unchecked.
        /// </summary>
        static public String os = "linux";
        static public string ctpnWebServerAddress = "http://localhost:31933/WebForm1.aspx";
        static public string inpaintingDir = @"F:\deep\inpainting\RN-master\RN-master\";
        static public string enhaceFaceResolutionDir = @"F:\deep\face\DFDNet-whole\DFDNet-whole\";
        static public string photoColorizeDir = @"F:\deep\picture\DeOldify-master\DeOldify-master\";
        static public string yanderifyBatExecPath = @"E:\deep\face\yanderify\yanderify\yanderify\cuda100\";
        /// <summary>
        /// Init never assigns the capture size, so it stays 1920 by 1080 unless code sets these
        /// fields directly.
        /// </summary>
        static public int captureImgWidth = 1920;
        static public int captureImgHeight = 1080;
        static public string sendToWebClientImageMirror = "false";
        /// <summary>
        /// Width and height in one comma-separated string; nothing here splits or validates it, and
        /// a bare key with no '=' restores "1280,720".
        /// </summary>
        static public string sendToWebClientImageSize = "1280,720";
        static public string getPenPosPythonDir = null;

        /// <summary>
        /// Zero until Init reads a splitFileSum line; GetPara.getSplitFileSum hands out this value.
        /// </summary>
        static public int splitFileSum;
        /// <summary>
        /// Null until set; a bare taskType key with no '=' sets "ocr".
        /// </summary>
        static public string taskType = null;
        static public string gridAnalysisDir;
        static public string uploadFileExePath = @"D:\caffe\deepocr-2022-10-16\trunk\edge\GetEdge\UpLoadFileToQiniu\bin\Debug\uploadFileToQiNiu.exe";
        static public string mattingImageServiceDir = null;
        public static string autoRunService = "true";
        public static string generalObjRecognizeServiceDir = null;
        public static string pspnet101ObjRecognizeServiceDir = null;

        /// <summary>
        /// cmdDir, resultDir and tecentOcrDir have no initializer and are copied verbatim from the
        /// ini file, so each stays null if its key is absent.
        /// </summary>
        static public string cmdDir;
        static public string resultDir;
        static public string tecentOcrDir;

        static public String socketServerIp;


        static public string python2ExecFilePath;
        static public string tfOcrBaseDir;
        /// <summary>
        /// Written by the debugDir setter and by the debugDir key in Init.
        /// </summary>
        static public string _debugDir;
        static public bool dealwithHorizonLine = false;
        public static string defaultOcrEngineName = "google";
        
        static public bool debugCallTecentAI;
        static public bool showDebugGraph = false;
        static public int trainingFontId;
        /// <summary>
        /// Filled verbatim from the ini file. Init splits each line only at the first '=', so a
        /// connection string with its own '=' signs survives whole.
        /// </summary>
        static public string sqliteDbConnStr;
        static public String batchGoogleOcrDir;
        static public String batchGoogleOcrDir2;
        static public String batchGoogleOcrDir3;
        static public String batchGoogleOcrDir4;
        static public bool debugDownloadFileExe;
        static public string clearCacheDir;
        /// <summary>
        /// Defaults to a bare file name that a pythonExecFilePath line replaces;
        /// python2ExecFilePath is kept separately and has no default.
        /// </summary>
        public static string pythonExecFilePath = "python.exe";

        /// <summary>
        /// Builds the folder from the startup path with forward slashes, which Windows path APIs
        /// accept alongside backslashes. The result ends in a separator, so file names can be
        /// appended directly.
        /// </summary>
        public static string getTempDir()
        {
            return Application.StartupPath + "/temp/";
        }
        /// <summary>
        /// Reading this property creates the temp folder and returns its path, so readers get a
        /// folder that exists. Directory.CreateDirectory does nothing when the folder is already
        /// there.
        /// </summary>
        static public string debugDir
        {
            get
            {
                string tmpDir = getTempDir();
                Directory.CreateDirectory(tmpDir);
                return tmpDir;
            }
            set
            {
                _debugDir = value;
            }

        }
        static public string ctpnDir_vertical = @"D:\studytensorflow\ctpn\Release_GPU-x64-CTPN_vertical\";
        static public string ctpnDir_horizon = @"D:\studytensorflow\ctpn\Release_GPU-x64-CTPN_horizon\";
        static public string ctpnDir = @"D:\studytensorflow\ctpn\Release_GPU-x64-CTPN_horizon\";
        static public string fasterRcnnDir = @"E:\deep\目标检测\simple-faster-rcnn-pytorch-master-chinese-single-char-split\";

        /// <summary>
        /// charStandardSize through removeLargeRateRect, in this order, are the nine values
        /// packupPara writes and restorePara reads back by position. Adding one means changing both
        /// methods together.
        /// </summary>
        static public int charStandardSize = 50;
        static public float imageZoomInRate = 1;
        static public bool removeGrid = false;
        static public int keepRectCount = 4000;
        /// <summary>
        /// Kept as text, so packupPara writes it unchanged; the empty default leaves an empty field
        /// between two '$' signs.
        /// </summary>
        static public string imgHeightCharSizeMaxRate = "";
        static public int maxCharAdjoinCount = 4;
        static public int arrangeMode = 1;
        static public bool callGridAnalysis = false;
        static public bool removeLargeRateRect = false;
        static public bool onlyCallBaidu = true;
        /// <summary>
        /// -1 until Init reads a debugThreadId line; a non-numeric value is only logged and leaves
        /// the previous number in place.
        /// </summary>
        public static int debugThreadId = -1;
        public static bool showSingleThreadDebugGraph = true;
        public static bool callCtpn = false;

        static public int maxOutputImageSize = 1500;//最终输出图片的最大大小
        static public int maxCtpnImageSize = 3000; //调用ctpn前 先将图片缩小的最大值
        static public string downloadFileExeDir = @"D:\caffe\deepocr_20190402\trunk\edge\GetEdge\DownloadFileExe\bin\Debug\";
        static public bool saveSplitFile = false;
        static public String googleOcrDir = "";

        /// <summary>
        /// Init parses both as ints. "downloadFileTimeOut=abc" throws FormatException, which is
        /// caught and sets 60; a bad maxInstanceCount sets 3.
        /// </summary>
        static public int downloadFileTimeOut = 5;
        static public int maxInstanceCount = 2;

        static public string testGoExePath = "c:/ocr/testgo/testgo.exe";
        static public int zipRate = 80;
        public static string lsdExecDir = @"E:\deep\直线检测\lsd_1.6\lsd_1.6\";
        public static string lsdExecFileName = "lsd";

        public static String baiduOcrExeDir;
        public static string dlibDir = null;
        public static string callPaddleOcrDir= @"C:\paddleocr\20\";
        public static bool downloadFileFromImageZipServer = false;

        /// <summary>
        /// Separate from sqliteDbConnStr; each has its own ini key and neither feeds
        /// GetPara.getsSqliteDbConnStr.
        /// </summary>
        public static string sqliteDbAddress;

        /// <summary>
        /// Loads the token file anew on each access, so an edited file takes effect on the next
        /// read, and every read costs a file load.
        /// </summary>
        static public string baidu_token
        {
            get
            {
                string file = System.Windows.Forms.Application.StartupPath + @"//ini//baidu_token.txt";
                return DllFile.DllFile.loadText(file);
            }
        }
                
        /// <summary>
        /// Joins the nine fields with '$' in fixed order. With the defaults the result is
        /// "50$1$False$4000$$4$1$False$False", since bools render as "True"/"False" and the empty
        /// imgHeightCharSizeMaxRate gives an empty field. No value may contain '$', or restorePara
        /// would read shifted fields.
        /// </summary>
        static public string packupPara()
        {
            try
            {
                return charStandardSize + "$" +
                imageZoomInRate + "$" +
                removeGrid + "$" +
                keepRectCount + "$" +
                imgHeightCharSizeMaxRate + "$" +
                maxCharAdjoinCount + "$" +
                arrangeMode + "$" +
                callGridAnalysis + "$" +
                removeLargeRateRect;
            }
            catch
            {
                // On failure it logs through DllFile.writeNew and returns an empty string.
                // restorePara fails at index 0 on that string, so passing it on changes nothing.
                DllFile.DllFile.writeNew("error when apckupPara", @"d:\temp\log.txt");
                return "";
            }
        }

        /// <summary>
        /// Reverses packupPara by position, from index 0 to charStandardSize through index 8 to
        /// removeLargeRateRect. Assignments happen one at a time, so a string with only five fields
        /// applies indices 0 to 4, throws at index 5, and leaves the rest at their old values.
        /// </summary>
        static public void restorePara(String packStr)
        {
            try
            {

                // Split keeps empty entries, so the empty field from an empty
                // imgHeightCharSizeMaxRate still occupies index 4.
                string[] paraList = packStr.Split('$');
                charStandardSize = Convert.ToInt32(paraList[0]);
                // Convert.ToSingle uses the current culture, the same one packupPara used when it
                // formatted the value, so a round trip within one process stays consistent.
                imageZoomInRate = Convert.ToSingle(paraList[1]);

                // The comparison ignores case, so the "True"/"False" text that packupPara writes
                // maps back; any other text counts as false.
                if (paraList[2].ToLower() == "true")
                    removeGrid = true;
                else
                    removeGrid = false;

                keepRectCount = Convert.ToInt32(paraList[3]);
                imgHeightCharSizeMaxRate = paraList[4];
                maxCharAdjoinCount = Convert.ToInt32(paraList[5]);
                arrangeMode = Convert.ToInt32(paraList[6]);


                if (paraList[7].ToLower() == "true")
                    callGridAnalysis = true;
                else
                    callGridAnalysis = false;

                if (paraList[8].ToLower() == "true")
                    removeLargeRateRect = true;
                else
                    removeLargeRateRect = false;


            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the caller gets no sign that the restore was
                // partial.
                DllFile.DllFile.writeNew(e.Message + e.StackTrace, @"d:\temp\log.txt");
            }

        }


        /// <summary>
        /// Every key test runs against every line, and later lines win: "zipRate=50" followed by
        /// "zipRate=90" leaves 90. Fields not named in the file keep their values, so a second call
        /// layers one file over another.
        /// </summary>
        static public void Init(string fileName=null)
        {
            // Null reads para.ini from the ini folder beside the executable; any other name is
            // used as given.
            if(fileName==null )
                 fileName = Application.StartupPath + @"/ini/para.ini";
            // Each entry of the returned list is handled as one key=value line.
            List<string> lineList = DllFile.DllFile.loadFileInfo(fileName);

            for (int i = 0; i < lineList.Count; i++)
            {
                string line = lineList[i];
                // Splitting into at most two parts keeps later '=' signs in the value, so "a=b=c"
                // gives key "a" and value "b=c". A line with no '=' gives a one-element array, and
                // reading instr[1] throws IndexOutOfRangeException. Blocks inside try catch and
                // log it; unwrapped blocks let it escape Init and skip the remaining lines.
                string[] instr = line.Split(new char[] { '=' }, 2);
                // Keys match exactly, with case and spaces counted, so "CmdDir=x" or "cmdDir = x"
                // (key "cmdDir ") matches nothing and is ignored, as are blank lines. Here a bare
                // key only logs and keeps the old value.
                if (instr[0] == "getIsOldByRectList")
                {
                    try
                    {
                        getIsOldByRectList = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }

                if (instr[0] == "callPaddleOcrDir")
                {
                    try
                    {
                        callPaddleOcrDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0] == "os")
                {
                    try
                    {
                        os = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0] == "ctpnWebServerAddress")
                {
                    try
                    {
                        ctpnWebServerAddress = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0] == "yanderifyBatExecPath")
                {
                    try
                    {
                        yanderifyBatExecPath = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                // A bare autoRunService key with no '=' restores "true", so the field ends in a
                // known state.
                if (instr[0] == "autoRunService")
                {
                    try
                    {
                        autoRunService = instr[1];

                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        autoRunService = "true";
                    }

                }
                // A bare key resets the mirror flag to "false" rather than keeping an earlier
                // value.
                if (instr[0] == "sendToWebClientImageMirror")
                {
                    try
                    {
                        sendToWebClientImageMirror = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        sendToWebClientImageMirror = "false";
                    }
                }
                if (instr[0] == "sendToWebClientImageSize")
                {
                    try
                    {
                        sendToWebClientImageSize = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        sendToWebClientImageSize = "1280,720";
                    }

                }
                if (instr[0] == "ffMpegPath")
                {
                    try
                    {
                        ffMpegPath = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        ffMpegPath = "ffMpeg";
                    }

                }
                
                if (instr[0] == "taskType")
                {
                    try
                    {
                        taskType = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        taskType = "ocr";
                    }

                }
                // A bare lsdExecDir key resets the folder to its initializer value.
                if (instr[0] == "lsdExecDir")
                {
                    try
                    {
                        lsdExecDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        lsdExecDir = @"E:\deep\直线检测\lsd_1.6\lsd_1.6\";
                    }

                }
                if (instr[0] == "writeBackTaskUrl")
                {
                    try
                    {
                        writeBackTaskUrl = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        writeBackTaskUrl = null;
                    }


                }
                if (instr[0] == "getTaskUrl")
                {
                    try
                    {
                        getTaskUrl = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        getTaskUrl = null;
                    }

                }
                // A bare key substitutes a fixed folder; with the key absent the field stays null.
                if (instr[0] == "getPenPosPythonDir")
                {
                    try
                    {
                        getPenPosPythonDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        getPenPosPythonDir = @"E:\deep\目标检测\simple-faster-rcnn-pytorch-master-onlypen\";
                    }

                }
                if (instr[0] == "uploadFileExePath")
                {
                    try
                    {
                        uploadFileExePath = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        uploadFileExePath = @"E:\deep\dlib\";
                    }

                }
                if (instr[0] == "mattingImageServiceDir")
                {
                    try
                    {
                        mattingImageServiceDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        mattingImageServiceDir = @"E:\deep\dlib\";
                    }

                }
                if (instr[0] == "pspnet101ObjRecognizeServiceDir")
                {
                    try
                    {
                        pspnet101ObjRecognizeServiceDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        pspnet101ObjRecognizeServiceDir = @"E:\deep\dlib\";
                    }

                }
                if (instr[0] == "generalObjRecognizeServiceDir")
                {
                    try
                    {
                        generalObjRecognizeServiceDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        generalObjRecognizeServiceDir = @"E:\deep\dlib\";
                    }

                }
                if (instr[0] == "dlibDir")
                {
                    try
                    {
                        dlibDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        dlibDir = @"E:\deep\dlib\";
                    }

                }

              
                // Convert.ToInt32 throws FormatException for text like "high" and
                // OverflowException beyond the int range; both land in this catch, which resets
                // the rate to 80.
                if (instr[0] == "zipRate")
                {
                    try
                    {
                        zipRate = Convert.ToInt32(instr[1]);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        zipRate = 80;
                    }

                }
                // With no '=' the engine name falls back to a fixed name; any text after '=' is
                // accepted without checking it.
                if (instr[0] == "defaultOcrEngineName")
                {
                    try
                    {
                        defaultOcrEngineName = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        defaultOcrEngineName = "baidu";
                    }

                }
                // A bare agentId key sets a fixed fallback identifier, so the field is non-null
                // whenever the key appears; without the key it stays null.
                if (instr[0] == "agentId")
                {
                    try
                    {
                        agentId = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        agentId = "ocrAgent1";
                    }
                }
                if (instr[0] == "getTaskUrl")
                {
                    try
                    {
                        getTaskUrl = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0] == "writeBackTaskUrl")
                {
                    try
                    {
                        writeBackTaskUrl = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }
                }
                // sqliteDbAddress and the four batch folders only log on a bare key and keep
                // whatever value they had.
                if (instr[0] == "sqliteDbAddress")
                {
                    try
                    {
                        sqliteDbAddress = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0] == "batchGoogleOcrDir")
                {
                    try
                    {
                        batchGoogleOcrDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0] == "batchGoogleOcrDir2")
                {
                    try
                    {
                        batchGoogleOcrDir2 = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0] == "batchGoogleOcrDir3")
                {
                    try
                    {
                        batchGoogleOcrDir3 = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0] == "batchGoogleOcrDir4")
                {
                    try
                    {
                        batchGoogleOcrDir4 = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0]== "testGoExePath" )
                {
                    try
                    {
                        testGoExePath =instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        testGoExePath ="c:/ocr/testgo/testgo.exe";
                    }

                }
                // A bare key sets a relative path, which resolves against the process's current
                // directory rather than the startup folder.
                if (instr[0] == "clearCacheDir")
                {
                    try
                    {
                        clearCacheDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        clearCacheDir = @"../../clearCache/debug/";
                    }

                }
              

                if (instr[0] == "maxInstanceCount")
                {
                    try
                    {
                        maxInstanceCount = Convert.ToInt32(instr[1]);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        maxInstanceCount = 3;
                    }

                }
                if (instr[0] == "downloadFileTimeOut")
                {
                    try
                    {
                        downloadFileTimeOut = Convert.ToInt32(instr[1]);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        downloadFileTimeOut = 60;
                    }

                }
                // baiduOcrExeDir and downloadFileExeDir are assigned without a try, so a bare key
                // with no '=' throws out of Init and every later line of the file goes unread.
                if (instr[0] == "baiduOcrExeDir")
                {
                    baiduOcrExeDir = instr[1];
                }
                if (instr[0] == "downloadFileExeDir")
                {
                    downloadFileExeDir = instr[1];
                }
                // Only "true", in any letter case, turns this on; empty text, "1" or "yes" leave
                // it false, and a bare key is caught and also gives false. saveSplitFile,
                // callCtpn, onlyCallBaidu, removeLargeRateRect and callGridAnalysis parse the same
                // way.
                if (instr[0] == "downloadFileFromImageZipServer")
                {
                    try
                    {
                        if (instr[1] == null || instr[1].Length == 0)
                            downloadFileFromImageZipServer = false;
                        if (instr[1].ToLower() == "true")
                            downloadFileFromImageZipServer = true;
                        else
                            downloadFileFromImageZipServer = false;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        downloadFileFromImageZipServer = false;
                    }
                }
                if (instr[0] == "saveSplitFile")
                {
                    try
                    {
                        if (instr[1] == null || instr[1].Length == 0)
                            saveSplitFile = false;
                        if (instr[1].ToLower() == "true")
                            saveSplitFile = true;
                        else
                            saveSplitFile = false;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        saveSplitFile = false;
                    }
                }
               
                // maxCtpnImageSize and maxOutputImageSize revert to their initializer values, 3000
                // and 1500, when the number does not parse.
                if (instr[0] == "maxCtpnImageSize")
                {
                    try
                    {
                        maxCtpnImageSize = Convert.ToInt32(instr[1]);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        maxCtpnImageSize = 3000;
                    }

                }
                if (instr[0] == "maxOutputImageSize")
                {
                    try
                    {
                        maxOutputImageSize = Convert.ToInt32(instr[1]);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        maxOutputImageSize = 1500;
                    }

                }

                if (instr[0] == "debugThreadId")
                {
                    try
                    {
                        debugThreadId = Convert.ToInt32(instr[1]);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace) ;
                    }
                  
                }
               
                if (instr[0] == "callCtpn")
                {
                    try {

                        if (instr[1] == null || instr[1].Length==0)
                            callCtpn = false;
                        if ( instr[1].ToLower()== "true" )
                            callCtpn = true;
                        else
                            callCtpn = false;
                    }
                    catch(Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        callCtpn = false;
                    }
                }
                // onlyCallBaidu starts true, so it stays true when the key is absent but turns
                // false for any value other than "true", including an empty one.
                if (instr[0] == "onlyCallBaidu")
                {
                    try
                    {

                        if (instr[1] == null || instr[1].Length == 0)
                            onlyCallBaidu = false;
                        if (instr[1].ToLower() == "true")
                            onlyCallBaidu = true;
                        else
                            onlyCallBaidu = false;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        onlyCallBaidu = false;
                    }
                }
              


                // The three ctpn folders only log on a bare key and keep their current value.
                // ctpnDir starts equal to ctpnDir_horizon, but Init sets it independently.
                if (instr[0] == "ctpnDir_vertical")
                {
                    try
                    {
                        ctpnDir_vertical = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }
                }
                if (instr[0] == "ctpnDir_horizon")
                {
                    try
                    {
                        ctpnDir_horizon = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }
                }

                if (instr[0] == "ctpnDir")
                {
                    try
                    {
                        ctpnDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }
                if (instr[0] == "fasterRcnnDir")
                {
                    try
                    {
                        fasterRcnnDir = instr[1];
                    }
                    catch (Exception e)
                    {
                        fasterRcnnDir = @"E:\deep\目标检测\simple-faster-rcnn-pytorch-master-chinese\";
                        Console.WriteLine(e.Message + e.StackTrace);
                    }

                }

                if (instr[0] == "removeLargeRateRect")
                {
                    try
                    {
                        if (instr[1] == null || instr[1].Length == 0)
                            removeLargeRateRect = false;
                        if (instr[1].ToLower() == "true")
                            removeLargeRateRect = true;
                        else
                            removeLargeRateRect = false;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        removeLargeRateRect = false;
                    }
                }
                if (instr[0] == "callGridAnalysis")
                {
                    try
                    {
                        if (instr[1] == null || instr[1].Length == 0)
                            callGridAnalysis = false;
                        if (instr[1].ToLower() == "true")
                            callGridAnalysis = true;
                        else
                            callGridAnalysis = false;
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        callGridAnalysis = false;
                    }
                }

                // arrangeMode falls back to 1 when the value does not parse, the same as its
                // initializer.
                if (instr[0] == "arrangeMode")
                {
                    try
                    {
                        arrangeMode = Convert.ToInt32(instr[1]);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        arrangeMode = 1;
                    }
                }


                // A value that does not parse sets maxCharAdjoinCount to 1.
                if (instr[0] == "maxCharAdjoinCount")
                {
                    try
                    {
                        maxCharAdjoinCount = Convert.ToInt32(instr[1]);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        maxCharAdjoinCount = 1;
                    }
                }

                // The text is stored as is, with no parsing; a bare key sets "-1".
                if (instr[0] == "imgHeightCharSizeMaxRate")
                {
                    try
                    {
                        imgHeightCharSizeMaxRate = instr[1];
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        imgHeightCharSizeMaxRate = "-1";
                    }

                }
                // Parsed with the current culture, so the decimal separator in the file must match
                // the machine's culture; a failed parse resets the rate to 1.
                if (instr[0] == "imageZoomInRate")
                {
                    try
                    {
                        imageZoomInRate = Convert.ToSingle(instr[1]);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message + e.StackTrace);
                        imageZoomInRate = 1;
                    }
                }
                // From here on most keys have no try. A non-numeric charStandardSize,
                // trainingFontId or splitFileSum throws FormatException out of Init, and a bare
                // key throws IndexOutOfRangeException.
                if (instr[0] == "charStandardSize")
                {
                    charStandardSize = Convert.ToInt32(instr[1]);
                }
                // Convert.ToBoolean accepts only "true" or "false" in any case; "1" or "yes"
                // throws FormatException out of Init rather than reading as false.
                if (instr[0] == "removeGrid")
                {
                    removeGrid = Convert.ToBoolean(instr[1]);
                }
                if (instr[0] == "charStandardSize")
                {
                    charStandardSize = Convert.ToInt32(instr[1]);
                }
                if (instr[0] == "sqliteDbConnStr")
                {
                    sqliteDbConnStr = instr[1];
                }
                // This is the value GetPara.getTrainingFontId returns; getTrainingFontIdMix reads
                // its own file instead.
                if (instr[0] == "trainingFontId")
                {
                    trainingFontId = Convert.ToInt32(instr[1]);
                }
                if (instr[0] == "splitFileSum")
                {
                    splitFileSum = Convert.ToInt32(instr[1]);
                }
                // Same "true"-only rule as the flags above but with no try, so a bare
                // showDebugGraph key throws out of Init. dealwithHorizonLine and
                // showSingleThreadDebugGraph behave the same.
                if (instr[0] == "showDebugGraph")
                {
                    if (instr[1] == null || instr[1].Length == 0)
                        showDebugGraph = false;
                    if (instr[1].ToLower() == "true")
                        showDebugGraph = true;
                    else
                        showDebugGraph = false;
                }
                if (instr[0] == "dealwithHorizonLine")
                {
                    if (instr[1] == null || instr[1].Length == 0)
                        dealwithHorizonLine = false;
                    if (instr[1].ToLower() == "true")
                        dealwithHorizonLine = true;
                    else
                        dealwithHorizonLine = false;
                }
                // showSingleThreadDebugGraph starts true, so only a line with a value other than
                // "true" turns it off.
                if (instr[0] == "showSingleThreadDebugGraph")
                {
                    if (instr[1] == null || instr[1].Length == 0)
                        showSingleThreadDebugGraph = false;
                    if (instr[1].ToLower() == "true")
                        showSingleThreadDebugGraph = true;
                    else
                        showSingleThreadDebugGraph = false;
                }



                // The path and address keys below are copied verbatim with no try, so a bare key
                // throws out of Init; the values are not checked for existence or trailing
                // separators.
                if (instr[0] == "gridAnalysisDir")
                {
                    gridAnalysisDir = instr[1];
                }
                if (instr[0] == "cmdDir")
                {
                    cmdDir = instr[1];
                }
                if (instr[0] == "resultDir")
                {
                    resultDir = instr[1];
                }
                if (instr[0] == "tecentOcrDir")
                {
                    tecentOcrDir = instr[1];
                }
                // googleOcrDir starts as an empty string rather than null, so callers see "" when
                // the key is absent.
                if (instr[0] == "googleOcrDir")
                {
                    googleOcrDir = instr[1];
                }
                if (instr[0] == "socketServerIp")
                {
                    socketServerIp = instr[1];
                }
                if (instr[0] == "python2ExecFilePath")
                {
                    python2ExecFilePath = instr[1];
                }
                // Replaces the "python.exe" default only when the key is present.
                if (instr[0] == "pythonExecFilePath")
                {
                    pythonExecFilePath = instr[1];
                }

                if (instr[0] == "tfOcrBaseDir")
                {
                    tfOcrBaseDir = instr[1];
                }
                if (instr[0] == "debugDir")
                {
                    _debugDir= instr[1];
                }

                if (instr[0] == "debugDownloadFileExe")
                {
                    if (instr[1] == null || instr[1].Length == 0)
                        debugDownloadFileExe = false;
                    else if (instr[1].ToLower() == "true")
                        debugDownloadFileExe = true;
                    else
                        debugDownloadFileExe = false;
                }
                // debugCallTecentAI is read back through GetPara.getDebugCallTecentAI.
                if (instr[0] == "debugCallTecentAI")
                {
                    if (instr[1] ==null || instr[1].Length==0)
                        debugCallTecentAI = false;

                    if (instr[1].ToLower() == "true")
                        debugCallTecentAI = true;
                    else
                        debugCallTecentAI = false;
                }
               
            }
        }

    }


}
