/*
 * Stores today's date, encrypted, in a per-user registry value and reads it back, and writes,
 * reads and initialises encrypted records in an Access database through t1Dao and r1Dao. The
 * registry path joins the "Software\" prefix, the text of tbxRegKeyPart and a suffix such as "dt",
 * so reads find a value only while the box holds the text used when writing. Each database handler
 * opens its own DAOContext, works on the row the DAO selects as ID1, and closes it; date records
 * hold two parts joined by '&'.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KHRegistory.DAOs;
using Microsoft.Win32;

namespace KHRegistory
{
    public partial class RegForm1 : Form
    {
        /// <summary>
        /// Prefix of every registry path used by this form, opened under HKEY_CURRENT_USER.
        /// </summary>
        string registoryKey = @"Software\";

        /// <summary>
        /// Fixed date written by both the init and write mdb buttons.
        /// </summary>
        DateTime Gd0 = new DateTime(2000, 1, 1);

        public RegForm1()
        {
            InitializeComponent();
            lblToday.Text = DateTime.Today.ToShortDateString();
        }

        private void btnWriteRegistory_Click(object sender, EventArgs e)
        {
            // The date is kept as encrypted text in the culture's default format, not as a
            // registry date type.
            string strgDate = Crypt.EncryptString(DateTime.Today.ToString(), "CRYPT_KEY_PLACEHOLDER");

            string cre = "dt";

            writeRegistory(strgDate, cre);
            
        }

        private void btnReadRegistory_Click(object sender, EventArgs e)
        {
            string sDate = getRegistoryString("dt");

            sDate = Crypt.DecryptString(sDate, "CRYPT_KEY_PLACEHOLDER");

            DateTime d = new DateTime();
            // If the value is missing or fails to parse, d stays DateTime.MinValue, so the label
            // shows that date instead of an error.
            DateTime.TryParse(sDate, out d);

            lblRegDate.Text = d.ToShortDateString();
           
        }

        /// <summary>
        /// No separator is added: box text "KH_reg_test001\sub0001" and suffix "dt" open
        /// "Software\KH_reg_test001\sub0001dt"; a missing key or value returns an empty string.
        /// </summary>
        string getRegistoryString(string keyExt)
        {
            RegistryKey rk1 = Registry.CurrentUser.OpenSubKey(registoryKey + tbxRegKeyPart.Text + keyExt, false);

            if (rk1 == null)
            {
                return string.Empty;
            }

            // The cast throws if the value exists but is not a string.
            string s1 = (string)rk1.GetValue("string");

            if (s1 == null)
            {
                s1 = string.Empty;
            }

            return s1;
        }

        void writeRegistory(string strgDate, string keyExt)
        {
            // Creates the key and any missing parents if they do not exist yet, then closes it
            // after writing.
            RegistryKey rk2 = Registry.CurrentUser.CreateSubKey(registoryKey + tbxRegKeyPart.Text + keyExt);

            rk2.SetValue("string", strgDate);

            rk2.Close();
        }

        private void btnInitMdb_Click(object sender, EventArgs e)
        {
            string streg = "";

            // The second part is the literal "initdate", which btnReadMdb_Click cannot parse, so
            // after init the second label shows DateTime.MinValue.
            streg = Crypt.EncryptString(Gd0.ToShortDateString() + "&initdate", "CRYPT_KEY_PLACEHOLDER");

            using (DAOContext cxt = new DAOContext(AccessConstring.conString))
            {
                cxt.OpenConnection();

                t1Dao dao = new t1Dao(cxt);

                // Inserts when no row exists yet, otherwise overwrites it, so init works on an
                // empty table too.
                DataRow dr = dao.selectID1();
                if (dr == null)
                {
                    dao.InsertID1(streg);
                }
                else
                {
                    dao.updateID1(streg);
                }

                cxt.CloseConnection();
            }
        }

        private void btnReadMdb_Click(object sender, EventArgs e)
        {
            string s = "";
            using (DAOContext cxt = new DAOContext(AccessConstring.conString))
            {
                cxt.OpenConnection();

                t1Dao dao = new t1Dao(cxt);

                DataRow dr = dao.selectID1();
                if (dr != null)
                {
                    s = Crypt.DecryptString(dr["src"].ToString(), "CRYPT_KEY_PLACEHOLDER");
                }
                cxt.CloseConnection();
            }

            // "2000/01/01&2000/01/01" splits into two dates; with fewer than two parts both
            // strings stay empty and both labels show DateTime.MinValue.
            char[] ps1 = { '&' };

            string[] sar = s.Split(ps1);

            string s0 = "";
            string s1 = "";

            if (sar.Length > 1)
            {
                s0 = sar[0];
                s1 = sar[1];
            }

            DateTime d0 = new DateTime();
            DateTime d1 = new DateTime();

            DateTime.TryParse(s0, out d0);
            DateTime.TryParse(s1, out d1);

            lblMdbDate0.Text = d0.ToShortDateString();
            lblMdbDate1.Text = d1.ToShortDateString();
        }

        private void btnWriteMdb_Click(object sender, EventArgs e)
        {
            string streg = "";

            // Both halves are the fixed Gd0 date, written through MergeID1 rather than the
            // select-then-insert/update path.
            streg = Crypt.EncryptString(Gd0.ToShortDateString() + "&" + Gd0.ToShortDateString(), "CRYPT_KEY_PLACEHOLDER");
            
            using (DAOContext cxt = new DAOContext(AccessConstring.conString))
            {
                cxt.OpenConnection();

                t1Dao dao = new t1Dao(cxt);

                dao.MergeID1(streg);
                
                cxt.CloseConnection();
            }
        }

        private void btnSetKeyToMdb_Click(object sender, EventArgs e)
        {
            string streg = "";

            // The license key goes through r1Dao, apart from the date records handled by t1Dao.
            streg = Crypt.EncryptString(tbxLicenseKey.Text, "CRYPT_KEY_PLACEHOLDER");

            using (DAOContext cxt = new DAOContext(AccessConstring.conString))
            {
                cxt.OpenConnection();

                r1Dao dao = new r1Dao(cxt);

                dao.MergeID1(streg);

                cxt.CloseConnection();
            }
        }

        private void btnReadKeyFromMdb_Click(object sender, EventArgs e)
        {
            string s = "";
            using (DAOContext cxt = new DAOContext(AccessConstring.conString))
            {
                cxt.OpenConnection();

                r1Dao dao = new r1Dao(cxt);

                DataRow dr = dao.selectID1();
                if (dr != null)
                {
                    s = Crypt.DecryptString(dr["src"].ToString(), "CRYPT_KEY_PLACEHOLDER");
                }
                cxt.CloseConnection();
            }

            // Stays empty when no row exists.
            lblKey.Text = s;
        }
    }
}
