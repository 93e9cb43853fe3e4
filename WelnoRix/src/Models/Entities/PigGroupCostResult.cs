/*
 * Holds the cost analysis of one pig group as plain, untagged properties; counts are ints and
 * amounts decimals, so unset values read as 0. Nine prefixes pair a count with a cost: Buy, Death,
 * Eliminate, In, Income, Init, OtherCO, Out and Sell.
 */
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Cost analysis of one pig group up to a time: opening count and cost, costs per article
    /// type, and count and cost per kind of change.
    /// </summary>
    public class PigGroupCostResult
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// AmountCount and AveCost are stored as given; nothing here derives AveCost from the other
        /// members.
        /// </summary>
        public int AmountCount { get; set; }
        public decimal AveCost { get; set; }
        public decimal BuyCost { get; set; }
        public int BuyCount { get; set; }
        /// <summary>
        /// The Consumable, Feed, Material, Medicine, Vaccine and Other costs come without counts.
        /// </summary>
        public decimal ConsumableCost { get; set; }
        public decimal DeathCost { get; set; }
        public int DeathCount { get; set; }
        public decimal EliminateCost { get; set; }
        public int EliminateCount { get; set; }
        public decimal FeedCost { get; set; }
        public decimal InCost { get; set; }
        public int InCount { get; set; }
        public decimal IncomeCost { get; set; }
        public int IncomeCount { get; set; }
        public decimal InitCost { get; set; }
        public int InitCount { get; set; }
        public decimal MaterialCost { get; set; }
        public decimal MedicineCost { get; set; }
        public decimal OtherCOCost { get; set; }
        public int OtherCOCount { get; set; }
        public decimal OtherCost { get; set; }
        public decimal OutCost { get; set; }
        public int OutCount { get; set; }
        public int PigGroupID { get; set; }
        public string PigGroupNumber { get; set; }
        public decimal SellCost { get; set; }
        public int SellCount { get; set; }
        public decimal VaccineCost { get; set; }
        /// <summary>
        /// WeanDay is an int day count, 0 when unset.
        /// </summary>
        public int WeanDay { get; set; }
    }
}
