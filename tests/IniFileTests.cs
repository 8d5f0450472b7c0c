using System.IO;
using WindowsFormsApplication1;
using Xunit;

namespace ParamHelp.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void IniFile_ReadsAndWritesAsTheProfileFunctionsDo()
        {
            string path = Path.Combine(Path.GetTempPath(), "paramhelp-test.ini");
            File.Delete(path);
            clsIniFile ini = new clsIniFile(path);

            // A missing file gives "", and writing creates it with the section.
            Assert.Equal("", ini.IniReadValue("SQL", "SQLSERVER"));
            ini.WriteIniValue("SQL", "SQLSERVER", "KASSE1");
            Assert.Equal(new[] { "[SQL]", "SQLSERVER=KASSE1" }, File.ReadAllLines(path));

            File.WriteAllLines(path, new[] { "; Kasse", "[Sql]", " sqlserver = KASSE1 ", "", "[OTHER]", "SQLDATENBANK=X" });
            // Names match whatever their case; a missing section or key gives "".
            Assert.Equal("KASSE1", ini.IniReadValue("SQL", "SQLSERVER"));
            Assert.Equal("", ini.IniReadValue("NONE", "SQLSERVER"));
            Assert.Equal("", ini.IniReadValue("SQL", "SQLDATENBANK"));

            // A value is replaced in its line, a missing key is added at the end of its section,
            // a missing section at the end of the file; all other lines stay.
            ini.WriteIniValue("SQL", "SQLSERVER", "KASSE2");
            ini.WriteIniValue("SQL", "SQLDATENBANK", "X3000");
            ini.WriteIniValue("NEU", "A", "1");
            Assert.Equal(new[] { "; Kasse", "[Sql]", "SQLSERVER=KASSE2", "SQLDATENBANK=X3000", "", "[OTHER]", "SQLDATENBANK=X", "[NEU]", "A=1" },
                File.ReadAllLines(path));

            // A null value removes the key.
            ini.WriteIniValue("SQL", "SQLSERVER", null);
            Assert.Equal(new[] { "; Kasse", "[Sql]", "SQLDATENBANK=X3000", "", "[OTHER]", "SQLDATENBANK=X", "[NEU]", "A=1" },
                File.ReadAllLines(path));
        }
    }
}
