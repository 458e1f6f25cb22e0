/*
 * Holds two process-wide file name fields, both null until assigned.
 */
namespace DllGetPara
{
    public class Variable
    {
        public static string ocrLogFileName=null;
        public static string originOcrFileName =null;
    }
}
