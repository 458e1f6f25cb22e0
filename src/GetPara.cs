/*
 * Gives the rest of the program one static entry point for settings. Most getters return a field
 * of Para as it stands, so they reflect para.ini only after Para.Init has run, and before that
 * they give the field's initializer or the type default. The other getters read a small text file
 * in the ini folder beside the executable on every call, with no caching. When the file yields no
 * lines, they either fall back to a built-in value or throw.
 */
using System;
using System.Collections.Generic;



using DllFile;
using System.Windows.Forms;



namespace DllGetPara
{
    public class GetPara
    {
        /// <summary>
        /// Fixed connection string for the SQLite result database; it ignores Para.sqliteDbConnStr
        /// and Para.sqliteDbAddress. With FailIfMissing = false the provider creates the database
        /// file when it is absent instead of failing.
        /// </summary>
        public static string getsSqliteDbConnStr()
        {
            return @"Data Source =G:\caffe\db\ocrResultManage.db; Pooling = true; FailIfMissing = false";
        }
        public static int getSplitFileSum()
        {
            return Para.splitFileSum;
        }
        public static bool getShowDebugGraph()
        {
            return Para.showDebugGraph;
        }
        public static string getGridAnalysisDir()
        {
            return Para.gridAnalysisDir;
        }
        /// <summary>
        /// Uses the whole text of the file as the base URL; a null or zero-length result, such as
        /// an empty file, falls back to the local default address.
        /// </summary>
        public static string getGoogleOcrWebserviceAddress()
        {
            String file = System.Windows.Forms.Application.StartupPath + @"/ini/OcrWebServiceAddressGoogle.txt";


            String url = DllFile.DllFile.loadText(file);
            
            if (url == null || url.Length==0)
                url = "http://127.0.0.1:12380/";
            return url;
        }
        /// <summary>
        /// Same lookup as getGoogleOcrWebserviceAddress but from its own file; both share one
        /// fallback address, so with neither file present both resolve to the same endpoint.
        /// </summary>
        public static string getOcrWebserviceAddress()
        {
             String file = System.Windows.Forms.Application.StartupPath + @"/ini/OcrWebserviceAddress.txt";


            String url = DllFile.DllFile.loadText(file);
            
            if (url == null || url.Length==0)
                url = "http://127.0.0.1:12380/";
            return url;
        }
      

        public  static string getCmdDir()
        {
            return Para.cmdDir;
        }

        public  static string getResultDir()
        {
            return Para.resultDir;
        }

        public  static string getTecentOcrDir()
        {
            return Para.tecentOcrDir;
        }

        public  static string getGoogleOcrDir()
        {
            return Para.googleOcrDir;
        }
        /// <summary>
        /// Constant true; no setting controls it.
        /// </summary>
        public static bool everyTimeRefreshDict()
        {
            return true;
        }
        /// <summary>
        /// Alias for getDebugDir, so temporary and debug output share one folder.
        /// </summary>
        public static string getTempDir()
        {
            return getDebugDir();
        }
        /// <summary>
        /// Only the first line counts. With no lines it returns a fixed built-in folder rather than
        /// throwing, unlike getTfOcrBaseDirMix and getPureEnglishTfOcrBaseDir.
        /// </summary>
        public static string getTfServiceEnglishBaseDir()
        {
            string file = Application.StartupPath + @"/ini/tfServiceEnglishBaseDir.txt";
            List<string> lineList = DllFile.DllFile.loadFileInfo(file);

            if (lineList.Count > 0)
            {
                return lineList[0];
            }
        
            else
            {
                return @"G:\studytensorflow\tensorflow-english-ocr-64\";

            }
        }
        /// <summary>
        /// True only when the first line is exactly "1"; "true", "yes" or an empty list all give
        /// false.
        /// </summary>
        public static bool getLittleTraingingFile()
        {
            string file = Application.StartupPath + @"/ini/littleTraingFile.txt";
            List<string> lineList = DllFile.DllFile.loadFileInfo(file);
            if (lineList.Count > 0)
            {
                string line = lineList[0];
                if(line.ToLower()=="1")
                    return true;
                else
                { return false;}
            }
            else
                return false;

        }
        /// <summary>
        /// Tri-state result: 0 when the file gives no lines, 1 when its first line is "1", and 2
        /// for any other first line, so a file holding "0" yields 2.
        /// </summary>
        public static int usingBaiDuOcr()
        {
            string file = Application.StartupPath + @"/ini/usingBaiduOcr.txt";
            List<string> lineList = DllFile.DllFile.loadFileInfo(file);
            if (lineList.Count > 0)
            {
                string line = lineList[0];
                if (line.ToLower() == "1")
                    return 1;
                else
                {
                    return 2;
                }
            }
            else
                return 0;

        }
        public  static string getSocketServerIp()
        {
            return Para.socketServerIp;
        }

