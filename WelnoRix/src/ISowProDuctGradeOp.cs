/*
 * Declares the WCF contract for sow farrowing grades, read as a count and a paged list of
 * V_SowProductGrade filtered by department, sty number and ear number.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// 母猪分娩等级
    /// </summary>
    [ServiceContract]
    public interface ISowProDuctGradeOp
    {
        [OperationContract]
        void DoWork();

        /// <summary>
        /// Returns an int for the same filters that GetGradeListByPage pages through.
        /// </summary>
        [OperationContract]
        int GetGradeList(int DeptID, string PigstyNumber, string Earnumber);

        [OperationContract]
        List<V_SowProductGrade> GetGradeListByPage(int DeptID, string PigstyNumber, string Earnumber, int PageSize, int Index);

    }
}
