using Xunit;

public class FenlerexMappingsTests : Db
{
    [Fact]
    public void ConfigChargeMode()
    {
        var left = Job("ConfigID", (id, m, s) => v.FENLEREX_NCVoucher_ConfigChargeMode_Insert("OrganCode", c, m + "ChargeMode", s + "ChargeModeID", s + "BusiClassID", s + "AccountSubjectID", 0.09m, s + "TaxAccountSubjectID", s + "BankAccountID", s + "CashAccountID", s + "Direction", s + "Period", m),
            v.FENLEREX_NCVoucher_ConfigChargeMode_Filter, v.FENLEREX_NCVoucher_ConfigChargeMode_Delete);
        Assert.Equal(0.09m, left.Rows[0]["TaxRate"]);
        Assert.Equal(left.Rows[0]["ConfigID"], ((System.Data.DataRow)Assert.Single(v.FENLEREX_NCVoucher_ConfigChargeMode_InitFilter(c).Rows))["ConfigID"]);
    }

    [Fact]
    public void ConfigCustFiles() => Job("ConfigID", (id, m, s) => v.FENLEREX_NCVoucher_ConfigCustFiles_Insert("OrganCode", c, m, s + "CustFilesID"),
        v.FENLEREX_NCVoucher_ConfigCustFiles_Filter, v.FENLEREX_NCVoucher_ConfigCustFiles_Delete);

    [Fact]
    public void BusiClass() => Job("IID", (id, m, s) => v.FENLEREX_NCVoucher_BusiClass_Insert(id, s + "OrganCode", c, s + "BusiClassCode", s + "BusiClassName", s + "BusiClassID", s + "BusiClassInnerCode"),
        v.FENLEREX_NCVoucher_BusiClass_Filter, v.FENLEREX_NCVoucher_BusiClass_Delete);

    [Fact]
    public void BankAccount() => Job("IID", (id, m, s) => v.FENLEREX_NCVoucher_BankAccount_Insert(id, s + "OrganCode", c, s + "BankAccountID", s + "BankAccountCode", s + "BankAccountName", s + "BankAccountPID", s + "BankDoc", s + "BankType"),
        v.FENLEREX_NCVoucher_BankAccount_Filter, v.FENLEREX_NCVoucher_BankAccount_Delete);

    [Fact]
    public void CashAccount() => Job("IID", (id, m, s) => v.FENLEREX_NCVoucher_CashAccount_Insert(id, s + "OrganCode", c, s + "CashAccountCode", s + "CashAccountName", s + "CashAccountID"),
        v.FENLEREX_NCVoucher_CashAccount_Filter, v.FENLEREX_NCVoucher_CashAccount_Delete);

    [Fact]
    public void Project() => Job("IID", (id, m, s) => v.FENLEREX_NCVoucher_Project_Insert(id, s + "OrganCode", c, s + "ProjectCode", s + "ProjectName", s + "ProjectID"),
        v.FENLEREX_NCVoucher_Project_Filter, v.FENLEREX_NCVoucher_Project_Delete);

    [Fact]
    public void CustFiles() => Job("IID", (id, m, s) => v.FENLEREX_NCVoucher_CustFiles_Insert(id, s + "OrganCode", c, s + "CustFilesCode", s + "CustFilesName", s + "CustFilesID"),
        v.FENLEREX_NCVoucher_CustFiles_Filter, v.FENLEREX_NCVoucher_CustFiles_Delete);

    [Fact]
    public void ConfigOrganization()
    {
        Job("ConfigID", (id, m, s) => v.FENLEREX_NCVoucher_ConfigOrganization_Insert(m + "OrganCode", c, s + "Organization", s + "OrganizationID", s + "CustFilesID", s + "ProjectID"),
            v.FENLEREX_NCVoucher_ConfigOrganization_Filter, v.FENLEREX_NCVoucher_ConfigOrganization_Delete);
        Assert.Single(v.FENLEREX_NCVoucher_ConfigOrganization_InitFilter("2OrganCode", c).Rows);
        Assert.Empty(v.FENLEREX_NCVoucher_ConfigOrganization_InitFilter("1OrganCode", c).Rows);
    }

    [Fact]
    public void AccountBody() => Job("IID", (id, m, s) => v.FENLEREX_NCVoucher_AccountBody_Insert(id, s + "OrganCode", c, s + "AccountBodyMID", s + "AccountBodyName"),
        v.FENLEREX_NCVoucher_AccountBody_Filter, v.FENLEREX_NCVoucher_AccountBody_Delete);

    [Fact]
    public void ConfigChargeModeRefund() => Job("ConfigID", (id, m, s) => v.FENLEREX_NCVoucher_ConfigChargeModeRefund_Insert("OrganCode", c, m + "ChargeMode", s + "ChargeModeID"),
        v.FENLEREX_NCVoucher_ConfigChargeModeRefund_Filter, v.FENLEREX_NCVoucher_ConfigChargeModeRefund_Delete);

    [Fact]
    public void Receiver() => Job("IID", (id, m, s) => v.FENLEREX_NCVoucher_Receiver_Insert(id, s + "OrganCode", c, s + "ReceiverMID", s + "ReceiverName", s + "ReceiverType", s + "ReceiverBank", s + "ReceiverCard"),
        v.FENLEREX_NCVoucher_Receiver_Filter, v.FENLEREX_NCVoucher_Receiver_Delete);

    [Fact]
    public void Payer() => Job("IID", (id, m, s) => v.FENLEREX_NCVoucher_Payer_Insert(id, s + "OrganCode", c, s + "PayerMID", s + "PayerName", s + "PayerType", s + "PayerBank", s + "PayerCard"),
        v.FENLEREX_NCVoucher_Payer_Filter, v.FENLEREX_NCVoucher_Payer_Delete);

    [Fact]
    public void AccountItem() => Job("IID", (id, m, s) => v.FENLEREX_NCVoucher_AccountItem_Insert(id, s + "OrganCode", c, s + "AccountItemMID", s + "AccountItemName"),
        v.FENLEREX_NCVoucher_AccountItem_Filter, v.FENLEREX_NCVoucher_AccountItem_Delete);

    [Fact]
    public void ConfigOrganRefund() => Job("ConfigID", (id, m, s) => v.FENLEREX_NCVoucher_ConfigOrganRefund_Insert(m + "OrganCode", c, s + "Organization", s + "AccountBodyMID", s + "ActuallyBodyMID", s + "PayerMID", s + "ProjectItemID"),
        v.FENLEREX_NCVoucher_ConfigOrganRefund_Filter, v.FENLEREX_NCVoucher_ConfigOrganRefund_Delete);
}
