/*
 * Reads and writes the src column of the one row with ID 1 in table u1. Each method clears the
 * shared parameter list before building its query, and MergeID1 selects first, then inserts or
 * updates so that row holds the given string.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace KHRegistory.DAOs
{
    public class u1Dao : MyDAOBase
    {
        public u1Dao( DAOContext con ) : base( con ) { }

        public DataRow selectID1()
        {
            var sql = @"select *
                            from u1
                            where
                                ID = 1";

            ClearParameters();

            var table = GetTable( sql);

            // Returns the first row, or null when no row has ID 1.
            if (table.Rows.Count > 0 )
            {
                return table.Rows[0];

            }else
            {
                return null;
            }
        }

        public int updateID1(string src)
        {
            var sql = @"update u1
                            set
                                src = @psrc
                            where
                                ID = 1";

            ClearParameters();
            AddParameter( "psrc", DbType.String, src );

            // Returns the number of rows changed, zero when row 1 does not exist.
            return this.ExecuteNonQuery( sql );
        }


        public int InsertID1(string src)
        {
            var sql = @"insert into
                            u1(
                                ID,
                                src )
                            values(
                                1,
                                @psrc )";

            ClearParameters();
            AddParameter( "psrc", DbType.String, src );

            return this.ExecuteNonQuery( sql );
        }


        public int MergeID1(string src)
        {
            // Returns the row count from whichever of the insert or update runs.
            DataRow dr = this.selectID1();

            if (dr == null)
            {
                //行が存在しない
                return InsertID1(src);
            }else
            {
                //行が存在する
                return updateID1(src);
            }
        }
    }
}
