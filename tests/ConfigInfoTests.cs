/*
 * Tests ConfigInfo against setting.xml beside the application. Saving must write each value as
 * text under root, loading must parse a hand-written file, and a non-numeric value must throw. All
 * tests share one file and static fields, so each writes its own input first.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using Xunit;

namespace OCSEVER
{
    public class ConfigInfoTests
    {
        /// <summary>
        /// The same path the tests expect saveSettings to write and LoadSettings to read.
        /// </summary>
        static readonly string path = Path.Combine(Application.StartupPath, "setting.xml");

        [Fact]
        public void SaveWritesBothValues()
        {
            ConfigInfo._Timer = 600000;
            ConfigInfo._backupDeleteIntevar = 30;
            ConfigInfo.saveSettings();
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(path);
            Assert.Equal("600000", xmldoc.SelectSingleNode("/root/timer").InnerText);
            Assert.Equal("30", xmldoc.SelectSingleNode("/root/backupDeleteIntevar").InnerText);
        }

        [Fact]
        public void LoadReadsHandWrittenFile()
        {
            File.WriteAllText(path, "<root><timer>1000</timer><backupDeleteIntevar>7</backupDeleteIntevar></root>");
            ConfigInfo.LoadSettings();
            Assert.Equal(1000, ConfigInfo._Timer);
            Assert.Equal(7, ConfigInfo._backupDeleteIntevar);
        }

        [Fact]
        public void LoadThrowsOnNonNumberKeepingTimer()
        {
            File.WriteAllText(path, "<root><timer>2000</timer><backupDeleteIntevar>x</backupDeleteIntevar></root>");
            Assert.Throws<FormatException>(() => ConfigInfo.LoadSettings());
            // Expects the timer parsed before the failing field to remain, so loading is not
            // rolled back.
            Assert.Equal(2000, ConfigInfo._Timer);
        }
    }
}
