
namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// Cost of one breeder over a period, per article type.
    /// </summary>
    public class BreederCost
    {
        public string EarNumber { get; set; }
        public int IncomeDay { get; set; }
        public string PigStyNumber { get; set; }
        public decimal FeedCost { get; set; }
        public decimal VaccineCost { get; set; }
        public decimal ConsumableCost { get; set; }
        public decimal MaterialCost { get; set; }
        public decimal OtherCost { get; set; }
        public string Status { get; set; }
    }
}
