using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Content
{
    [TypeSerializer(typeof(EntityIdentifierJsonSerializer), "json")]
    public class EntityIdentifier : SubjectIdentifier
    {
        public static EntityIdentifier Create(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3)
        {
            return Create(identifier, identifierType, userDefinedIdentifier, userDefinedIdentifier2, userDefinedIdentifier3, null, null, null);
        }

        #region Default Factory

        /// <summary>
        /// Create a new SubjectIdentifier object.
        /// </summary>
        /// <param name="identifier">The identifier (e.g. RIC)</param>
        /// <param name="identifierType">Defines the type of identifier</param>
        /// <param name="userDefinedIdentifier">User defined identifier 1</param>
        /// <param name="userDefinedIdentifier2">User defined identifier 2</param>
        /// <param name="userDefinedIdentifier3">User defined identifier 3</param>
        /// <param name="userDefinedIdentifier4">User defined identifier 4</param>
        /// <param name="userDefinedIdentifier5">User defined identifier 5</param>
        /// <param name="userDefinedIdentifier6">User defined identifier 6</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static EntityIdentifier Create(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6)
        {
            return new EntityIdentifier
            {
                Identifier = identifier,
                IdentifierType = identifierType,
                UserDefinedIdentifier = userDefinedIdentifier,
                UserDefinedIdentifier2 = userDefinedIdentifier2,
                UserDefinedIdentifier3 = userDefinedIdentifier3,
                UserDefinedIdentifier4 = userDefinedIdentifier4,
                UserDefinedIdentifier5 = userDefinedIdentifier5,
                UserDefinedIdentifier6 = userDefinedIdentifier6,
            };
        }

        /// <summary>
        /// Create a new SubjectIdentifier object.
        /// </summary>
        /// <param name="identifier">The identifier (e.g. RIC)</param>
        /// <param name="identifierType">Defines the type of identifier</param>
        /// <param name="userDefinedIdentifier">User defined identifier 1</param>
        /// <param name="userDefinedIdentifier2">User defined identifier 2</param>
        /// <param name="userDefinedIdentifier3">User defined identifier 3</param>
        /// <param name="userDefinedIdentifier4">User defined identifier 4</param>
        /// <param name="userDefinedIdentifier5">User defined identifier 5</param>
        /// <param name="userDefinedIdentifier6">User defined identifier 6</param>
        /// <param name="key">A unique key for the item</param>
        /// <param name="description">A description</param>
        /// <param name="instrumentType">Instrument Type</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValidatedEntity CreateValidatedEntity(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string key, string description, InstrumentType instrumentType)
        {
            return new ValidatedEntity
            {
                Identifier = identifier,
                IdentifierType = identifierType,
                UserDefinedIdentifier = userDefinedIdentifier,
                UserDefinedIdentifier2 = userDefinedIdentifier2,
                UserDefinedIdentifier3 = userDefinedIdentifier3,
                UserDefinedIdentifier4 = userDefinedIdentifier4,
                UserDefinedIdentifier5 = userDefinedIdentifier5,
                UserDefinedIdentifier6 = userDefinedIdentifier6,
                Key = key,
                Description = description,
                InstrumentType = instrumentType,
            };
        }
        #endregion Default Factory
    }
}
