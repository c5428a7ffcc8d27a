/*
 * Drives the main form's licence dialog. Each test instance gets its own registry key path, so
 * stored trial data cannot carry over between tests. Check calls the form's LisenceCheck by
 * reflection, answers the dialog with the given button, and joins the result with the day flag
 * that the call writes back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KHRegistory;
using Microsoft.Win32;
using Xunit;
using メールのみ;

namespace Tests
{
    public class LicenceTests : MailProgramTest
    {
        /// <summary>
        /// A new GUID for each instance. The expiry test writes its stored date under this path
        /// with "dt" appended.
        /// </summary>
        private readonly string registryKey = @"Software\MailOnlyTests\" + Guid.NewGuid().ToString("N");

        /// <summary>The licence check's answer and its day error, the dialog answered as given.</summary>
        private string Check(frmMailOnly form, string button, string key = null)
        {
            // The single by-reference argument of LisenceCheck. The call writes its day-error flag
            // back into this array slot.
            var args = new object[] { false };
            object result = null;
            WithDialogs(() => result = Call(form, "LisenceCheck", args), dialog =>
            {
                Get<TextBox>(dialog, "tbxKey").Text = key ?? "";
                Click(dialog, button);
            });
            // For example, a Trial result with the flag set gives "Trial day error".
            return result + ((bool)args[0] ? " day error" : "");
        }

        [Fact]
        public void TrialOpensTheMainWindowWithItsMenus()
        {
            var form = new frmMailOnly();
            Set(form, "registoryKey", registryKey);
            // The licence dialog is the only one shown, and choosing the trial lets the main form
            // open.
            Assert.Equal(new[] { "ライセンス" }, WithDialogs(() => form.Show(), dialog => Click(dialog, "btnTrial_Click")));
            Assert.True(form.Visible);
            Assert.Equal(new[] { "ファイル", "変換", "キーボード起動", "自分辞書", "その他" }, form.Menu.MenuItems.Cast<MenuItem>().Select(item => item.Text));
        }

        [Fact]
        public void LicenceCheckAnswersCancelTrialExpiryAndAWrongKey()
        {
            var form = new frmMailOnly();
            Set(form, "registoryKey", registryKey);
            Assert.Equal("Cancel", Check(form, "btnCancel_Click"));
            Assert.Equal("Trial", Check(form, "btnTrial_Click"));

            using (var key = Registry.CurrentUser.CreateSubKey(registryKey + "dt"))
            {
                // A date 31 days back, encrypted and stored where the check reads it, makes a
                // later trial come back with the day flag set.
                key.SetValue("string", Crypt.EncryptString(DateTime.Today.AddDays(-31).ToString(), "CRYPT_KEY_PLACEHOLDER"));
            }
            Assert.Equal("Trial day error", Check(form, "btnTrial_Click"));

            // A wrong key still leaves the day flag set, and the typed key is saved anyway.
            Assert.Equal("KeyMotMathch day error", Check(form, "btnOK_Click", "WRONG-KEY"));
            string saved;
            // The saved key decrypts with a salt joined to the machine name, so it only reads back
            // on the same machine.
            波佐見弁利v2.DAOs.settingsSingleton.getValue("KeyLisenceKey", out saved);
            Assert.Equal("WRONG-KEY", Crypt.DecryptString(saved, "LICENSE_SALT_PLACEHOLDER" + Environment.MachineName));
        }
    }
}
