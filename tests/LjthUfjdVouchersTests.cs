/*
 * Runs the same Job round trip for the LJTH and UFJDVoucher lookup tables: each test inserts
 * through a rule whose string arguments are built by prefixing s, reads back through a filter, and
 * removes through a delete rule. Tables whose insert takes no CommID are located by an extra
 * filter clause on a parent ID built from CommID. One table is read with a hand-built
 * parameterized query because it has no filter rule. The last test checks that values which do not
 * fit a parameter are refused and leave no rows behind.
 */
using System;
using System.Data;
using KernelDev.DataAccess;
using Xunit;

public class LjthUfjdVouchersTests : Db
{
    /// <summary>
    /// The insert has no CommID slot, so the parent ID is built from CommID without the s prefix,
    /// and the extra clause, quoted as a SQL string literal, filters on that parent ID.
    /// </summary>
    [Fact]
    public void CustType() => Job("CustTypeID", (id, m, s) => rule.LJTH_NCVoucher_CustType_Insert(id, s + "CustTypeCode", s + "CustTypeName", CommID + "CustTypePID"),
        rule.LJTH_NCVoucher_CustType_Filter, rule.FENLEREX_NCVoucher_CustType_Delete, " AND CustTypePID='" + CommID + "CustTypePID'");

    [Fact]
    public void Cust() => Job("IID", (id, m, s) => rule.LJTH_NCVoucher_Cust_Insert(id, s + "OrganCode", s + "AreaCode", s + "AreaName", s + "CustCode", s + "CustName", s + "CustShortName", CommID, s + "UFCorpID", s + "CustTypeID", s + "CustID"),
        rule.LJTH_NCVoucher_Cust_Filter, rule.LJTH_NCVoucher_Cust_Delete);

    [Fact]
    public void Fitemss() => Job("IID", (id, m, s) => rule.LJTH_NCVoucher_Fitemss_Insert(id, s + "OrganCode", CommID, s + "FitemssCode", s + "FitemssName", s + "FitemCode"),
        rule.LJTH_NCVoucher_Fitemss_Filter, rule.LJTH_NCVoucher_Fitemss_Delete);

    [Fact]
    public void AccSubj() => Job("IID", (id, m, s) => rule.LJTH_NCVoucher_AccSubj_Insert(id, s + "OrganCode", CommID, s + "SubjCode", s + "SubjName", s + "DispName", s + "SubjType"),
        rule.LJTH_NCVoucher_AccSubj_Filter, rule.LJTH_NCVoucher_AccSubj_Delete);

    /// <summary>
    /// Located the same way as CustType, through a parent ID built from CommID.
    /// </summary>
    [Fact]
    public void SubjectType() => Job("SubjectTypeID", (id, m, s) => rule.LJTH_NCVoucher_SubjectType_Insert(id, s + "SubjectTypeCode", s + "SubjectTypeName", CommID + "SubjectTypePID"),
        rule.LJTH_NCVoucher_SubjectType_Filter, rule.LJTH_NCVoucher_SubjectType_Delete, " AND SubjectTypePID='" + CommID + "SubjectTypePID'");

    /// <summary>
    /// Job returns the rows it read, so the test checks that the negative type -3 survives the
    /// round trip and comes back as a short.
    /// </summary>
    [Fact]
    public void CashFlow() => Assert.Equal((short)-3, Job("IID", (id, m, s) => rule.LJTH_NCVoucher_CashFlow_Insert(id, s + "OrganCode", s + "CashFlowCode", s + "CashFlowName", -3, CommID, s + "CashFlowPID", s + "CashFlowID"),
        rule.LJTH_NCVoucher_CashFlow_Filter, rule.LJTH_NCVoucher_CashFlow_Delete).Rows[0]["CashFlowType"]);

    [Fact]
    public void Dsign() => Job("IID", (id, m, s) => rule.LJTH_NCVoucher_Dsign_Insert(id, s + "OrganCode", s + "DsignSeq", s + "DsignName", CommID),
        rule.LJTH_NCVoucher_Dsign_Filter, rule.LJTH_NCVoucher_Dsign_Delete);

    [Fact]
    public void TradeType() => Job("IID", (id, m, s) => rule.LJTH_NCVoucher_TradeType_Insert(id, s + "OrganCode", CommID, s + "TradeTypeCode", s + "TradeTypeName", s + "TradeTypeID"),
        rule.LJTH_NCVoucher_TradeType_Filter, rule.LJTH_NCVoucher_TradeType_Delete);

