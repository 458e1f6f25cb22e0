using System;
using DllGetPara;

namespace Example
{
    /// <summary>
    /// Loads ini/para.ini beside this program, or the file named on the command line, and prints
    /// some of its settings.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            Para.Init(args.Length > 0 ? args[0] : null);
            Console.WriteLine("cmdDir=" + GetPara.getCmdDir());
            Console.WriteLine("resultDir=" + GetPara.getResultDir());
            Console.WriteLine("splitFileSum=" + GetPara.getSplitFileSum());
            Console.WriteLine("trainingFontId=" + GetPara.getTrainingFontId());
            Console.WriteLine("tempDir=" + GetParaFromFile.getTempDir());
            Console.WriteLine("packupPara=" + Para.packupPara());
        }
    }
}
