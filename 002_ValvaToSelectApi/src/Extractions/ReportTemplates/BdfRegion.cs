/*
 * Declares an empty entity type for the BdfRegions set, keyed by Code, whose inherited fields go
 * through BdfRegionJsonSerializer for JSON.
 */
using System.Net.Http;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Microsoft.OData.Client;
using System.Linq.Expressions;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Microsoft.OData.Client.EntitySetAttribute("BdfRegions")]
    [KeyAttribute("Code")]
    [TypeSerializerAttribute(typeof(BdfRegionJsonSerializer), "json")]
    public class BdfRegion : TypeBase
    {
    }
}
