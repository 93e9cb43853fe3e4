
/*
 * Flat data carrier returned, in lists or pages, for each pig group's cost summary. Counts are
 * ints and money values are decimals. No member computes another, so every total arrives already
 * filled in by whoever builds the object.
 */
namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// Cost of one pig group over a period: opening, materials, changes and closing.
    /// </summary>
    public class PigGroupCost
    {
        public int PigGroupID { get; set; }
        public string PigGroupNumber { get; set; }
        public int InitCount { get; set; }
        public decimal InitCost { get; set; }
        public int WeanDay { get; set; }
        public decimal FeedCost { get; set; }
        public decimal VaccineCost { get; set; }
        public decimal ConsumableCost { get; set; }
        public decimal MaterialCost { get; set; }
        public decimal OtherCost { get; set; }
        /// <summary>
        /// Loss, transfer in, transfer out and sale each pair a head count with its cost.
        /// </summary>
        public int LossCount { get; set; }
        public decimal LossCost { get; set; }
        public int InCount { get; set; }
        public decimal InCost { get; set; }
        public int OutCount { get; set; }
        public decimal OutCost { get; set; }
        public int SaleCount { get; set; }
        public decimal SaleCost { get; set; }
        public decimal TotalCost { get; set; }
        public int AmountCount { get; set; }
        public decimal AmountCost { get; set; }
        public decimal AmountUnitCost { get; set; }
    }
}
