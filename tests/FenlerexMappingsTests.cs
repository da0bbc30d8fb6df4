/*
 * Exercises the NC voucher mapping operations on rule, one xUnit fact per table, each handing the
 * Job helper from Db a key column name, an insert callback and that table's filter and delete
 * methods. Insert callbacks build their string arguments from the m and s values Job supplies, and
 * every row is scoped to the inherited CommID. Config tables pass no id and key on ConfigID, while
 * the other tables take the id Job provides and key on IID. Two tests add their own checks on
 * Job's returned table and on the InitFilter queries.
 */
using Xunit;

/// <summary>
/// Inherits rule, CommID and Job from Db, so every test here shares that base setup.
/// </summary>
public class FenlerexMappingsTests : Db
{
    [Fact]
    public void ConfigChargeMode()
    {
        // Only ChargeMode is built from m, and OrganCode is the same literal on every insert, so
        // these rows differ by charge mode rather than by organisation.
        var left = Job("ConfigID", (id, m, s) => rule.FENLEREX_NCVoucher_ConfigChargeMode_Insert("OrganCode", CommID, m + "ChargeMode", s + "ChargeModeID", s + "BusiClassID", s + "AccountSubjectID", 0.09m, s + "TaxAccountSubjectID", s + "BankAccountID", s + "CashAccountID", s + "Direction", s + "Period", m),
            rule.FENLEREX_NCVoucher_ConfigChargeMode_Filter, rule.FENLEREX_NCVoucher_ConfigChargeMode_Delete);
        // Assert.Equal infers object here, so the stored value must come back as a boxed decimal
        // 0.09; a double 0.09 would not compare equal.
        Assert.Equal(0.09m, left.Rows[0]["TaxRate"]);
        // InitFilter for CommID must return exactly one row, and its ConfigID must match the
        // ConfigID of the first row Job returned.
        Assert.Equal(left.Rows[0]["ConfigID"], ((System.Data.DataRow)Assert.Single(rule.FENLEREX_NCVoucher_ConfigChargeMode_InitFilter(CommID).Rows))["ConfigID"]);
    }

    /// <summary>
    /// Here m is passed on its own as the third argument rather than as a prefix.
    /// </summary>
    [Fact]
    public void ConfigCustFiles() => Job("ConfigID", (id, m, s) => rule.FENLEREX_NCVoucher_ConfigCustFiles_Insert("OrganCode", CommID, m, s + "CustFilesID"),
        rule.FENLEREX_NCVoucher_ConfigCustFiles_Filter, rule.FENLEREX_NCVoucher_ConfigCustFiles_Delete);

