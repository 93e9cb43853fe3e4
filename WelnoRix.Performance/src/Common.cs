/*
 * Picks the target value of a performance standard for a one-letter period code: week, month,
 * quarter, half-year or year.
 */
using WelnoRix.Performance.Entity;

namespace WelnoRix.Performance
{
    public class Common
    {
        /// <summary>
        /// 按照周期类型，获取考核标准值
        /// </summary>
        /// <param name="PeriodValue_"></param>
        /// <param name="Standard_"></param>
        /// <returns></returns>
        public static decimal GetStandardValue(string PeriodValue_, PerformanceStandard Standard_)
        {
            decimal result = (decimal)0;

            // Matching is exact and case-sensitive, so "w" does not select WeekValue.
            switch (PeriodValue_)
            {
                case "W":
                    result = Standard_.WeekValue;
                    break;
                case "M":
                    result = Standard_.MonthValue;
                    break;
                case "Q":
                    result = Standard_.QuarterValue;
                    break;
                case "H":
                    result = Standard_.HalfYearValue;
                    break;
                case "Y":
                    result = Standard_.YearValue;
                    break;
                // Any other code, including null, falls back to MonthValue; for example, "D" or
                // "w" both return the month figure.
                default:
                    result = Standard_.MonthValue;
                    break;
            }

            return result;
        }
    }
}
