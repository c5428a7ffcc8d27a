/*
 * Decides whether the program may run from values kept encrypted with Crypt and the shared key,
 * both in the Access database and under a current-user registry key. juedge requires the first
 * date from table t1 to equal Gd0 and records a start date in registry value dt on the first run.
 * It then passes when the license key matches the registry copy or the r1 copy, or today is within
 * the given days of the start date.
 */
#region

using System;
using System.Data;
using Microsoft.Win32;
using KHRegistory.DAOs;

#endregion

namespace KHRegistory
{
    public class RegJudge
    {
        /// <summary>
        /// Suffixes such as dt and k are appended straight to this path, so each names its own
        /// sibling subkey.
        /// </summary>
        public string registoryKey = @"Software\KH_reg_test001\sub0001";

        /// <summary>
        /// juedge returns false unless the first stored database date equals this value.
        /// </summary>
        private DateTime Gd0 = new DateTime(2000, 1, 1);

/// <summary>
/// Returns an empty string when the subkey or its value named string is missing; a value of another
/// type throws on the cast.
/// </summary>
private string getRegistoryString(string keyExt)
        {
            var key = Registry.CurrentUser.OpenSubKey(registoryKey + keyExt); // win64なら、Wow6432Nodeで開かれなくて、大丈夫なはず。
            if (key == null)
            {
                return string.Empty;
            }
            var date = (string)key.GetValue("string");
            if (date == null)
            {
                date = string.Empty;
            }
            return date;
        }

private void writeRegistory(string strgDate, string keyExt)
        {
            var key = Registry.CurrentUser.CreateSubKey(registoryKey + keyExt);
            key.SetValue("string", strgDate);
            key.Close();
        }

        //手元のmdbのデータを読み込む
        //データは、暗号化されている
        private void getMdbDate(out DateTime date0, out DateTime date1)
        {
            // After decryption the row text is two dates joined by an ampersand; it stays empty
            // when t1 has no row 1.
            var strBigDate = "";

            using (var con = new DAOContext(AccessConstring.conString))
            {
                con.OpenConnection();

                var r1Dao = new t1Dao(con);

                var r = r1Dao.selectID1();
                if (r != null)
                {
                    strBigDate = Crypt.DecryptString(r["src"].ToString(), AccessConstring.cryptKeyStr);
                }

                con.CloseConnection();
            }




            var separator = new[] { '&' };
            var strDates = strBigDate.Split(separator);
            var strd0 = "";
            var strd1 = "";
            if (strDates.Length > 1)
            {
                strd0 = strDates[0];
                strd1 = strDates[1];
            }


            date0 = default(System.DateTime);
            date1 = default(System.DateTime);

            // An empty or unparsable part yields DateTime.MinValue, which juedge treats as
            // expired.
            DateTime.TryParse(strd0, out date0);
            DateTime.TryParse(strd1, out date1);

        }

        //手元のmdbにデータを書く。
        //データは、暗号化して書く。
        private void WriteMdbDate(DateTime date0, DateTime date1)
        {
            // Both dates use the current culture's short date form, which getMdbDate parses back
            // under the same culture.
            var strDates = Crypt.EncryptString(date0.ToShortDateString() + "&" + date1.ToShortDateString(), AccessConstring.cryptKeyStr);

            using (var con = new DAOContext(AccessConstring.conString))
            {
                con.OpenConnection();

                var t1Dao = new t1Dao(con);

                // Only an update is issued, so nothing is stored when t1 lacks row 1.
                t1Dao.updateID1(strDates);

                con.CloseConnection();

            }

        }


        //手元のmdbのライセンスキーのデータを読み込む
        //データは、暗号化されている
        private string ReadKeyFromMdb()
        {
            var strKey = "";

            using (var con = new DAOContext(AccessConstring.conString))
            {
                con.OpenConnection();

                var r1Dao = new r1Dao(con);

                var r =r1Dao.selectID1();
                if (r!=null)
                {
                    // Stays empty when r1 has no row 1, which juedge counts as no key.
                    strKey = Crypt.DecryptString(r["src"].ToString(), AccessConstring.cryptKeyStr);
                }

                con.CloseConnection();

            }






            return strKey;
        }



