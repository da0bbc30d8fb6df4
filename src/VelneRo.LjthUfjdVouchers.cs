/*
 * Wraps a set of stored procedures for voucher lookup tables, with procedure names under the
 * LJTH_NCVoucher_ and UFJDVoucher_ prefixes. Every method follows the same steps. It builds a new
 * DbParamters, sets the procedure name and CommandType.StoredProcedure, and lists the @-prefixed
 * parameter names in ProcParamters. It then adds a value for every listed name, hands the object
 * to DAccess, and calls Dispose on this instance. Delete methods take one long key, and Insert
 * methods take a whole row including a key chosen by the caller; neither returns anything. Filter
 * methods pass an SQLEx string through unchanged and return the resulting DataTable.
 */
using System.Data;
using KernelDev.DataAccess;

namespace BusinessRule
{
    public partial class VelneRo
    {
        /// <summary>
        /// Writes one customer-type row through Proc_LJTH_NCVoucher_CustType_Insert. Unlike the
        /// IID-keyed inserts below, this one adds its long key CustTypeID with the number 30, the
        /// same form used for its string fields, rather than with SqlDbType.BigInt. The parent
        /// value CustTypePID is a string even though CustTypeID is a long.
        /// </summary>
        public void LJTH_NCVoucher_CustType_Insert(long CustTypeID, string CustTypeCode, string CustTypeName, string CustTypePID)
        {
            // A new DbParamters is created per call, so parameters set for one procedure are not
            // carried into the next.
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_CustType_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            // ProcParamters names carry the @ prefix while the Add calls use bare names; in every
            // method here the Add calls follow the same order as this list, so keep the two in
            // step when adding or removing a parameter.
            Parms.ProcParamters = "@CustTypeID,@CustTypeCode,@CustTypeName,@CustTypePID";


            // The third argument is a number here for all four values. Elsewhere long and int
            // values get an SqlDbType instead.
            Parms.Add("CustTypeID", CustTypeID, 30);
            Parms.Add("CustTypeCode", CustTypeCode, 30);
            Parms.Add("CustTypeName", CustTypeName, 50);
            Parms.Add("CustTypePID", CustTypePID, 30);

            // Dispose runs only after Excute returns. It is not in a finally block, so an
            // exception from Excute skips it and propagates to the caller.
            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Runs Proc_LJTH_NCVoucher_CustType_Filter with the SQLEx text as its only parameter and
        /// returns the rows it yields. The text is passed on as given; this method neither builds
        /// nor alters it, so its meaning is set by the procedure.
        /// </summary>
        public DataTable LJTH_NCVoucher_CustType_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_CustType_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            // SQLEx goes in with the third argument 1000, the same value used by every Filter
            // method in this class.
            Parms.Add("SQLEx", SQLEx, 1000);

            // The table is stored in a local before Dispose is called and returned afterwards.
            // Every Filter method below keeps this order, so the result is already in hand when
            // Dispose runs.
            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

      
        /// <summary>
        /// Removes a customer row by its IID key via Proc_LJTH_NCVoucher_Cust_Delete. The key is
        /// sent as BigInt, matching how the customer insert below sends it.
        /// </summary>
        public void LJTH_NCVoucher_Cust_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_Cust_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Writes a customer row of eleven values. Here the signature order and the ProcParamters
        /// order agree. The numeric limits differ from the UFJDVoucher customer insert: CustCode is
        /// 20 and CustName 50 here, against 50 and 200 there. CustTypeID and CustID are strings,
        /// while IID is the long key.
        /// </summary>
        public void LJTH_NCVoucher_Cust_Insert(long IID, string OrganCode, string AreaCode, string AreaName, string CustCode, string CustName, string CustShortName, int CommID, string UFCorpID, string CustTypeID, string CustID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_Cust_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@AreaCode,@AreaName,@CustCode,@CustName,@CustShortName,@CommID,@UFCorpID,@CustTypeID,@CustID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("AreaCode", AreaCode, 20);
            Parms.Add("AreaName", AreaName, 50);
            Parms.Add("CustCode", CustCode, 20);
            Parms.Add("CustName", CustName, 50);
            Parms.Add("CustShortName", CustShortName, 100);
            // CommID is the only int in this row and goes as SqlDbType.Int. Apart from IID, every
            // other value is passed with a numeric third argument.
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("UFCorpID", UFCorpID, 20);
            Parms.Add("CustTypeID", CustTypeID, 20);
            Parms.Add("CustID", CustID, 30);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Same pass-through filter as the customer-type one, pointed at
        /// Proc_LJTH_NCVoucher_Cust_Filter.
        /// </summary>
        public DataTable LJTH_NCVoucher_Cust_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_Cust_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes by IID through Proc_LJTH_NCVoucher_Fitemss_Delete, using the same single BigInt
        /// key as the other Delete methods.
        /// </summary>
        public void LJTH_NCVoucher_Fitemss_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_Fitemss_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// The signature takes FitemCode last and CommID third, but ProcParamters and the Add calls
        /// put FitemCode third and CommID last. For example, a call with (5, "A", 7, "S1", "Nm",
        /// "F1") sends IID=5, OrganCode=A, FitemCode=F1, FitemssCode=S1, FitemssName=Nm, CommID=7.
        /// </summary>
        public void LJTH_NCVoucher_Fitemss_Insert(long IID, string OrganCode, int CommID, string FitemssCode, string FitemssName, string FitemCode)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_Fitemss_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@FitemCode,@FitemssCode,@FitemssName,@CommID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("FitemCode", FitemCode, 20);
            Parms.Add("FitemssCode", FitemssCode, 20);
            Parms.Add("FitemssName", FitemssName, 100);
            Parms.Add("CommID", CommID, SqlDbType.Int);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Returns the rows from Proc_LJTH_NCVoucher_Fitemss_Filter for the given SQLEx.
        /// </summary>
        public DataTable LJTH_NCVoucher_Fitemss_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_Fitemss_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes an account-subject row by IID through Proc_LJTH_NCVoucher_AccSubj_Delete.
        /// </summary>
        public void LJTH_NCVoucher_AccSubj_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_AccSubj_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// The signature ends with SubjType, but the procedure list puts SubjType right after
        /// CommID, ahead of SubjCode. A call (1, "A", 2, "C", "N", "D", "T") therefore sends
        /// SubjType=T, SubjCode=C, SubjName=N, DispName=D. DispName has the widest limit in this
        /// row, 200.
        /// </summary>
        public void LJTH_NCVoucher_AccSubj_Insert(long IID, string OrganCode, int CommID, string SubjCode, string SubjName, string DispName, string SubjType)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_AccSubj_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CommID,@SubjType,@SubjCode,@SubjName,@DispName";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("SubjType", SubjType, 20);
            Parms.Add("SubjCode", SubjCode, 50);
            Parms.Add("SubjName", SubjName, 50);
            Parms.Add("DispName", DispName, 200);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_LJTH_NCVoucher_AccSubj_Filter.
        /// </summary>
        public DataTable LJTH_NCVoucher_AccSubj_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_AccSubj_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// The key here is named SubjectTypeID rather than IID, both in the C# parameter and in
        /// ProcParamters. A caller must pass the subject-type key itself.
        /// </summary>
        public void LJTH_NCVoucher_SubjectType_Delete(long SubjectTypeID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_SubjectType_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SubjectTypeID";


            Parms.Add("SubjectTypeID", SubjectTypeID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Shaped like the customer-type insert: a caller-chosen long key, string code and name,
        /// and a string parent value SubjectTypePID.
        /// </summary>
        public void LJTH_NCVoucher_SubjectType_Insert(long SubjectTypeID, string SubjectTypeCode, string SubjectTypeName, string SubjectTypePID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_SubjectType_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SubjectTypeID,@SubjectTypeCode,@SubjectTypeName,@SubjectTypePID";


            // As in the customer-type insert, the long SubjectTypeID is added with the number 30
            // instead of SqlDbType.BigInt.
            Parms.Add("SubjectTypeID", SubjectTypeID, 30);
            Parms.Add("SubjectTypeCode", SubjectTypeCode, 30);
            Parms.Add("SubjectTypeName", SubjectTypeName, 50);
            Parms.Add("SubjectTypePID", SubjectTypePID, 30);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_LJTH_NCVoucher_SubjectType_Filter.
        /// </summary>
        public DataTable LJTH_NCVoucher_SubjectType_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_SubjectType_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes a cash-flow row by IID through Proc_LJTH_NCVoucher_CashFlow_Delete.
        /// </summary>
        public void LJTH_NCVoucher_CashFlow_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_CashFlow_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Writes a cash-flow row. It carries both the long IID key and two string identifiers,
        /// CashFlowPID and CashFlowID, each limited to 30. The signature order matches
        /// ProcParamters.
        /// </summary>
        public void LJTH_NCVoucher_CashFlow_Insert(long IID, string OrganCode, string CashFlowCode, string CashFlowName, int CashFlowType, int CommID, string CashFlowPID, string CashFlowID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_CashFlow_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CashFlowCode,@CashFlowName,@CashFlowType,@CommID,@CashFlowPID,@CashFlowID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CashFlowCode", CashFlowCode, 20);
            Parms.Add("CashFlowName", CashFlowName, 100);
            // CashFlowType is a C# int but is declared SmallInt, whose range of -32,768 to 32,767
            // is narrower than int.
            Parms.Add("CashFlowType", CashFlowType, SqlDbType.SmallInt);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("CashFlowPID", CashFlowPID, 30);
            Parms.Add("CashFlowID", CashFlowID, 30);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_LJTH_NCVoucher_CashFlow_Filter.
        /// </summary>
        public DataTable LJTH_NCVoucher_CashFlow_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_CashFlow_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes by IID through Proc_LJTH_NCVoucher_Dsign_Delete.
        /// </summary>
        public void LJTH_NCVoucher_Dsign_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_Dsign_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// DsignSeq is a string, not a number, and has the smallest limit in this class at 10.
        /// DsignName is limited to 20. CommID is last in both the signature and ProcParamters.
        /// </summary>
        public void LJTH_NCVoucher_Dsign_Insert(long IID, string OrganCode, string DsignSeq, string DsignName, int CommID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_Dsign_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@DsignSeq,@DsignName,@CommID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("DsignSeq", DsignSeq, 10);
            Parms.Add("DsignName", DsignName, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_LJTH_NCVoucher_Dsign_Filter.
        /// </summary>
        public DataTable LJTH_NCVoucher_Dsign_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_Dsign_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes by IID through Proc_LJTH_NCVoucher_TradeType_Delete.
        /// </summary>
        public void LJTH_NCVoucher_TradeType_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_TradeType_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// The first of four inserts with the same shape: IID, OrganCode, CommID, then a code and
        /// an ID limited to 50 and a name limited to 200. The string TradeTypeID is sent alongside
        /// the long IID, so the row holds two identifiers.
        /// </summary>
        public void LJTH_NCVoucher_TradeType_Insert(long IID, string OrganCode, int CommID, string TradeTypeCode, string TradeTypeName, string TradeTypeID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_TradeType_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CommID,@TradeTypeCode,@TradeTypeName,@TradeTypeID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("TradeTypeCode", TradeTypeCode, 50);
            Parms.Add("TradeTypeName", TradeTypeName, 200);
            Parms.Add("TradeTypeID", TradeTypeID, 50);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_LJTH_NCVoucher_TradeType_Filter.
        /// </summary>
        public DataTable LJTH_NCVoucher_TradeType_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_TradeType_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes by IID through Proc_LJTH_NCVoucher_AccountSubject_Delete.
        /// </summary>
        public void LJTH_NCVoucher_AccountSubject_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_AccountSubject_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Same layout and limits as the trade-type insert, applied to account subjects: code 50,
        /// name 200, ID 50.
        /// </summary>
        public void LJTH_NCVoucher_AccountSubject_Insert(long IID, string OrganCode, int CommID, string AccountSubjectCode, string AccountSubjectName, string AccountSubjectID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_AccountSubject_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CommID,@AccountSubjectCode,@AccountSubjectName,@AccountSubjectID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("AccountSubjectCode", AccountSubjectCode, 50);
            Parms.Add("AccountSubjectName", AccountSubjectName, 200);
            Parms.Add("AccountSubjectID", AccountSubjectID, 50);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_LJTH_NCVoucher_AccountSubject_Filter.
        /// </summary>
        public DataTable LJTH_NCVoucher_AccountSubject_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_AccountSubject_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes by IID through Proc_LJTH_NCVoucher_GoodsType_Delete.
        /// </summary>
        public void LJTH_NCVoucher_GoodsType_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_GoodsType_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Same layout and limits as the trade-type insert, applied to goods types.
        /// </summary>
        public void LJTH_NCVoucher_GoodsType_Insert(long IID, string OrganCode, int CommID, string GoodsTypeCode, string GoodsTypeName, string GoodsTypeID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_GoodsType_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CommID,@GoodsTypeCode,@GoodsTypeName,@GoodsTypeID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("GoodsTypeCode", GoodsTypeCode, 50);
            Parms.Add("GoodsTypeName", GoodsTypeName, 200);
            Parms.Add("GoodsTypeID", GoodsTypeID, 50);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_LJTH_NCVoucher_GoodsType_Filter.
        /// </summary>
        public DataTable LJTH_NCVoucher_GoodsType_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_GoodsType_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes by IID through Proc_LJTH_NCVoucher_CurrType_Delete.
        /// </summary>
        public void LJTH_NCVoucher_CurrType_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_CurrType_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Same layout and limits as the trade-type insert, applied to currency types.
        /// </summary>
        public void LJTH_NCVoucher_CurrType_Insert(long IID, string OrganCode, int CommID, string CurrTypeCode, string CurrTypeName, string CurrTypeID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_LJTH_NCVoucher_CurrType_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CommID,@CurrTypeCode,@CurrTypeName,@CurrTypeID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("CurrTypeCode", CurrTypeCode, 50);
            Parms.Add("CurrTypeName", CurrTypeName, 200);
            Parms.Add("CurrTypeID", CurrTypeID, 50);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_LJTH_NCVoucher_CurrType_Filter.
        /// </summary>
        public DataTable LJTH_NCVoucher_CurrType_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_LJTH_NCVoucher_CurrType_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// From here on the procedure names use the UFJDVoucher_ prefix. The method pattern is
        /// unchanged: one BigInt IID for Delete.
        /// </summary>
        public void UFJDVoucher_Account_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_Account_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Writes an account row of eight values in signature order. UFCorpID is limited to 50
        /// here, against 20 in the LJTH_NCVoucher customer insert. TaxNo and TaxBody are both
        /// limited to 50.
        /// </summary>
        public void UFJDVoucher_Account_Insert(long IID, string OrganCode, int CommID, string CompanyCode, string CompanyName, string UFCorpID, string TaxNo, string TaxBody)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_Account_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CommID,@CompanyCode,@CompanyName,@UFCorpID,@TaxNo,@TaxBody";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("CompanyCode", CompanyCode, 50);
            Parms.Add("CompanyName", CompanyName, 200);
            Parms.Add("UFCorpID", UFCorpID, 50);
            Parms.Add("TaxNo", TaxNo, 50);
            Parms.Add("TaxBody", TaxBody, 50);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_UFJDVoucher_Account_Filter.
        /// </summary>
        public DataTable UFJDVoucher_Account_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_UFJDVoucher_Account_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes a department row by IID through Proc_UFJDVoucher_Dept_Delete.
        /// </summary>
        public void UFJDVoucher_Dept_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_Dept_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// The signature takes CommID third, but ProcParamters and the Add calls put it last. A
        /// call (3, "A", 9, "D1", "Sales") sends IID=3, OrganCode=A, DepCode=D1, DepName=Sales,
        /// CommID=9. DepName is limited to 30.
        /// </summary>
        public void UFJDVoucher_Dept_Insert(long IID, string OrganCode, int CommID, string DepCode, string DepName)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_Dept_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@DepCode,@DepName,@CommID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("DepCode", DepCode, 20);
            Parms.Add("DepName", DepName, 30);
            Parms.Add("CommID", CommID, SqlDbType.Int);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_UFJDVoucher_Dept_Filter.
        /// </summary>
        public DataTable UFJDVoucher_Dept_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_UFJDVoucher_Dept_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes by IID through Proc_UFJDVoucher_Corp_Delete.
        /// </summary>
        public void UFJDVoucher_Corp_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_Corp_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Writes a corp row with UFCorpCode limited to 30 and UFCorpName limited to 50. Both are
        /// narrower than the 50 and 200 used for codes and names in the account and customer
        /// inserts.
        /// </summary>
        public void UFJDVoucher_Corp_Insert(long IID, string OrganCode, int CommID, string UFCorpCode, string UFCorpName)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_Corp_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CommID,@UFCorpCode,@UFCorpName";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("UFCorpCode", UFCorpCode, 30);
            Parms.Add("UFCorpName", UFCorpName, 50);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_UFJDVoucher_Corp_Filter.
        /// </summary>
        public DataTable UFJDVoucher_Corp_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_UFJDVoucher_Corp_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Deletes by IID through Proc_UFJDVoucher_Cust_Delete.
        /// </summary>
        public void UFJDVoucher_Cust_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_Cust_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Writes a customer row with six values, far fewer than the eleven in the LJTH_NCVoucher
        /// customer insert. CustCode is limited to 50, CustName to 200 and the string CustID to 50.
        /// </summary>
        public void UFJDVoucher_Cust_Insert(long IID, string OrganCode, int CommID, string CustCode, string CustName, string CustID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_Cust_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CommID,@CustCode,@CustName,@CustID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("CustCode", CustCode, 50);
            Parms.Add("CustName", CustName, 200);
            Parms.Add("CustID", CustID, 50);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Pass-through filter on Proc_UFJDVoucher_Cust_Filter.
        /// </summary>
        public DataTable UFJDVoucher_Cust_Filter(string SQLEx)
        {
            DbParamters Parms = new DbParamters();
            Parms.CommandText = "Proc_UFJDVoucher_Cust_Filter";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@SQLEx";
            Parms.Add("SQLEx", SQLEx, 1000);

            DataTable dt = DAccess.DataTable(Parms);
            Dispose();
            return dt;
        }

        /// <summary>
        /// Unlike the LJTH_NCVoucher customer-type insert, which is keyed by CustTypeID, this table
        /// is keyed by IID, sent as BigInt.
        /// </summary>
        public void UFJDVoucher_CustType_Delete(long IID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_CustType_Delete";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID";


            Parms.Add("IID", IID, SqlDbType.BigInt);

            DAccess.Excute(Parms);
            Dispose();
        }

        /// <summary>
        /// Writes a customer-type row with the same layout as the trade-type insert. The long IID
        /// is sent as BigInt, and the string CustTypeID is limited to 50.
        /// </summary>
        public void UFJDVoucher_CustType_Insert(long IID, string OrganCode, int CommID, string CustTypeCode, string CustTypeName, string CustTypeID)
        {
            DbParamters Parms = new DbParamters();

            Parms.CommandText = "Proc_UFJDVoucher_CustType_Insert";
            Parms.CommandType = CommandType.StoredProcedure;
            Parms.ProcParamters = "@IID,@OrganCode,@CommID,@CustTypeCode,@CustTypeName,@CustTypeID";


            Parms.Add("IID", IID, SqlDbType.BigInt);
            Parms.Add("OrganCode", OrganCode, 20);
            Parms.Add("CommID", CommID, SqlDbType.Int);
            Parms.Add("CustTypeCode", CustTypeCode, 50);
            Parms.Add("CustTypeName", CustTypeName, 200);
            Parms.Add("CustTypeID", CustTypeID, 50);

            // As in every method here, the insert and Dispose happen in sequence with no result
            // returned; the caller learns of a failure only through an exception.
            DAccess.Excute(Parms);
            Dispose();
        }
    }
}
