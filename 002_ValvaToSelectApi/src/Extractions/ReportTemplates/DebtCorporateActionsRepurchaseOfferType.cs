/*
 * Debt repurchase offer date kinds; RecordDate is 1 here, so same-named members differ across
 * enums.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsRepurchaseOfferType
    {
        AnnouncementDate = 0,
        RecordDate = 1,
        ExDate = 2,
        MarketDeadlineDate = 3,
        PaymentDate = 4
    }
}
