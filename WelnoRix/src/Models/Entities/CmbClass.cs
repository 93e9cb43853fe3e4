namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 下拉列表项: ID and display name, filled from SQL aliases "ID" and "name".
    /// </summary>
    public class CmbClass
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        public int ID { get; set; }

        public string name { get; set; }
    }
}
