namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// Feeding cost of one pen over a period: head counts, weight gain and cost per article type.
    /// </summary>
    public class PigStyCost
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        public int StyID { get; set; }
        public string StyNumber { get; set; }
        public int BeginAmount { get; set; }
        public int EndAmount { get; set; }
        public int BeginPigAmount { get; set; }
        public int EndPigAmount { get; set; }
        /// <summary>Head-days in the period.</summary>
        public int TotalAmount { get; set; }
        public decimal AverageAmount { get; set; }
        public decimal IncreaseWeight { get; set; }
        public decimal FeedCost { get; set; }
        public decimal PharmicCost { get; set; }
        public decimal VaccineCost { get; set; }
        public decimal ConsumableCost { get; set; }
        public decimal MaterialCost { get; set; }
        public decimal OtherCost { get; set; }
        public decimal TotalCost { get; set; }
        public decimal PigDayCost { get; set; }
        public decimal KgCost { get; set; }
    }
}
