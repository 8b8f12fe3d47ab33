/*
 * Declares an empty entity type for the BondScheduleTypes set, keyed by Code, whose JSON form is
 * handled by BondScheduleTypeJsonSerializer.
 */
using System.Net.Http;
using ValvaTo.Select.Core.RestApi.Serializers;
using ValvaTo.Select.Core.RestApi.Serializers.Json.Parser;
using Microsoft.OData.Client;
using System.Linq.Expressions;

namespace ValvaTo.Select.Api.Extractions.ReportTemplates
{
    [Microsoft.OData.Client.EntitySetAttribute("BondScheduleTypes")]
    [KeyAttribute("Code")]
    [TypeSerializerAttribute(typeof(BondScheduleTypeJsonSerializer), "json")]
    public class BondScheduleType : TypeBase
    {
    }
}
