/*
 * Stores, reads and deletes lease records in the HasRentedHouse table, and every read joins
 * HouseList on HouseId. Each public method first builds its SQL and parameters, then runs them
 * through DbHelper while holding the one static writer lock, so calls from any thread run one at a
 * time. Adding and updating share UpdateRentHouseInfo, which chooses a plain insert or an
 * insert-or-replace depending on whether the id is 0. The paged search takes a
 * GetRentHouseInfoListSearchArgs, fills its TotalCount from a count query built on the same
 * filter, and returns the requested page with the newest records first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Threading;

using System.Data.SQLite;


namespace HouseClient.HouseManage.HasRentedHouse
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class DataAccess
    {
        /// <summary>
        /// Only AcquireWriterLock is ever taken on this lock, so reads and writes exclude each
        /// other alike; Timeout.Infinite makes callers wait with no time limit.
        /// </summary>
        private static ReaderWriterLock readWriteLock = new ReaderWriterLock();

        #region 出租房屋信息
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="info"></param>
        public static void AddRentHouseInfo(RentHouseInfo info)
        {
            // An info whose id is 0 makes the shared method insert a new row.
            UpdateRentHouseInfo(info);
        }

        /// <summary>
        /// 更新出租房屋
        /// </summary>
        /// <param name="info"></param>
        public static void UpdateRentHouseInfo(RentHouseInfo info)
        {
            #region
            string sql = string.Empty;
            SQLiteParameter[] paramList = null;
            // A zero id means a new lease: HasRentedHouseId is left out of the column list so the
            // table supplies it, and info.RentHouseInfoId is not set to the new key afterwards.
            if (info.RentHouseInfoId == 0)//添加
            {
                sql = @"insert into HasRentedHouse ([HouseId], [RentTime], [MaturityTime], [PayCycleOfMonth], [Advance], [AdvanceType], [Remarks], [LastRemindTime], [AddTime]) 
                           values 
                           (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9);";

                // Each @pN binds by position to the Nth column in the list above, so adding a
                // column means changing both lists together.
                paramList = new SQLiteParameter[]
                {
                    new SQLiteParameter("@p1",info.HouseId),
                    new SQLiteParameter("@p2",info.RentTime),
                    new SQLiteParameter("@p3",info.MaturityTime),
                    new SQLiteParameter("@p4",info.PayCycleOfMonth),
                    new SQLiteParameter("@p5",info.Advance),
                    new SQLiteParameter("@p6",info.AdvanceType),
                    new SQLiteParameter("@p7",info.Remarks),
                    new SQLiteParameter("@p8",info.LastRemindTime),
                    new SQLiteParameter("@p9",info.AddTime)
                };
            }
            else
            {
                // With a nonzero id, insert or replace removes any row holding that
                // HasRentedHouseId and writes all ten columns afresh, so every field of info
                // overwrites the stored value, and an id with no existing row creates a new row
                // under that id.
                sql = @"insert or replace into HasRentedHouse ([HasRentedHouseId], [HouseId], [RentTime], [MaturityTime], [PayCycleOfMonth], [Advance], [AdvanceType], [Remarks], [LastRemindTime], [AddTime]) 
                           values 
                           (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10);";

                paramList = new SQLiteParameter[]
                {
                    new SQLiteParameter("@p1",info.RentHouseInfoId),
                    new SQLiteParameter("@p2",info.HouseId),
                    new SQLiteParameter("@p3",info.RentTime),
                    new SQLiteParameter("@p4",info.MaturityTime),
                    new SQLiteParameter("@p5",info.PayCycleOfMonth),
                    new SQLiteParameter("@p6",info.Advance),
                    new SQLiteParameter("@p7",info.AdvanceType),
                    new SQLiteParameter("@p8",info.Remarks),
                    new SQLiteParameter("@p9",info.LastRemindTime),
                    new SQLiteParameter("@p10",info.AddTime)
                };
            }

            // The try/finally releases the lock even when the statement throws; without it, every
            // later call in this class would wait forever.
            readWriteLock.AcquireWriterLock(Timeout.Infinite);
            try
            {
                ExecuteNonQuery(sql, paramList);
            }
            finally
            {
                readWriteLock.ReleaseWriterLock();
            }
            #endregion
        }

        /// <summary>
        /// 出租房屋信息
        /// </summary>
        /// <param name="hasRentedHouseId"></param>
        /// <returns></returns>
        public static RentHouseInfo GetRentHouseInfo(int hasRentedHouseId)
        {
            #region
            // Only the first matching row is used, and because of the inner join, a lease whose
            // HouseId has no HouseList row is not found, so the method returns null.
            string sql = "select * from HasRentedHouse r join HouseList h on r.[HouseId]=h.[Id] where r.[HasRentedHouseId]=" + hasRentedHouseId + ";";
            readWriteLock.AcquireWriterLock(Timeout.Infinite);
            try
            {
                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = sql;
                DataSet ds = DbHelper.ExecuteQueryDataSet(command);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Returning from inside the try still runs the finally, so the lock is
                    // released before the caller receives the record.
                    return RentHouseInfo.Create(dr);
                }
            }
            finally
            {
                readWriteLock.ReleaseWriterLock();
            }

            return null;
            #endregion
        }

        /// <summary>
        /// 获取出租房屋列表
        /// </summary>
        /// <returns></returns>
        public static List<RentHouseInfo> GetRentHouseInfoList()
        {
            GetRentHouseInfoListSearchArgs args = new GetRentHouseInfoListSearchArgs();
            // PageIndex is never set and stays 0, so Offset is (0 - 1) * 999999 = -999999, which
            // SQLite treats as no offset; together with the large limit, every lease comes back in
            // a single page.
            args.PageSize = 999999;

            return GetRentHouseInfoList(ref args);
        }

        /// <summary>
        /// 获取房屋列表
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static List<RentHouseInfo> GetRentHouseInfoList(ref GetRentHouseInfoListSearchArgs args)
        {
            #region
            List<RentHouseInfo> list = new List<RentHouseInfo>();

            StringBuilder sbScope = new StringBuilder();
            // The always-true 1=1 lets each optional filter below start with "and", whichever of
            // them apply.
            sbScope.Append(" where 1=1");

            bool hasKey = !string.IsNullOrEmpty(args.Key);
            // The surrounding % signs let the keyword match anywhere inside Title or AreaName; for
            // Key "west" the pattern is "%west%".
            string keyPattern = "%" + args.Key + "%";
            if (hasKey)//搜索
            {
                sbScope.Append(" and (h.[Title] like @key or h.[AreaName] like @key)");
            }
            // DateTime.MinValue is the unset marker from the args constructor, so each of the four
            // bounds is added only when set, and a set bound is compared as a yyyy-MM-dd string
            // that includes the bound day itself: an end bound is compared as less than the next day.
            if (args.RentTimeStart != DateTime.MinValue)
            {
                sbScope.Append(" and r.[RentTime]>='" + args.RentTimeStart.ToString("yyyy-MM-dd") + "'");
            }
            if (args.RentTimeEnd != DateTime.MinValue)
            {
                sbScope.Append(" and r.[RentTime]<'" + args.RentTimeEnd.AddDays(1).ToString("yyyy-MM-dd") + "'");
            }
            if (args.MaturityTimeStart != DateTime.MinValue)
            {
                sbScope.Append(" and r.[MaturityTime]>='" + args.MaturityTimeStart.ToString("yyyy-MM-dd") + "'");
            }
            if (args.MaturityTimeEnd != DateTime.MinValue)
            {
                sbScope.Append(" and r.[MaturityTime]<'" + args.MaturityTimeEnd.AddDays(1).ToString("yyyy-MM-dd") + "'");
            }

            // The page query and the count query share the same where text, so TotalCount counts
            // exactly the rows the pages are cut from; with PageIndex 3 and PageSize 30, Offset
            // skips 60 rows and the query returns rows 61 to 90, newest AddTime first.
            string commandText = "select * from HasRentedHouse r join HouseList h on r.[HouseId]=h.[Id] "
                + sbScope.ToString()
                + " ORDER BY AddTime DESC limit " + args.PageSize.ToString()
                + " offset  " + args.Offset.ToString() + ";";

            string countSql = "select count(*) from HasRentedHouse r join HouseList h on r.[HouseId]=h.[Id] " 
                + sbScope.ToString() + ";";

            // The count runs before the page query under the same lock, so no write can slip in
            // between the two.
            readWriteLock.AcquireWriterLock(Timeout.Infinite);
            try
            {
                #region 记录总数
                SQLiteCommand command_Count = new SQLiteCommand();
                command_Count.CommandText = countSql;
                // @key is bound only when the where text contains it, and each command gets its
                // own parameter object.
                if (hasKey)
                {
                    command_Count.Parameters.Add(new SQLiteParameter("@key", keyPattern));
                }
                DataSet set_Count = DbHelper.ExecuteQueryDataSet(command_Count);
                // TotalCount keeps its old value if the query returns no table; otherwise the
                // caller sees the new total in args after the call.
                if (set_Count.Tables.Count > 0)
                {
                    args.TotalCount = Convert.ToInt32(set_Count.Tables[0].Rows[0][0]);
                }
                #endregion

                #region 符合搜索条件的记录
                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = commandText;
                if (hasKey)
                {
                    command.Parameters.Add(new SQLiteParameter("@key", keyPattern));
                }
                DataSet ds = DbHelper.ExecuteQueryDataSet(command);
                // Each joined row becomes one RentHouseInfo through RentHouseInfo.Create, in the
                // order the query returned.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    list.Add(RentHouseInfo.Create(dr));
                }
                #endregion
            }
            finally
            {
                readWriteLock.ReleaseWriterLock();
            }
            return list;
            #endregion
        }

        /// <summary>
        /// 根据房屋编号获取出租房屋
        /// </summary>
        /// <param name="houseId"></param>
        /// <returns></returns>
        public static List<RentHouseInfo> GetRentHouseInfoListByHouseId(int houseId)
        {
            #region
            List<RentHouseInfo> list = new List<RentHouseInfo>();
            // Returns every lease for one house, newest AddTime first, with no paging and no
            // count.
            string commandText = "select * from HasRentedHouse r join HouseList h on r.[HouseId]=h.[Id] where r.[HouseId]=" + houseId + " ORDER BY AddTime DESC;";
            readWriteLock.AcquireWriterLock(Timeout.Infinite);
            try
            {
                SQLiteCommand command = new SQLiteCommand();
                command.CommandText = commandText;
                DataSet ds = DbHelper.ExecuteQueryDataSet(command);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    list.Add(RentHouseInfo.Create(dr));
                }
            }
            finally
            {
                readWriteLock.ReleaseWriterLock();
            }
            return list;
            #endregion
        }

        /// <summary>
        /// 删除出租信息
        /// </summary>
        /// <param name="rentHouseInfoId"></param>
        public static void DeleteRentHouseInfo(int rentHouseInfoId)
        {
            #region
            // A call whose id matches no row leaves the table unchanged.
            string sql = "delete from HasRentedHouse where [HasRentedHouseId]=@p1;";

            SQLiteParameter[] paramList = new SQLiteParameter[] 
            { 
                new SQLiteParameter("@p1",rentHouseInfoId) 
            };
            readWriteLock.AcquireWriterLock(Timeout.Infinite);
            try
            {
                ExecuteNonQuery(sql, paramList);
            }
            finally
            {
                readWriteLock.ReleaseWriterLock();
            }
            #endregion
        }

        /// <summary>
        /// 删除过期的出租信息
        /// </summary>
        public static void DeleteOldRentHouseInfo()
        {
            #region
            // DateTime.Now is read once, when the parameter is built, and every lease whose
            // MaturityTime is before that moment is removed in one statement.
            string sql = "delete from HasRentedHouse where [MaturityTime]<@p1;";

            SQLiteParameter[] paramList = new SQLiteParameter[] 
            { 
                new SQLiteParameter("@p1",DateTime.Now) 
            };
            readWriteLock.AcquireWriterLock(Timeout.Infinite);
            try
            {
                ExecuteNonQuery(sql, paramList);
            }
            finally
            {
                readWriteLock.ReleaseWriterLock();
            }
            #endregion
        }
        #endregion

        #region 通用
        /// <summary>
        /// 执行sql
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="paramList"></param>
        private static void ExecuteNonQuery(string sql, params SQLiteParameter[] paramList)
        {
            // Puts the parameters on a fresh command and hands it to DbHelper.ExecuteNonQuery; a
            // null array adds none. Every caller in this class already holds the writer lock.
            SQLiteCommand command = new SQLiteCommand();
            if (paramList != null)
            {
                foreach (SQLiteParameter p in paramList)
                {
                    command.Parameters.Add(p);
                }
            }

            command.CommandText = sql;
            DbHelper.ExecuteNonQuery(command);
        }
        #endregion
    }

    /// <summary>
    /// 已出租房屋列表搜索参数
    /// </summary>
    public class GetRentHouseInfoListSearchArgs
    {
        /// <summary>
        /// An empty Key turns the keyword filter off.
        /// </summary>
        public string Key;

        public DateTime RentTimeStart;
        public DateTime RentTimeEnd;

        public DateTime MaturityTimeStart;
        public DateTime MaturityTimeEnd;


        /// <summary>
        /// PageSize and PageIndex choose the page, with PageIndex counting from 1; the search
        /// writes TotalCount.
        /// </summary>
        public int PageSize;
        public int PageIndex;
        public int TotalCount;
        /// <summary>
        /// Number of rows to skip: PageIndex 1 gives 0, and PageIndex 2 with PageSize 30 gives 30.
        /// </summary>
        public int Offset { get { return (PageIndex - 1) * PageSize; } }
        public int TotalPage
        {
            get
            {
                // Ceiling division of TotalCount by this object's PageSize; with 61 records and a
                // size of 30, 61 / 30 = 2 remainder 1, so there are 3 pages.
                int page = TotalCount / PageSize;
                if ((TotalCount % PageSize) > 0)
                {
                    page++;
                }
                return page;
            }
        }

        /// <summary>
        /// Defaults are an empty key, all four dates at MinValue so no date filter applies, and 30
        /// rows per page; PageIndex stays 0 until the caller sets it.
        /// </summary>
        public GetRentHouseInfoListSearchArgs()
        {
            this.Key = string.Empty;


            this.RentTimeStart = DateTime.MinValue;
            this.RentTimeEnd = DateTime.MinValue;

            this.MaturityTimeStart = DateTime.MinValue;
            this.MaturityTimeEnd = DateTime.MinValue;

            this.PageSize = 30;
        }
    }
}
