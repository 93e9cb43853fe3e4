/*
 * Declares the WCF contract for pen (paling) records. It covers paged listing with matching
 * counts, combo lists, and adding, changing and deleting pens. It also places pigs into a pen by
 * ID or by ear number, and imports pens. Count and list operations take the same filters, so a
 * count paired with a list describes one result set page by page.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;
using System.Data;

namespace WelnoRix
{
    [ServiceContract]
    public interface ISPigPaling
    {
        /// <summary>
        /// pigStyIDList and pigTypeIDList are strings, so several IDs travel in one value;
        /// getPigPaling takes the same filters plus pageSize and index.
        /// </summary>
        [OperationContract]
        int getCount(int deptID, string pigStyIDList, string pigTypeIDList, string name);

        [OperationContract]
        List<V_PigPaling> getPigPaling(int deptID, string pigStyIDList, string pigTypeIDList, string name, int pageSize, int index);

        [OperationContract]
        List<CmbClass> getCmb(int deptID, int pigStyID, string name);

        [OperationContract]
        List<CmbClass> getPigCmb(int deptID);

        [OperationContract]
        List<V_Breeder_Paling> getBreederPaling(int deptID, string Ears);

        /// <summary>
        /// addPigPaling answers with an int, while modPigPaling and delPigPaling answer with a
        /// bool.
        /// </summary>
        [OperationContract]
        int addPigPaling(DB_PigPaling item);

        [OperationContract]
        bool modPigPaling(DB_PigPaling item);

        /// <summary>
        /// ids is a single string, so one call can delete several pens.
        /// </summary>
        [OperationContract]
        bool delPigPaling(string ids);
      
        [OperationContract]
        bool modPigInPaling(int pigID, int palingID);

        /// <summary>
        /// Moves many pigs into one pen in a single call; like modPigsInPaling_Ear, it returns
        /// nothing.
        /// </summary>
        [OperationContract]
        void modPigsInPaling(List<int> pigIDs, int palingID);

        [OperationContract]
        void modPigsInPaling_Ear(string pigEars,int deptID  ,int palingID);

        [OperationContract]
        string Import(List<string> earList, List<string> panlingName, int deptID);
        /// <summary>
        /// Takes a DataSet, which WCF can serialize, together with the department ID;
        /// GetLastPigInventoryDate below also returns a DataSet.
        /// </summary>
        [OperationContract]       
        string ImportExtend(int deptID_, DataSet setImport_);
        /// <summary>
        /// 获取猪舍信息
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<V_PigPaling> getPigPalingWeb(int deptID, string Pigstynumber, string name, int pageSize, int index);

        [OperationContract]
        int getPigPalingCountWeb(int deptID, string Pigstynumber, string name);
        [OperationContract]
        V_PigPaling GetPalingByID(int ID);
        [OperationContract]
        bool UpdatePalingByID(DB_PigPaling Item);
        /// <summary>
        /// 获取猪场上次盘点日期
        /// </summary>
        /// <returns></returns>
      
        [OperationContract]
        DataSet GetLastPigInventoryDate(int DeptID);
    }
}
