
namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// Kinds of place a pig group stays in.
    /// </summary>
    public class PigSty
    {
        public enum PigStyType
        {
            PigSty,
            Paling
        }
    }
}
