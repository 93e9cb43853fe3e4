using System;
using System.Data;

namespace DataBaseOperation
{
    /// <summary>
    /// 实体属性对应的数据列. isKey marks the identity key: Insert leaves it out, Update, Get and paging go by it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DataColumnAttribute : Attribute
    {
        public DataColumnAttribute(string column, SqlDbType type, int size = 0, bool isKey = false)
        {
            Column = column;
            IsKey = isKey;
        }

        public string Column { get; private set; }

        public bool IsKey { get; private set; }
    }
}
