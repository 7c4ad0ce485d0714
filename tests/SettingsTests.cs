/*
 * Tests of ProgrammSettings.ReadConfig against the program_config.xml beside the program. Each
 * test writes its own XML there, runs in a new temporary working directory, and Dispose restores
 * both the directory and the file. Required tags (user, password, autologon, timeout and language
 * in these cases) decide the result, while missing optional tags leave the defaults set before
 * reading.
 */
using System;
using System.IO;
using Xunit;

namespace ConverterDBPostgresqlZenlatorOffices.Tests
{
    public class SettingsTests : IDisposable
    {
        // The config beside the program, read while the working directory is another folder.
        static readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "program_config.xml");
        readonly string _oldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// The file is read in a field initializer, before the constructor changes the working
        /// directory, and Dispose writes it back.
        /// </summary>
        readonly string _oldConfig = File.ReadAllText(ConfigPath);

        public SettingsTests()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _oldDirectory;
            File.WriteAllText(ConfigPath, _oldConfig);
        }

        /// <summary>
        /// Doze is preset to 7, so a missing doze tag shows whether the old value survives.
        /// </summary>
        static ProgrammSettings Read(string tags, out bool result)
        {
            File.WriteAllText(ConfigPath, "<config>" + tags + "</config>");
            var settings = new ProgrammSettings { Doze = 7 };
            result = settings.ReadConfig();
            return settings;
        }

        [Fact]
        public void FullFileIsRead()
        {
            var s = Read("<run_many>2</run_many><doze>3</doze><user>admin</user><password>secret</password>"
                + "<autologon>1</autologon><timeout>30</timeout><autoread>1</autoread><language>en</language>", out var ok);
            Assert.True(ok);
            Assert.True(s.Valid);
            // run_many holds 2 and still reads as true.
            Assert.True(s.RunMany);
            Assert.Equal(3, s.Doze);
            Assert.Equal("admin", s.User);
            Assert.Equal("secret", s.Password);
            Assert.True(s.AutoLogon);
            Assert.Equal(30, s.Timeout);
            Assert.True(s.AutoRead);
            Assert.Equal("en", s.Language);
        }

        [Fact]
        public void MissingOrBadRequiredTagGivesFalse()
        {
            // The first file lacks timeout. The second has autologon "x", which is not a number,
            // so the result is false and Valid stays false.
            Read("<user>u</user><password>p</password><autologon>0</autologon><language>ru</language>", out var noTimeout);
            Assert.False(noTimeout);
            var s = Read("<user>u</user><password>p</password><autologon>x</autologon><timeout>1</timeout><language>ru</language>", out var badNumber);
            Assert.False(badNumber);
            Assert.False(s.Valid);
        }

        [Fact]
        public void MissingOptionalTagsKeepDefaults()
        {
            var s = Read("<user>u</user><password>p</password><autologon>0</autologon><timeout>5</timeout><language>ru</language>", out var ok);
            Assert.True(ok);
            Assert.False(s.RunMany);
            Assert.False(s.AutoRead);
            Assert.Equal(7, s.Doze);
        }

        [Fact]
        public void NoFileGivesFalse()
        {
            // A copy is left in the working directory while the file beside the program is
            // deleted. ReadConfig still returns false, because it reads only from beside the
            // program.
            File.WriteAllText("program_config.xml", File.ReadAllText(ConfigPath));
            File.Delete(ConfigPath);
            Assert.False(new ProgrammSettings().ReadConfig());
        }
    }
}
