namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    /// <summary>
    /// The result of an entity list import (EntityListImportFromBytes). No caller reads or sets a
    /// property of it, so it declares none.
    /// </summary>
    [TypeSerializer(typeof(EntityListImportResultJsonSerializer), "json")]
    public class EntityListImportResult: ChangeTrackedResource
    {
    }
    
}
