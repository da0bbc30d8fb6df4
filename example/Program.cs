/*
 * Runs VelneRo's bank-account mapping calls for community 9001. It inserts two rows with IID 0,
 * reads them back by a CommID condition, deletes one by its returned IID and reads again.
 */
using System;
using System.Data;
using BusinessRule;

// Adds two bank accounts of community 9001, lists them, deletes the first and lists again.
VelneRo rule = new VelneRo();
rule.FENLEREX_NCVoucher_BankAccount_Insert(0, "ORG01", 9001, "BA-1", "1002", "Operating account", "", "Bank of Example", "Current");
rule.FENLEREX_NCVoucher_BankAccount_Insert(0, "ORG01", 9001, "BA-2", "1003", "Deposit account", "", "Bank of Example", "Deposit");

DataTable accounts = rule.FENLEREX_NCVoucher_BankAccount_Filter(" AND CommID=9001");
Print("Added:", accounts);
// This throws if the filter found no row. The cast unboxes, so the IID column must hold a long.
rule.FENLEREX_NCVoucher_BankAccount_Delete((long)accounts.Rows[0]["IID"]);
Print("After deleting the first:", rule.FENLEREX_NCVoucher_BankAccount_Filter(" AND CommID=9001"));

static void Print(string title, DataTable table)
{
    Console.WriteLine(title);
    foreach (DataRow row in table.Rows)
        Console.WriteLine("  " + string.Join(" | ", row.ItemArray));
}
