/*
 * Reads houses from the HouseList table.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace HouseClient
{
    /// <summary>
    /// 房源数据访问
    /// </summary>
    public class HouseDbHelper
    {
        /// <summary>
        /// 房源，没有时为 null
        /// </summary>
        public static HouseData GetHouseData(int id)
        {
            List<HouseData> list = GetHouseDataList(id);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// 房源列表；id 为 0 时取全部
        /// </summary>
        public static List<HouseData> GetHouseDataList(int id)
        {
            SQLiteCommand command = new SQLiteCommand("select * from HouseList where @id=0 or [Id]=@id order by [Id];");
            command.Parameters.Add(new SQLiteParameter("@id", id));
            List<HouseData> list = new List<HouseData>();
            foreach (DataRow dr in DbHelper.ExecuteQueryDataSet(command).Tables[0].Rows)
            {
                list.Add(HouseData.Create(dr));
            }
            return list;
        }
    }
}
