/*
 * Declares an empty entity type for the BdfAssetTypes set, keyed by Code, whose inherited fields
 * are read and written by BdfAssetTypeJsonSerializer.
 */
using System.Net.Http;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Microsoft.OData.Client;
using System.Linq.Expressions;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Microsoft.OData.Client.EntitySetAttribute("BdfAssetTypes")]
    [KeyAttribute("Code")]
    [TypeSerializerAttribute(typeof(BdfAssetTypeJsonSerializer), "json")]
    public class BdfAssetType : TypeBase
    {
    }
}