        /// <summary>
        /// ソフトウェア初起動日からjudgeDateTermの期間までtrueを返します
        /// </summary>
        /// <param name="lisenceKey">ライセンスキー</param>
        /// <param name="judgeDateTerm">日数</param>
        /// <returns></returns>
        public bool juedge(string lisenceKey, int judgeDateTerm)
        {


            //mdb-----------------

            DateTime mDate0;
            DateTime mDate1;

            getMdbDate(out mDate0, out mDate1);

            //-----------------------
            //もしかして、期限切れ

            //1|1|を入力していると期限切れ

            if (mDate0.Equals(new DateTime(1, 1, 1)))
            {

                //期限切れだ-------------


                return false;

            }


            //mdbが初期値でなければ終了
            if (!mDate0.Equals(Gd0))
            {
                // Any first date other than Gd0 denies use, so a database already holding another
                // date stops here.
                return false;
            }


            //-------------------------------
            //レジストリのデータ取得


            var judgeStr = Crypt.DecryptString(getRegistoryString("dt"), AccessConstring.cryptKeyStr);

            //ここでデータがない場合は、あらかじめエラー防止のため、書き込んでおく。
            if (string.IsNullOrEmpty(judgeStr))
            {

                // The first run stores today's date as the trial start, then records the same day
                // as the second database date while keeping the first date at Gd0.
                writeRegistory(Crypt.EncryptString(DateTime.Today.ToString(), AccessConstring.cryptKeyStr), "dt");

                //読み込み直す
                judgeStr = Crypt.DecryptString(getRegistoryString("dt"), AccessConstring.cryptKeyStr);


                var d1 = DateTime.Today;

                WriteMdbDate(mDate0, d1);
            }


            //judgeStr

            var todayDate = DateTime.Today;

            //to date
            var toDate = judgeStr;


            // A start date that fails to parse becomes MinValue, so the period below has long
            // ended and only a matching key can pass.
            DateTime.TryParse(toDate, out DateTime Reg開始日);



            var judgeDate = Crypt.DecryptString(getRegistoryString("k"), AccessConstring.cryptKeyStr);

            // A registry key equal to lisenceKey passes at once, with no date check.
            if (string.IsNullOrEmpty(judgeDate) || !judgeDate.Equals(lisenceKey))
            {

                //mdb---------
                var date = ReadKeyFromMdb();
                // A key that matches the database copy is written to the registry, so later runs
                // pass on the registry check alone. An empty copy holds no key: nothing matches it.
                if (string.IsNullOrEmpty(date) || !lisenceKey.Equals(date))
                {
                    // With a start day D and judgeDateTerm 30, any day through D+30 passes and
                    // D+31 onward fails, since the compare is strictly greater.
                    if (DateTime.Today > Reg開始日.AddDays(judgeDateTerm))
                    {
                        return false;
                    }
                }else
                {
                    writeRegistory(Crypt.EncryptString(lisenceKey, AccessConstring.cryptKeyStr), "k");
                }
            }

            return true;
        }



        public bool isMatchWithLisenceKey(string inputLisenceKey)
        {
            // True only when the registry holds a key that equals the input exactly, with case
            // counting; an empty store never matches.
            var lisenceKey = Crypt.DecryptString(getRegistoryString("k"), AccessConstring.cryptKeyStr);

            if (string.IsNullOrEmpty(lisenceKey))
            {
                return false;
            }

            return lisenceKey.Equals(inputLisenceKey);
        }



        /// <summary>
        /// ユーザーがレジストリに記録している時刻の出力
        /// </summary>
        /// <returns></returns>
        public DateTime getRegDate()
        {
            // Returns today when the dt value is missing or decrypts to empty; a value that does
            // not parse yields DateTime.MinValue.
            var toDate = getRegistoryString("dt");
            var todayDate = string.Empty;
            if (!string.IsNullOrEmpty(toDate))
            {
                todayDate = Crypt.DecryptString(toDate, AccessConstring.cryptKeyStr);
            }

            if (string.IsNullOrEmpty(todayDate))
            {
                return DateTime.Today;
            }

            DateTime.TryParse(todayDate, out DateTime date);

            return date;
        }
    
    }
}
