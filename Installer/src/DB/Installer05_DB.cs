/*
 * Copies the rows of each table with a _2 suffix into the table of the same name without it, one
 * table per public method, each as a single INSERT ... SELECT statement. Every copy method builds
 * its SQL with a StringBuilder, stores the text in DbCls.sqlStr and then calls
 * DbCls.ExecuteNonQuery. The statement therefore reaches the database through that shared member
 * rather than as an argument, and the assignment must come right before the call. Most copies
 * write the literal 0 into ManagementNumber instead of reading it from the source. IdentityOnOff
 * issues SQL Server's SET IDENTITY_INSERT so that explicit identity values can be permitted for a
 * named table. T_FundingMake and M_AddItemMake take a flag that decides whether AddItem data is
 * copied.
 */
using Milestone.DB;
using System.Text.RegularExpressions;
namespace Installer.DB
{
    /// <summary>
    /// アップグレードスクリプト
    /// </summary>
    internal class Installer05_DB
    {
        #region M_Segment
        /// <summary>
        /// M_Segment作成
        /// </summary>
        public void M_SegmentMake()
        {
            // M_Segment has no ManagementNumber column in either list, so all eighteen columns
            // pass straight from M_Segment_2, including DeleteFlg and the Make/Upd audit columns.
            // The insert and select lists are matched by position: the nth name after INSERT
            // receives the nth expression after SELECT. Adding, removing or reordering a column
            // therefore means editing both lists in step.
            try
            {

                // The builder adds no separators of its own. Each fragment carries its own
                // trailing space or comma-space, so "    UpdDateTime " followed by "FROM " yields
                // "UpdDateTime FROM" rather than the single token "UpdDateTimeFROM".
                System.Text.StringBuilder st = new System.Text.StringBuilder();

                // Nothing checks whether M_Segment already holds rows. A second call inserts every
                // source row again, or fails at the first row that breaks a key the table
                // enforces.
                st.Append("INSERT INTO M_Segment (");
                st.Append("    LargeSegment, ");
                st.Append("    MediumSegment, ");
                st.Append("    SmallSegment, ");
                st.Append("    SegmentCode, ");
                st.Append("    Value1, ");
                st.Append("    Value2, ");
                st.Append("    Value3, ");
                st.Append("    SortBy, ");
                st.Append("    Remark, ");
                st.Append("    DeleteFlg, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                // The last column of each list has no comma. A comma here would produce
                // "UpdDateTime, )" and the statement would not parse.
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                st.Append("    LargeSegment, ");
                st.Append("    MediumSegment, ");
                st.Append("    SmallSegment, ");
                st.Append("    SegmentCode, ");
                st.Append("    Value1, ");
                st.Append("    Value2, ");
                st.Append("    Value3, ");
                st.Append("    SortBy, ");
                st.Append("    Remark, ");
                st.Append("    DeleteFlg, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // When M_Segment_2 is empty, the statement inserts zero rows and completes without
                // error. When M_Segment_2 does not exist, the server rejects the statement.
                st.Append("    M_Segment_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // ExecuteNonQuery runs whatever DbCls.sqlStr holds at the moment of the call. The
                // assignment above must come first, and nothing may reassign sqlStr in between.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // A bare throw rethrows the caught exception with its original stack trace.
                // Callers see exactly what building or executing the statement raised; no cleanup
                // or logging happens here.
                throw;
            }
        }
        #endregion

        #region M_SystemSetting
        /// <summary>
        /// M_SystemSetting作成
        /// </summary>
        public void M_SystemSettingMake()
        {
            // Copies M_SystemSetting_2 into M_SystemSetting. ManagementNumber is replaced by 0,
            // and the other twelve columns, from PcName through UpdDateTime, pass through by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                // Both lists must name thirteen entries. If the counts differ, the server refuses
                // the statement before any row is written.
                st.Append("INSERT INTO M_SystemSetting (");
                st.Append("    ManagementNumber, ");
                st.Append("    PcName, ");
                st.Append("    PcUserName, ");
                st.Append("    SystemSettingClassification, ");
                st.Append("    SystemSettingValue, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // Every copied row gets 0 here, whatever the source row held. If ManagementNumber
                // is an identity column in the target, SQL Server rejects an explicit value unless
                // IDENTITY_INSERT is ON for that table, which IdentityOnOff can switch.
                st.Append("    0, ");
                st.Append("    PcName, ");
                st.Append("    PcUserName, ");
                st.Append("    SystemSettingClassification, ");
                st.Append("    SystemSettingValue, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // Only the source table name differs from the target. Any edit to the column lists
                // must still refer to columns present in both M_SystemSetting and
                // M_SystemSetting_2.
                st.Append("    M_SystemSetting_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // The affected-row count is not inspected, so an empty M_SystemSetting_2 passes
                // without notice.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows unchanged, so a failure reaches the caller with its original stack
                // trace.
                throw;
            }
        }
        #endregion

        #region T_FundingName関連
        /// <summary>
        /// T_FundingName作成
        /// </summary>
        public void T_FundingNameMake()
        {
            // Copies every row of T_FundingName_2 into T_FundingName, forcing ManagementNumber to
            // 0. FundingNameID and FundingName keep their source values.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO T_FundingName (");
                st.Append("    ManagementNumber, ");
                // FundingNameID is carried over unchanged, as it is in every copy in this class
                // that lists it. Rows copied into T_Funding and the transaction tables therefore
                // keep the same FundingNameID values as the names copied here.
                st.Append("    FundingNameID, ");
                st.Append("    FundingName, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // The literal 0 stands in the ManagementNumber position. Moving it in the select
                // list would shift every later value into the wrong column.
                st.Append("    0, ");
                st.Append("    FundingNameID, ");
                st.Append("    FundingName, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // An empty source inserts nothing. A missing T_FundingName_2 makes the server
                // reject the statement.
                st.Append("    T_FundingName_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Executes the text just stored in DbCls.sqlStr; the order of assignment and call
                // matters here as in every method.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows the original exception without handling it.
                throw;
            }
        }
        #endregion

        #region T_Funding
        /// <summary>
        /// T_Funding作成
        /// </summary>
        public void T_FundingMake(bool addItemFlg)
        {
            // Copies T_Funding_2 into T_Funding. The insert list always names 101 columns: 41
            // fixed ones from ManagementNumber to UpdDateTime, then AddItem01 through AddItem60.
            // addItemFlg only decides where the last 60 select entries come from.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO T_Funding (");
                // The first 41 target names here correspond one to one with the first 41 select
                // entries below, the first of which is the literal 0.
                st.Append("    ManagementNumber, ");
                st.Append("    FundingNameID, ");
                st.Append("    FundingID, ");
                st.Append("    AccountingPeriod, ");
                st.Append("    DepositWithdrawalYM, ");
                st.Append("    PeriodTerm, ");
                st.Append("    ConfirmFlg, ");
                st.Append("    CarryForwardAmount, ");
                st.Append("    CashSales, ");
                st.Append("    SalesProceedsCollection, ");
                st.Append("    BillCollection, ");
                st.Append("    EtcIncome, ");
                st.Append("    CashPayment, ");
                st.Append("    AccountsPayablePayment, ");
                st.Append("    BillPickingUp, ");
                st.Append("    PersonnelExpenses, ");
                st.Append("    EtcPayment, ");
                st.Append("    InterestPayment, ");
                st.Append("    EquipmentSaleIncom, ");
                st.Append("    EtcEquipmentSaleIncom, ");
                st.Append("    EquipmentPurchaseSpending, ");
                st.Append("    EtcEquipmentPurchaseSpending, ");
                st.Append("    LoanFinancialInstitution, ");
                st.Append("    LoanEtc, ");
                st.Append("    DepositDeposit, ");
                st.Append("    EtcFinancialIncome, ");
                st.Append("    LoanRepaymentFinancialInstitution, ");
                st.Append("    LoanRepaymentEtc, ");
                st.Append("    LeaseRepayment, ");
                st.Append("    SavingsExpenses, ");
                st.Append("    TaxPayment, ");
                st.Append("    OtherFinancialExpenditure, ");
                st.Append("    CarryNextAmount, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime, ");
                // The sixty AddItem columns are always part of the target list. Whichever branch
                // runs below must supply exactly sixty expressions, so that 41 + 60 = 101 values
                // line up with 101 columns.
                st.Append("    AddItem01, ");
                st.Append("    AddItem02, ");
                st.Append("    AddItem03, ");
                st.Append("    AddItem04, ");
                st.Append("    AddItem05, ");
                st.Append("    AddItem06, ");
                st.Append("    AddItem07, ");
                st.Append("    AddItem08, ");
                st.Append("    AddItem09, ");
                st.Append("    AddItem10, ");
                st.Append("    AddItem11, ");
                st.Append("    AddItem12, ");
                st.Append("    AddItem13, ");
                st.Append("    AddItem14, ");
                st.Append("    AddItem15, ");
                st.Append("    AddItem16, ");
                st.Append("    AddItem17, ");
                st.Append("    AddItem18, ");
                st.Append("    AddItem19, ");
                st.Append("    AddItem20, ");
                st.Append("    AddItem21, ");
                st.Append("    AddItem22, ");
                st.Append("    AddItem23, ");
                st.Append("    AddItem24, ");
                st.Append("    AddItem25, ");
                st.Append("    AddItem26, ");
                st.Append("    AddItem27, ");
                st.Append("    AddItem28, ");
                st.Append("    AddItem29, ");
                st.Append("    AddItem30, ");
                st.Append("    AddItem31, ");
                st.Append("    AddItem32, ");
                st.Append("    AddItem33, ");
                st.Append("    AddItem34, ");
                st.Append("    AddItem35, ");
                st.Append("    AddItem36, ");
                st.Append("    AddItem37, ");
                st.Append("    AddItem38, ");
                st.Append("    AddItem39, ");
                st.Append("    AddItem40, ");
                st.Append("    AddItem41, ");
                st.Append("    AddItem42, ");
                st.Append("    AddItem43, ");
                st.Append("    AddItem44, ");
                st.Append("    AddItem45, ");
                st.Append("    AddItem46, ");
                st.Append("    AddItem47, ");
                st.Append("    AddItem48, ");
                st.Append("    AddItem49, ");
                st.Append("    AddItem50, ");
                st.Append("    AddItem51, ");
                st.Append("    AddItem52, ");
                st.Append("    AddItem53, ");
                st.Append("    AddItem54, ");
                st.Append("    AddItem55, ");
                st.Append("    AddItem56, ");
                st.Append("    AddItem57, ");
                st.Append("    AddItem58, ");
                st.Append("    AddItem59, ");
                // AddItem60 closes the insert list and so carries no comma before ") ".
                st.Append("    AddItem60 ");
                st.Append(") ");
                st.Append("SELECT ");
                // ManagementNumber becomes 0 for every copied funding row, as in the other copies
                // here.
                st.Append("    0, ");
                st.Append("    FundingNameID, ");
                st.Append("    FundingID, ");
                st.Append("    AccountingPeriod, ");
                st.Append("    DepositWithdrawalYM, ");
                st.Append("    PeriodTerm, ");
                st.Append("    ConfirmFlg, ");
                st.Append("    CarryForwardAmount, ");
                st.Append("    CashSales, ");
                st.Append("    SalesProceedsCollection, ");
                st.Append("    BillCollection, ");
                st.Append("    EtcIncome, ");
                st.Append("    CashPayment, ");
                st.Append("    AccountsPayablePayment, ");
                st.Append("    BillPickingUp, ");
                st.Append("    PersonnelExpenses, ");
                st.Append("    EtcPayment, ");
                st.Append("    InterestPayment, ");
                st.Append("    EquipmentSaleIncom, ");
                st.Append("    EtcEquipmentSaleIncom, ");
                st.Append("    EquipmentPurchaseSpending, ");
                st.Append("    EtcEquipmentPurchaseSpending, ");
                st.Append("    LoanFinancialInstitution, ");
                st.Append("    LoanEtc, ");
                st.Append("    DepositDeposit, ");
                st.Append("    EtcFinancialIncome, ");
                st.Append("    LoanRepaymentFinancialInstitution, ");
                st.Append("    LoanRepaymentEtc, ");
                st.Append("    LeaseRepayment, ");
                st.Append("    SavingsExpenses, ");
                st.Append("    TaxPayment, ");
                st.Append("    OtherFinancialExpenditure, ");
                st.Append("    CarryNextAmount, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                // The comma after UpdDateTime is needed whichever branch follows, because both
                // branches continue the select list.
                st.Append("    UpdDateTime, ");


                // When addItemFlg is true, the sixty AddItem values are read from T_Funding_2 by
                // name, so the source must have all of them. When it is false, the statement never
                // refers to AddItem columns in T_Funding_2, so it runs whether or not they exist
                // there.
                if (addItemFlg)
                {

                    // AddItem01 in the select list lands in AddItem01 of the target only because
                    // both lists run from 01 to 60 in the same sequence. Skipping or swapping one
                    // entry would shift every later value by one column.
                    st.Append("    AddItem01, ");
                    st.Append("    AddItem02, ");
                    st.Append("    AddItem03, ");
                    st.Append("    AddItem04, ");
                    st.Append("    AddItem05, ");
                    st.Append("    AddItem06, ");
                    st.Append("    AddItem07, ");
                    st.Append("    AddItem08, ");
                    st.Append("    AddItem09, ");
                    st.Append("    AddItem10, ");
                    st.Append("    AddItem11, ");
                    st.Append("    AddItem12, ");
                    st.Append("    AddItem13, ");
                    st.Append("    AddItem14, ");
                    st.Append("    AddItem15, ");
                    st.Append("    AddItem16, ");
                    st.Append("    AddItem17, ");
                    st.Append("    AddItem18, ");
                    st.Append("    AddItem19, ");
                    st.Append("    AddItem20, ");
                    st.Append("    AddItem21, ");
                    st.Append("    AddItem22, ");
                    st.Append("    AddItem23, ");
                    st.Append("    AddItem24, ");
                    st.Append("    AddItem25, ");
                    st.Append("    AddItem26, ");
                    st.Append("    AddItem27, ");
                    st.Append("    AddItem28, ");
                    st.Append("    AddItem29, ");
                    st.Append("    AddItem30, ");
                    st.Append("    AddItem31, ");
                    st.Append("    AddItem32, ");
                    st.Append("    AddItem33, ");
                    st.Append("    AddItem34, ");
                    st.Append("    AddItem35, ");
                    st.Append("    AddItem36, ");
                    st.Append("    AddItem37, ");
                    st.Append("    AddItem38, ");
                    st.Append("    AddItem39, ");
                    st.Append("    AddItem40, ");
                    st.Append("    AddItem41, ");
                    st.Append("    AddItem42, ");
                    st.Append("    AddItem43, ");
                    st.Append("    AddItem44, ");
                    st.Append("    AddItem45, ");
                    st.Append("    AddItem46, ");
                    st.Append("    AddItem47, ");
                    st.Append("    AddItem48, ");
                    st.Append("    AddItem49, ");
                    st.Append("    AddItem50, ");
                    st.Append("    AddItem51, ");
                    st.Append("    AddItem52, ");
                    st.Append("    AddItem53, ");
                    st.Append("    AddItem54, ");
                    st.Append("    AddItem55, ");
                    st.Append("    AddItem56, ");
                    st.Append("    AddItem57, ");
                    st.Append("    AddItem58, ");
                    st.Append("    AddItem59, ");
                    // The last select entry of this branch has no comma, so FROM can follow
                    // directly.
                    st.Append("    AddItem60 ");

                }
                else
                {

                    // The false branch writes sixty NULL literals, one per AddItem column. Each
                    // copied row keeps its first 41 values and has AddItem01 to AddItem60 all
                    // NULL. If any AddItem column in T_Funding refuses NULL, this branch fails on
                    // the first row.
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    st.Append("    NULL, ");
                    // The sixtieth NULL carries no comma, matching AddItem60 in the other branch.
                    st.Append("    NULL ");

                }
                // Both branches end without a trailing comma, so FROM is appended the same way in
                // either case.
                st.Append("FROM ");
                st.Append("    T_Funding_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Runs the assembled 101-column copy as one statement through the shared sqlStr.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows, so a column-count mismatch or a missing source column reaches the
                // caller unchanged.
                throw;
            }
        }
        #endregion

        #region M_CompanyInfomation
        /// <summary>
        /// M_CompanyInfomation作成
        /// </summary>
        public void M_CompanyInfomationMake()
        {
            // Copies M_CompanyInfomation_2 into M_CompanyInfomation with two values not taken from
            // the source: ManagementNumber becomes 0 and DeleteFlg becomes the string literal
            // 'False'. The other twenty columns pass through by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO M_CompanyInfomation (");
                st.Append("    ManagementNumber, ");
                st.Append("    CompanyName, ");
                st.Append("    PostNumber, ");
                st.Append("    Address1, ");
                st.Append("    Address2, ");
                st.Append("    Contact1, ");
                st.Append("    Contact2, ");
                st.Append("    Contact3, ");
                // FundingNameID is copied as is, so it keeps pointing at the same IDs that
                // T_FundingNameMake carries across.
                st.Append("    FundingNameID, ");
                st.Append("    AccountingPeriodDate, ");
                st.Append("    AccountingPeriod, ");
                st.Append("    ClosingDate, ");
                st.Append("    ClosingDateClassification, ");
                st.Append("    DeleteFlg, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // ManagementNumber is fixed at 0 here too. When the source has several company
                // rows, they all share that value in the target.
                st.Append("    0, ");
                st.Append("    CompanyName, ");
                st.Append("    PostNumber, ");
                st.Append("    Address1, ");
                st.Append("    Address2, ");
                st.Append("    Contact1, ");
                st.Append("    Contact2, ");
                st.Append("    Contact3, ");
                st.Append("    FundingNameID, ");
                st.Append("    AccountingPeriodDate, ");
                st.Append("    AccountingPeriod, ");
                st.Append("    ClosingDate, ");
                st.Append("    ClosingDateClassification, ");
                // DeleteFlg is not read from M_CompanyInfomation_2. Every copied row receives
                // 'False', so a source row with any other DeleteFlg is copied with that value
                // replaced. The quoted literal must be acceptable to the target column's type, or
                // the insert fails.
                st.Append("    'False', ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // M_CompanyInfomation_2 must still provide every column named above except
                // ManagementNumber and DeleteFlg.
                st.Append("    M_CompanyInfomation_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Executes through DbCls after sqlStr has been set, in the same order as every
                // other copy.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows the original exception.
                throw;
            }
        }
        #endregion

        #region M_FinancialInstitution
        /// <summary>
        /// M_FinancialInstitution作成
        /// </summary>
        public void M_FinancialInstitutionMake()
        {
            // Copies M_FinancialInstitution_2 into M_FinancialInstitution, writing 0 as
            // ManagementNumber and carrying the other twelve columns across by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO M_FinancialInstitution (");
                st.Append("    ManagementNumber, ");
                // FinancialInstitutionID keeps its source value. Any
                // DiscountFinancialInstitutionID copied into T_BillCollect therefore still names
                // the same institution ID.
                st.Append("    FinancialInstitutionID, ");
                st.Append("    FinancialInstitutionName, ");
                st.Append("    FinancialInstitutionBranchName, ");
                st.Append("    DeleteFlg, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // Literal 0 in place of the source ManagementNumber, at the first position to
                // match the first target column.
                st.Append("    0, ");
                st.Append("    FinancialInstitutionID, ");
                st.Append("    FinancialInstitutionName, ");
                st.Append("    FinancialInstitutionBranchName, ");
                // Unlike M_CompanyInfomationMake, DeleteFlg is copied as is, so rows flagged in
                // the source stay flagged in the target.
                st.Append("    DeleteFlg, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // An empty M_FinancialInstitution_2 leaves the target unchanged without raising
                // anything.
                st.Append("    M_FinancialInstitution_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Runs the statement held in DbCls.sqlStr; the assignment above must precede it.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion

        #region M_LeaseCompany
        /// <summary>
        /// M_LeaseCompany作成
        /// </summary>
        public void M_LeaseCompanyMake()
        {
            // Copies M_LeaseCompany_2 into M_LeaseCompany: 0 for ManagementNumber, every other
            // column by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO M_LeaseCompany (");
                st.Append("    ManagementNumber, ");
                // LeaseCompanyID is preserved, and T_LeaseSimulationMake also copies
                // LeaseCompanyID unchanged, so simulation rows keep the same company IDs they had
                // in the source tables.
                st.Append("    LeaseCompanyID, ");
                st.Append("    LeaseCompanyName, ");
                st.Append("    LeaseCompanyBranchName, ");
                st.Append("    DeleteFlg, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // The 0 replaces the source ManagementNumber in every copied row.
                st.Append("    0, ");
                st.Append("    LeaseCompanyID, ");
                st.Append("    LeaseCompanyName, ");
                st.Append("    LeaseCompanyBranchName, ");
                // DeleteFlg is copied from the source, as in M_FinancialInstitutionMake.
                st.Append("    DeleteFlg, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // A second run repeats the insert, because no filter excludes rows already present
                // in M_LeaseCompany.
                st.Append("    M_LeaseCompany_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Executes the copy as one statement.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion

        #region M_CollectPaymentCompany
        /// <summary>
        /// M_CollectPaymentCompany作成
        /// </summary>
        public void M_CollectPaymentCompanyMake()
        {
            // Copies M_CollectPaymentCompany_2 into M_CollectPaymentCompany with ManagementNumber
            // set to 0. The remaining fourteen columns, including both flag columns and DeleteFlg,
            // are copied as is.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO M_CollectPaymentCompany (");
                st.Append("    ManagementNumber, ");
                st.Append("    CollectPaymentCompanyID, ");
                // CollectFlg and PaymentFlg keep their source values, so each company's flags are
                // carried into the target unchanged.
                st.Append("    CollectFlg, ");
                st.Append("    PaymentFlg, ");
                st.Append("    CollectPaymentCompanyName, ");
                st.Append("    CollectPaymentCompanyBranchName, ");
                st.Append("    DeleteFlg, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // Literal 0 again occupies the first select position, paired with
                // ManagementNumber.
                st.Append("    0, ");
                st.Append("    CollectPaymentCompanyID, ");
                st.Append("    CollectFlg, ");
                st.Append("    PaymentFlg, ");
                st.Append("    CollectPaymentCompanyName, ");
                st.Append("    CollectPaymentCompanyBranchName, ");
                // DeleteFlg is copied rather than overwritten.
                st.Append("    DeleteFlg, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // Both lists must stay at fifteen entries each for the statement to be accepted.
                st.Append("    M_CollectPaymentCompany_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Executes via the shared sqlStr.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion

        #region T_SalesPaymentManagement
        /// <summary>
        /// T_SalesPaymentManagement作成
        /// </summary>
        public void T_SalesPaymentManagementMake()
        {
            // Copies T_SalesPaymentManagement_2 into T_SalesPaymentManagement. ManagementNumber is
            // reset to 0, and IDs, dates, contents and amounts pass through by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO T_SalesPaymentManagement (");
                st.Append("    ManagementNumber, ");
                st.Append("    FundingNameID, ");
                // SalesPaymentManagementID and FundingNameID keep their source values, so the pair
                // that identifies a row in the source still appears unchanged in the target.
                st.Append("    SalesPaymentManagementID, ");
                st.Append("    DepositWithdrawalYM, ");
                st.Append("    PeriodTerm, ");
                st.Append("    SubjectID, ");
                st.Append("    DepositWithdrawalYMD, ");
                st.Append("    Contents, ");
                st.Append("    Amount, ");
                // LeaseSimulationID is copied unchanged, and T_LeaseSimulationMake also keeps its
                // IDs, so a row that referred to a simulation still carries the same ID.
                st.Append("    LeaseSimulationID, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // ManagementNumber is written as 0 rather than taken from the source.
                st.Append("    0, ");
                st.Append("    FundingNameID, ");
                st.Append("    SalesPaymentManagementID, ");
                st.Append("    DepositWithdrawalYM, ");
                st.Append("    PeriodTerm, ");
                st.Append("    SubjectID, ");
                st.Append("    DepositWithdrawalYMD, ");
                st.Append("    Contents, ");
                st.Append("    Amount, ");
                st.Append("    LeaseSimulationID, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // An empty source means zero rows inserted and no error.
                st.Append("    T_SalesPaymentManagement_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Runs the statement stored just above.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion

        #region T_BillCollect
        /// <summary>
        /// T_BillCollect作成
        /// </summary>
        public void T_BillCollectMake()
        {
            // Copies T_BillCollect_2 into T_BillCollect: ManagementNumber becomes 0 and the other
            // thirty-two columns, covering bill, discount, transfer and split details, pass
            // through by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO T_BillCollect (");
                st.Append("    ManagementNumber, ");
                st.Append("    FundingNameID, ");
                st.Append("    BillCollectID, ");
                st.Append("    DepositWithdrawalYM, ");
                st.Append("    PeriodTerm, ");
                st.Append("    SubjectID, ");
                st.Append("    DepositWithdrawalYMD, ");
                // BillNumber, the dates and Amount are copied as is; no value is recomputed during
                // the copy.
                st.Append("    BillNumber, ");
                st.Append("    SettlementDate, ");
                st.Append("    PaymentDate, ");
                st.Append("    IssueDate, ");
                st.Append("    CashierID, ");
                st.Append("    BillMaterials, ");
                st.Append("    Amount, ");
                st.Append("    DiscountFlg, ");
                st.Append("    DiscountDate, ");
                st.Append("    DiscountAmount, ");
                // DiscountFinancialInstitutionID keeps its source value, matching the IDs
                // preserved by M_FinancialInstitutionMake.
                st.Append("    DiscountFinancialInstitutionID, ");
                st.Append("    TransferFlg, ");
                st.Append("    TransferDate, ");
                st.Append("    TransferID, ");
                st.Append("    SplitFlg, ");
                // SplitManagementNumber is copied from the source while ManagementNumber is reset
                // to 0. Any split reference therefore keeps its source number even though the
                // rows' own ManagementNumber no longer does.
                st.Append("    SplitManagementNumber, ");
                st.Append("    SplitBillCollectID, ");
                st.Append("    FundingApplicableAmount, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // 0 is the ManagementNumber of every copied bill-collection row.
                st.Append("    0, ");
                st.Append("    FundingNameID, ");
                st.Append("    BillCollectID, ");
                st.Append("    DepositWithdrawalYM, ");
                st.Append("    PeriodTerm, ");
                st.Append("    SubjectID, ");
                st.Append("    DepositWithdrawalYMD, ");
                st.Append("    BillNumber, ");
                st.Append("    SettlementDate, ");
                st.Append("    PaymentDate, ");
                st.Append("    IssueDate, ");
                st.Append("    CashierID, ");
                st.Append("    BillMaterials, ");
                st.Append("    Amount, ");
                st.Append("    DiscountFlg, ");
                st.Append("    DiscountDate, ");
                st.Append("    DiscountAmount, ");
                st.Append("    DiscountFinancialInstitutionID, ");
                st.Append("    TransferFlg, ");
                st.Append("    TransferDate, ");
                st.Append("    TransferID, ");
                st.Append("    SplitFlg, ");
                // SplitBillCollectID is copied unchanged along with BillCollectID, so both IDs
                // keep their source values.
                st.Append("    SplitManagementNumber, ");
                st.Append("    SplitBillCollectID, ");
                st.Append("    FundingApplicableAmount, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // The source must contain every column named after SELECT; otherwise the server
                // rejects the whole statement.
                st.Append("    T_BillCollect_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Executes the copy through DbCls.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion

        #region T_BillPayment
        /// <summary>
        /// T_BillPayment作成
        /// </summary>
        public void T_BillPaymentMake()
        {
            // Copies T_BillPayment_2 into T_BillPayment with ManagementNumber set to 0 and the
            // other twenty-seven columns copied by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO T_BillPayment (");
                st.Append("    ManagementNumber, ");
                st.Append("    FundingNameID, ");
                st.Append("    BillPaymentID, ");
                st.Append("    DepositWithdrawalYM, ");
                st.Append("    PeriodTerm, ");
                st.Append("    SubjectID, ");
                st.Append("    DepositWithdrawalYMD, ");
                st.Append("    BillNumber, ");
                st.Append("    SettlementDate, ");
                st.Append("    PaymentDate, ");
                st.Append("    IssueDate, ");
                st.Append("    ReceiverID, ");
                st.Append("    BillMaterials, ");
                st.Append("    Amount, ");
                // TransferBillCollectID is copied as is. BillCollectID values in T_BillCollect are
                // also preserved, so both columns hold the same IDs they held in the source
                // tables.
                st.Append("    TransferBillCollectID, ");
                st.Append("    TransferFlg, ");
                st.Append("    TransferDate, ");
                st.Append("    TransferID, ");
                st.Append("    SplitFlg, ");
                // SplitManagementNumber keeps its source value while ManagementNumber is
                // overwritten with 0, the same split as in T_BillCollectMake.
                st.Append("    SplitManagementNumber, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // Literal 0 for ManagementNumber, first in the select list.
                st.Append("    0, ");
                st.Append("    FundingNameID, ");
                st.Append("    BillPaymentID, ");
                st.Append("    DepositWithdrawalYM, ");
                st.Append("    PeriodTerm, ");
                st.Append("    SubjectID, ");
                st.Append("    DepositWithdrawalYMD, ");
                st.Append("    BillNumber, ");
                st.Append("    SettlementDate, ");
                st.Append("    PaymentDate, ");
                st.Append("    IssueDate, ");
                st.Append("    ReceiverID, ");
                st.Append("    BillMaterials, ");
                st.Append("    Amount, ");
                st.Append("    TransferBillCollectID, ");
                st.Append("    TransferFlg, ");
                st.Append("    TransferDate, ");
                st.Append("    TransferID, ");
                st.Append("    SplitFlg, ");
                st.Append("    SplitManagementNumber, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // Twenty-eight names on each side must stay aligned position by position.
                st.Append("    T_BillPayment_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Runs the statement held in DbCls.sqlStr.
                DbCls.ExecuteNonQuery();

            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion

        #region T_LeaseSimulation
        /// <summary>
        /// T_LeaseSimulation作成
        /// </summary>
        public void T_LeaseSimulationMake()
        {
            // Copies T_LeaseSimulation_2 into T_LeaseSimulation: 0 for ManagementNumber, and the
            // lease terms, payment settings, amounts and audit columns by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO T_LeaseSimulation (");
                st.Append("    ManagementNumber, ");
                st.Append("    FundingNameID, ");
                // LeaseSimulationID is preserved, so references from T_SalesPaymentManagement and
                // T_LeaseSimulationList copied in this class still carry the same IDs.
                st.Append("    LeaseSimulationID, ");
                st.Append("    LeaseSimulationNumber, ");
                st.Append("    LeaseName, ");
                st.Append("    LeaseCompanyID, ");
                st.Append("    ServiceLifeY, ");
                st.Append("    ServiceLifeM, ");
                // Rates and amounts are copied unchanged; nothing is recalculated from
                // ServiceLifeY, ServiceLifeM or the payment settings.
                st.Append("    LeaseRate, ");
                st.Append("    LeasePropertyAmount, ");
                st.Append("    LeaseStartY, ");
                st.Append("    LeaseStartM, ");
                st.Append("    LeaseDesignationClassification, ");
                st.Append("    YearDesignationYear, ");
                st.Append("    YearDesignationMonth, ");
                st.Append("    EndYMDesignationYear, ");
                st.Append("    EndYMDesignationMonth, ");
                st.Append("    LeasePaymentsNumber, ");
                st.Append("    LeasePaymentsClassification, ");
                st.Append("    LeasePaymentsDate, ");
                st.Append("    TransferDateClassification, ");
                st.Append("    LeaseAmountAll, ");
                st.Append("    LeaseAmount, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // ManagementNumber is written as 0 for every simulation row.
                st.Append("    0, ");
                st.Append("    FundingNameID, ");
                st.Append("    LeaseSimulationID, ");
                st.Append("    LeaseSimulationNumber, ");
                st.Append("    LeaseName, ");
                st.Append("    LeaseCompanyID, ");
                st.Append("    ServiceLifeY, ");
                st.Append("    ServiceLifeM, ");
                st.Append("    LeaseRate, ");
                st.Append("    LeasePropertyAmount, ");
                st.Append("    LeaseStartY, ");
                st.Append("    LeaseStartM, ");
                st.Append("    LeaseDesignationClassification, ");
                st.Append("    YearDesignationYear, ");
                st.Append("    YearDesignationMonth, ");
                st.Append("    EndYMDesignationYear, ");
                st.Append("    EndYMDesignationMonth, ");
                st.Append("    LeasePaymentsNumber, ");
                st.Append("    LeasePaymentsClassification, ");
                st.Append("    LeasePaymentsDate, ");
                st.Append("    TransferDateClassification, ");
                st.Append("    LeaseAmountAll, ");
                st.Append("    LeaseAmount, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // Thirty-one columns appear on each side; a mismatch stops the statement before
                // any row is written.
                st.Append("    T_LeaseSimulation_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Executes the copy.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion

        #region T_LeaseSimulationList
        /// <summary>
        /// T_LeaseSimulationList作成
        /// </summary>
        public void T_LeaseSimulationListMake()
        {
            // Copies T_LeaseSimulationList_2 into T_LeaseSimulationList with ManagementNumber set
            // to 0. The other thirteen columns pass through by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO T_LeaseSimulationList (");
                st.Append("    ManagementNumber, ");
                st.Append("    FundingNameID, ");
                st.Append("    LeaseSimulationID, ");
                // NumberOfTimes, LeasePaymentsDate and LeaseAmount are copied exactly, so each
                // payment row keeps its sequence number and amount.
                st.Append("    NumberOfTimes, ");
                st.Append("    LeasePaymentsDate, ");
                st.Append("    LeaseAmount, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // ManagementNumber is replaced by 0 in each row.
                st.Append("    0, ");
                st.Append("    FundingNameID, ");
                st.Append("    LeaseSimulationID, ");
                st.Append("    NumberOfTimes, ");
                st.Append("    LeasePaymentsDate, ");
                st.Append("    LeaseAmount, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // An empty source inserts nothing; a missing source makes the server reject the
                // statement.
                st.Append("    T_LeaseSimulationList_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Runs the statement set in DbCls.sqlStr.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion

        #region IdentityOnOff
        /// <summary>
        /// 指定テーブルのユニーク値指定オン/オフ
        /// </summary>
        /// <param name="tblName">テーブル名</param>
        /// <param name="sw">オンオフ</param>
        public void IdentityOnOff(string tblName, bool sw)
        {
            // Builds and runs one SET IDENTITY_INSERT statement for tblName: sw true sends ON and
            // false sends OFF.
            try
            {

                // テーブル名として使える文字のみ許可
                if (tblName == null || !Regex.IsMatch(tblName, @"^[\w.\[\]]+$"))
                {
                    // The pattern accepts one or more word characters, dots and square brackets
                    // and nothing else. "dbo.[T_Funding]" passes, while null, "" and "T_Funding
                    // ON" (because of the space) are rejected. In .NET, \w also matches non-ASCII
                    // letters and digits. The exception is raised inside the try and rethrown by
                    // the catch, so a rejected name sends nothing to the database.
                    throw new System.ArgumentException("Invalid table name.", "tblName");
                }

                // A StringBuilder is used although only one fragment is appended.
                System.Text.StringBuilder st = new System.Text.StringBuilder();

                // With tblName "T_Funding" and sw true, the text becomes "SET IDENTITY_INSERT
                // T_Funding ON;  ". SQL Server lets only one table per session have
                // IDENTITY_INSERT ON, so an ON for a second table fails until the first is
                // switched OFF. The setting applies only to the session on which it was issued.
                if (sw)
                {
                    // tblName is concatenated into the SQL because a table name cannot be sent as
                    // a query parameter. The regex check above is what limits which characters
                    // reach this point.
                    st.Append("SET IDENTITY_INSERT " + tblName + " ON;  ");
                }
                else
                {
                    // OFF is sent the same way. An OFF for a table whose setting is already off is
                    // accepted by SQL Server.
                    st.Append("SET IDENTITY_INSERT " + tblName + " OFF;  ");
                }

                // SQL文
                DbCls.sqlStr = st.ToString();

                // Executes the setting through the same DbCls member the copy methods use.
                DbCls.ExecuteNonQuery();

            }
            catch
            {
                // Rethrows either the ArgumentException or the database error unchanged.
                throw;
            }
        }
        #endregion
        #region M_HolidayCalendar(1.1.0.17)
        /// <summary>
        /// M_HolidayCalendar作成
        /// </summary>
        public void M_HolidayCalendarMake()
        {
            // Copies M_HolidayCalendar_2 into M_HolidayCalendar: 0 for ManagementNumber, with
            // Holiday, HolidayName and the eight audit columns by name.
            try
            {

                System.Text.StringBuilder st = new System.Text.StringBuilder();

                st.Append("INSERT INTO M_HolidayCalendar (");
                st.Append("    ManagementNumber, ");
                // Holiday and HolidayName are copied exactly. Duplicate dates in the source become
                // duplicate rows in the target unless a key there rejects them.
                st.Append("    Holiday, ");
                st.Append("    HolidayName, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append(") ");
                st.Append("SELECT ");
                // ManagementNumber is 0 for each holiday row.
                st.Append("    0, ");
                st.Append("    Holiday, ");
                st.Append("    HolidayName, ");
                st.Append("    MakePcName, ");
                st.Append("    MakePgName, ");
                st.Append("    MakePerson, ");
                st.Append("    MakeDateTime, ");
                st.Append("    UpdPcName, ");
                st.Append("    UpdPgName, ");
                st.Append("    UpdPerson, ");
                st.Append("    UpdDateTime ");
                st.Append("FROM ");
                // Eleven entries on each side must stay aligned.
                st.Append("    M_HolidayCalendar_2 ");


                // SQL文
                DbCls.sqlStr = st.ToString();

                // Runs the statement just stored.
                DbCls.ExecuteNonQuery();


            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion
        #region <<1.1.5.1>>
        /// <summary>
        /// Copies M_AddItem_2 into M_AddItem only when addItemFlg is true. With false, the method
        /// returns without building or running any SQL and leaves M_AddItem untouched. This
        /// parallels T_FundingMake, where the same flag decides whether AddItem01 to AddItem60 are
        /// copied or set to NULL.
        /// </summary>
        public void M_AddItemMake(bool addItemFlg)
        {
            // The try wraps the flag check as well, but only the database call below can fail.
            try
            {

                // The whole statement lives inside this branch, so DbCls.sqlStr is not assigned at
                // all when the flag is false and keeps whatever it held before.
                if (addItemFlg)
                {
                    System.Text.StringBuilder st = new System.Text.StringBuilder();

                    st.Append("INSERT INTO M_AddItem (");
                    st.Append("    ManagementNumber, ");
                    st.Append("    FundingNameID, ");
                    st.Append("    SubjectID, ");
                    // AddItemFlg here is a column copied from M_AddItem_2, distinct from the
                    // method's addItemFlg parameter.
                    st.Append("    AddItemFlg, ");
                    st.Append("    AddItemName, ");
                    st.Append("    MakePcName, ");
                    st.Append("    MakePgName, ");
                    st.Append("    MakePerson, ");
                    st.Append("    MakeDateTime, ");
                    st.Append("    UpdPcName, ");
                    st.Append("    UpdPgName, ");
                    st.Append("    UpdPerson, ");
                    st.Append("    UpdDateTime ");
                    st.Append(") ");
                    st.Append("SELECT ");
                    // ManagementNumber is set to 0; FundingNameID and SubjectID keep their source
                    // values.
                    st.Append("    0, ");
                    st.Append("    FundingNameID, ");
                    st.Append("    SubjectID, ");
                    st.Append("    AddItemFlg, ");
                    st.Append("    AddItemName, ");
                    st.Append("    MakePcName, ");
                    st.Append("    MakePgName, ");
                    st.Append("    MakePerson, ");
                    st.Append("    MakeDateTime, ");
                    st.Append("    UpdPcName, ");
                    st.Append("    UpdPgName, ");
                    st.Append("    UpdPerson, ");
                    st.Append("    UpdDateTime ");
                    st.Append("FROM ");
                    // M_AddItem_2 must exist whenever the flag is true, or the server rejects the
                    // statement.
                    st.Append("    M_AddItem_2 ");


                    // SQL文
                    DbCls.sqlStr = st.ToString();

                    // Executes only in the true branch, immediately after sqlStr is assigned.
                    DbCls.ExecuteNonQuery();
                }

            }
            catch
            {
                // Rethrows unchanged.
                throw;
            }
        }
        #endregion
    }
}
