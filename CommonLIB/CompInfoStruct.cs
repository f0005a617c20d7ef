using System.Data;
using Lanbefen.SMSProtal.Communication;
using TELNERIO;

namespace CommonLIB
{
    /// <summary>
    /// 当前帐号的流量信息：当天、当月已发条数与日、月流量上限（发送前检查用）
    /// </summary>
    public class CompInfoStruct
    {
        /// <summary>当天已发条数</summary>
        public string today_flow = "0";
        /// <summary>当月已发条数</summary>
        public string month_flow = "0";
        /// <summary>最大日流量</summary>
        public string day_flow_limit = "0";
        /// <summary>最大月流量</summary>
        public string month_flow_limit = "0";

        /// <summary>
        /// 从服务器的帐号信息（第 9-12 列：当天、当月条数，日、月上限）取值
        /// </summary>
        public void Init()
        {
            DataSet ds = Communication.UserInformaintion(SystemParams.Instance.MainPhone);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow row = ds.Tables[0].Rows[0];
            today_flow = row[9].ToString();
            month_flow = row[10].ToString();
            day_flow_limit = row[11].ToString();
            month_flow_limit = row[12].ToString();
        }
    }
}
