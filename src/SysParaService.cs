/*
 * Keeps parameters as child elements of the root of SysPara.xml next to the executable, loading
 * the whole file on every read and rewriting it on every write.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace BLL.TDAL
{
    public class SysParaService
    {
        static string file = Path.Combine(AppContext.BaseDirectory, "SysPara.xml");

        public static string GetSysValue(string clpara)
        {
            // A missing element gives null.
            return XDocument.Load(file).Root.Element(clpara)?.Value;
        }

        public int SetSysValue(string clpara, string sysValue)
        {
            XDocument doc = XDocument.Load(file);
            doc.Root.SetElementValue(clpara, sysValue);
            doc.Save(file);
            return 1;
        }

        public static string getParaXmlFile(int i)
        {
            // Overwrites any earlier copy with the same index.
            File.Copy(file, file + "." + i, true);
            return file + "." + i;
        }
    }
}
