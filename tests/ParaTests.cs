/*
 * Checks Para directly: how Init parses key=value lines into static fields, what bad values do,
 * and the '$'-joined string that packupPara and restorePara exchange. It also checks when the temp
 * and debug folders are created and that baidu_token is read again from its file. IniTest restores
 * the public static fields after each test, so values set here do not leak.
 */
using System;
using System.IO;
using Xunit;

namespace DllGetPara.Tests
{
    public class ParaTests : IniTest
    {
        [Fact]
        public void initReadsKeyValueLinesWithExactKeys()
        {
            // Keys must match exactly, so ZipRate, "zipRate " and unknownKey are ignored and
            // zipRate stays 55. Text after the first '=' is kept whole, which keeps the '=' inside
            // the connection string.
            Para.Init(write("test.ini", "cmdDir=/data/命令/\nsplitFileSum=7\nsqliteDbConnStr=Data Source=a.db\nzipRate=55\nZipRate=9\nzipRate =9\nunknownKey=1\n"));
            Assert.Equal("/data/命令/", Para.cmdDir);
            Assert.Equal(7, Para.splitFileSum);
            Assert.Equal("Data Source=a.db", Para.sqliteDbConnStr);
            Assert.Equal(55, Para.zipRate);
        }

        [Fact]
        public void initWithoutPathReadsIniParaIni()
        {
            write("para.ini", "trainingFontId=123\n");
            Para.Init();
            Assert.Equal(123, Para.trainingFontId);
        }

        [Fact]
        public void initGuardedKeysFallBackAsTheirCatchBlocksSay()
        {
            // These starting values tell the fallbacks apart. zipRate resets to the fixed value
            // 80, while debugThreadId keeps 7, and a bare taskType line with no '=' falls back to
            // ocr.
            Para.zipRate = 5;
            Para.debugThreadId = 7;
            Para.Init(write("test.ini", "zipRate=abc\nmaxCharAdjoinCount=x\ntaskType\ndebugThreadId=x\n"));
            Assert.Equal(80, Para.zipRate);
            Assert.Equal(1, Para.maxCharAdjoinCount);
            Assert.Equal("ocr", Para.taskType);
            Assert.Equal(7, Para.debugThreadId);
        }

        [Fact]
        public void initThrowsAtAnUnguardedKeyWithBadTextAndSkipsTheRest()
        {
            Para.cmdDir = "before";
            // splitFileSum has no guard, so its FormatException ends Init and the later cmdDir
            // line is never applied.
            Assert.Throws<FormatException>(() => Para.Init(write("test.ini", "splitFileSum=abc\ncmdDir=after\n")));
            Assert.Equal("before", Para.cmdDir);
            // A line holding only this key and no '=' throws IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => Para.Init(write("test.ini", "baiduOcrExeDir\n")));
        }

        [Fact]
        public void packupAndRestoreRoundTripTheNineValues()
        {
            // The fifth value is empty by default, so two '$' stand together.
            Assert.Equal("50$1$False$4000$$4$1$False$False", Para.packupPara());
            Para.restorePara("30$2$True$100$0.5$6$2$True$True");
            Assert.Equal("30$2$True$100$0.5$6$2$True$True", Para.packupPara());
        }

        [Fact]
        public void restoreParaWithAShortOrNullStringUpdatesOnlyTheFieldsBeforeTheGap()
        {
            // Only the three values given are replaced and null changes nothing, so the last six
            // keep their defaults.
            Para.restorePara("31$3$True");
            Para.restorePara(null);
            Assert.Equal("31$3$True$4000$$4$1$False$False", Para.packupPara());
        }

        [Fact]
        public void tempFolderIsBesideTheProgramOrNamedInDebugDirTxt()
        {
            // Starts with no temp folder, so each later assert can tell whether a call created it.
            if (Directory.Exists(temp))
            {
                Directory.Delete(temp, true);
            }
            Assert.Equal(temp, Para.getTempDir());
            Assert.Equal(temp, GetParaFromFile.getTempDir());
            Assert.False(Directory.Exists(temp));
            Assert.Equal(temp, Para.debugDir);
            Assert.True(Directory.Exists(temp));
            Directory.Delete(temp);
            Assert.Equal(temp, GetPara.getTempDir());
            Assert.Equal(temp, GetPara.getDebugDir());
            Assert.True(Directory.Exists(temp));
            Directory.Delete(temp);
            Assert.Equal(temp, GetParaFromFile.getDebugDir());
            Assert.True(Directory.Exists(temp));
            Directory.Delete(temp);
            // Once debugDir.txt exists its first line is returned and the temp folder is not
            // created.
            write("debugDir.txt", "/data/调试/\n");
            Assert.Equal("/data/调试/", GetParaFromFile.getDebugDir());
            Assert.False(Directory.Exists(temp));
        }

        [Fact]
        public void baiduTokenIsReadAfreshOnEveryAccess()
        {
            // With no token file the value is null; each later read sees the file's current text.
            Assert.Null(Para.baidu_token);
            write("baidu_token.txt", "first");
            Assert.Equal("first", Para.baidu_token);
            write("baidu_token.txt", "second");
            Assert.Equal("second", Para.baidu_token);
        }
    }
}
