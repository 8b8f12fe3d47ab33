using System;
using System.Runtime.CompilerServices;
using ValvaTo.Select.Api.Content;
using ValvaTo.Select.Api.Content.Fund;
using ValvaTo.Select.Api.Content.FuturesAndOptions;
using ValvaTo.Select.Api.Content.FixedIncome.Mortgage;
using ValvaTo.Select.Api.Content.FixedIncome.UsMunicipal;
using ValvaTo.Select.Api.Core;
using ValvaTo.Select.Api.Core.HttpOData;
using ValvaTo.Select.Api.Extractions.ReportTemplates;
using ValvaTo.Select.Api.Jobs;
using ValvaTo.Select.Core.RestApi;
using ValvaTo.Select.Core.RestApi.IO;
using Microsoft.OData.Client;

namespace ValvaTo.Select.Api.Extractions
{
    /// <summary>
    /// BdfAssetType Provides all operations for the ~/ValvaTo/Select API in the OData format
    /// </summary>
    public interface IBdfAssetTypeOperations
    {
        /// <summary>
        /// Get information for a specific Asset Type.
        /// </summary>
        /// <param name="code">The asset type code identifier.</param>
        BdfAssetType Get(string code);

        /// <summary>
        /// Get information for all Asset Types.
        /// </summary>
        IDssEnumerable<BdfAssetType> GetAll();

        /// <summary>
        /// Get information for all the Asset Types following a GET all request.
        /// </summary>
        /// <param name="nextPageLink">Next page link.</param>
        IDssEnumerable<BdfAssetType> GetAll(
            ResourceLink<BdfAssetType> nextPageLink);
    }
}
