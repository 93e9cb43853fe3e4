/*
 * Holds one change to a pen's head count: the pen and pig type, the count before the change, its
 * direction and size, and a second set of Change-prefixed pen, pig type and change type fields.
 */
using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// One change of a pen's head count (herd change, move out/in, period start or end).
    /// </summary>
    public class PigStyAmountChange
    {
        /// <summary>
        /// MemberwiseClone copies each property, and since every value here is a value type or a
        /// string, editing the copy never reaches the original.
        /// </summary>
        public object Copy()
        {
            return MemberwiseClone();
        }

        public int ID { get; set; }
        public string CorpID { get; set; }
        public int DeptID { get; set; }
        public int StyID { get; set; }
        public string StyName { get; set; }
        public int PigTypeID { get; set; }
        public string PigTypeName { get; set; }
        /// <summary>
        /// The count after the change follows from this field, AddOrSub and ChangeCount: 100
        /// before, "-1" and 5 give 95.
        /// </summary>
        public int BeforeChangeCount { get; set; }
        public DateTime ChangeTime { get; set; }
        /// <summary>"1" adds, "-1" subtracts, "0" neither.</summary>
        public string AddOrSub { get; set; }
        public int ChangeStyID { get; set; }
        public string ChangeStyName { get; set; }
        public int ChangePigTypeID { get; set; }
        public string ChangePigTypeName { get; set; }
        public int ChangeTypeID { get; set; }
        public string ChangeTypeName { get; set; }
        public int ChangeCount { get; set; }
    }
}
