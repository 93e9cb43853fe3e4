/*
 * Declares the WCF service contract for breeder pig records. It reads, saves and deletes mating,
 * birth and wean records by ID, and queries breeders and their logs for a department by ear
 * numbers. It also supplies lists of CmbClass entries for selection fields. Every member carries
 * OperationContract, so each one is exposed to clients. The contract holds no state, so any order
 * between calls is left to the implementing service.
 */
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;
using System.Collections;

namespace WelnoRix
{
    /// <summary>
    /// ServiceContract lets WCF build endpoints from this interface; a method added here without
    /// OperationContract would not be callable by clients.
    /// </summary>
    [ServiceContract]
    public interface ISPig
    {
        #region 母猪产品

        [OperationContract]
        PigInventory_DB getPigInventory(int DeptID);

        [OperationContract]
        Mating_DB getMating(int ID);

        [OperationContract]
        Birth_DB getBirth(int ID);

        [OperationContract]
        Wean_DB getWean(int ID);

        /// <summary>
        /// The Save_ operations take the whole entity and the Del_ operations below take only its
        /// ID. Both answer with a bool, so the caller gets a yes/no result rather than the stored
        /// record.
        /// </summary>
        [OperationContract]
        bool Save_Mating(Mating_DB item);

        [OperationContract]
        bool Save_Birth(Birth_DB item);

        [OperationContract]
        bool Save_Wean(Wean_DB item);

        [OperationContract]
        bool Del_Mating(int ID);

        [OperationContract]
        bool Del_Birth(int ID);

        [OperationContract]
        bool Del_Wean(int ID);

        #endregion

        /// <summary>
        /// 获取种猪(移动端)
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="earNumbers"></param>
        /// <returns></returns>
        [OperationContract]
        List<DB_Breeder> getBreeder(int deptID, string earNumbers);

        /// <summary>
        ///  获取种猪(母猪档案需求)
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="earNumbers"></param>
        /// <returns></returns>
        [OperationContract]    
        List<V_Breeder> getBreeder_v(int deptID, string earNumbers);
        
        /// <summary>
        /// 获取种猪日志（生产异动记录）
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="earNumbers"></param>
        /// <returns></returns>
        [OperationContract]      
        List<V_PigLog> getPigLog(int deptID, string earNumbers);
        /// <summary>
        /// Unlike the parameterless list getters below, this one is narrowed by a department and a
        /// free-text key.
        /// </summary>
        [OperationContract]
        List<CmbClass> getPigCmb(int deptID, string key);

        /// <summary>
        /// 获取种猪性别列表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigSex();
        /// <summary>
        /// 获取种猪品种列表
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigVariety();

        /// <summary>
        /// 种猪来源
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigSource();

        /// <summary>
        /// 猪只近亲程度
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigInbreedDegree();

        /// <summary>
        /// 猪只评级
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigRating();

        /// <summary>
        /// The _new variants take a department ID, whereas getPigVariety, getPigSource,
        /// getPigInbreedDegree and getPigRating above take no arguments; both kinds return CmbClass
        /// lists.
        /// </summary>
        [OperationContract]
        List<CmbClass> getPigVariety_new(int deptID);

        [OperationContract]
        List<CmbClass> getPigSource_new(int deptID);

        [OperationContract]
        List<CmbClass> getPigInbreedDegree_new(int deptID);

        [OperationContract]
        List<CmbClass> getPigRating_new(int deptID);

        /// <summary>
        /// 离场状态
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigIsOut();

        /// <summary>
        /// 在线状态
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigOnlineStatus();

        /// <summary>
        /// 种猪状态（母猪）
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigSowStatus();

        /// <summary>
        /// 种猪交易类型
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigPriceType();

        /// <summary>
        /// 获取供应公司
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<CmbClass> getPigCompany(int deptID);

        /// <summary>
        /// type is nullable, so a client may send null instead of a value.
        /// </summary>
        [OperationContract]
        List<CmbClass> getPigChangeType(int? type);

        /// <summary>
        /// pigClass, sex and breederStatus are all nullable, so a caller may leave out any of them;
        /// only deptID must always be given.
        /// </summary>
        [OperationContract]
        List<CmbClass> getPigSty(int deptID, int? pigClass, int? sex, int? breederStatus);

        /// <summary>
        /// Sends the breeder, a change record and a sty move record together in one call, with
        /// insertType as an int selector. Because the return is void, no ID or status comes back in
        /// the reply.
        /// </summary>
        [OperationContract]
        void insertPig(int deptID, int userID, int insertType,  DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty);
            
        /// <summary>
        /// Ear numbers are also the string filter taken by getBreeder, getBreeder_v and getPigLog,
        /// so this rename changes what those lookups match in the department.
        /// </summary>
        [OperationContract]
        void updatePigEarNumber(int deptID, string oldEar, string newEar);

        /// <summary>
        /// Has the same parameter list as insertPig; the two are separate operations and a client
        /// chooses one by name.
        /// </summary>
        [OperationContract]
        void insertPig_new(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty);

        /// <summary>
        /// Takes a whole list of BatchAddBreeder items in a single call and answers with a string
        /// rather than a bool or a count.
        /// </summary>
        [OperationContract]
        string importBreeders(IList<BatchAddBreeder> listBatchAddBreeder_);
    }
}
