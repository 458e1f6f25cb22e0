/*
 * Checks GetPara's getters in two groups: those that return what Para.Init loaded from an ini
 * file, and those that read their own one-line file in the ini folder on each call. Each file is
 * written partway through a test. The same getter is asserted before and after the write, which
 * shows both its fallback and that a fresh read picks up the new text.
 */
using System;
using Xunit;

namespace DllGetPara.Tests
{
    public class GetParaTests : IniTest
    {
        [Fact]
        public void gettersGiveWhatInitLoaded()
        {
            // write returns the file's full path, which Init then loads.
            Para.Init(write("test.ini", "cmdDir=/c/\nresultDir=/r/\ntecentOcrDir=/t/\ngoogleOcrDir=/g/\ngridAnalysisDir=/a/\n"
                + "splitFileSum=6\ntrainingFontId=102\nsocketServerIp=localhost,1\npython2ExecFilePath=/p2\n"
                + "pythonExecFilePath=/p3\ntfOcrBaseDir=/tf/\nshowDebugGraph=True\ndebugCallTecentAI=true\n"));
            Assert.Equal("/c/", GetPara.getCmdDir());
            Assert.Equal("/r/", GetPara.getResultDir());
            Assert.Equal("/t/", GetPara.getTecentOcrDir());
            Assert.Equal("/g/", GetPara.getGoogleOcrDir());
            Assert.Equal("/a/", GetPara.getGridAnalysisDir());
            Assert.Equal(6, GetPara.getSplitFileSum());
            Assert.Equal(102, GetPara.getTrainingFontId());
            Assert.Equal("localhost,1", GetPara.getSocketServerIp());
            Assert.Equal("/p2", GetPara.getPythonTwoExecFilePath());
            Assert.Equal("/p3", GetPara.getPythonExecFilePath());
            Assert.Equal("/tf/", GetPara.getTfOcrBaseDir());
            // The ini holds True with a capital, which this getter still reads as true.
            Assert.True(GetPara.getShowDebugGraph());
            Assert.True(GetPara.getDebugCallTecentAI());
            // No sqliteDbConnStr key is written, so this pins the value Para already held.
            Assert.Equal(@"Data Source =G:\caffe\db\ocrResultManage.db; Pooling = true; FailIfMissing = false", GetPara.getsSqliteDbConnStr());
            Assert.True(GetPara.everyTimeRefreshDict());
        }

        [Fact]
        public void gettersReadOneLineIniFiles()
        {
            // Before any file is written, the getter gives its built-in address.
            Assert.Equal("http://127.0.0.1:12380/", GetPara.getOcrWebserviceAddress());
            write("OcrWebserviceAddress.txt", "http://localhost:1/");
            Assert.Equal("http://localhost:1/", GetPara.getOcrWebserviceAddress());
            // An empty file falls back to the same address as a missing one.
            write("OcrWebServiceAddressGoogle.txt", "");
            Assert.Equal("http://127.0.0.1:12380/", GetPara.getGoogleOcrWebserviceAddress());
            write("OcrWebServiceAddressGoogle.txt", "http://localhost:2/");
            Assert.Equal("http://localhost:2/", GetPara.getGoogleOcrWebserviceAddress());
            // A missing file reads as false.
            Assert.False(GetPara.getLittleTraingingFile());
            write("littleTraingFile.txt", "1\n");
            Assert.True(GetPara.getLittleTraingingFile());
            // A missing file gives 101.
            Assert.Equal(101, GetPara.getTrainingFontIdMix());
            write("trainingFontIdMix.txt", "105\n");
            Assert.Equal(105, GetPara.getTrainingFontIdMix());
            Assert.Equal(@"G:\studytensorflow\tensorflow-english-ocr-64\", GetPara.getTfServiceEnglishBaseDir());
            // Only the first of the two lines is returned.
            write("tfServiceEnglishBaseDir.txt", "/en/\n/ignored/\n");
            Assert.Equal("/en/", GetPara.getTfServiceEnglishBaseDir());

            // These four getters have no fallback. Each throws Exception while its file is
            // missing, then returns the file's first line without the line end, which here is a
            // slash followed by the file name.
            Func<string>[] required = { GetPara.getTfOcrBaseDirMix, GetPara.getTfOcrWordBaseDir, GetPara.getPureEnglishTfOcrBaseDir, GetPara.getByOcrWebServiceUrl };
            string[] files = { "tfOcrBaseDirMix.txt", "tfOcrWordBaseDir.txt", "PureEnglishTfOcrBaseDir.txt", "ByOcrWebService.txt" };
            for (int i = 0; i < required.Length; i++)
            {
                Assert.Throws<Exception>(required[i]);
                write(files[i], "/" + files[i] + "\n");
                Assert.Equal("/" + files[i], required[i]());
            }
        }

        [Fact]
        public void usingBaiDuOcrHasThreeStates()
        {
            // usingBaiDuOcr maps a missing file to 0, "1" to 1 and "true" to 2, and both classes
            // agree on each state.
            Assert.Equal(0, GetPara.usingBaiDuOcr());
            Assert.Equal(0, GetParaFromFile.usingBaiDuOcr());
            write("usingBaiduOcr.txt", "1\n");
            Assert.Equal(1, GetPara.usingBaiDuOcr());
            Assert.Equal(1, GetParaFromFile.usingBaiDuOcr());
            write("usingBaiduOcr.txt", "true\n");
            Assert.Equal(2, GetPara.usingBaiDuOcr());
            Assert.Equal(2, GetParaFromFile.usingBaiDuOcr());
        }
    }
}
