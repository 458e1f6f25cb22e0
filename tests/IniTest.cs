using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Para's fields are static and the ini folder is shared, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DllGetPara.Tests
{
    /// <summary>
    /// Writes a test's files into the ini folder beside the running program and removes them
    /// after; sets back every static field of Para that the test changed.
    /// </summary>
    public abstract class IniTest : IDisposable
    {
        protected static readonly string ini = Application.StartupPath + "/ini/";
        protected static readonly string temp = Application.StartupPath + "/temp/";
        static readonly FieldInfo[] fields = typeof(Para).GetFields(BindingFlags.Public | BindingFlags.Static);
        readonly object[] saved = fields.Select(f => f.GetValue(null)).ToArray();
        readonly List<string> written = new List<string>();
        readonly bool iniWasThere = Directory.Exists(ini);

        protected IniTest()
        {
            Directory.CreateDirectory(ini);
        }

        protected string write(string name, string text)
        {
            string file = ini + name;
            File.WriteAllText(file, text);
            written.Add(file);
            return file;
        }

        public void Dispose()
        {
            foreach (string file in written)
            {
                File.Delete(file);
            }
            if (!iniWasThere)
            {
                Directory.Delete(ini);
            }
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].SetValue(null, saved[i]);
            }
        }
    }
}
