using System.Data;
using System.ServiceModel;

namespace WelnoRix
{
    /// <summary>
    /// WCF contract for the corporation's code lists (table CorpCode).
    /// </summary>
    [ServiceContract]
    public interface ISCorpCode
    {
        /// <summary>
        /// 猪场所属集团编号
        /// </summary>
        [OperationContract]
        string GetCorpID(int deptID);

        /// <summary>
        /// 集团代码表; sqlWhere is appended to the WHERE, e.g. " and codetypecode = 'Variety'".
        /// </summary>
        [OperationContract]
        DataSet getCorpCodeTable(string corpID, string sqlWhere);
    }
}
