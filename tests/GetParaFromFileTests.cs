/*
 * Checks GetParaFromFile's getters, each of which reads one file in the ini folder that IniTest
 * fills and later empties. The tests pin how a file's text becomes a value: the first line, parsed
 * to the getter's type. A missing or empty file turns into a default, null or an Exception,
 * depending on the getter.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DllGetPara.Tests
{
    public class GetParaFromFileTests : IniTest
    {
        /// <summary>
        /// Writes the file before calling the getter, so the getter sees only this text. The values
        /// are compared as boxed objects, so expected must have the getter's exact return type,
        /// such as 6 and not 6L or "6".
        /// </summary>
        void check(string name, string text, object expected, Func<object> getter)
        {
            write(name, text);
            Assert.Equal(expected, getter());
        }

        [Fact]
        public void everyGetterReadsItsOwnFile()
        {
            check("splitFileCount.txt", "6\n", 6, () => GetParaFromFile.getSplitFileSum());
            // Upper-case TRUE reads as true here, unlike in debugTecentAI.txt further down.
            check("ShowDebugGraph.txt", "TRUE", true, () => GetParaFromFile.getShowDebugGraph());
            check("GridAnaLysisDir.txt", "/grid", "/grid", () => GetParaFromFile.getGridAnalysisDir());
            check("OcrWebserviceAddress.txt", "http://localhost:1/", "http://localhost:1/", () => GetParaFromFile.getOcrWebserviceAddress());
            check("cmdDir.txt", "/命令", "/命令", () => GetParaFromFile.getCmdDir());
            check("resultDir.txt", "/result", "/result", () => GetParaFromFile.getResultDir());
            check("tecentOcrDir.txt", "/tecent", "/tecent", () => GetParaFromFile.getTecentOcrDir());
            // Only the first line counts; the second is dropped.
            check("tfServiceEnglishBaseDir.txt", "/en\n/ignored\n", "/en", () => GetParaFromFile.getTfServiceEnglishBaseDir());
            // A 1 in this file reads as true.
            check("littleTraingFile.txt", "1\n", true, () => GetParaFromFile.getLittleTraingingFile());
            check("socketServerIp.txt", "localhost,1\n", "localhost,1", () => GetParaFromFile.getSocketServerIp());
            check("trainingFontId.txt", "103\n", 103, () => GetParaFromFile.getTrainingFontId());
            check("trainingFontIdMix.txt", "104\n", 104, () => GetParaFromFile.getTrainingFontIdMix());
            check("python2ExecFilePath.txt", "/p2\n", "/p2", () => GetParaFromFile.getPythonTwoExecFilePath());
            check("pythonExecFilePath.txt", "/p3\n", "/p3", () => GetParaFromFile.getPythonExecFilePath());
            check("tfOcrBaseDirMix.txt", "/mix\n", "/mix", () => GetParaFromFile.getTfOcrBaseDirMix());
            check("tfOcrBaseDir.txt", "/tf\n", "/tf", () => GetParaFromFile.getTfOcrBaseDir());
            check("tfOcrWordBaseDir.txt", "/word\n", "/word", () => GetParaFromFile.getTfOcrWordBaseDir());
            check("PureEnglishTfOcrBaseDir.txt", "/pure\n", "/pure", () => GetParaFromFile.getPureEnglishTfOcrBaseDir());
            check("ByOcrWebService.txt", "http://localhost:3/\n", "http://localhost:3/", () => GetParaFromFile.getByOcrWebServiceUrl());
            check("debugTecentAI.txt", "true\n", true, () => GetParaFromFile.getDebugCallTecentAI());
            // No file is written for this getter, yet it returns true.
            Assert.True(GetParaFromFile.everyTimeRefreshDict());
        }

        [Fact]
        public void missingFileGivesDefaultRawValueOrException()
        {
            // An empty count file falls back to 4.
            write("splitFileCount.txt", "");
            Assert.Equal(4, GetParaFromFile.getSplitFileSum());
            Assert.Equal(Application.StartupPath + "/result/", GetParaFromFile.getResultDir());
            Assert.Null(GetParaFromFile.getTecentOcrDir());
            Assert.Equal("http://127.0.0.1:12380/", GetParaFromFile.getOcrWebserviceAddress());
            // With no file this getter throws, and Assert.Throws requires exactly Exception, not a
            // subclass.
            Assert.Throws<Exception>(() => GetParaFromFile.getPythonExecFilePath());
        }

        [Fact]
        public void debugCallTecentAIMatchesCaseSensitively()
        {
            // Capitalised True does not count as true for this getter.
            write("debugTecentAI.txt", "True\n");
            Assert.False(GetParaFromFile.getDebugCallTecentAI());
        }
    }
}
