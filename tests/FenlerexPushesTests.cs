/*
 * Exercises the FENLEREX voucher rules on the rule object and checks what they store for CommID.
 * The lookup-table tests each hand Job a key column, an insert delegate, and that table's filter
 * and delete rules. The push tests write charge and refund push heads through Push and the
 * InsUpdate rules, then read them back through Charges or the refund filter. Every read is scoped
 * to CommID, and the row counts asserted below only hold if no push heads exist for CommID when a
 * test starts.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

public class FenlerexPushesTests : Db
{
    /// <summary>
    /// This insert receives no id: the unprefixed literal organ code fills the first slot, m the
    /// third, and only the later strings carry the s prefix.
    /// </summary>
    [Fact]
    public void ConfigAccountItem() => Job("ConfigID", (id, m, s) => rule.FENLEREX_NCVoucher_ConfigAccountItem_Insert("OrganCode", CommID, m, s + "CostItemCode", s + "AccountItemMID", s + "ActuallyProjectMID"),
        rule.FENLEREX_NCVoucher_ConfigAccountItem_Filter, rule.FENLEREX_NCVoucher_ConfigAccountItem_Delete);

    /// <summary>
    /// The remaining lookup tests share one shape: id first, then each string field prefixed with
    /// s, with CommID passed unprefixed beside them.
    /// </summary>
    [Fact]
    public void ProjectItem() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_ProjectItem_Insert(id, s + "OrganCode", CommID, s + "ProjectItemCode", s + "ProjectItemName", s + "ProjectItemID"),
        rule.FENLEREX_NCVoucher_ProjectItem_Filter, rule.FENLEREX_NCVoucher_ProjectItem_Delete);

    [Fact]
    public void ActuallyBody() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_ActuallyBody_Insert(id, s + "OrganCode", CommID, s + "ActuallyBodyCode", s + "ActuallyBodyName", s + "ActuallyBodyMID"),
        rule.FENLEREX_NCVoucher_ActuallyBody_Filter, rule.FENLEREX_NCVoucher_ActuallyBody_Delete);

    [Fact]
    public void Auxiliary() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_Auxiliary_Insert(id, s + "OrganCode", CommID, s + "Auxiliary1Code", s + "Auxiliary1Name", s + "Auxiliary2Code", s + "Auxiliary2Name",
            s + "Auxiliary3Code", s + "Auxiliary3Name", s + "Auxiliary4Code", s + "Auxiliary4Name", s + "Auxiliary5Code", s + "Auxiliary5Name", s + "AuxCustName", s + "AuxRoomName",
            s + "AuxPeriodName", s + "AuxYearName", s + "AuxTaxName", s + "AuxCostTypeName", s + "AuxCostType3Name", s + "AuxBuildName"),
        rule.FENLEREX_NCVoucher_Auxiliary_Filter, rule.FENLEREX_NCVoucher_Auxiliary_Delete);

    [Fact]
    public void Corp() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_Corp_Insert(id, s + "OrganCode", CommID, s + "UFCorpID", s + "UFCorpCode", s + "UFCorpName", s + "UFCorpPID"),
        rule.FENLEREX_NCVoucher_Corp_Filter, rule.FENLEREX_NCVoucher_Corp_Delete);

    [Fact]
    public void Dept() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_Dept_Insert(id, s + "OrganCode", CommID, s + "DepCode", s + "DepName"),
        rule.FENLEREX_NCVoucher_Dept_Filter, rule.FENLEREX_NCVoucher_Dept_Delete);

    [Fact]
    public void Account() => Job("IID", (id, m, s) => rule.FENLEREX_NCVoucher_Account_Insert(id, s + "OrganCode", CommID, s + "CompanyCode", s + "CompanyName", s + "UFCorpID"),
        rule.FENLEREX_NCVoucher_Account_Filter, rule.FENLEREX_NCVoucher_Account_Delete);

    /// <summary>
    /// The text is appended to the filter clause, so it must begin with AND; ordering by PushID
    /// makes rows[0] the head created first, and later assertions index by that.
    /// </summary>
    DataRowCollection Charges() => rule.FENLEREX_NCVoucher_PushHead_Filter(" AND CommID=" + CommID + " ORDER BY PushID").Rows;

    /// <summary>
    /// Writes a single charge push with a fixed organ, user, cost list and memo; the final 0 is the
    /// push type the date queries below ask about, and the returned PushID is what Refer, Audit and
    /// Delete take.
    /// </summary>
    long Push(string begin, string end) => rule.FENLEREX_NCVoucher_PushHead_InsUpdateCharge("O", CommID, "u", begin, end, "1", "m", 0);

    [Fact]
    public void ChargePush()
    {
        long id = Push("2026-01-01", "2026-01-31");
        // Repeating the organ, community and date window returns the same PushID, so the rule
        // updates rather than inserts, and the new user, cost list, memo and type become the row's
        // values.
        Assert.Equal(id, rule.FENLEREX_NCVoucher_PushHead_InsUpdateCharge("O", CommID, "u2", "2026-01-01", "2026-01-31", "1,2", "again", 1));
        string batch = rule.FENLEREX_NCVoucher_PushHead_InsUpdateBatchCharge("O", CommID, "u3", "2026-02-01", "2026-02-28", "3", "batch");
        string again = rule.FENLEREX_NCVoucher_PushHead_InsUpdateBatchCharge("O", CommID, "u3", "2026-02-01", "2026-02-28", "3", "batch");
        // An identical batch window still yields a fresh batch code on every call.
        Assert.NotEqual(batch, again);
        var rows = Charges();
        // Only two heads exist: the repeated batch call rewrote its own row instead of adding a
        // third, and that row keeps the newer code, as checked below.
        Assert.Equal(2, rows.Count);
        // PushSetType 0 marks a single charge push; the numeric columns are compared as short.
        Assert.Equal(new object[] { id, (short)0, "O", CommID, "u2", "1,2", "again", (short)1 },
            new[] { rows[0]["PushID"], rows[0]["PushSetType"], rows[0]["OrganCode"], rows[0]["CommID"], rows[0]["PushUserCode"], rows[0]["CostIDs"], rows[0]["PushMemo"], rows[0]["PushType"] });
        Assert.Equal(new DateTime(2026, 2, 28), rows[1]["EndDate"]);
        Assert.Equal(again, rows[1]["BatchCode"]);
        // Charge pushes must leave the refund head table empty.
        Assert.Empty(rule.FENLEREX_NCVoucher_PushRefHead_Filter(" AND CommID=" + CommID).Rows);
    }

    [Fact]
    public void PushDates()
    {
        // With no pushes yet, LastPushDate yields an empty string and SearchNoPeriod returns no
        // gaps.
        Assert.Equal("", rule.FENLEREX_NCVoucher_PushHead_LastPushDate("O", CommID, 0));
        Assert.Empty(rule.FENLEREX_NCVoucher_PushHead_SearchNoPeriod("O", CommID, 0).Rows);
        // The later window is pushed first, so the date queries below must sort by date rather
        // than by insertion order.
        Push("2026-03-01", "2026-03-31");
        Push("2026-01-01", "2026-01-31");
        // This window touches the earlier push only on its last day and still counts as a clash,
        // so the boundaries are inclusive; a window lying wholly in the gap finds nothing.
        Assert.Single(rule.FENLEREX_NCVoucher_PushHead_CheckPushDate("O", CommID, "2026-01-31", "2026-02-15").Rows);
        Assert.Empty(rule.FENLEREX_NCVoucher_PushHead_CheckPushDate("O", CommID, "2026-02-01", "2026-02-28").Rows);
        // The result is the latest EndDate rendered with DateTime.ToString, so its form follows
        // the current culture, and it belongs to the head inserted first, not the one inserted
        // last.
        Assert.Equal(new DateTime(2026, 3, 31).ToString(), rule.FENLEREX_NCVoucher_PushHead_LastPushDate("O", CommID, 0));
        // Heads are kept apart by push type, and type 1 has none.
        Assert.Equal("", rule.FENLEREX_NCVoucher_PushHead_LastPushDate("O", CommID, 1));
        // A gap runs from the day after one push ends to the day before the next begins; the last
        // gap is open, running from the day after the latest end up to today.
        var gaps = rule.FENLEREX_NCVoucher_PushHead_SearchNoPeriod("O", CommID, 0).Rows;
        Assert.Equal(new object[] { new DateTime(2026, 2, 1), new DateTime(2026, 2, 28), new DateTime(2026, 4, 1), DateTime.Today },
            new[] { gaps[0]["BeginDate"], gaps[0]["EndDate"], gaps[1]["BeginDate"], gaps[1]["EndDate"] });
    }

    [Fact]
    public void Refer()
    {
        long id = Push("2026-01-01", "2026-01-31");
        string batch = rule.FENLEREX_NCVoucher_PushHead_InsUpdateBatchCharge("O", CommID, "u", "2026-02-01", "2026-02-28", "2", "m");
        // Refer targets one head by PushID and ReferBatch every head with the batch code; both set
        // BillDate and overwrite PushMemo.
        rule.FENLEREX_NCVoucher_PushHead_Refer(id, "2026-02-05", "bill");
        rule.FENLEREX_NCVoucher_PushHead_ReferBatch(batch, "2026-03-05", "batch bill");
        var rows = Charges();
        Assert.Equal(new object[] { new DateTime(2026, 2, 5), "bill", new DateTime(2026, 3, 5), "batch bill" },
            new[] { rows[0]["BillDate"], rows[0]["PushMemo"], rows[1]["BillDate"], rows[1]["PushMemo"] });
        // An empty date string stores DBNull in BillDate rather than failing.
        rule.FENLEREX_NCVoucher_PushHead_Refer(id, "", "no bill");
        Assert.Equal(DBNull.Value, Charges()[0]["BillDate"]);
    }

    [Fact]
    public void Audit()
    {
        long id = Push("2026-01-01", "2026-01-31");
        // One call sets the audit flag, the auditor and the memo together.
        rule.FENLEREX_NCVoucher_PushHead_Audit(id, "checked", "auditor", 1);
        var row = Charges()[0];
        Assert.Equal(new object[] { (short)1, "auditor", "checked" }, new[] { row["IsAudit"], row["AuditUserCode"], row["PushMemo"] });
    }

    [Fact]
    public void DeletePush()
    {
        long id = Push("2026-01-01", "2026-01-31");
        long other = Push("2026-02-01", "2026-02-28");
        rule.FENLEREX_NCVoucher_PushHead_Delete(id);
        // Only the head with the given PushID is removed; the other survives untouched.
        Assert.Equal(other, Assert.Single(Charges().Cast<DataRow>())["PushID"]);
    }

    [Fact]
    public void RefundPush()
    {
        // Refund heads live in their own table and follow the same single and batch insert rules
        // as charges.
        long id = rule.FENLEREX_NCVoucher_PushRefHead_InsUpdateRefund("O", CommID, "u", "2026-01-01", "2026-01-31", "1", "m", 1);
        string batch = rule.FENLEREX_NCVoucher_PushRefHead_InsUpdateBatchRefund("O", CommID, "u", "2026-02-01", "2026-02-28", "2", "m");
        // The refund ReferBatch takes only a memo, with no bill date.
        rule.FENLEREX_NCVoucher_PushRefHead_ReferBatch(batch, "batch memo");
        // Each refund head overlaps the window at one end, so both are found, while the charge
        // check finds nothing because it reads only charge heads.
        Assert.Equal(2, rule.FENLEREX_NCVoucher_PushRefHead_CheckPushDate("O", CommID, "2026-01-15", "2026-02-15").Rows.Count);
        Assert.Empty(rule.FENLEREX_NCVoucher_PushHead_CheckPushDate("O", CommID, "2026-01-15", "2026-02-15").Rows);
        rule.FENLEREX_NCVoucher_PushRefHead_Delete(id);
        var row = Assert.Single(rule.FENLEREX_NCVoucher_PushRefHead_Filter(" AND CommID=" + CommID).Rows.Cast<DataRow>());
        // After the single refund is deleted, the batch head remains, carrying PushSetType 1 as
        // batch heads do here.
        Assert.Equal(new object[] { (short)1, batch, "batch memo" }, new[] { row["PushSetType"], row["BatchCode"], row["PushMemo"] });
        // Refund writes never reach the charge table.
        Assert.Empty(Charges());
    }
}
