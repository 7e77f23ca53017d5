/*
 * Account record that inherits a nullable SQL id from JsonSqlToCosmos and adds balances, a minimum
 * balance, a prepaid flag, and optional notification list and description text.
 */
using MileTia.ParcelPrepExtensions.Interfaces;

namespace MileTia.ParcelPrepExtensions.Models.JsonDtos;

public class AccountFileJson : JsonSqlToCosmos
{
    public decimal Balance { get; set; }

    public decimal CalculatedBalance { get; set; }

    public decimal MinimumBalance { get; set; }

    public string? RecurlyAccountId { get; set; }

    public bool IsPrePaidAccount { get; set; }

    public string? LowBalanceNotificationEmailList { get; set; }

    public string? ClientDescription { get; set; }
}
