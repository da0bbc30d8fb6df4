/*
 * These are stored-procedure wrappers for several more mapping tables and for the charge and
 * refund push heads. The push heads are created from an organization, a date range and a CostIDs
 * string. The mapping tables follow the same delete, insert and filter pattern as the other part
 * of VelneRo: a fresh DbParamters, then DAccess.Excute or DAccess.DataTable, then Dispose.
 * Creating a push uses a second path: PrepareCall with the inputs, RegisterOutParameter for the
 * value the procedure sets, a parameterless DataTable call to run it, and GetInt64 or GetString to
 * read that value. The PushID or BatchCode returned this way is what Refer, ReferBatch, Audit and
 * Delete then take.
 */
using System;
using System.Data;
using KernelDev.DataAccess;

namespace BusinessRule
{
    /// <summary>
    /// VelneRo 业务规则类组件
    /// </summary>
    public partial class VelneRo
    {
        #region NCVoucher_ConfigAccountItem

        /// <summary>
        /// 凭证科目配置 删除
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigAccountItem_Delete(long ConfigID)
        {
            // This is keyed by ConfigID, like the other Config tables, and sent through the
            // SqlDbType overload of Add as BigInt.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_ConfigAccountItem_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@ConfigID";
            DbParam.Add("ConfigID", ConfigID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 凭证科目配置 更新插入
        /// </summary>
        public void FENLEREX_NCVoucher_ConfigAccountItem_Insert(string OrganCode,int CommID,long CorpCostID,string CostItemCode,string AccountItemMID,string ActuallyProjectMID)
        {
            // No row key is passed. CorpCostID is the same BigInt that ConfigChargeMode_Insert
            // sends. AccountItemMID shares its name with the code AccountItem_Insert stores.
            // ActuallyProjectMID is a further code of up to 50 characters.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_ConfigAccountItem_Insert";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@OrganCode,@CommID,@CorpCostID,@CostItemCode,@AccountItemMID,@ActuallyProjectMID";
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("CorpCostID", CorpCostID, SqlDbType.BigInt);
            DbParam.Add("CostItemCode", CostItemCode, 50);
            DbParam.Add("AccountItemMID", AccountItemMID, 50);
            DbParam.Add("ActuallyProjectMID", ActuallyProjectMID, 50);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 凭证科目配置 过滤
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ConfigAccountItem_Filter(string SQLEx)
        {
            // The rows come back unchanged as dtTemp, captured before Dispose runs.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_ConfigAccountItem_Filter";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@SQLEx";
            DbParam.Add("SQLEx", SQLEx, 1000);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }
        #endregion

        #region NCVoucher_ProjectItem

        /// <summary>
        /// 项目配置 删除
        /// </summary>
        public void FENLEREX_NCVoucher_ProjectItem_Delete(long IID)
        {
            // This deletes a ProjectItem row by its BigInt IID.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_ProjectItem_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 项目配置 更新插入
        /// </summary>
        public void FENLEREX_NCVoucher_ProjectItem_Insert(long IID,string OrganCode,int CommID,string ProjectItemCode,string ProjectItemName,string ProjectItemID)
        {
            // ProjectItemID shares its name with the code ConfigOrganRefund_Insert sends. The
            // code, name and ID layout matches ActuallyBody_Insert.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_ProjectItem_Insert";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID,@OrganCode,@CommID,@ProjectItemCode,@ProjectItemName,@ProjectItemID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("ProjectItemCode", ProjectItemCode, 50);
            DbParam.Add("ProjectItemName", ProjectItemName, 200);
            DbParam.Add("ProjectItemID", ProjectItemID, 50);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 项目配置 过滤
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ProjectItem_Filter(string SQLEx)
        {
            // The condition text is passed whole as one 1000-character parameter.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_ProjectItem_Filter";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@SQLEx";
            DbParam.Add("SQLEx", SQLEx, 1000);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();

            return dtTemp;
        }
        #endregion

        #region NCVoucher_ActuallyBody

        /// <summary>
        /// 实体子项 删除
        /// </summary>
        public void FENLEREX_NCVoucher_ActuallyBody_Delete(long IID)
        {
            // This deletes an ActuallyBody row by IID.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_ActuallyBody_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 实体子项 更新插入
        /// </summary>
        public void FENLEREX_NCVoucher_ActuallyBody_Insert(long IID,string OrganCode,int CommID,string ActuallyBodyCode,string ActuallyBodyName,string ActuallyBodyMID)
        {
            // ActuallyBodyMID shares its name with the code ConfigOrganRefund_Insert sends as
            // ActuallyBodyMID.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_ActuallyBody_Insert";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID,@OrganCode,@CommID,@ActuallyBodyCode,@ActuallyBodyName,@ActuallyBodyMID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("ActuallyBodyCode", ActuallyBodyCode, 50);
            DbParam.Add("ActuallyBodyName", ActuallyBodyName, 200);
            DbParam.Add("ActuallyBodyMID", ActuallyBodyMID, 50);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 实体子项 过滤
        /// </summary>
        public DataTable FENLEREX_NCVoucher_ActuallyBody_Filter(string SQLEx)
        {
            // The condition text is passed unchanged to the ActuallyBody procedure.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_ActuallyBody_Filter";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@SQLEx";
            DbParam.Add("SQLEx", SQLEx, 1000);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }
        #endregion

        #region NCVoucher_PushHead

        /// <summary>
        /// 凭证推送主表 过滤
        /// </summary>
        public DataTable FENLEREX_NCVoucher_PushHead_Filter(string SQLEx)
        {
            // This reads charge push heads. Refund heads are read by PushRefHead_Filter from their
            // own procedure.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_Filter";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@SQLEx";
            DbParam.Add("SQLEx", SQLEx, 1000);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }

        /// <summary>
        /// 凭证推送主表 检查推送日期(返回null则可用)
        /// </summary>
        public DataTable FENLEREX_NCVoucher_PushHead_CheckPushDate(string OrganCode, int CommID, string BeginDate, string EndDate)
        {
            // BeginDate and EndDate travel as strings tagged SqlDbType.DateTime. This method does
            // not parse them or check that BeginDate comes before EndDate.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_CheckPushDate";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@OrganCode,@CommID,@BeginDate,@EndDate";
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("BeginDate", BeginDate, SqlDbType.DateTime);
            DbParam.Add("EndDate", EndDate, SqlDbType.DateTime);
            // The table is returned as the procedure produced it. Deciding whether the range is
            // free is left to the caller's reading of this result.
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }

        /// <summary>
        /// 凭证推送主表 查询未做凭证接口日期(推送类型根据PushSetType 0收费应收 1收费退费)
        /// </summary>
        public DataTable FENLEREX_NCVoucher_PushHead_SearchNoPeriod(string OrganCode, int CommID, int PushSetType)
        {
            // The int PushSetType is tagged SmallInt. OrganCode and CommID scope the search the
            // same way as in the other push methods.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_SearchNoPeriod";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@OrganCode,@CommID,@PushSetType";
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("PushSetType", PushSetType, SqlDbType.SmallInt);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }

        /// <summary>
        /// 凭证推送主表 最后推送日期(推送类型根据PushSetType 0收费应收 1收费退费)
        /// </summary>
        public string FENLEREX_NCVoucher_PushHead_LastPushDate(string OrganCode, int CommID, int PushSetType)
        {
            // This stays empty when the procedure returns no row, so an empty string is the
            // not-found result.
            string EndDate = "";

            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_LastPushDate";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@OrganCode,@CommID,@PushSetType";
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("PushSetType", PushSetType, SqlDbType.SmallInt);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            if (dtTemp.Rows.Count > 0)
            {
                // Only the first column of the first row is read. A DBNull there also yields an
                // empty string, so the caller cannot tell it apart from no row.
                EndDate = dtTemp.Rows[0][0].ToString();
            }
            // Dispose runs after the value is copied out and is skipped if DataTable throws.
            Dispose();

            return EndDate;
        }

        /// <summary>
        /// 凭证推送主表 收费推送(PushType 0主动推送 1自动推送)
        /// </summary>
        public long FENLEREX_NCVoucher_PushHead_InsUpdateCharge(string OrganCode, int CommID, string PushUserCode, string BeginDate, string EndDate, string CostIDs, string PushMemo,int PushType)
        {
            // Inputs are bound through DbParamters as elsewhere. The call goes through PrepareCall
            // instead of Excute so an output parameter can be attached before execution.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_InsUpdateCharge";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@OrganCode,@CommID,@PushUserCode,@BeginDate,@EndDate,@CostIDs,@PushMemo,@PushType";
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("PushUserCode", PushUserCode, 20);
            DbParam.Add("BeginDate", BeginDate, SqlDbType.DateTime);
            DbParam.Add("EndDate", EndDate, SqlDbType.DateTime);
            // CostIDs is one string of up to 4000 characters. This method leaves its format to the
            // caller and the procedure.
            DbParam.Add("CostIDs", CostIDs, 4000);
            DbParam.Add("PushMemo", PushMemo, 200);
            DbParam.Add("PushType", PushType, SqlDbType.SmallInt);
            // The order is required. PrepareCall takes the inputs, RegisterOutParameter adds
            // @PushID (BigInt, size 0), the parameterless DataTable runs the call and its rows are
            // discarded, and GetInt64 then reads the output.
            DAccess.PrepareCall(DbParam);
            DAccess.RegisterOutParameter("@PushID", SqlDbType.BigInt, 0);
            DAccess.DataTable();
            // The output is read by its name without the @ it was registered with, and before
            // Dispose runs.
            long PushID = DAccess.GetInt64("PushID");
            Dispose();
            return PushID;
        }

        /// <summary>
        /// 凭证推送主表 收费批量推送
        /// </summary>
        public string FENLEREX_NCVoucher_PushHead_InsUpdateBatchCharge(string OrganCode, int CommID, string PushUserCode, string BeginDate, string EndDate, string CostIDs, string PushMemo)
        {
            // This follows the same sequence as InsUpdateCharge without PushType. An NVarChar(50)
            // @BatchCode output replaces @PushID, and that code is what PushHead_ReferBatch takes.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_InsUpdateBatchCharge";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@OrganCode,@CommID,@PushUserCode,@BeginDate,@EndDate,@CostIDs,@PushMemo";
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("PushUserCode", PushUserCode, 20);
            DbParam.Add("BeginDate", BeginDate, SqlDbType.DateTime);
            DbParam.Add("EndDate", EndDate, SqlDbType.DateTime);
            DbParam.Add("CostIDs", CostIDs, 4000);
            DbParam.Add("PushMemo", PushMemo, 200);
            DAccess.PrepareCall(DbParam);
            // Size 50 matches the length ReferBatch uses when it sends BatchCode back in.
            DAccess.RegisterOutParameter("@BatchCode", SqlDbType.NVarChar, 50);
            DAccess.DataTable();
            // GetString reads the registered output by name without the @. The string is returned
            // unchanged.
            string BatchCode = DAccess.GetString("BatchCode");
            Dispose();

            return BatchCode;
        }

        /// <summary>
        /// 凭证推送主表 参照账单日期(传空不参照账单日期)
        /// </summary>
        public void FENLEREX_NCVoucher_PushHead_Refer(long PushID,string BillDate,string PushMemo)
        {
            // This acts on one push, identified by the PushID that InsUpdateCharge returned.
            // BillDate travels as a DateTime-tagged string and PushMemo is limited to 200
            // characters.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_Refer";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@PushID,@BillDate,@PushMemo";
            DbParam.Add("PushID", PushID, SqlDbType.BigInt);
            DbParam.Add("BillDate", BillDate, SqlDbType.DateTime);
            DbParam.Add("PushMemo", PushMemo, 200);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 凭证推送主表 批量参照账单日期(传空不参照账单日期)
        /// </summary>
        public void FENLEREX_NCVoucher_PushHead_ReferBatch(string BatchCode, string BillDate, string PushMemo)
        {
            // This is the batch form of Refer: the BatchCode from InsUpdateBatchCharge picks the
            // pushes instead of a single PushID, with the same BillDate and memo inputs.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_ReferBatch";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@BatchCode,@BillDate,@PushMemo";
            DbParam.Add("BatchCode", BatchCode, 50);
            DbParam.Add("BillDate", BillDate, SqlDbType.DateTime);
            DbParam.Add("PushMemo", PushMemo, 200);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 凭证推送主表 审核
        /// </summary>
        public void FENLEREX_NCVoucher_PushHead_Audit(long PushID,string PushMemo,string AuditUserCode,int IsOk)
        {
            // IsOk is an int sent as SmallInt. AuditUserCode has the same 20-character length as
            // PushUserCode on the insert side.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_Audit";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@PushID,@PushMemo,@AuditUserCode,@IsOk";
            DbParam.Add("PushID", PushID, SqlDbType.BigInt);
            DbParam.Add("PushMemo", PushMemo, 200);
            DbParam.Add("AuditUserCode", AuditUserCode, 20);
            DbParam.Add("IsOk", IsOk, SqlDbType.SmallInt);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 凭证推送主表 删除
        /// </summary>
        public void FENLEREX_NCVoucher_PushHead_Delete(long PushID)
        {
            // This deletes a charge push head by PushID. Refund heads have their own
            // PushRefHead_Delete.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushHead_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@PushID";
            DbParam.Add("PushID", PushID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }
        #endregion

        #region NCVoucher_PushRefHead

        /// <summary>
        /// 凭证退款推送主表 过滤
        /// </summary>
        public DataTable FENLEREX_NCVoucher_PushRefHead_Filter(string SQLEx)
        {
            // This reads refund push heads from their own procedure, taking the same condition
            // text as PushHead_Filter.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushRefHead_Filter";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@SQLEx";
            DbParam.Add("SQLEx", SQLEx, 1000);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }

        /// <summary>
        /// 凭证退款推送主表 检查推送日期(返回null则可用)
        /// </summary>
        public DataTable FENLEREX_NCVoucher_PushRefHead_CheckPushDate(string OrganCode, int CommID, string BeginDate, string EndDate)
        {
            // The inputs are the same as the charge-side CheckPushDate, but they go to the refund
            // head's procedure.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushRefHead_CheckPushDate";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@OrganCode,@CommID,@BeginDate,@EndDate";
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("BeginDate", BeginDate, SqlDbType.DateTime);
            DbParam.Add("EndDate", EndDate, SqlDbType.DateTime);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }

        /// <summary>
        /// 凭证退款推送主表 收费退款推送(PushType 0主动推送 1自动推送)
        /// </summary>
        public long FENLEREX_NCVoucher_PushRefHead_InsUpdateRefund(string OrganCode, int CommID, string PushUserCode, string BeginDate, string EndDate, string CostIDs, string PushMemo, int PushType)
        {
            // This mirrors InsUpdateCharge for refunds: prepare, register a BigInt @PushID, run,
            // then read it before Dispose.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushRefHead_InsUpdateRefund";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@OrganCode,@CommID,@PushUserCode,@BeginDate,@EndDate,@CostIDs,@PushMemo,@PushType";
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("PushUserCode", PushUserCode, 20);
            DbParam.Add("BeginDate", BeginDate, SqlDbType.DateTime);
            DbParam.Add("EndDate", EndDate, SqlDbType.DateTime);
            DbParam.Add("CostIDs", CostIDs, 4000);
            DbParam.Add("PushMemo", PushMemo, 200);
            DbParam.Add("PushType", PushType, SqlDbType.SmallInt);
            DAccess.PrepareCall(DbParam);
            DAccess.RegisterOutParameter("@PushID", SqlDbType.BigInt, 0);
            DAccess.DataTable();
            long PushID = DAccess.GetInt64("PushID");
            Dispose();
            return PushID;
        }

        /// <summary>
        /// 凭证退款推送主表 收费退款批量推送
        /// </summary>
        public string FENLEREX_NCVoucher_PushRefHead_InsUpdateBatchRefund(string OrganCode, int CommID, string PushUserCode, string BeginDate, string EndDate, string CostIDs, string PushMemo)
        {
            // This mirrors InsUpdateBatchCharge for refunds and returns the NVarChar(50)
            // @BatchCode that PushRefHead_ReferBatch takes.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushRefHead_InsUpdateBatchRefund";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@OrganCode,@CommID,@PushUserCode,@BeginDate,@EndDate,@CostIDs,@PushMemo";
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("PushUserCode", PushUserCode, 20);
            DbParam.Add("BeginDate", BeginDate, SqlDbType.DateTime);
            DbParam.Add("EndDate", EndDate, SqlDbType.DateTime);
            DbParam.Add("CostIDs", CostIDs, 4000);
            DbParam.Add("PushMemo", PushMemo, 200);
            DAccess.PrepareCall(DbParam);
            DAccess.RegisterOutParameter("@BatchCode", SqlDbType.NVarChar, 50);
            DAccess.DataTable();
            string BatchCode = DAccess.GetString("BatchCode");
            Dispose();

            return BatchCode;
        }

        /// <summary>
        /// 凭证退款推送主表 批量参照账单日期(传空不参照账单日期)
        /// </summary>
        public void FENLEREX_NCVoucher_PushRefHead_ReferBatch(string BatchCode, string PushMemo)
        {
            // Only BatchCode and PushMemo are sent. Unlike PushHead_ReferBatch, no BillDate
            // parameter is added.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushRefHead_ReferBatch";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@BatchCode,@PushMemo";
            DbParam.Add("BatchCode", BatchCode, 50);
            DbParam.Add("PushMemo", PushMemo, 200);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 凭证退款推送主表 删除
        /// </summary>
        public void FENLEREX_NCVoucher_PushRefHead_Delete(long PushID)
        {
            // This deletes a refund push head by the PushID from InsUpdateRefund.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_PushRefHead_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@PushID";
            DbParam.Add("PushID", PushID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }
        #endregion

        #region NCVoucher_Auxiliary

        /// <summary>
        /// 核算项 删除
        /// </summary>
        public void FENLEREX_NCVoucher_Auxiliary_Delete(long IID)
        {
            // This deletes an Auxiliary row by IID.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Auxiliary_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 核算项 更新插入
        /// </summary>
        public void FENLEREX_NCVoucher_Auxiliary_Insert(long IID,string OrganCode,int CommID,string Auxiliary1Code,string Auxiliary1Name,string Auxiliary2Code,string Auxiliary2Name,string Auxiliary3Code,string Auxiliary3Name,string Auxiliary4Code,string Auxiliary4Name,string Auxiliary5Code,string Auxiliary5Name,string AuxCustName,string AuxRoomName, string AuxPeriodName,string AuxYearName,string AuxTaxName,string AuxCostTypeName,string AuxCostType3Name,string AuxBuildName)
        {
            // Twenty-one parameters are sent. CommID sits after AuxPeriodName in this list rather
            // than third as in the method signature, and its Add call is placed at that same
            // point.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Auxiliary_Insert";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID,@OrganCode,@Auxiliary1Code,@Auxiliary1Name,@Auxiliary2Code,@Auxiliary2Name,@Auxiliary3Code,@Auxiliary3Name,@Auxiliary4Code,@Auxiliary4Name,@Auxiliary5Code,@Auxiliary5Name,@AuxCustName,@AuxRoomName,@AuxPeriodName,@CommID,@AuxYearName,@AuxTaxName,@AuxCostTypeName,@AuxCostType3Name,@AuxBuildName";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DbParam.Add("OrganCode", OrganCode, 20);
            // Each of the five numbered slots is a code of up to 20 characters followed by a name
            // of up to 100.
            DbParam.Add("Auxiliary1Code", Auxiliary1Code, 20);
            DbParam.Add("Auxiliary1Name", Auxiliary1Name, 100);
            DbParam.Add("Auxiliary2Code", Auxiliary2Code, 20);
            DbParam.Add("Auxiliary2Name", Auxiliary2Name, 100);
            DbParam.Add("Auxiliary3Code", Auxiliary3Code, 20);
            DbParam.Add("Auxiliary3Name", Auxiliary3Name, 100);
            DbParam.Add("Auxiliary4Code", Auxiliary4Code, 20);
            DbParam.Add("Auxiliary4Name", Auxiliary4Name, 100);
            DbParam.Add("Auxiliary5Code", Auxiliary5Code, 20);
            DbParam.Add("Auxiliary5Name", Auxiliary5Name, 100);
            // The named Aux fields after the five slots are each limited to 100 characters.
            DbParam.Add("AuxCustName", AuxCustName, 100);
            DbParam.Add("AuxRoomName", AuxRoomName, 100);
            DbParam.Add("AuxPeriodName", AuxPeriodName, 100);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("AuxYearName",AuxYearName, 100);
            DbParam.Add("AuxTaxName", AuxTaxName, 100);
            DbParam.Add("AuxCostTypeName", AuxCostTypeName, 100);
            DbParam.Add("AuxCostType3Name",AuxCostType3Name,100);
            DbParam.Add("AuxBuildName", AuxBuildName, 100);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// 核算项 过滤
        /// </summary>
        public DataTable FENLEREX_NCVoucher_Auxiliary_Filter(string SQLEx)
        {
            // The condition text is passed unchanged to the Auxiliary procedure.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Auxiliary_Filter";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@SQLEx";
            DbParam.Add("SQLEx", SQLEx, 1000);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }
        #endregion

        #region NCVoucher_Corp

        /// <summary>
        /// NC公司 删除
        /// </summary>
        public void FENLEREX_NCVoucher_Corp_Delete(long IID)
        {
            // This deletes a Corp row by IID.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Corp_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// NC公司 更新插入
        /// </summary>
        public void FENLEREX_NCVoucher_Corp_Insert(long IID,string OrganCode,int CommID,string UFCorpID,string UFCorpCode,string UFCorpName,string UFCorpPID)
        {
            // UFCorpID and UFCorpPID take up to 20 characters, UFCorpCode 30 and UFCorpName 50. A
            // UFCorpID of the same length is also sent by Account_Insert.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Corp_Insert";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID,@OrganCode,@CommID,@UFCorpID,@UFCorpCode,@UFCorpName,@UFCorpPID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("UFCorpID", UFCorpID, 20);
            DbParam.Add("UFCorpCode", UFCorpCode, 30);
            DbParam.Add("UFCorpName", UFCorpName, 50);
            DbParam.Add("UFCorpPID", UFCorpPID, 20);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// NC公司 过滤
        /// </summary>
        public DataTable FENLEREX_NCVoucher_Corp_Filter(string SQLEx)
        {
            // The condition text is passed unchanged to the Corp procedure.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Corp_Filter";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@SQLEx";
            DbParam.Add("SQLEx", SQLEx, 1000);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }
        #endregion

        #region NCVoucher_Dept

        /// <summary>
        /// NC部门 删除
        /// </summary>
        public void FENLEREX_NCVoucher_Dept_Delete(long IID)
        {
            // This deletes a Dept row by IID.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Dept_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// NC部门 更新插入
        /// </summary>
        public void FENLEREX_NCVoucher_Dept_Insert(long IID,string OrganCode,int CommID,string DepCode,string DepName)
        {
            // CommID comes last in this list, after DepCode and DepName, and the Add calls keep
            // that order.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Dept_Insert";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID,@OrganCode,@DepCode,@DepName,@CommID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("DepCode", DepCode, 20);
            // DepName is limited to 30 characters, shorter than the names in the other mappings.
            DbParam.Add("DepName", DepName, 30);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// NC部门 过滤
        /// </summary>
        public DataTable FENLEREX_NCVoucher_Dept_Filter(string SQLEx)
        {
            // The condition text is passed unchanged to the Dept procedure.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Dept_Filter";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@SQLEx";
            DbParam.Add("SQLEx", SQLEx, 1000);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }
        #endregion

        #region NCVoucher_Account

        /// <summary>
        /// NC账套 删除
        /// </summary>
        public void FENLEREX_NCVoucher_Account_Delete(long IID)
        {
            // This deletes an Account row by IID.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Account_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// NC账套 更新插入
        /// </summary>
        public void FENLEREX_NCVoucher_Account_Insert(long IID,string OrganCode,int CommID,string CompanyCode,string CompanyName,string UFCorpID)
        {
            // CommID comes after the company fields, as in Dept_Insert, and UFCorpID, a field of
            // the same name and length as in Corp_Insert, follows at the end.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Account_Insert";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@IID,@OrganCode,@CompanyCode,@CompanyName,@CommID,@UFCorpID";
            DbParam.Add("IID", IID, SqlDbType.BigInt);
            DbParam.Add("OrganCode", OrganCode, 20);
            DbParam.Add("CompanyCode", CompanyCode, 20);
            DbParam.Add("CompanyName", CompanyName, 30);
            DbParam.Add("CommID", CommID, SqlDbType.Int);
            DbParam.Add("UFCorpID", UFCorpID, 20);
            DAccess.Excute(DbParam);
            Dispose();
        }

        /// <summary>
        /// NC账套 过滤
        /// </summary>
        public DataTable FENLEREX_NCVoucher_Account_Filter(string SQLEx)
        {
            // The condition text is passed unchanged to the Account procedure.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_Account_Filter";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@SQLEx";
            DbParam.Add("SQLEx", SQLEx, 1000);
            DataTable dtTemp = DAccess.DataTable(DbParam);
            Dispose();
            return dtTemp;
        }
        #endregion

        #region NCVoucher_CustType

        /// <summary>
        /// 客商类型 删除
        /// </summary>
        public void FENLEREX_NCVoucher_CustType_Delete(long CustTypeID)
        {
            // This is keyed by CustTypeID rather than IID and sent as BigInt like the other keys.
            DbParamters DbParam = new DbParamters();
            DbParam.CommandText = @"Proc_FENLEREX_NCVoucher_CustType_Delete";
            DbParam.CommandType = CommandType.StoredProcedure;
            DbParam.ProcParamters = "@CustTypeID";
            DbParam.Add("CustTypeID", CustTypeID, SqlDbType.BigInt);
            DAccess.Excute(DbParam);
            Dispose();
        }
        #endregion
    }
}
