namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// View of DB_PigPaling.
    /// </summary>
    public class V_PigPaling : DB_PigPaling
    {
    }
}
