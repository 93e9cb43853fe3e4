namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Row of the function GetPigCroup: the pig group in a pen at a time.
    /// </summary>
    public class V_PigGroup : DB_PigGroup
    {
    }
}
