/*
 * Each mapping table here has stored-procedure wrappers that delete, insert and filter rows
 * pairing an organization (OrganCode, CommID) with mapped codes. Every method builds a fresh
 * DbParamters object. It sets the procedure name, a comma-separated list of @-names and one Add
 * per name in the same order, then hands the object to DAccess: Excute for writes, DataTable for
 * reads. Each method ends by disposing this VelneRo instance, and no method keeps state of its own
 * between calls. Several inserts take string codes with the same names as fields stored by other
 * tables here, such as BankAccountID or PayerMID.
 */
using System;
using KernelDev.DataAccess;
using System.Data;

namespace BusinessRule
{
    public partial class VelneRo
    {
        #region 机构收费类型结算方式对照表

        /// <summary>
        /// Rows of the Config tables are addressed by ConfigID, while the plain mapping tables use
        /// IID. The value goes out as BigInt, and the method returns nothing, so the caller gets no
        /// count of deleted rows.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigChargeMode_Delete(long ConfigID)
        {
            DbParamters parameter = new DbParamters();
            // The procedure name is the only thing that picks the table. The Delete, Insert and
            // Filter bodies in this file differ only in this name and their parameter list.
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigChargeMode_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            // Each @-name in this list has a matching Add below under the same name without the @.
            // A new parameter must go into both.
            parameter.ProcParamters = "@ConfigID";
            // Key and number values pass a SqlDbType to Add. String values pass a number instead,
            // such as 20, 50 or 1000, which this file uses as the length for each string field.
            parameter.Add("ConfigID", ConfigID, System.Data.SqlDbType.BigInt);
            // Excute is used for calls whose result is not needed. Read methods use
            // DAccess.DataTable with the same DbParamters object.
            DAccess.Excute(parameter);
            // This runs only after Excute returns. There is no try/finally here or in any method
            // of the class, so an exception leaves the instance undisposed.
            this.Dispose();
        }
        /// <summary>
        /// This insert, like the other Config inserts, takes no row key, so the procedure alone
        /// decides which row it writes. BusiClassID, BankAccountID and CashAccountID share their
        /// names with fields stored by the BusiClass, BankAccount and CashAccount mappings.
        /// CorpCostID is the same BigInt that ConfigAccountItem_Insert sends.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigChargeMode_Insert(string OrganCode, int CommID, string ChargeMode, string ChargeModeID, string BusiClassID, string AccountSubjectID,decimal TaxRate,string TaxAccountSubjectID,string BankAccountID,string CashAccountID,string Direction,string Period,long CorpCostID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigChargeMode_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            // The list holds thirteen names in exactly the order of the Add calls that follow.
            // Inserting one in the middle means moving it in both places.
            parameter.ProcParamters = "@OrganCode,@CommID,@ChargeMode,@ChargeModeID,@BusiClassID,@AccountSubjectID,@TaxRate,@TaxAccountSubjectID,@BankAccountID,@CashAccountID,@Direction,@Period,@CorpCostID";
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("ChargeMode", ChargeMode, 50);
            parameter.Add("ChargeModeID", ChargeModeID, 50);
            parameter.Add("BusiClassID", BusiClassID, 50);
            parameter.Add("AccountSubjectID", AccountSubjectID, 50);
            // TaxRate is the only decimal in this file. It is sent with SqlDbType.Decimal and no
            // precision or scale at this point.
            parameter.Add("TaxRate", TaxRate, System.Data.SqlDbType.Decimal);
            parameter.Add("TaxAccountSubjectID", TaxAccountSubjectID, 50);
            parameter.Add("BankAccountID", BankAccountID, 50);
            parameter.Add("CashAccountID", CashAccountID, 50);
            // Direction and Period are the shortest strings here, at length 10, against 50 for the
            // code fields and 20 for OrganCode.
            parameter.Add("Direction", Direction, 10);
            parameter.Add("Period", Period, 10);
            parameter.Add("CorpCostID", CorpCostID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// The caller's condition text goes to the procedure as one string parameter of length
        /// 1000. The example program passes " AND CommID=9001", so callers hand over a fragment
        /// starting with AND rather than a full query.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ConfigChargeMode_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigChargeMode_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            // The table is captured before Dispose and returned as is, with no check on rows or
            // columns. An empty table simply comes back empty.
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        /// <summary>
        /// This takes only CommID and no condition text, so the procedure alone chooses the rows
        /// for that community. ConfigOrganization_InitFilter is the form that also takes OrganCode.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ConfigChargeMode_InitFilter(int CommID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigChargeMode_InitFilter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@CommID";
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion
        #region 机构客户对照表
        /// <summary>
        /// This is keyed by ConfigID, as in the other Config tables, and sent as BigInt.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigCustFiles_Delete(long ConfigID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigCustFiles_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@ConfigID";
            parameter.Add("ConfigID", ConfigID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// CustID, a BigInt, is paired with CustFilesID, a string code sharing its name with the
        /// field stored by CustFiles_Insert. No row key is passed.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigCustFiles_Insert(string OrganCode, int CommID, long CustID, string CustFilesID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigCustFiles_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@OrganCode,@CommID,@CustID,@CustFilesID";
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("CustID", CustID, System.Data.SqlDbType.BigInt);
            parameter.Add("CustFilesID", CustFilesID, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// This takes the same " AND ..." style condition text as the other Filter methods, up to
        /// 1000 characters.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ConfigCustFiles_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigCustFiles_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion

        #region 销售分类对照表

        /// <summary>
        /// The IID is the BigInt row key read back from BusiClass_Filter, the same way the example
        /// program deletes a bank account.
        /// </summary>
        public void FENLEREX_NCVoucher_BusiClass_Delete(long IID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_BusiClass_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// IID travels with the row. The example passes 0 when adding new rows and learns each
        /// stored IID only from a later Filter call. BusiClassID shares its name with the code
        /// ConfigChargeMode_Insert sends.
        /// </summary>
        public void FENLEREX_NCVoucher_BusiClass_Insert(long IID, string OrganCode, int CommID, string BusiClassCode, string BusiClassName, string BusiClassID, string BusiClassInnerCode)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_BusiClass_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID,@OrganCode,@CommID,@BusiClassCode,@BusiClassName,@BusiClassID,@BusiClassInnerCode";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("BusiClassCode", BusiClassCode, 50);
            // BusiClassName allows 200 characters, four times the 50 used for the code fields.
            parameter.Add("BusiClassName", BusiClassName, 200);
            parameter.Add("BusiClassID", BusiClassID, 50);
            parameter.Add("BusiClassInnerCode", BusiClassInnerCode, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        public DataTable FENLEREX_NCVoucher_BusiClass_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_BusiClass_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion

        #region 银行账户对照表
        /// <summary>
        /// The example program calls this with the IID taken from the first row of
        /// BankAccount_Filter for CommID 9001.
        /// </summary>
        public void FENLEREX_NCVoucher_BankAccount_Delete(long IID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_BankAccount_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// In the example, the first call sends IID 0, OrganCode ORG01, CommID 9001, BankAccountID
        /// BA-1, code 1002 and type Current. A second call with BA-2 adds another row, and both
        /// come back from Filter with " AND CommID=9001".
        /// </summary>
        public void FENLEREX_NCVoucher_BankAccount_Insert(long IID, string OrganCode, int CommID, string BankAccountID, string BankAccountCode, string BankAccountName, string BankAccountPID, string BankDoc, string BankType)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_BankAccount_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID,@OrganCode,@CommID,@BankAccountID,@BankAccountCode,@BankAccountName,@BankAccountPID,@BankDoc,@BankType";
            // IID goes first and OrganCode and CommID follow it, the same leading three as every
            // IID-keyed insert in this file.
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            // BankAccountID shares its name with the code ConfigChargeMode_Insert sends as
            // BankAccountID.
            parameter.Add("BankAccountID", BankAccountID, 50);
            parameter.Add("BankAccountCode", BankAccountCode, 50);
            // BankAccountName is limited to 100 characters, not the 200 used for names in the
            // other mapping tables.
            parameter.Add("BankAccountName", BankAccountName, 100);
            parameter.Add("BankAccountPID", BankAccountPID, 50);
            parameter.Add("BankDoc", BankDoc, 50);
            parameter.Add("BankType", BankType, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// The example program runs this twice with the same condition, once before and once after
        /// the delete, to show the row count drop by one.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_BankAccount_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_BankAccount_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion


        #region 现金账户对照表

        /// <summary>
        /// This deletes by the BigInt IID from CashAccount_Filter.
        /// </summary>
        public void FENLEREX_NCVoucher_CashAccount_Delete(long IID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_CashAccount_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// CashAccountID shares its name with the code ConfigChargeMode_Insert sends as
        /// CashAccountID. Here the ID comes after code and name, while BankAccount_Insert takes its
        /// ID before them.
        /// </summary>
        public void FENLEREX_NCVoucher_CashAccount_Insert(long IID, string OrganCode, int CommID, string CashAccountCode, string CashAccountName, string CashAccountID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_CashAccount_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID,@OrganCode,@CommID,@CashAccountCode,@CashAccountName,@CashAccountID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("CashAccountCode", CashAccountCode, 50);
            parameter.Add("CashAccountName", CashAccountName, 200);
            parameter.Add("CashAccountID", CashAccountID, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// Only the condition text is sent. Any scoping by OrganCode or CommID has to be written
        /// into it.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_CashAccount_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_CashAccount_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion

        #region 项目对照表

        /// <summary>
        /// This deletes a project mapping row by IID.
        /// </summary>
        public void FENLEREX_NCVoucher_Project_Delete(long IID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_Project_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// ProjectID shares its name with the code ConfigOrganization_Insert sends as ProjectID.
        /// The code, name and ID layout matches CashAccount_Insert.
        /// </summary>
        public void FENLEREX_NCVoucher_Project_Insert(long IID, string OrganCode, int CommID, string ProjectCode, string ProjectName, string ProjectID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_Project_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID,@OrganCode,@CommID,@ProjectCode,@ProjectName,@ProjectID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("ProjectCode", ProjectCode, 50);
            parameter.Add("ProjectName", ProjectName, 200);
            parameter.Add("ProjectID", ProjectID, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// This works like the other Filter methods: a condition fragment of up to 1000 characters,
        /// returned rows passed through unchanged.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_Project_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_Project_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion

        #region 客户对照表
        /// <summary>
        /// This deletes a customer mapping row by IID.
        /// </summary>
        public void FENLEREX_NCVoucher_CustFiles_Delete(long IID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_CustFiles_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// CustFilesID shares its name with the field that ConfigCustFiles_Insert and
        /// ConfigOrganization_Insert both send.
        /// </summary>
        public void FENLEREX_NCVoucher_CustFiles_Insert(long IID, string OrganCode, int CommID, string CustFilesCode, string CustFilesName, string CustFilesID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_CustFiles_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID,@OrganCode,@CommID,@CustFilesCode,@CustFilesName,@CustFilesID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("CustFilesCode", CustFilesCode, 50);
            parameter.Add("CustFilesName", CustFilesName, 200);
            parameter.Add("CustFilesID", CustFilesID, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// The condition text is the only input, so rows for one CommID need " AND CommID=..." in
        /// it.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_CustFiles_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_CustFiles_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion

        #region 机构对照
        /// <summary>
        /// This is keyed by ConfigID like the other Config tables.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigOrganization_Delete(long ConfigID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigOrganization_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@ConfigID";
            parameter.Add("ConfigID", ConfigID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// An Organization name and its OrganizationID are linked to a CustFilesID and a ProjectID,
        /// which share their names with fields of the CustFiles and Project mappings. No row key is
        /// passed.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigOrganization_Insert(string OrganCode, int CommID, string Organization, string OrganizationID, string CustFilesID,string ProjectID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigOrganization_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@OrganCode,@CommID,@Organization,@OrganizationID,@CustFilesID,@ProjectID";
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("Organization", Organization, 50);
            parameter.Add("OrganizationID", OrganizationID, 50);
            parameter.Add("CustFilesID", CustFilesID, 50);
            parameter.Add("ProjectID", ProjectID, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// This takes the same free condition text as the other Filter methods.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ConfigOrganization_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigOrganization_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        /// <summary>
        /// Unlike Filter, this takes OrganCode and CommID as typed parameters rather than condition
        /// text, so the caller builds no fragment.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ConfigOrganization_InitFilter(string OrganCode, int CommID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigOrganization_InitFilter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@OrganCode,@CommID";
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion

        #region 财务科目表

        /// <summary>
        /// This deletes an AccountBody row by IID.
        /// </summary>
        public void FENLEREX_NCVoucher_AccountBody_Delete(long IID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_AccountBody_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// AccountBodyMID shares its name with the code ConfigOrganRefund_Insert sends as
        /// AccountBodyMID. The row holds only that code and a name of up to 200 characters.
        /// </summary>
        public void FENLEREX_NCVoucher_AccountBody_Insert(long IID, string OrganCode, int CommID, string AccountBodyMID, string AccountBodyName)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_AccountBody_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID,@OrganCode,@CommID,@AccountBodyMID,@AccountBodyName";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("AccountBodyMID", AccountBodyMID, 50);
            parameter.Add("AccountBodyName", AccountBodyName, 200);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// The condition text is passed unchanged to the AccountBody procedure.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_AccountBody_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_AccountBody_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion



        #region 机构收费类型结算方式对照表(退款)

        /// <summary>
        /// The refund variant of the charge-mode mapping is also keyed by ConfigID.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigChargeModeRefund_Delete(long ConfigID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigChargeModeRefund_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@ConfigID";
            parameter.Add("ConfigID", ConfigID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// Only the charge mode and its ID are kept. None of the account, tax, bank or period
        /// fields that ConfigChargeMode_Insert sends are included.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigChargeModeRefund_Insert(string OrganCode, int CommID, string ChargeMode, string ChargeModeID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigChargeModeRefund_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@OrganCode,@CommID,@ChargeMode,@ChargeModeID";
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("ChargeMode", ChargeMode, 50);
            parameter.Add("ChargeModeID", ChargeModeID, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// This reads the refund charge-mode table, which is separate from ConfigChargeMode_Filter.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ConfigChargeModeRefund_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigChargeModeRefund_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion
        #region 收款对照表

        /// <summary>
        /// This deletes a Receiver row by IID.
        /// </summary>
        public void FENLEREX_NCVoucher_Receiver_Delete(long IID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_Receiver_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// Receiver rows carry type, bank and card strings of up to 50 characters beside a name of
        /// up to 200. Payer_Insert has the same shape under Payer names.
        /// </summary>
        public void FENLEREX_NCVoucher_Receiver_Insert(long IID, string OrganCode, int CommID, string ReceiverMID, string ReceiverName, string ReceiverType, string ReceiverBank, string ReceiverCard)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_Receiver_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID,@OrganCode,@CommID,@ReceiverMID,@ReceiverName,@ReceiverType,@ReceiverBank,@ReceiverCard";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("ReceiverMID", ReceiverMID, 50);
            parameter.Add("ReceiverName", ReceiverName, 200);
            parameter.Add("ReceiverType", ReceiverType, 50);
            parameter.Add("ReceiverBank", ReceiverBank, 50);
            parameter.Add("ReceiverCard", ReceiverCard, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// The condition text is passed unchanged to the Receiver procedure.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_Receiver_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_Receiver_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion

        #region 付款对照表

        /// <summary>
        /// This deletes a Payer row by IID.
        /// </summary>
        public void FENLEREX_NCVoucher_Payer_Delete(long IID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_Payer_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// PayerMID shares its name with the code ConfigOrganRefund_Insert sends. Field for field
        /// this matches Receiver_Insert, including the 200-character name.
        /// </summary>
        public void FENLEREX_NCVoucher_Payer_Insert(long IID, string OrganCode, int CommID, string PayerMID, string PayerName, string PayerType, string PayerBank, string PayerCard)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_Payer_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID,@OrganCode,@CommID,@PayerMID,@PayerName,@PayerType,@PayerBank,@PayerCard";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("PayerMID", PayerMID, 50);
            parameter.Add("PayerName", PayerName, 200);
            parameter.Add("PayerType", PayerType, 50);
            parameter.Add("PayerBank", PayerBank, 50);
            parameter.Add("PayerCard", PayerCard, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// The condition text is passed unchanged to the Payer procedure.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_Payer_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_Payer_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion

        #region 核算项目表

        /// <summary>
        /// This deletes an AccountItem row by IID.
        /// </summary>
        public void FENLEREX_NCVoucher_AccountItem_Delete(long IID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_AccountItem_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// AccountItemMID shares its name with the code ConfigAccountItem_Insert sends as
        /// AccountItemMID.
        /// </summary>
        public void FENLEREX_NCVoucher_AccountItem_Insert(long IID, string OrganCode, int CommID, string AccountItemMID, string AccountItemName)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_AccountItem_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@IID,@OrganCode,@CommID,@AccountItemMID,@AccountItemName";
            parameter.Add("IID", IID, System.Data.SqlDbType.BigInt);
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("AccountItemMID", AccountItemMID, 50);
            parameter.Add("AccountItemName", AccountItemName, 200);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// The condition text is passed unchanged to the AccountItem procedure.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_AccountItem_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_AccountItem_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion
        #region 机构对照(退款)
        /// <summary>
        /// The refund organization mapping is keyed by ConfigID.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigOrganRefund_Delete(long ConfigID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigOrganRefund_Delete";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@ConfigID";
            parameter.Add("ConfigID", ConfigID, System.Data.SqlDbType.BigInt);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// An Organization is tied to four codes that share their names with fields of other
        /// tables: AccountBodyMID from AccountBody, ActuallyBodyMID from ActuallyBody,
        /// ProjectItemID from ProjectItem and PayerMID from Payer. No row key is passed.
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigOrganRefund_Insert(string OrganCode, int CommID, string Organization, string AccountBodyMID, string ActuallyBodyMID, string PayerMID,string ProjectItemID)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigOrganRefund_Insert";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@OrganCode,@CommID,@Organization,@AccountBodyMID,@ActuallyBodyMID,@PayerMID,@ProjectItemID";
            parameter.Add("OrganCode", OrganCode, 20);
            parameter.Add("CommID", CommID, System.Data.SqlDbType.Int);
            parameter.Add("Organization", Organization, 50);
            parameter.Add("AccountBodyMID", AccountBodyMID, 50);
            parameter.Add("ActuallyBodyMID", ActuallyBodyMID, 50);
            parameter.Add("PayerMID", PayerMID, 50);
            parameter.Add("ProjectItemID", ProjectItemID, 50);
            DAccess.Excute(parameter);
            this.Dispose();
        }
        /// <summary>
        /// This reads the refund organization table, not the one ConfigOrganization_Filter reads.
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ConfigOrganRefund_Filter(string SQLEx)
        {
            DbParamters parameter = new DbParamters();
            parameter.CommandText = "Proc_FENLEREX_NCVoucher_ConfigOrganRefund_Filter";
            parameter.CommandType = CommandType.StoredProcedure;
            parameter.ProcParamters = "@SQLEx";
            parameter.Add("SQLEx", SQLEx, 1000);
            DataTable result = DAccess.DataTable(parameter);
            this.Dispose();
            return result;
        }
        #endregion
    }
}
