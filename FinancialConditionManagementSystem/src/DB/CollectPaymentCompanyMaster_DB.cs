/*
 * Maintains the company master M_CollectPaymentCompany. It provides a filtered search, a
 * maximum-ID lookup, an insert, an update and a delete that only sets DeleteFlg. Input comes from
 * the collectPaymentCompany_Data property, which has to be set before every call except
 * getCollectPaymentMaxID, and the management number, PC and user come from StaticDataCommon. Each
 * method builds SQL text, assigns it to DbCls.sqlStr and runs it, and selects leave their result
 * in dataSet. Rows are never removed, so the maximum ID still counts deleted companies while the
 * search hides them.
 */
using System;
using System.Text;

using System.Data;

using Milestone.DB;
using Milestone.Utility;

using FinancialConditionManagementSystemCommon.Business;   //静的データ

using FinancialConditionManagementSystem.Data;

namespace FinancialConditionManagementSystem.DB
{
    /// <summary>
    /// 取立支払先マスタのデータベースクラス
    /// </summary>
    class CollectPaymentCompanyMaster_DB
    {
        /// <summary>
        /// データセットのプロパティ
        /// </summary>
        public DataSet dataSet { get; set; }

        /// <summary> 取立支払先情報のプロパティ </summary>
        public CollectPaymentCompany_Data collectPaymentCompany_Data { get; set; }

