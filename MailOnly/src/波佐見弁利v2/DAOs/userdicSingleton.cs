using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using KHRegistory.DAOs;
using 東彼コミュメールアプリ.Classes;

namespace 波佐見弁利v2.DAOs
{
    /// <summary>
    /// The user dictionary: words that the keyboard offers for a reading. The entries are kept in
    /// the userdic table of the main database and in the text file App_Data\userdic.txt of the
    /// data directory (a "reading TAB word" line each), which a user may edit or replace.
    /// </summary>
    public static class userdicSingleton
    {
        private class userdicDAO : MyDAOBase
        {
            public userdicDAO(DAOContext con) : base(con) { }

            public DataTable selectAll()
            {
                var sql = @"select ID, 読み, 単語
                                from userdic
                                order by 読み, ID";

                ClearParameters();

                return GetTable(sql);
            }

            public DataTable select(string reading)
            {
                var sql = @"select 単語
                                from userdic
                                where
                                    読み = @preading
                                order by ID";

                ClearParameters();
                AddParameter("preading", DbType.String, reading);

                return GetTable(sql);
            }

            public int insert(string reading, string word)
            {
                var sql = @"insert into
                                userdic(
                                    読み,
                                    単語 )
                                values(
                                    @preading,
                                    @pword )";

                ClearParameters();
                AddParameter("preading", DbType.String, reading);
                AddParameter("pword", DbType.String, word);

                return ExecuteNonQuery(sql);
            }

            public int delete(int id)
            {
                var sql = @"delete from userdic
                                where
                                    ID = @pid";

                ClearParameters();
                AddParameter("pid", DbType.Int32, id);

                return ExecuteNonQuery(sql);
            }
        }

        private static string DictionaryFile
        {
            get
            {
                string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                return Path.Combine(dataDirectory, "App_Data", "userdic.txt");
            }
        }

        private static T Use<T>(Func<userdicDAO, T> work)
        {
            using (var context = new SYMEDOR.DAOs.DAOContext(AccessConstring.mainConString))
            {
                context.OpenConnection();
                T result = work(new userdicDAO(context));
                context.CloseConnection();
                return result;
            }
        }

        /// <summary>Creates the dictionary file when there is none yet.</summary>
        public static void setInit()
        {
            if (!File.Exists(DictionaryFile))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(DictionaryFile));
                File.WriteAllText(DictionaryFile, string.Empty, Encoding.UTF8);
            }
        }

        /// <summary>
        /// The table takes each entry of the file that it lacks, then the file is written from the
        /// table, so both hold the same entries.
        /// </summary>
        public static void syncMdbwithFiles()
        {
            var entries = entryLines();
            foreach (string line in File.ReadAllLines(DictionaryFile, Encoding.UTF8))
            {
                string[] pair = line.Split('\t');
                if (pair.Length == 2 && pair[0].Length > 0 && pair[1].Length > 0 && !entries.Contains(line))
                {
                    Use(dao => dao.insert(pair[0], pair[1]));
                    entries.Add(line);
                }
            }
            writeFile();
        }

        private static void writeFile()
        {
            File.WriteAllLines(DictionaryFile, entryLines(), Encoding.UTF8);
        }

        /// <summary>The table's entries as lines of the file, in the table's order.</summary>
        private static List<string> entryLines()
        {
            return selectAll().Rows.Cast<DataRow>().Select(row => row["読み"] + "\t" + row["単語"]).ToList();
        }

        public static string[] getTranslatedWords(string reading)
        {
            return Use(dao => dao.select(reading)).Rows.Cast<DataRow>().Select(row => row["単語"].ToString()).ToArray();
        }

        /// <summary>Every entry: ID, 読み and 単語.</summary>
        public static DataTable selectAll()
        {
            return Use(dao => dao.selectAll());
        }

        public static void addWord(string reading, string word)
        {
            Use(dao => dao.insert(reading, word));
            writeFile();
        }

        public static void deleteWord(int id)
        {
            Use(dao => dao.delete(id));
            writeFile();
        }
    }
}
