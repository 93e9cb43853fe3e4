/*
 * Holds one row of non-working-day statistics for a department as nullable ints, each tagged with
 * DataColumnAttribute giving a column name, SqlDbType Int and size 4. The columns form three
 * parallel groups suffixed _ALL, _Out and _NotOut; each group has a Total followed by five
 * buckets, AVGdays1 to AVGdays5. Unlike the other entities here, it has no ID property and no tag
 * with a fourth argument. Copy returns a shallow clone.
 */
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// There is no key property; all nineteen columns are nullable ints and default to null.
    /// </summary>
    public class V_AVGnotWorkDays
    {
        /// <summary>
        /// 复制此实体信息
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            // All fields are int?, so the MemberwiseClone copy is fully independent of the
            // original; the result must be cast back.
            return this.MemberwiseClone();
        }

        #region ----实体属性----
        /// <summary>
        /// deptID is lowercase both here and in its tag's column name; the string, not the
        /// property, names the column, so the two must change together.
        /// </summary>
        int? _deptID;
		/// <summary>
		/// 部门ID
		/// </summary>
		[DataColumnAttribute("deptID", SqlDbType.Int, 4)]
		public int? deptID
		{
			get{ return _deptID; }
			set{ _deptID = value; }
		}

		int? _Total_ALL;
		/// <summary>
		/// 非工作日总数
		/// </summary>
		[DataColumnAttribute("Total_ALL", SqlDbType.Int, 4)]
		public int? Total_ALL
		{
			get{ return _Total_ALL; }
			set{ _Total_ALL = value; }
		}

		/// <summary>
		/// Although the doc comments speak of proportions, the AVGdays properties are int? and
		/// their tags declare Int, so only whole numbers fit.
		/// </summary>
		int? _AVGdays1_ALL;
		/// <summary>
		/// 非工作日1天比例
		/// </summary>
		[DataColumnAttribute("AVGdays1_ALL", SqlDbType.Int, 4)]
		public int? AVGdays1_ALL
		{
			get{ return _AVGdays1_ALL; }
			set{ _AVGdays1_ALL = value; }
		}

		int? _AVGdays2_ALL;
		/// <summary>
		/// 非工作日2天比例
		/// </summary>
		[DataColumnAttribute("AVGdays2_ALL", SqlDbType.Int, 4)]
		public int? AVGdays2_ALL
		{
			get{ return _AVGdays2_ALL; }
			set{ _AVGdays2_ALL = value; }
		}

		int? _AVGdays3_ALL;
		/// <summary>
		/// 非工作日3天比例
		/// </summary>
		[DataColumnAttribute("AVGdays3_ALL", SqlDbType.Int, 4)]
		public int? AVGdays3_ALL
		{
			get{ return _AVGdays3_ALL; }
			set{ _AVGdays3_ALL = value; }
		}

		int? _AVGdays4_ALL;
		/// <summary>
		/// 非工作日4天比例
		/// </summary>
		[DataColumnAttribute("AVGdays4_ALL", SqlDbType.Int, 4)]
		public int? AVGdays4_ALL
		{
			get{ return _AVGdays4_ALL; }
			set{ _AVGdays4_ALL = value; }
		}

		int? _AVGdays5_ALL;
		/// <summary>
		/// 非工作日5天比例
		/// </summary>
		[DataColumnAttribute("AVGdays5_ALL", SqlDbType.Int, 4)]
		public int? AVGdays5_ALL
		{
			get{ return _AVGdays5_ALL; }
			set{ _AVGdays5_ALL = value; }
		}

		/// <summary>
		/// The _Out group mirrors _ALL: Total_Out first, then AVGdays1_Out to AVGdays5_Out, with
		/// the same types and sizes.
		/// </summary>
		int? _Total_Out;
		/// <summary>
		/// 外出天数总数
		/// </summary>
		[DataColumnAttribute("Total_Out", SqlDbType.Int, 4)]
		public int? Total_Out
		{
			get{ return _Total_Out; }
			set{ _Total_Out = value; }
		}

		int? _AVGdays1_Out;
		/// <summary>
		/// 外出天数1天比例
		/// </summary>
		[DataColumnAttribute("AVGdays1_Out", SqlDbType.Int, 4)]
		public int? AVGdays1_Out
		{
			get{ return _AVGdays1_Out; }
			set{ _AVGdays1_Out = value; }
		}

		int? _AVGdays2_Out;
		/// <summary>
		/// 外出天数2天比例
		/// </summary>
		[DataColumnAttribute("AVGdays2_Out", SqlDbType.Int, 4)]
		public int? AVGdays2_Out
		{
			get{ return _AVGdays2_Out; }
			set{ _AVGdays2_Out = value; }
		}

		int? _AVGdays3_Out;
		/// <summary>
		/// 外出天数3天比例
		/// </summary>
		[DataColumnAttribute("AVGdays3_Out", SqlDbType.Int, 4)]
		public int? AVGdays3_Out
		{
			get{ return _AVGdays3_Out; }
			set{ _AVGdays3_Out = value; }
		}

		int? _AVGdays4_Out;
		/// <summary>
		/// 外出天数4天比例
		/// </summary>
		[DataColumnAttribute("AVGdays4_Out", SqlDbType.Int, 4)]
		public int? AVGdays4_Out
		{
			get{ return _AVGdays4_Out; }
			set{ _AVGdays4_Out = value; }
		}

		int? _AVGdays5_Out;
		/// <summary>
		/// 外出天数5天比例
		/// </summary>
		[DataColumnAttribute("AVGdays5_Out", SqlDbType.Int, 4)]
		public int? AVGdays5_Out
		{
			get{ return _AVGdays5_Out; }
			set{ _AVGdays5_Out = value; }
		}

		/// <summary>
		/// The _NotOut group follows the same layout; nothing here checks that Total_Out and
		/// Total_NotOut add up to Total_ALL, or that the buckets relate to their totals.
		/// </summary>
		int? _Total_NotOut;
		/// <summary>
		/// 不外出的非营业日总数
		/// </summary>
		[DataColumnAttribute("Total_NotOut", SqlDbType.Int, 4)]
		public int? Total_NotOut
		{
			get{ return _Total_NotOut; }
			set{ _Total_NotOut = value; }
		}

		int? _AVGdays1_NotOut;
		/// <summary>
		/// 不外出的非营业日1天比例
		/// </summary>
		[DataColumnAttribute("AVGdays1_NotOut", SqlDbType.Int, 4)]
		public int? AVGdays1_NotOut
		{
			get{ return _AVGdays1_NotOut; }
			set{ _AVGdays1_NotOut = value; }
		}

		int? _AVGdays2_NotOut;
		/// <summary>
		/// 不外出的非营业日2天比例
		/// </summary>
		[DataColumnAttribute("AVGdays2_NotOut", SqlDbType.Int, 4)]
		public int? AVGdays2_NotOut
		{
			get{ return _AVGdays2_NotOut; }
			set{ _AVGdays2_NotOut = value; }
		}

		int? _AVGdays3_NotOut;
		/// <summary>
		/// 不外出的非营业日3天比例
		/// </summary>
		[DataColumnAttribute("AVGdays3_NotOut", SqlDbType.Int, 4)]
		public int? AVGdays3_NotOut
		{
			get{ return _AVGdays3_NotOut; }
			set{ _AVGdays3_NotOut = value; }
		}

		int? _AVGdays4_NotOut;
		/// <summary>
		/// 不外出的非营业日4天比例
		/// </summary>
		[DataColumnAttribute("AVGdays4_NotOut", SqlDbType.Int, 4)]
		public int? AVGdays4_NotOut
		{
			get{ return _AVGdays4_NotOut; }
			set{ _AVGdays4_NotOut = value; }
		}

		int? _AVGdays5_NotOut;
		/// <summary>
		/// 不外出的非营业日5天比例
		/// </summary>
		[DataColumnAttribute("AVGdays5_NotOut", SqlDbType.Int, 4)]
		public int? AVGdays5_NotOut
		{
			get{ return _AVGdays5_NotOut; }
			set{ _AVGdays5_NotOut = value; }
		}
		#endregion
    }
}
