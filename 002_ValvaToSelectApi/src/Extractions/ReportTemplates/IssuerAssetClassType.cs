/*
 * Asset class filter for issuers; AllSupportedAssets is the zero default.
 */
namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    public enum IssuerAssetClassType
    {
        AllSupportedAssets = 0,
        GovernmentAndCorporateBonds = 1,
        Equities = 2,
        USMunicipals = 3
    }
}