    [Fact]
    public void AccountSubject() => Job("IID", (id, m, s) => rule.LJTH_NCVoucher_AccountSubject_Insert(id, s + "OrganCode", CommID, s + "AccountSubjectCode", s + "AccountSubjectName", s + "AccountSubjectID"),
        rule.LJTH_NCVoucher_AccountSubject_Filter, rule.LJTH_NCVoucher_AccountSubject_Delete);

    [Fact]
    public void GoodsType() => Job("IID", (id, m, s) => rule.LJTH_NCVoucher_GoodsType_Insert(id, s + "OrganCode", CommID, s + "GoodsTypeCode", s + "GoodsTypeName", s + "GoodsTypeID"),
        rule.LJTH_NCVoucher_GoodsType_Filter, rule.LJTH_NCVoucher_GoodsType_Delete);

    [Fact]
    public void CurrType() => Job("IID", (id, m, s) => rule.LJTH_NCVoucher_CurrType_Insert(id, s + "OrganCode", CommID, s + "CurrTypeCode", s + "CurrTypeName", s + "CurrTypeID"),
        rule.LJTH_NCVoucher_CurrType_Filter, rule.LJTH_NCVoucher_CurrType_Delete);

    [Fact]
    public void UFJDAccount() => Job("IID", (id, m, s) => rule.UFJDVoucher_Account_Insert(id, s + "OrganCode", CommID, s + "CompanyCode", s + "CompanyName", s + "UFCorpID", s + "TaxNo", s + "TaxBody"),
        rule.UFJDVoucher_Account_Filter, rule.UFJDVoucher_Account_Delete);

    [Fact]
    public void UFJDDept() => Job("IID", (id, m, s) => rule.UFJDVoucher_Dept_Insert(id, s + "OrganCode", CommID, s + "DepCode", s + "DepName"),
        rule.UFJDVoucher_Dept_Filter, rule.UFJDVoucher_Dept_Delete);

    [Fact]
    public void UFJDCorp() => Job("IID", (id, m, s) => rule.UFJDVoucher_Corp_Insert(id, s + "OrganCode", CommID, s + "UFCorpCode", s + "UFCorpName"),
        rule.UFJDVoucher_Corp_Filter, rule.UFJDVoucher_Corp_Delete);

    [Fact]
    public void UFJDCust() => Job("IID", (id, m, s) => rule.UFJDVoucher_Cust_Insert(id, s + "OrganCode", CommID, s + "CustCode", s + "CustName", s + "CustID"),
        rule.UFJDVoucher_Cust_Filter, rule.UFJDVoucher_Cust_Delete);

    /// <summary>UFJDVoucher_CustType has no Filter: its table is read directly.</summary>
    [Fact]
    public void UFJDCustType() => Job("IID", (id, m, s) => rule.UFJDVoucher_CustType_Insert(id, s + "OrganCode", CommID, s + "CustTypeCode", s + "CustTypeName", s + "CustTypeID"),
        _ =>
        {
            // The query binds CommID as a parameter instead of concatenating it, and the lambda
            // ignores the argument Job passes, so it always reads every row for CommID.
            var read = new DbParamters { CommandText = "SELECT * FROM UFJDVoucher_CustType WHERE CommID=@CommID", CommandType = CommandType.Text, ProcParamters = "@CommID" };
            read.Add("CommID", CommID, SqlDbType.Int);
            // using var disposes the access object when the lambda returns, after DataTable has
            // already filled the table it returns.
            using var access = new DbAccess();
            return access.DataTable(read);
        }, rule.UFJDVoucher_CustType_Delete);

    /// <summary>The database refuses what does not fit the parameter, and stores nothing.</summary>
    [Fact]
    public void Refusals()
    {
        // The sequence is eleven characters long, more than the parameter accepts, so the insert
        // throws.
        Assert.ThrowsAny<Exception>(() => rule.LJTH_NCVoucher_Dsign_Insert(0, "O", "12345678901", "name", CommID));
        // The refused call must leave no row behind.
        Assert.Empty(rule.LJTH_NCVoucher_Dsign_Filter(" AND CommID=" + CommID).Rows);
        // 40000 is above 32767, the largest short, so the type value is refused.
        Assert.ThrowsAny<Exception>(() => rule.LJTH_NCVoucher_CashFlow_Insert(0, "O", "code", "name", 40000, CommID, "", ""));
        Assert.Empty(rule.LJTH_NCVoucher_CashFlow_Filter(" AND CommID=" + CommID).Rows);
    }
}
