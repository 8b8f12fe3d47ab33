namespace ValvaTo.Select.Api.Extractions.SubjectLists
{
    using ValvaTo.Select.Core.RestApi;
    using ValvaTo.Select.Core.RestApi.Serializers;
    
    /// <summary>
    /// The settings of an entity list import (EntityListImportFromBytes). No caller reads or sets a
    /// property of it, so it declares none.
    /// </summary>
    [TypeSerializer(typeof(EntityListImportSettingsJsonSerializer), "json")]
    public class EntityListImportSettings: ChangeTrackedResource
    {
    }
    
}
