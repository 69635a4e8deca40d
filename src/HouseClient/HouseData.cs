/*
 * One house of the house list. Create reads it from a row that holds the HouseList columns, alone
 * or joined with a lease.
 */
using System;
using System.Data;

namespace HouseClient
{
    /// <summary>
    /// 房源类型
    /// </summary>
    public enum HouseDataType
    {
        Sale = 0,
        Rent = 1
    }

    /// <summary>
    /// 房型
    /// </summary>
    public class HouseType
    {
        public int RoomCount;
        public int OfficeCount;
        public int ToiletCount;
        public int BalconyCount;
        public int CookroomCount;

        public override string ToString()
        {
            return RoomCount + "室" + OfficeCount + "厅" + ToiletCount + "卫";
        }
    }

    /// <summary>
    /// 楼层
    /// </summary>
    public class HouseFloor
    {
        public int ProFloor;
        public int FloorNum;
    }

    /// <summary>
    /// 房源
    /// </summary>
    public class HouseData
    {
        public int DbId;
        public HouseDataType DataType;
        public string Title;
        public string Content;
        public HouseType HouseType = new HouseType();
        public string AreaName;
        public string CommName;
        public string UserDefineCode;
        public string Wymc;
        public string HouseOri;
        public float Price;
        public int HouseAge;
        public float BuildArea;
        public float UseArea;
        public HouseFloor HouseFloor = new HouseFloor();
        public string FitmentType;
        public string Address;

        public static HouseData Create(DataRow dr)
        {
            HouseData result = new HouseData();
            // These columns are converted straight from the object. Price, BuildArea and UseArea
            // use TryParse instead, so a value that cannot be read leaves them at 0 rather than
            // throwing.
            result.DbId = Convert.ToInt32(dr["Id"]);
            result.DataType = (HouseDataType)Convert.ToInt32(dr["DataType"]);
            result.Title = dr["Title"].ToString();
            result.Content = dr["Content"].ToString();
            result.HouseType.RoomCount = Convert.ToInt32(dr["RoomCount"]);
            result.HouseType.OfficeCount = Convert.ToInt32(dr["OfficeCount"]);
            result.HouseType.ToiletCount = Convert.ToInt32(dr["ToiletCount"]);
            result.HouseType.BalconyCount = Convert.ToInt32(dr["BalconyCount"]);
            result.HouseType.CookroomCount = Convert.ToInt32(dr["CookromCount"]);
            result.AreaName = dr["AreaName"].ToString();
            result.CommName = dr["CommName"].ToString();
            result.UserDefineCode = dr["UserDefineCode"].ToString();
            result.Wymc = dr["Wymc"].ToString();
            result.HouseOri = dr["HouseOri"].ToString();
            float.TryParse(dr["Price"].ToString(), out result.Price);
            result.HouseAge = Convert.ToInt32(dr["HouseAge"]);
            float.TryParse(dr["BuildArea"].ToString(), out result.BuildArea);
            float.TryParse(dr["UseArea"].ToString(), out result.UseArea);
            result.HouseFloor.ProFloor = Convert.ToInt32(dr["ProFloor"]);
            result.HouseFloor.FloorNum = Convert.ToInt32(dr["FloorNum"]);
            result.FitmentType = dr["FitmentType"].ToString();
            result.Address = dr["Address"].ToString();

            return result;
        }
    }
}