    [Fact]
    public void BusiClass() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_BusiClass_Insert(id, s + "OrganCode", CommID, s + "BusiClassCode", s + "BusiClassName", s + "BusiClassID", s + "BusiClassInnerCode"),
        rule.FENLEREX_NCVoucher_BusiClass_Filter, rule.FENLEREX_NCVoucher_BusiClass_Delete);

    [Fact]
    public void BankAccount() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_BankAccount_Insert(id, s + "OrganCode", CommID, s + "BankAccountID", s + "BankAccountCode", s + "BankAccountName", s + "BankAccountPID", s + "BankDoc", s + "BankType"),
        rule.FENLEREX_NCVoucher_BankAccount_Filter, rule.FENLEREX_NCVoucher_BankAccount_Delete);

    [Fact]
    public void CashAccount() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_CashAccount_Insert(id, s + "OrganCode", CommID, s + "CashAccountCode", s + "CashAccountName", s + "CashAccountID"),
        rule.FENLEREX_NCVoucher_CashAccount_Filter, rule.FENLEREX_NCVoucher_CashAccount_Delete);

    [Fact]
    public void Project() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_Project_Insert(id, s + "OrganCode", CommID, s + "ProjectCode", s + "ProjectName", s + "ProjectID"),
        rule.FENLEREX_NCVoucher_Project_Filter, rule.FENLEREX_NCVoucher_Project_Delete);

    [Fact]
    public void CustFiles() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_CustFiles_Insert(id, s + "OrganCode", CommID, s + "CustFilesCode", s + "CustFilesName", s + "CustFilesID"),
        rule.FENLEREX_NCVoucher_CustFiles_Filter, rule.FENLEREX_NCVoucher_CustFiles_Delete);

    [Fact]
    public void ConfigOrganization()
    {
        // Unlike the charge mode config, OrganCode is the field built from m, and the InitFilter
        // checks below depend on that.
        Job("ConfigID", (id, m, s) => rule.FENLEREX_NCVoucher_ConfigOrganization_Insert(m + "OrganCode", CommID, s + "Organization", s + "OrganizationID", s + "CustFilesID", s + "ProjectID"),
            rule.FENLEREX_NCVoucher_ConfigOrganization_Filter, rule.FENLEREX_NCVoucher_ConfigOrganization_Delete);
        // After Job returns, exactly one config row must exist for organ code "2OrganCode" and
        // none for "1OrganCode", so whatever Job leaves in place must match both.
        Assert.Single(rule.FENLEREX_NCVoucher_ConfigOrganization_InitFilter("2OrganCode", CommID).Rows);
        Assert.Empty(rule.FENLEREX_NCVoucher_ConfigOrganization_InitFilter("1OrganCode", CommID).Rows);
    }

    [Fact]
    public void AccountBody() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_AccountBody_Insert(id, s + "OrganCode", CommID, s + "AccountBodyMID", s + "AccountBodyName"),
        rule.FENLEREX_NCVoucher_AccountBody_Filter, rule.FENLEREX_NCVoucher_AccountBody_Delete);

    /// <summary>
    /// Keys on ConfigID like the other config tables, and the callback ignores the id from Job.
    /// </summary>
    [Fact]
    public void ConfigChargeModeRefund() => Job("ConfigID", (id, m, s) => rule.FENLEREX_NCVoucher_ConfigChargeModeRefund_Insert("OrganCode", CommID, m + "ChargeMode", s + "ChargeModeID"),
        rule.FENLEREX_NCVoucher_ConfigChargeModeRefund_Filter, rule.FENLEREX_NCVoucher_ConfigChargeModeRefund_Delete);

    [Fact]
    public void Receiver() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_Receiver_Insert(id, s + "OrganCode", CommID, s + "ReceiverMID", s + "ReceiverName", s + "ReceiverType", s + "ReceiverBank", s + "ReceiverCard"),
        rule.FENLEREX_NCVoucher_Receiver_Filter, rule.FENLEREX_NCVoucher_Receiver_Delete);

    [Fact]
    public void Payer() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_Payer_Insert(id, s + "OrganCode", CommID, s + "PayerMID", s + "PayerName", s + "PayerType", s + "PayerBank", s + "PayerCard"),
        rule.FENLEREX_NCVoucher_Payer_Filter, rule.FENLEREX_NCVoucher_Payer_Delete);

    [Fact]
    public void AccountItem() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_AccountItem_Insert(id, s + "OrganCode", CommID, s + "AccountItemMID", s + "AccountItemName"),
        rule.FENLEREX_NCVoucher_AccountItem_Filter, rule.FENLEREX_NCVoucher_AccountItem_Delete);

    /// <summary>
    /// Builds OrganCode from m, as ConfigOrganization does, and every other field from s.
    /// </summary>
    [Fact]
    public void ConfigOrganRefund() => Job("ConfigID", (id, m, s) => rule.FENLEREX_NCVoucher_ConfigOrganRefund_Insert(m + "OrganCode", CommID, s + "Organization", s + "AccountBodyMID", s + "ActuallyBodyMID", s + "PayerMID", s + "ProjectItemID"),
        rule.FENLEREX_NCVoucher_ConfigOrganRefund_Filter, rule.FENLEREX_NCVoucher_ConfigOrganRefund_Delete);
}