        /// <summary>
        /// 取立支払先情報取得メソッド
        /// </summary>
        public void getCollectPaymentCompany()
        {
            // Lists the non-deleted companies of the management number, ordered by company name
            // and then branch name.
            try
            {
                StringUtil strUtil = new StringUtil();

                StringBuilder strSql = new StringBuilder();

                strSql.Append("SELECT ");
                strSql.Append("    CollectPaymentCompanyID, ");
                strSql.Append("    CollectFlg, ");
                strSql.Append("    PaymentFlg, ");
                strSql.Append("    CollectPaymentCompanyName, ");
                strSql.Append("    CollectPaymentCompanyBranchName ");
                strSql.Append("FROM ");
                strSql.Append("    M_CollectPaymentCompany ");

                strSql.Append("WHERE 1 = 1 ");
                strSql.Append(" AND DeleteFlg = 'false' ");                                                   //削除ﾌﾗｸﾞ
                strSql.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString() + " ");          //管理番号

                //「取立先」が選択の場合
                if (collectPaymentCompany_Data.CollectPaymentKbnSearch == 1)
                {
                    // A CollectPaymentKbnSearch of 1 keeps collect-side companies and 2 keeps
                    // payee-side ones. Any other value adds no flag condition, so companies of
                    // both kinds are listed.
                    strSql.Append(" AND CollectFlg = 'true' ");
                }

                //「支払先」が選択の場合
                if (collectPaymentCompany_Data.CollectPaymentKbnSearch == 2)
                {
                    strSql.Append(" AND PaymentFlg = 'true' ");
                }

                //「取立支払先名」が入力されている場合
                if (!string.IsNullOrEmpty(collectPaymentCompany_Data.CollectPaymentCompanyNameSearch))
                {
                    // The name and branch filters match anywhere in the stored text. Both can
                    // apply at once, and an empty field adds no condition.
                    strSql.Append(" AND CollectPaymentCompanyName LIKE '%" + strUtil.ConvertSingleQuoteString(collectPaymentCompany_Data.CollectPaymentCompanyNameSearch) + "%' ");
                }

                //「取立支払先支店名」が入力されている場合
                if (!string.IsNullOrEmpty(collectPaymentCompany_Data.CollectPaymentCompanyBranchNameSearch))
                {
                    strSql.Append(" AND CollectPaymentCompanyBranchName LIKE '%" + strUtil.ConvertSingleQuoteString(collectPaymentCompany_Data.CollectPaymentCompanyBranchNameSearch) + "%' ");
                }

                strSql.Append("ORDER BY ");
                strSql.Append("    CollectPaymentCompanyName, ");                                                     //取立支払先名
                strSql.Append("    CollectPaymentCompanyBranchName ");                                                //取立支払先支店名

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 取立支払先IDの最大値を取得するメソッド
        /// </summary>
        public void getCollectPaymentMaxID()
        {
            // Deleted rows are included because DeleteFlg is not filtered: IDs 1, 2 and 3 with 3
            // marked deleted still give 3. With no rows the single result is NULL.
            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append("SELECT ");
                strSql.Append("    MAX(CollectPaymentCompanyID) AS CollectPaymentCompanyID_MAX ");
                strSql.Append("FROM ");
                strSql.Append("    M_CollectPaymentCompany ");
                strSql.Append("WHERE 1 = 1 ");
                strSql.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());                //管理番号

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteSelect();

                dataSet = DbCls.dataSet;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 取立支払先情報を登録する
        /// </summary>
        public void InsertCollectPaymentCompany()
        {
            // CollectPaymentCompanyID is written as supplied and is not computed here. Every new
            // row starts with DeleteFlg 'false'.
            try
            {
                StringUtil strUtil = new StringUtil();

                StringBuilder strSql = new StringBuilder();

                strSql.Append("INSERT INTO M_CollectPaymentCompany (");
                strSql.Append("    ManagementNumber, ");                   // 管理番号
                strSql.Append("    CollectPaymentCompanyID, ");            // 取立支払先ID
                strSql.Append("    CollectFlg, ");                         // 取立先ﾌﾗｸﾞ
                strSql.Append("    PaymentFlg, ");                         // 支払先ﾌﾗｸﾞ
                strSql.Append("    CollectPaymentCompanyName, ");          // 取立支払先名
                strSql.Append("    CollectPaymentCompanyBranchName, ");    // 取立支払先支店名
                strSql.Append("    DeleteFlg, ");                          // 削除ﾌﾗｸﾞ
                strSql.Append("    MakePcName, ");                         // 作成ＰＣ名
                strSql.Append("    MakePgName, ");                         // 作成プログラム名
                strSql.Append("    MakePerson, ");                         // 作成者PersonID
                strSql.Append("    MakeDateTime, ");                       // 作成日時
                strSql.Append("    UpdPcName, ");                          // 更新PC名
                strSql.Append("    UpdPgName, ");                          // 更新プログラム名
                strSql.Append("    UpdPerson, ");                          // 更新者PersonID
                strSql.Append("    UpdDateTime ");                         // 更新日時
                strSql.Append(") VALUES (");

                strSql.Append("    " + StaticDataCommon.ManagementNumber.ToString() + ", ");                 // 管理番号
                // The ID goes in unquoted. The two flags are quoted in their string form without
                // passing through ConvertSingleQuoteString, and the names are passed through it.
                strSql.Append("    " + collectPaymentCompany_Data.CollectPaymentCompanyID + ", ");           // 取立支払先ID
                strSql.Append("    '" + collectPaymentCompany_Data.CollectFlg + "', ");                      // 取立先ﾌﾗｸﾞ
                strSql.Append("    '" + collectPaymentCompany_Data.PaymentFlg + "', ");                      // 支払先ﾌﾗｸﾞ
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(collectPaymentCompany_Data.CollectPaymentCompanyName) + "', ");       // 取立支払先名
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(collectPaymentCompany_Data.CollectPaymentCompanyBranchName) + "', "); // 取立支払先支店名
                strSql.Append("    'false', ");                                                              // 削除ﾌﾗｸﾞ
                // Both the Make and the Upd audit columns receive the same PC and user, the
                // program name 'CollectPaymentCompanyMaster', and the current time.
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");                                    // 作成ＰＣ名
                strSql.Append("    '" + "CollectPaymentCompanyMaster" + "', ");                              // 作成プログラム名
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");                                  // 作成者PersonID
                strSql.Append("    '" + DateTime.Now.ToString() + "', ");                                    // 作成日時
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");                                    // 更新PC名
                strSql.Append("    '" + "CollectPaymentCompanyMaster" + "', ");                              // 更新プログラム名
                strSql.Append("    '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");                                  // 更新者PersonID
                strSql.Append("    '" + DateTime.Now.ToString() + "' ");                                     // 更新日時
                strSql.Append(")");

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 取立支払先情報を更新する
        /// </summary>
        /// <returns>更新件数</returns>
        public int UpdateCollectPaymentCompany()
        {
            // Changes the flags, names and Upd audit columns of one company, found by management
            // number and ID, and returns the update count, which is 0 when no row matches.
            // DeleteFlg appears in neither the SET nor the WHERE, so a company already marked
            // deleted is still updated and stays deleted.
            try
            {
                StringUtil strUtil = new StringUtil();

                StringBuilder strSql = new StringBuilder();

                strSql.Append("UPDATE M_CollectPaymentCompany SET ");
                strSql.Append("    CollectFlg = '" + collectPaymentCompany_Data.CollectFlg + "', ");                                        //取立先ﾌﾗｸﾞ
                strSql.Append("    PaymentFlg = '" + collectPaymentCompany_Data.PaymentFlg + "', ");                                        //支払先ﾌﾗｸﾞ
                strSql.Append("    CollectPaymentCompanyName = '" + strUtil.ConvertSingleQuoteString(collectPaymentCompany_Data.CollectPaymentCompanyName) + "', ");          //取立支払先名
                strSql.Append("    CollectPaymentCompanyBranchName = '" + strUtil.ConvertSingleQuoteString(collectPaymentCompany_Data.CollectPaymentCompanyBranchName) + "', ");//取立支払先支店名
                strSql.Append("    UpdPcName = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");                                                     //更新PC名
                strSql.Append("    UpdPgName = '" + "CollectPaymentCompanyMaster" + "', ");                                               //更新プログラム名
                strSql.Append("    UpdPerson = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");                                                   //更新者PersonID
                strSql.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");                                                    //更新日時

                strSql.Append("WHERE 1 = 1 ");
                strSql.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());                                //管理番号
                strSql.Append(" AND CollectPaymentCompanyID = " + collectPaymentCompany_Data.CollectPaymentCompanyID);                   //取立支払先ID

                DbCls.sqlStr = strSql.ToString();
                return DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 取立支払先情報を削除する
        /// </summary>
        public void DeleteCollectPaymentCompany()
        {
            // The row stays in the table and DeleteFlg becomes 'true'. That hides it from
            // getCollectPaymentCompany here and from the bill-payment payee list, but the
            // maximum-ID query still counts it. The count is discarded, so an unknown ID ends
            // without error.
            try
            {
                StringUtil strUtil = new StringUtil();
                StringBuilder strSql = new StringBuilder();

                strSql.Append("UPDATE M_CollectPaymentCompany SET ");
                strSql.Append("    DeleteFlg = 'true', ");
                strSql.Append("    UpdPcName = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.pcName) + "', ");
                strSql.Append("    UpdPgName = '" + "CollectPaymentCompanyMaster" + "', ");
                strSql.Append("    UpdPerson = '" + strUtil.ConvertSingleQuoteString(StaticDataCommon.userName) + "', ");
                strSql.Append("    UpdDateTime = '" + DateTime.Now.ToString() + "' ");

                strSql.Append("WHERE 1 = 1 ");
                strSql.Append(" AND ManagementNumber = " + StaticDataCommon.ManagementNumber.ToString());
                strSql.Append(" AND CollectPaymentCompanyID = " + collectPaymentCompany_Data.CollectPaymentCompanyID);

                DbCls.sqlStr = strSql.ToString();
                DbCls.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }
    }
}
