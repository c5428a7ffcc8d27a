/*
 * Tests a registry and MDB date tool form and the RegJudge trial check, both of which store values
 * encrypted with one key that the helpers reuse to read and write the same stores directly. Each
 * test object gets its own random registry path, while r1.mdb under the data directory is shared,
 * so tests that need a known t1 row write it first. Form tests drive handlers through Click and
 * read labels; judge tests seed the stores, call juedge, and check what it wrote back.
 */
using System;
using System.Windows.Forms;
using KHRegistory;
using KHRegistory.DAOs;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class KHRegistoryTests : TestBase
    {
        private const string CryptKey = "CRYPT_KEY_PLACEHOLDER";
        /// <summary>
        /// xUnit builds one instance per test, so the fresh GUID gives each test an empty registry
        /// path of its own.
        /// </summary>
        private readonly string keyPart = @"MailOnlyTests\" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Labels show short dates while the stores hold full DateTime.ToString() text, so each
        /// assertion uses the form that matches.
        /// </summary>
        private string today { get { return DateTime.Today.ToShortDateString(); } }

        private RegForm1 NewTool()
        {
            var tool = new RegForm1();
            Get<TextBox>(tool, "tbxRegKeyPart").Text = keyPart;
            return tool;
        }

        private string Label(Form form, string name)
        {
            return Get<Label>(form, name).Text;
        }

        /// <summary>
        /// The suffix is appended straight onto the path, so "dt" opens
        /// Software\MailOnlyTests\&lt;guid&gt;dt; a missing key yields "" rather than throwing,
        /// which lets tests check that nothing was written.
        /// </summary>
        private string RegistryValue(string ext)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\" + keyPart + ext))
            {
                return key == null ? "" : Crypt.DecryptString((string)key.GetValue("string"), CryptKey);
            }
        }

        private void WriteRegistry(string ext, string plain)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(@"Software\" + keyPart + ext))
            {
                key.SetValue("string", Crypt.EncryptString(plain, CryptKey));
            }
        }

        /// <summary>
        /// Decrypts the src column of the row selectID1 returns; null when t1 has no such row.
        /// </summary>
        private string T1()
        {
            using (var context = new DAOContext(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\App_Data\r1.mdb"))
            {
                context.OpenConnection();
                var row = new t1Dao(context).selectID1();
                context.CloseConnection();
                return row == null ? null : Crypt.DecryptString(row["src"].ToString(), CryptKey);
            }
        }

        private void WriteT1(string plain)
        {
            using (var context = new DAOContext(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\App_Data\r1.mdb"))
            {
                context.OpenConnection();
                new t1Dao(context).updateID1(Crypt.EncryptString(plain, CryptKey));
                context.CloseConnection();
            }
        }

        private RegJudge Judge()
        {
            return new RegJudge { registoryKey = @"Software\" + keyPart };
        }

        [Fact]
        public void ToolShowsTodayOnOpening()
        {
            Assert.Equal(today, Label(NewTool(), "lblToday"));
        }

        [Fact]
        public void RegistryDateIsWrittenEncryptedAndReadBack()
        {
            var tool = NewTool();
            Click(tool, "btnReadRegistory_Click");
            Assert.Equal(DateTime.MinValue.ToShortDateString(), Label(tool, "lblRegDate"));

            Click(tool, "btnWriteRegistory_Click");
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\" + keyPart + "dt"))
            {
                // The raw value must differ from the plain date, showing it is stored encrypted.
                Assert.NotEqual(DateTime.Today.ToString(), key.GetValue("string"));
            }
            Assert.Equal(DateTime.Today.ToString(), RegistryValue("dt"));
            Click(tool, "btnReadRegistory_Click");
            Assert.Equal(today, Label(tool, "lblRegDate"));
        }

        [Fact]
        public void MdbIsInitialisedReadAndWritten()
        {
            var tool = NewTool();
            WriteT1("2000/01/01&2000/01/01");
            Click(tool, "btnInitMdb_Click");
            // A second init must give the same result: the first date is kept and the second
            // becomes "initdate".
            Click(tool, "btnInitMdb_Click");
            Assert.Equal("2000/01/01&initdate", T1());

            Click(tool, "btnReadMdb_Click");
            Assert.Equal("2000/01/01", Label(tool, "lblMdbDate0"));
            // "initdate" is not a date, so this label falls back to DateTime.MinValue.
            Assert.Equal(DateTime.MinValue.ToShortDateString(), Label(tool, "lblMdbDate1"));

            Click(tool, "btnWriteMdb_Click");
            Assert.Equal("2000/01/01&2000/01/01", T1());
        }

        [Fact]
        public void LicenceKeyIsStoredEncryptedInR1AndReadBack()
        {
            var tool = NewTool();
            Get<TextBox>(tool, "tbxLicenseKey").Text = "TEST-KEY";
            Click(tool, "btnSetKeyToMdb_Click");
            Click(tool, "btnReadKeyFromMdb_Click");
            Assert.Equal("TEST-KEY", Label(tool, "lblKey"));
        }

        [Fact]
        public void JudgeFormShowsTheJudgement()
        {
            var form = new RegTest1();
            Get<TextBox>(form, "tbxRegKeyPart").Text = keyPart;
            Get<TextBox>(form, "tbxJudgeTerm").Text = "30";
            // WithDialogs collects the texts of the dialogs shown: exactly one reading True.
            Assert.Equal(new[] { "True" }, WithDialogs(() => Click(form, "btnJudge_Click")));
            Assert.Equal(DateTime.Today.ToString(), RegistryValue("dt"));
        }

        [Fact]
        public void MissingOrChangedFirstDateRefuses()
        {
            WriteT1("2001/01/01&2001/01/01");
            // A first date of 2001/01/01 rather than the 2000/01/01 a first run stores must
            // refuse, as must an empty t1, and neither writes a registry date.
            Assert.False(Judge().juedge("", 30));
            using (var context = new DAOContext(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\App_Data\r1.mdb"))
            {
                context.OpenConnection();
                var command = context.Connection.CreateCommand();
                command.CommandText = "delete from t1";
                command.ExecuteNonQuery();
                context.CloseConnection();
            }
            Assert.False(Judge().juedge("", 30));
            Assert.Equal("", RegistryValue("dt"));
        }

        [Fact]
        public void FirstRunStartsTheTrialToday()
        {
            // With no registry date, getRegDate gives today and the first juedge records today in
            // both stores.
            Assert.Equal(DateTime.Today, Judge().getRegDate());
            Assert.True(Judge().juedge("", 30));
            Assert.Equal(DateTime.Today.ToString(), RegistryValue("dt"));
            Assert.Equal("2000/01/01&" + today, T1());
        }

        [Fact]
        public void TrialEndsAfterItsTermUnlessTheStoredKeyIsGiven()
        {
            WriteRegistry("dt", DateTime.Today.AddDays(-30).ToString());
            // The term is inclusive: with 30 days, a start 30 days ago passes and 31 days ago
            // refuses.
            Assert.True(Judge().juedge("", 30));
            WriteRegistry("dt", DateTime.Today.AddDays(-31).ToString());
            Assert.False(Judge().juedge("", 30));

            var tool = NewTool();
            Get<TextBox>(tool, "tbxLicenseKey").Text = "TEST-KEY";
            Click(tool, "btnSetKeyToMdb_Click");
            Assert.False(Judge().juedge("OTHER-KEY", 30));
            // isMatchWithLisenceKey is expected false until juedge has been given the stored key,
            // and true after.
            Assert.False(Judge().isMatchWithLisenceKey("TEST-KEY"));
            Assert.True(Judge().juedge("TEST-KEY", 30));
            Assert.True(Judge().isMatchWithLisenceKey("TEST-KEY"));
        }
    }
}
