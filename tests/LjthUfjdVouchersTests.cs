using System;
using System.Data;
using KernelDev.DataAccess;
using Xunit;

public class LjthUfjdVouchersTests : Db
{
    [Fact]
    public void CustType() => Job("CustTypeID", (id, m, s) => v.LJTH_NCVoucher_CustType_Insert(id, s + "CustTypeCode", s + "CustTypeName", c + "CustTypePID"),
        v.LJTH_NCVoucher_CustType_Filter, v.FENLEREX_NCVoucher_CustType_Delete, " AND CustTypePID='" + c + "CustTypePID'");

    [Fact]
    public void Cust() => Job("IID", (id, m, s) => v.LJTH_NCVoucher_Cust_Insert(id, s + "OrganCode", s + "AreaCode", s + "AreaName", s + "CustCode", s + "CustName", s + "CustShortName", c, s + "UFCorpID", s + "CustTypeID", s + "CustID"),
        v.LJTH_NCVoucher_Cust_Filter, v.LJTH_NCVoucher_Cust_Delete);

    [Fact]
    public void Fitemss() => Job("IID", (id, m, s) => v.LJTH_NCVoucher_Fitemss_Insert(id, s + "OrganCode", c, s + "FitemssCode", s + "FitemssName", s + "FitemCode"),
        v.LJTH_NCVoucher_Fitemss_Filter, v.LJTH_NCVoucher_Fitemss_Delete);

    [Fact]
    public void AccSubj() => Job("IID", (id, m, s) => v.LJTH_NCVoucher_AccSubj_Insert(id, s + "OrganCode", c, s + "SubjCode", s + "SubjName", s + "DispName", s + "SubjType"),
        v.LJTH_NCVoucher_AccSubj_Filter, v.LJTH_NCVoucher_AccSubj_Delete);

    [Fact]
    public void SubjectType() => Job("SubjectTypeID", (id, m, s) => v.LJTH_NCVoucher_SubjectType_Insert(id, s + "SubjectTypeCode", s + "SubjectTypeName", c + "SubjectTypePID"),
        v.LJTH_NCVoucher_SubjectType_Filter, v.LJTH_NCVoucher_SubjectType_Delete, " AND SubjectTypePID='" + c + "SubjectTypePID'");

    [Fact]
    public void CashFlow() => Assert.Equal((short)-3, Job("IID", (id, m, s) => v.LJTH_NCVoucher_CashFlow_Insert(id, s + "OrganCode", s + "CashFlowCode", s + "CashFlowName", -3, c, s + "CashFlowPID", s + "CashFlowID"),
        v.LJTH_NCVoucher_CashFlow_Filter, v.LJTH_NCVoucher_CashFlow_Delete).Rows[0]["CashFlowType"]);

    [Fact]
    public void Dsign() => Job("IID", (id, m, s) => v.LJTH_NCVoucher_Dsign_Insert(id, s + "OrganCode", s + "DsignSeq", s + "DsignName", c),
        v.LJTH_NCVoucher_Dsign_Filter, v.LJTH_NCVoucher_Dsign_Delete);

    [Fact]
    public void TradeType() => Job("IID", (id, m, s) => v.LJTH_NCVoucher_TradeType_Insert(id, s + "OrganCode", c, s + "TradeTypeCode", s + "TradeTypeName", s + "TradeTypeID"),
        v.LJTH_NCVoucher_TradeType_Filter, v.LJTH_NCVoucher_TradeType_Delete);

    [Fact]
    public void AccountSubject() => Job("IID", (id, m, s) => v.LJTH_NCVoucher_AccountSubject_Insert(id, s + "OrganCode", c, s + "AccountSubjectCode", s + "AccountSubjectName", s + "AccountSubjectID"),
        v.LJTH_NCVoucher_AccountSubject_Filter, v.LJTH_NCVoucher_AccountSubject_Delete);

    [Fact]
    public void GoodsType() => Job("IID", (id, m, s) => v.LJTH_NCVoucher_GoodsType_Insert(id, s + "OrganCode", c, s + "GoodsTypeCode", s + "GoodsTypeName", s + "GoodsTypeID"),
        v.LJTH_NCVoucher_GoodsType_Filter, v.LJTH_NCVoucher_GoodsType_Delete);

    [Fact]
    public void CurrType() => Job("IID", (id, m, s) => v.LJTH_NCVoucher_CurrType_Insert(id, s + "OrganCode", c, s + "CurrTypeCode", s + "CurrTypeName", s + "CurrTypeID"),
        v.LJTH_NCVoucher_CurrType_Filter, v.LJTH_NCVoucher_CurrType_Delete);

    [Fact]
    public void UFJDAccount() => Job("IID", (id, m, s) => v.UFJDVoucher_Account_Insert(id, s + "OrganCode", c, s + "CompanyCode", s + "CompanyName", s + "UFCorpID", s + "TaxNo", s + "TaxBody"),
        v.UFJDVoucher_Account_Filter, v.UFJDVoucher_Account_Delete);

    [Fact]
    public void UFJDDept() => Job("IID", (id, m, s) => v.UFJDVoucher_Dept_Insert(id, s + "OrganCode", c, s + "DepCode", s + "DepName"),
        v.UFJDVoucher_Dept_Filter, v.UFJDVoucher_Dept_Delete);

    [Fact]
    public void UFJDCorp() => Job("IID", (id, m, s) => v.UFJDVoucher_Corp_Insert(id, s + "OrganCode", c, s + "UFCorpCode", s + "UFCorpName"),
        v.UFJDVoucher_Corp_Filter, v.UFJDVoucher_Corp_Delete);

    [Fact]
    public void UFJDCust() => Job("IID", (id, m, s) => v.UFJDVoucher_Cust_Insert(id, s + "OrganCode", c, s + "CustCode", s + "CustName", s + "CustID"),
        v.UFJDVoucher_Cust_Filter, v.UFJDVoucher_Cust_Delete);

    /// <summary>UFJDVoucher_CustType has no Filter: its table is read directly.</summary>
    [Fact]
    public void UFJDCustType() => Job("IID", (id, m, s) => v.UFJDVoucher_CustType_Insert(id, s + "OrganCode", c, s + "CustTypeCode", s + "CustTypeName", s + "CustTypeID"),
        _ =>
        {
            var read = new DbParamters { CommandText = "SELECT * FROM UFJDVoucher_CustType WHERE CommID=@CommID", CommandType = CommandType.Text, ProcParamters = "@CommID" };
            read.Add("CommID", c, SqlDbType.Int);
            using var access = new DbAccess();
            return access.DataTable(read);
        }, v.UFJDVoucher_CustType_Delete);

    /// <summary>The database refuses what does not fit the parameter, and stores nothing.</summary>
    [Fact]
    public void Refusals()
    {
        Assert.ThrowsAny<Exception>(() => v.LJTH_NCVoucher_Dsign_Insert(0, "O", "12345678901", "name", c));
        Assert.Empty(v.LJTH_NCVoucher_Dsign_Filter(" AND CommID=" + c).Rows);
        Assert.ThrowsAny<Exception>(() => v.LJTH_NCVoucher_CashFlow_Insert(0, "O", "code", "name", 40000, c, "", ""));
        Assert.Empty(v.LJTH_NCVoucher_CashFlow_Filter(" AND CommID=" + c).Rows);
    }
}