        public static int getTrainingFontId()
        {
            return Para.trainingFontId;
        }
        /// <summary>
        /// Parses the first line with Convert.ToInt32, so text such as "abc" throws FormatException
        /// to the caller; only an empty line list takes the logged default of 101.
        /// </summary>
        public static int getTrainingFontIdMix()
        {
            

            string file = Application.StartupPath + @"/ini/trainingFontIdMix.txt";
            List<string> lineList = DllFile.DllFile.loadFileInfo(file);

            if (lineList.Count > 0)
            {
                return Convert.ToInt32(lineList[0]);
            }
            else
            {
                Console.WriteLine("not found trainingFontId,default =101 ,filename="+file);
                return 101;
            }

        }

        public  static string getPythonTwoExecFilePath()
        {
            return Para.python2ExecFilePath;
        }
        public static string getPythonExecFilePath()
        {
            return Para.pythonExecFilePath;
        }

        /// <summary>
        /// No fallback here: an empty line list throws, so this file must exist with content.
        /// getTfOcrWordBaseDir, getPureEnglishTfOcrBaseDir and getByOcrWebServiceUrl follow the
        /// same rule.
        /// </summary>
        public  static string getTfOcrBaseDirMix()
        {

            string file = Application.StartupPath + @"/ini/tfOcrBaseDirMix.txt";
            List<string> lineList = DllFile.DllFile.loadFileInfo(file);

            if (lineList.Count > 0)
            {
                return lineList[0];
            }
            else
            {
                throw (new Exception("not found " + file));
            }

        }
        public  static string getTfOcrBaseDir()
        {
            return Para.tfOcrBaseDir;
        }

        public  static string getTfOcrWordBaseDir()
        {
            string file = Application.StartupPath + @"/ini/tfOcrWordBaseDir.txt";
            List<string> lineList = DllFile.DllFile.loadFileInfo(file);

            if (lineList.Count > 0)
            {
                return lineList[0];
            }
            else
            {
                throw (new Exception("not found " + file));
            }
        }
        public static string getPureEnglishTfOcrBaseDir()
        {

            string file = Application.StartupPath + @"/ini/PureEnglishTfOcrBaseDir.txt";
            List<string> lineList = DllFile.DllFile.loadFileInfo(file);

            if (lineList.Count > 0)
            {
                return lineList[0];
            }
            else
            {
                throw (new Exception("not found " + file));
            }
        }
        public static string getByOcrWebServiceUrl()
        {

            string file = Application.StartupPath + @"/ini/ByOcrWebService.txt";
            List<string> lineList = DllFile.DllFile.loadFileInfo(file);

            if (lineList.Count > 0)
            {
                return lineList[0];
            }
            else
            {
                throw (new Exception("not found :" + file));
            }
        }
        /// <summary>
        /// Reading Para.debugDir runs its getter, which creates the temp folder under the startup
        /// path, so this call also makes that folder exist on disk.
        /// </summary>
        public  static string getDebugDir()
        {
            string result = Para.debugDir;
            if (result == null || result.Length == 0)
            {
                result = Application.StartupPath + @"//temp//";
            }
            return result;
        }
        public  static bool getDebugCallTecentAI()
        {
            return Para.debugCallTecentAI;
        }
        
    }

}
