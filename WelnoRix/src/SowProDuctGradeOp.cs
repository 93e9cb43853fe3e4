/*
 * Counts and pages a department's rows of V_SowProductGrade, with optional filters on PigstyNumber
 * and Earnumber. Both methods build identical WHERE text, so the count and the page sizes together
 * give the number of pages.
 */
using DataBaseOperation;
using log4net;
using WelnoRix.Models.Entities;
using System;
using System.Collections.Generic;

namespace WelnoRix
{
   public class SowProDuctGradeOp:ISowProDuctGradeOp
    {
       public void DoWork()
       {
       }
       /// <summary>
       /// 根据猪舍、耳标返回母猪生产等级变化记录数
       /// </summary>
       /// <param name="DeptID"></param>
       /// <param name="PigstyNumber"></param>
       /// <param name="Earnumber"></param>
       /// <returns></returns>
       public int GetGradeList(int DeptID,string PigstyNumber,string Earnumber)
       {
           // A null or empty filter adds no condition. A non-empty one matches anywhere in the
           // column: "12" matches both "A12" and "120". Single quotes are doubled to stay inside
           // the SQL literal.
           string _strWhere = " deptid=" + DeptID;
           if (!string.IsNullOrEmpty(PigstyNumber))
           {
               _strWhere = _strWhere + " and PigstyNumber like '%" + PigstyNumber.Replace("'", "''") + "%'";
           }
           if (!string.IsNullOrEmpty(Earnumber))
           {
               _strWhere = _strWhere + " and Earnumber like '%" + Earnumber.Replace("'", "''") + "%'";
           }
           return DataOperation.GetRecordCount("V_SowProductGrade",_strWhere);
       }
       /// <summary>
       /// 根据猪舍和耳标号返回母猪生产等级变化列表
       /// </summary>
       /// <param name="DeptID"></param>
       /// <param name="PigstyNumber"></param>
       /// <param name="Earnumber"></param>
       /// <returns></returns>
       public List<V_SowProductGrade> GetGradeListByPage(int DeptID, string PigstyNumber, string Earnumber,int PageSize,int Index)
       {
           // Same filter as GetGradeList, passed with an empty third argument to SelectByPage
           // along with PageSize and Index.
           string _strWhere = " deptid=" + DeptID;
           if (!string.IsNullOrEmpty(PigstyNumber))
           {
               _strWhere = _strWhere + " and PigstyNumber like '%" + PigstyNumber.Replace("'", "''") + "%'";
           }
           if (!string.IsNullOrEmpty(Earnumber))
           {
               _strWhere = _strWhere + " and Earnumber like '%" + Earnumber.Replace("'", "''") + "%'";
           }
           return DataOperation.SelectByPage<V_SowProductGrade>("V_SowProductGrade", _strWhere,"",PageSize,Index);
       }
    }
}
