namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// Row of the function GetPigstyPiggys: the piglets in a pen at a time.
    /// </summary>
    public class Piggys_pigsty
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        public int? Amount { get; set; }
    }
}
