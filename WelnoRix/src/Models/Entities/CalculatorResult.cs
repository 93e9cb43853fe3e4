using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 料肉比计算结果: between a weighing and the one before it, the feed issued to the pen over the
    /// weight gained, at the later weighing's time.
    /// </summary>
    public class CalculatorResult
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ReportTime", SqlDbType.DateTime, 8)]
        public DateTime? ReportTime { get; set; }

        [DataColumn("Feed", SqlDbType.Decimal, 9)]
        public decimal? Feed { get; set; }

        [DataColumn("Gain", SqlDbType.Decimal, 9)]
        public decimal? Gain { get; set; }

        [DataColumn("Result", SqlDbType.Decimal, 9)]
        public decimal? Result { get; set; }
    }
}
