using System;
using System.CodeDom.Compiler;
using ValvaTo.Select.Core.RestApi.Serializers;

namespace ValvaTo.Select.Api.Content
{
    [TypeSerializer(typeof(InstrumentIdentifierJsonSerializer), "json")]
    public class InstrumentIdentifier : SubjectIdentifier
    {
        public static InstrumentIdentifier Create(IdentifierType identifierType, string identifier, string source = null)
        {
            return new InstrumentIdentifier {IdentifierType = identifierType, Source = source, Identifier = identifier };
        }

        public static SubjectIdentifier Create(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3)
        {
            return Create(identifier, identifierType, userDefinedIdentifier, userDefinedIdentifier2, userDefinedIdentifier3, null, null, null);
        }
        public static InstrumentIdentifier Create(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string source)
        {
            return Create(identifier, identifierType, userDefinedIdentifier, userDefinedIdentifier2, userDefinedIdentifier3, null, null, null, source);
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
        /// <param name="source">The source of the data</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static InstrumentIdentifier Create(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string source)
        {
            return new InstrumentIdentifier
            {
                Identifier = identifier,
                IdentifierType = identifierType,
                UserDefinedIdentifier = userDefinedIdentifier,
                UserDefinedIdentifier2 = userDefinedIdentifier2,
                UserDefinedIdentifier3 = userDefinedIdentifier3,
                UserDefinedIdentifier4 = userDefinedIdentifier4,
                UserDefinedIdentifier5 = userDefinedIdentifier5,
                UserDefinedIdentifier6 = userDefinedIdentifier6,
                Source = source,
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
        /// <param name="source">The source of the data</param>
        /// <param name="rangeStart">The start of the date range</param>
        /// <param name="rangeEnd">The end of the date range</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static HistoricalInstrumentIdentifier CreateHistorical(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string source, DateTimeOffset rangeStart, DateTimeOffset rangeEnd)
        {
            return new HistoricalInstrumentIdentifier
            {
                Identifier = identifier,
                IdentifierType = identifierType,
                UserDefinedIdentifier = userDefinedIdentifier,
                UserDefinedIdentifier2 = userDefinedIdentifier2,
                UserDefinedIdentifier3 = userDefinedIdentifier3,
                UserDefinedIdentifier4 = userDefinedIdentifier4,
                UserDefinedIdentifier5 = userDefinedIdentifier5,
                UserDefinedIdentifier6 = userDefinedIdentifier6,
                Source = source,
                RangeStart = rangeStart,
                RangeEnd = rangeEnd,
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
        /// <param name="source">The source of the data</param>
        /// <param name="key">A unique key for the item</param>
        /// <param name="description">A description</param>
        /// <param name="instrumentType">Instrument Type</param>
        /// <param name="status">Status of the Instrument Identifier (Instrument validity)</param>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public static ValidatedInstrument CreateValidatedInstrument(string identifier, IdentifierType identifierType, string userDefinedIdentifier, string userDefinedIdentifier2, string userDefinedIdentifier3, string userDefinedIdentifier4, string userDefinedIdentifier5, string userDefinedIdentifier6, string source, string key, string description, InstrumentType instrumentType, ValidityStatus status)
        {
            return new ValidatedInstrument
            {
                Identifier = identifier,
                IdentifierType = identifierType,
                UserDefinedIdentifier = userDefinedIdentifier,
                UserDefinedIdentifier2 = userDefinedIdentifier2,
                UserDefinedIdentifier3 = userDefinedIdentifier3,
                UserDefinedIdentifier4 = userDefinedIdentifier4,
                UserDefinedIdentifier5 = userDefinedIdentifier5,
                UserDefinedIdentifier6 = userDefinedIdentifier6,
                Source = source,
                Key = key,
                Description = description,
                InstrumentType = instrumentType,
                Status = status,
            };
        }

        #endregion Default Factory

        #region Vanilla Autogened Properties

        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        private string _Source;

        /// <summary>
        /// Gets or sets Source.
        /// </summary>
        [GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "1.0.0")]
        public string Source
        {
            get
            {
                return this._Source;
            }
            set
            {
                this._Source = value;
                this.OnPropertyChanged("Source");
            }
        }
        #endregion Vanilla Autogened Properties
    }

}
