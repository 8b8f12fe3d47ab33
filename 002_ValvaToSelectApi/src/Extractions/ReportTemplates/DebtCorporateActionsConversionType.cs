/*
 * Debt conversion date kinds; RecordDate is 1 here but 4 in sibling enums, so never cast between
 * them.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum DebtCorporateActionsConversionType
    {
        AnnouncementDate = 0,
        RecordDate = 1,
        ExDate = 2,
        PaymentDate = 3,
        AvailableDate = 4
    }
}
