/*
 * Chart series for a dashboard, made up of dated counts and labelled counts.
 */
namespace GovPaymentGateway.Banks.Dto;

public class HomePageData
{
    public List<ChartDataInfo> SuccessfulPayments { get; set; }
    public List<ChartDataInfo> SuccessfulPaymentsAmount { get; set; }
    public List<ChartDataInfo> NotCompletedPayments { get; set; }
    public List<ChartDataBasicInfo> ReasonsNotCompletedPayments { get; set; }
}

public class ChartDataInfo
{
    public int Total { get; set; }
    public DateTime Date { get; set; }
    /// <summary>
    /// Gives the abbreviated month name from the current culture plus a four-digit year, dropping
    /// the day and time.
    /// </summary>
    public string DateMonthYear => Date.ToString("MMM yyyy");
}

public class ChartDataBasicInfo
{
    public int Total { get; set; }
    public string? Info { get; set; }
}
